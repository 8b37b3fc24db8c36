// Plain stand-in for BepInEx, the mod loader that loads the plug-in: only what Plugin.cs calls.
using System;
using System.IO;
using System.Reflection;
using BepInEx.Configuration;
using BepInEx.Logging;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string GUID;

        /// <summary>
        /// Name and Version are dropped in this stub, unlike BepInEx, whose attribute keeps them.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
        }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public ManualLogSource Log = new ManualLogSource();
        public ConfigFile Config;

        protected BasePlugin()
        {
            Config = new ConfigFile($"BepInEx/config/{GetType().GetCustomAttribute<BepInPlugin>().GUID}.cfg");
        }

        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        /// <summary>
        /// Writes straight to the console in this stub, unlike BepInEx, which passes messages to
        /// its registered log listeners.
        /// </summary>
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile(string path)
    {
        // Reads `key = value` under [section]; when missing, writes it with the default.
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            var current = "";
            foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : [])
            {
                var parts = line.Split('=', 2);
                if (line.StartsWith("["))
                    current = line.Trim('[', ']');
                else if (current == section && parts.Length == 2 && parts[0].Trim() == key)
                    return new ConfigEntry<T> { Value = (T)Convert.ChangeType(parts[1].Trim(), typeof(T)) };
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllText(path, $"[{section}]\n# {description.Replace("\n", "\n# ")}\n{key} = {defaultValue}\n");
            return new ConfigEntry<T> { Value = defaultValue };
        }
    }

    public class ConfigEntry<T>
    {
        public T Value;
    }
}
