// Stand-in for the BepInEx loader, and for HarmonyX's PatchAll(Type), handed on to Lib.Harmony.
using System;
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx
{
    /// <summary>
    /// GUID and Version are dropped in this stub, while BepInEx keeps all three on the attribute.
    /// </summary>
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute
    {
        public string Name = Name;
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected ManualLogSource Logger => new(GetType().GetCustomAttribute<BepInPlugin>().Name);
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource(string name)
    {
        public void LogInfo(object data)
        {
            Console.WriteLine($"[Info   :{name}] {data}");
        }
    }
}

namespace BepInEx.Configuration
{
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        public static void PatchAll(this Harmony harmony, Type type)
        {
            harmony.CreateClassProcessor(type).Patch();
        }
    }
}
