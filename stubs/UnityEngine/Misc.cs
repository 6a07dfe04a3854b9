// Stand-in for the Unity engine (not Unity's code): screen, application, time, debug log,
// saved preferences, random numbers, resources, vibration, maths and device info.

using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        /// <summary>
        /// Width, height and dpi are fixed here, whereas Unity reports the device's display.
        /// </summary>
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }

        public static float dpi
        {
            get { return 320; }
        }

        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public enum RuntimePlatform
    {
        Android
    }

    public enum SystemLanguage
    {
        English,
        German
    }

    public static class Application
    {
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.Android; }
        }

        /// <summary>German when the environment's LANG starts with "de", else English.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
                return lang.StartsWith("de", StringComparison.OrdinalIgnoreCase) ? SystemLanguage.German : SystemLanguage.English;
            }
        }

        /// <summary>The folder named by UNITY_PERSISTENT_DATA, else ./PlayerData.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA");
                if (string.IsNullOrEmpty(path))
                {
                    path = "PlayerData";
                }
                return Path.GetFullPath(path);
            }
        }

        public static void OpenURL(string url)
        {
            // Prints the link instead of opening it as Unity does.
            Console.Out.WriteLine("open: " + url);
        }

        /// <summary>
        /// Does nothing here, whereas Unity saves a screenshot file.
        /// </summary>
        public static void CaptureScreenshot(string filename)
        {
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            // Always the player's fixed frame step, unlike Unity, where it is the measured length
            // of the last frame.
            get { return Player.FrameTime; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    /// <summary>Saved strings, kept as JSON in a file in persistentDataPath, written on every
    /// change and read again by every new Player.</summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.json";
        static Dictionary<string, string> values = new Dictionary<string, string>();

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, FileName); }
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static string GetString(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            values[key] = value ?? "";
            // Unity writes preferences to disk on quit or on PlayerPrefs.Save, but this stub
            // rewrites the whole file on every set.
            Save();
        }

        internal static void Load()
        {
            values = new Dictionary<string, string>();
            if (File.Exists(FilePath))
            {
                values = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath));
            }
        }

        static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>An int from min up to max, max excluded.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }

        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)random.NextDouble() * (max - min);
        }
    }

    public static class Resources
    {
        /// <summary>Art is not shipped: a blank picture named by the path.</summary>
        public static T Load<T>(string path) where T : class
        {
            // Unity returns null for a path with no asset, but here any path asked for as a
            // Texture2D gives a texture.
            if (typeof(T) == typeof(Texture2D))
            {
                Texture2D t = new Texture2D();
                t.name = path;
                return t as T;
            }
            return null;
        }
    }

    public static class Handheld
    {
        public static void Vibrate()
        {
            Console.Out.WriteLine("vibrate");
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }

        public static int Abs(int value)
        {
            return Math.Abs(value);
        }
    }

    public static class SystemInfo
    {
        /// <summary>A stable id of this machine: a hash of /etc/machine-id, else of the host
        /// name.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                string source = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
                byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(source));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }
}
