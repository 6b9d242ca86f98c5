/*
 * BepInEx calls Awake on load, which fills the asset bundle, registers the suit model and then
 * applies this assembly's Harmony patches.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using ModelReplacement;

namespace ModelReplacement
{
    [BepInPlugin(modGUID, modName, modVersion)]
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        public const string modGUID = "com.jalvilio.g_rfieId";
        public const string modName = "g_rfieId avatar";
        public const string modVersion = "0.1.0";

        private void Awake()
        {
            // The bundle is loaded before registration so that the registered class can find its
            // prefab.
            Assets.PopulateAssets();

            
            ModelReplacementAPI.RegisterSuitModelReplacement("g_rfieId", typeof(MRG_RFIEID));

            var harmony = new Harmony(modGUID);
            harmony.PatchAll();
            Logger.LogInfo($"Plugin {modGUID} is loaded!");
        }
    }
}
