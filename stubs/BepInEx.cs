// Stand-in for the BepInEx loader: what the plug-in uses, and a loader that starts a plug-in.
using System;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string Name { get; }

        public BepInPlugin(string GUID, string Name, string Version) => this.Name = Name;
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency = 1 }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags) { }
    }

    public abstract class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger { get; }

        protected BaseUnityPlugin() => Logger = new Logging.ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private readonly string sourceName;

        public ManualLogSource(string sourceName) => this.sourceName = sourceName;

        public void LogInfo(object data) => Console.WriteLine($"[Info: {sourceName}] {data}");
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile { }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        // Creates the plug-in and calls its Awake, as the game's loader does.
        public static void StartPlugin(Type pluginType) =>
            pluginType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(pluginType), null);
    }
}
