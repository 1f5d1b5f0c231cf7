/*
 * Registers this plugin's own assembly with the PersonalBoombox plugin at startup. It also reads
 * two config settings, a flag and a price, and hands them to that plugin so the boombox price can
 * be overridden.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using PersonalBoombox;
using System.Reflection;
using UnityEngine;

namespace SonicBoombox {
    [BepInPlugin(modGUID, modName, modVersion)]
    [BepInProcess("Lethal Company.exe")]
    [BepInDependency("ImoutoSama.PersonalBoombox", "1.1.0")]
    public class SonicBoomboxPlugin : BaseUnityPlugin {
        private readonly Harmony harmony = new Harmony(modGUID);
        private const string modGUID = "Idiot";
        private const string modName = "SonicBoombox";
        private const string modVersion = "1.1.3";
        internal ManualLogSource logger;
        public ConfigEntry<bool> overridePriceFlagConfig;
        public ConfigEntry<int> overridePriceValueConfig;
        private void Awake() {
            logger = BepInEx.Logging.Logger.CreateLogSource(modGUID);
            logger.LogInfo("Plugin SonicBoombox has been added!");
            overridePriceFlagConfig = Config.Bind(
                "General",
                "Override Price Flag",
                false,
                "If you want to override price of the boomboxes, you MUST set this to true.");
            // The default of 30 lies inside the 0 to 1000 range. A stored 1500 is turned into
            // 1000, and a stored -5 is turned into 0.
            overridePriceValueConfig = ConfigBindClamp(
                "General",
                "Override Price Value",
                30,
                "Overrides the price of the boomboxes by this value. Clamped from 0 to 1000.",
                0,
                1000);
            // Registration uses the path of this DLL. The price fields are set on the returned
            // request afterwards, using the config values as they stand when Awake runs.
            PersonalBoomboxPlugin.RequestData data = PersonalBoomboxPlugin.AddFromAssemblyDll(Assembly.GetExecutingAssembly().Location);
            data.overridePriceFlag = overridePriceFlagConfig.Value;
            data.overridePriceValue = overridePriceValueConfig.Value;
        }
        public ConfigEntry<int> ConfigBindClamp(string section, string key, int defaultValue, string description, int min, int max) {
            ConfigEntry<int> configEntry = Config.Bind(section, key, defaultValue, description);
            // Writing the clamped number back means later reads of Value get the in-range result.
            configEntry.Value = Mathf.Clamp(configEntry.Value, min, max);
            return configEntry;
        }
    }
}
