/*
 * Repaints a VehicleController's body through two Harmony patches. Before its Start runs, the
 * first material of the body, hood, side doors and back door gets Plugin.main as its texture.
 * After DestroyCar runs, the same parts get Plugin.destroyed instead. Both walks match parts by
 * the same names, so a part added to one must be added to the other.
 */
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;

namespace CruiserSkin
{
    class Patch
    {
        private static ManualLogSource log;

        public static void Init(ManualLogSource logger)
        {
            log = logger;
        }

        [HarmonyPatch(typeof(VehicleController), "Start")]
        [HarmonyPrefix]
        private static void StartPatch(VehicleController __instance)
        {
            // GetComponentsInChildren without arguments includes the vehicle root itself but skips
            // inactive children, so a part disabled at this moment keeps its old texture.
            foreach (Transform trans in __instance.GetComponentsInChildren<Transform>())
            {
                // Any name containing MainBody matches, while every other part needs an exact
                // name.
                if (trans.name.Contains("MainBody") || trans.name == "CarHoodMesh")
                {
                    trans.GetComponent<MeshRenderer>().materials[0].mainTexture = Plugin.main;
                }
                else if (trans.name == "DoorRightContainer" || trans.name == "DoorLeftContainer")
                {
                    // Repaints the first MeshRenderer found on the door container or beneath it.
                    trans.GetComponentInChildren<MeshRenderer>().materials[0].mainTexture = Plugin.main;
                }
                else if (trans.name == "BackDoorMesh")
                {
                    trans.GetComponent<SkinnedMeshRenderer>().materials[0].mainTexture = Plugin.main;
                }
            }
        }

        [HarmonyPatch(typeof(VehicleController), "DestroyCar")]
        [HarmonyPostfix]
        private static void DestroyCarPatch(VehicleController __instance)
        {
            foreach (Transform trans in __instance.GetComponentsInChildren<Transform>())
            {
                if (trans.name.Contains("MainBody") || trans.name == "CarHoodMesh")
                {
                    trans.GetComponent<MeshRenderer>().materials[0].mainTexture = Plugin.destroyed;
                }
                else if (trans.name == "DoorRightContainer" || trans.name == "DoorLeftContainer")
                {
                    trans.GetComponentInChildren<MeshRenderer>().materials[0].mainTexture = Plugin.destroyed;
                }
                else if (trans.name == "BackDoorMesh")
                {
                    trans.GetComponent<SkinnedMeshRenderer>().materials[0].mainTexture = Plugin.destroyed;
                }
            }
        }
    }
}
