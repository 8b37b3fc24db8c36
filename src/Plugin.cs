/*
 * Entry point for the BepInEx IL2CPP plugin. Load binds the experimentalFixes setting, logs a
 * message and applies the ChairPatch postfix on every load. It applies the PhyPatch postfix only
 * when experimentalFixes is true.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using BepInEx.IL2CPP;

namespace ChairFixer
{
    [BepInPlugin("example.author.chairpatcher", "Chair Patcher", "0.0.3")]
    public class Plugin : BasePlugin
    {
        public static ConfigEntry<bool> experimentalFixes;
        public override void Load()
        {
            experimentalFixes = Config.Bind("example.author.chairpatcher", "experimentalFixes", false, "Set to true to activate the experimental physics object fixer.\nWill reset the PHY flag on grabbables which gets broken when NPCs pick items up\nUse at your own risk, I don't know what it could break");

            Log.LogInfo($"Plugin {PluginInfo.PLUGIN_GUID} is loaded!");

            var harmony = new HarmonyLib.Harmony("example.author.chairpatcher");
            harmony.PatchAll(typeof(ChairPatch));
            // The setting is read only here, once, at load. Changing it later has no effect until
            // the game restarts.
            if (experimentalFixes.Value)
            {
                harmony.PatchAll(typeof(PhyPatch));
            }
        }
    }
}
