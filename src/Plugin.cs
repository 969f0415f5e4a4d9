/*
 * Loads the two skin textures when the plugin starts, then installs the patches that read them.
 */
using BepInEx;
using HarmonyLib;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace CruiserSkin
{

    [BepInPlugin("CruiserSkin", "CruiserSkin", "1.0.0")]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Starts as a 2x2 placeholder, and LoadImage in Awake replaces its size and pixels with
        /// the PNG's.
        /// </summary>
        public static Texture2D main = new(2, 2);
        public static Texture2D destroyed = new(2, 2);
        private void Awake()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            ImageConversion.LoadImage(main, File.ReadAllBytes(Path.Combine(path, "CruiserSkin/cruiser.png")));
            ImageConversion.LoadImage(destroyed, File.ReadAllBytes(Path.Combine(path, "CruiserSkin/cruiser_destroyed.png")));
            // Patching follows both loads, so a missing PNG throws before any patch is installed.
            Patch.Init(Logger);
            new Harmony("CruiserSkin").PatchAll(typeof(Patch));
            Logger.LogInfo("CruiserSkin is loaded!");
        }
    }
}
