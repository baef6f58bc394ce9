// Plain stand-ins for the host (Unity, BepInEx, the game RoR2 and Starstorm's SS2), which no registry
// serves here: only what the plug-in calls, so that it builds and runs outside the game.
using System;
using System.Reflection;
using BepInEx.Logging;
using RoR2;

namespace UnityEngine
{
    /// <summary>
    /// Empty here, so the plug-in can be made with new and Awake called by hand; Unity instead
    /// creates MonoBehaviours through AddComponent and calls Awake itself.
    /// </summary>
    public class MonoBehaviour
    {
    }
}

namespace BepInEx
{
    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            Logger = new ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
        }

        protected ManualLogSource Logger { get; }
    }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
            // Only the name is kept; BepInEx's attribute also exposes the guid and version.
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency,
        }

        public BepInDependency(string guid, DependencyFlags flags)
        {
        }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private readonly string _sourceName;

        public ManualLogSource(string sourceName)
        {
            _sourceName = sourceName;
        }

        public void LogDebug(object data) { Log("Debug", data); }
        public void LogError(object data) { Log("Error", data); }
        public void LogFatal(object data) { Log("Fatal", data); }
        public void LogInfo(object data) { Log("Info", data); }
        public void LogMessage(object data) { Log("Message", data); }
        public void LogWarning(object data) { Log("Warning", data); }

        /// <summary>
        /// Writes straight to the console, whereas BepInEx's ManualLogSource raises an event for
        /// its registered log listeners.
        /// </summary>
        private void Log(string level, object data)
        {
            Console.WriteLine($"[{level}:{_sourceName}] {data}");
        }
    }
}

namespace RoR2
{
    public enum ItemTag
    {
        Healing,
        FoodRelated,
    }

    public class ItemDef
    {
        public string name;
        public ItemTag[] tags = new ItemTag[0];
    }

    public class ResourceAvailability
    {
        private bool _available;
        private Action _onAvailable;

        public void CallWhenAvailable(Action callback)
        {
            if (_available)
            {
                callback();
                return;
            }
            _onAvailable += callback;
        }

        public void MakeAvailable()
        {
            _available = true;
            _onAvailable?.Invoke();
            _onAvailable = null;
        }
    }

    public static class ItemCatalog
    {
        public static ResourceAvailability availability = new ResourceAvailability();
    }
}

namespace SS2
{
    public static class SS2Content
    {
        public static class Items
        {
            public static ItemDef CoffeeBag = Item(nameof(CoffeeBag));
            public static ItemDef DetritiveTrematode = Item(nameof(DetritiveTrematode));
            public static ItemDef LightningOnKill = Item(nameof(LightningOnKill));
            public static ItemDef StrangeCan = Item(nameof(StrangeCan));
            public static ItemDef GreenChocolate = Item(nameof(GreenChocolate));

            private static ItemDef Item(string name)
            {
                return new ItemDef { name = name };
            }
        }
    }
}
