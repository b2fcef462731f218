/*
 * BepInEx plugin that, on Awake, stores its logger, applies every Harmony patch in this assembly,
 * then registers the plugin's own folder with OtherLoader under the plugin id.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;
using System.Reflection;
using BepInEx.Bootstrap;
using System.IO;
using OtherLoader;

namespace BRAMETIA.Gerber_Breaching_Hammer {
    [BepInDependency("nrgill28.Sodalite", "1.5.2")]
    [BepInDependency("h3vr.otherloader", "1.3.2")]
    [BepInDependency("h3vr.otherloader.universalupgrade", "1.3.2")]
    [BepInPlugin("BRAMETIA.Gerber_Breaching_Hammer", "BRAMETIA.Gerber_Breaching_Hammer", "1.0.0")]
    public partial class Gerber_Breaching_HammerPlugin : BaseUnityPlugin {
        /// <summary>
        /// Folder holding this plugin's assembly, set once by the static constructor before any
        /// instance exists, and passed to OtherLoader as the load path.
        /// </summary>
        public static string BasePath;

        /// <summary>
        /// Hides the inherited instance Logger so static code can log; it stays null until Awake
        /// runs.
        /// </summary>
        internal static new ManualLogSource Logger;

        static Gerber_Breaching_HammerPlugin() {
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        public Gerber_Breaching_HammerPlugin() {
        }

        private void Awake() {
            Logger = base.Logger;

            LoadAssets();
        }

        private void LoadAssets() {
            // Patch them with Harmony
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BRAMETIA.Gerber_Breaching_Hammer");

            // Register the mod to the OtherLoader Itself
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.Gerber_Breaching_Hammer", "", "", "gerber breaching hammer", "");
        }
    }
}
