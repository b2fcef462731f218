// Stand-ins for BepInEx, Unity and OtherLoader, which no registry serves, and HarmonyX's shortcut over Lib.Harmony.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class MonoBehaviour { }
}

namespace BepInEx.Logging {
    public class ManualLogSource { }
}

namespace BepInEx {
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour {
        protected Logging.ManualLogSource Logger { get; } = new();
    }

    public class BepInPlugin : Attribute {
        public BepInPlugin(string guid, string name, string version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute {
        public BepInDependency(string guid, string version) { }
    }
}

namespace BepInEx.Bootstrap {
    public static class Chainloader {
        public static void LoadPlugin(Type type) {
            // Creates the plugin with Activator and invokes Awake by reflection, unlike Unity,
            // which instantiates MonoBehaviours itself and calls Awake.
            type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
        }
    }
}

namespace HarmonyLib {
    public static class HarmonyExtensions {
        extension(Harmony) {
            public static void CreateAndPatchAll(Assembly assembly, string id) {
                new Harmony(id).PatchAll(assembly);
            }
        }
    }
}

namespace OtherLoader {
    public static class OtherLoader {
        public static readonly List<string[]> Registrations = new();

        public static void RegisterDirectLoad(string basePath, string guid, string dependencies, string firstBundles, string bundles, string lastBundles) {
            // Only records the arguments and loads no bundles.
            Registrations.Add([basePath, guid, dependencies, firstBundles, bundles, lastBundles]);
        }
    }
}
