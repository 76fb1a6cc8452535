/*
 * Resolves the recording folder from a per-user registry value, falling back to a Recording folder
 * under the user's Videos.
 */
using System;
using System.IO;
using Microsoft.Win32;

public class WindowsPlatformHooks
{
    private static readonly string _regPathWindows = @"HKEY_CURRENT_USER\SOFTWARE\OverSight";
    private static readonly string _photoSubkeyWindows = "SnapshotDirectory";
    private static readonly string _videoSubkeyWindows = "VideosDirectory";

    public string GetRecordingDirectory()
    {
        string defaultValue = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos), "Recording");
        try
        {
            // GetValue returns null when the key itself is missing, which ?? covers; a non-string
            // value throws on the cast and falls to the catch.
            return (string)Registry.GetValue(_regPathWindows, _videoSubkeyWindows, defaultValue) ?? defaultValue;
        }
        catch
        {
            return defaultValue;
        }
    }
}
