// Stand-ins for the engine packages that the viewer uses and no registry here serves: Klak.Spout,
// RenderHeads AVProMovieCapture and AVProVideo, and FfmpegUnity. Only the members the scripts call;
// nothing is received, decoded or played: each logs what it would do, and the capture writes an empty file.
using System;
using System.IO;
using UnityEngine;

namespace Klak.Spout
{
    public class SpoutReceiver : MonoBehaviour
    {
        private string _sourceName;

        public string sourceName
        {
            get => _sourceName;
            set
            {
                _sourceName = value;
                Debug.Log($"Spout source: {value}");
            }
        }
    }
}

namespace RenderHeads.Media.AVProMovieCapture
{
    public class CaptureBase : MonoBehaviour
    {
        public enum OutputPath
        {
            RelativeToProject,
            Absolute
        }

        private FileStream _file;

        public OutputPath OutputFolder { get; set; } = OutputPath.RelativeToProject;

        public string OutputFolderPath { get; set; } = "Captures";

        public bool AppendFilenameTimestamp { get; set; }

        public string FilenamePrefix { get; set; } = "MovieCapture";

        /// <summary>
        /// Only creates an empty .mp4 and returns true, whereas AVPro Movie Capture's StartCapture
        /// begins encoding frames into the file.
        /// </summary>
        public bool StartCapture()
        {
            var folder = OutputFolder == OutputPath.Absolute ? OutputFolderPath : Path.GetFullPath(OutputFolderPath);
            var name = string.Join("_", FilenamePrefix.Split(Path.GetInvalidFileNameChars()));
            if (AppendFilenameTimestamp)
            {
                name += DateTime.Now.ToString("-yyyy-MM-dd-HH-mm-ss");
            }

            Directory.CreateDirectory(folder);
            _file = File.Create(Path.Combine(folder, name + ".mp4"));
            Debug.Log($"Capture started: {_file.Name}");
            return true;
        }

        /// <summary>
        /// All three arguments are ignored and only the file is closed, where the real capture
        /// finishes writing the movie.
        /// </summary>
        public void StopCapture(bool skipPendingFrames = false, bool ignorePendingFileWrites = false, bool keepFile = false)
        {
            Debug.Log($"Capture stopped: {_file.Name}");
            _file.Dispose();
            _file = null;
        }

        public bool IsCapturing()
        {
            return _file != null;
        }
    }
}

namespace RenderHeads.Media.AVProVideo
{
    public class MediaPlayer : MonoBehaviour
    {
    }

    public class MediaPlayerEvent
    {
        public enum EventType
        {
            ReadyToPlay,
            Started,
            FirstFrameReady,
            FinishedPlaying,
            Error
        }
    }

    public enum ErrorCode
    {
        None,
        LoadFailed,
        DecodeFailed
    }
}

namespace FfmpegUnity
{
    public class FfplayCommand : MonoBehaviour
    {
        private bool _playing;

        public string InputPath { get; set; }

        public string Options { get; set; }

        public void Play()
        {
            _playing = true;
            Debug.Log($"ffplay {Options} -i {InputPath}");
        }

        public void Stop()
        {
            if (_playing)
            {
                _playing = false;
                Debug.Log($"ffplay stopped: {InputPath}");
            }
        }
    }
}
