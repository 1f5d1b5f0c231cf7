// Plain stand-ins for the game's BepInEx, Unity and PersonalBoombox.
#pragma warning disable CS9113
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace BepInEx {
    public class BepInPlugin(string guid, string name, string version) : Attribute {
        public string GUID = guid;
    }
    public class BepInProcess(string processName) : Attribute {
    }
    public class BepInDependency(string guid, string minimumVersion) : Attribute {
    }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour {
        public Configuration.ConfigFile Config;
        public BaseUnityPlugin() {
            Config = new(Path.Combine("BepInEx", "config", GetType().GetCustomAttribute<BepInPlugin>().GUID + ".cfg"));
        }
    }
}
namespace BepInEx.Configuration {
    public class ConfigEntry<T> {
        public T Value;
    }
    public class ConfigFile(string path) {
        string[] lines = File.Exists(path) ? File.ReadAllLines(path) : [];
        /// <summary>
        /// Reads only the lines loaded at construction and ignores description; unlike BepInEx,
        /// this stub never writes the entry or its default back to the file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) {
            ConfigEntry<T> entry = new() { Value = defaultValue };
            string current = null;
            foreach (string line in lines) {
                string[] parts = line.Split('=', 2);
                if (line.StartsWith("[")) {
                    current = line.Trim('[', ']');
                } else if (current == section && parts.Length == 2 && parts[0].Trim() == key) {
                    entry.Value = (T)Convert.ChangeType(parts[1].Trim(), typeof(T));
                }
            }
            return entry;
        }
    }
}
namespace BepInEx.Logging {
    public class ManualLogSource {
        public void LogInfo(object data) {
            Console.WriteLine(data);
        }
    }
    public static class Logger {
        public static ManualLogSource CreateLogSource(string sourceName) {
            return new();
        }
    }
}
namespace UnityEngine {
    public class MonoBehaviour {
    }
    public static class Mathf {
        /// <summary>
        /// Math.Clamp throws when min exceeds max, unlike Unity's Mathf.Clamp, which does not
        /// throw.
        /// </summary>
        public static int Clamp(int value, int min, int max) {
            return Math.Clamp(value, min, max);
        }
    }
}
namespace PersonalBoombox {
    public class PersonalBoomboxPlugin {
        public static List<RequestData> requests = new();
        public static RequestData AddFromAssemblyDll(string path) {
            RequestData data = new() { path = path };
            requests.Add(data);
            return data;
        }
        public class RequestData {
            public string path;
            public bool overridePriceFlag;
            public int overridePriceValue;
        }
    }
}
