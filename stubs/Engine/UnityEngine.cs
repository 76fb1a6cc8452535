// Stand-in for the game engine's UnityEngine API: only the members that the viewer's scripts and the start call.
// The engine itself (scenes, rendering, windows) is not rebuilt; examples/ViewerHost plays its part.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        public bool enabled { get; set; } = true;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }
    }

    public enum LogType
    {
        Error,
        Warning,
        Log
    }

    public delegate void LogCallback(string condition, string stackTrace, LogType type);

    public static class Debug
    {
        public static void Log(object message)
        {
            Write(message, LogType.Log);
        }

        public static void LogWarning(object message)
        {
            Write(message, LogType.Warning);
        }

        public static void LogError(object message)
        {
            Write(message, LogType.Error);
        }

        private static void Write(object message, LogType type)
        {
            Console.WriteLine(type == LogType.Log ? $"{message}" : $"{type}: {message}");
            Application.RaiseLogMessage($"{message}", type);
        }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;

        // The stand-in only ever runs a playing scene.
        public static bool isPlaying => true;

        public static event Action quitting;

        public static event LogCallback logMessageReceived;

        /// <summary>
        /// Only raises quitting and, unlike the engine, does not end the process, so the start's
        /// loop stops on the flag that the event sets.
        /// </summary>
        public static void Quit()
        {
            quitting?.Invoke();
        }

        internal static void RaiseLogMessage(string message, LogType type)
        {
            logMessageReceived?.Invoke(message, string.Empty, type);
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public struct Rect
    {
        /// <summary>
        /// All four values are dropped, unlike the engine's Rect, which stores position and size.
        /// </summary>
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    // The start sets a frame's input here: the label of the button clicked and the text typed.
    public static class GUI
    {
        public static string clickedButton;
        public static string typedText;

        /// <summary>
        /// Draws nothing and returns true only once for the label in clickedButton, which it then
        /// clears, unlike the engine's button, which is drawn and returns true when clicked.
        /// </summary>
        public static bool Button(Rect position, string text)
        {
            if (text != clickedButton)
            {
                return false;
            }

            clickedButton = null;
            return true;
        }

        public static string TextField(Rect position, string text, int maxLength)
        {
            if (typedText != null)
            {
                text = typedText;
                typedText = null;
            }

            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }
    }

    // The start sets a frame's keys and mouse buttons here.
    public static class Input
    {
        public static readonly bool[] mouseButtons = new bool[3];

        public static bool anyKeyDown { get; set; }

        public static bool anyKey { get; set; }

        public static bool GetMouseButton(int button)
        {
            return mouseButtons[button];
        }
    }

    public class Texture
    {
    }

    public class Material
    {
        private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public void SetTexture(string name, Texture value)
        {
            textures[name] = value;
        }

        public Texture GetTexture(string name)
        {
            return textures.TryGetValue(name, out var texture) ? texture : null;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Material material { get; set; }

        // How often the material was marked dirty: the engine would redraw it.
        public int materialDirtyCount { get; private set; }

        public void SetMaterialDirty()
        {
            materialDirtyCount++;
        }
    }
}
