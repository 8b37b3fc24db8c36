/*
 * Runs as a Harmony postfix after every Interactable.UpdateCurrentActions call. When the
 * interactable's preset name is in a fixed list of chair and stool names, it sets sw0 to false and
 * originalPosition to true.
 */
using HarmonyLib;
using System.Collections.Generic;
using System.Linq;

namespace ChairFixer
{
    public class ChairPatch
    {
        [HarmonyPatch(typeof(Interactable), "UpdateCurrentActions", MethodType.Normal)]
        [HarmonyPostfix]
        public static void chairPostfix(Interactable __instance)
        {
            // The list is rebuilt on every call. Contains uses exact, case-sensitive matching, so
            // "chair" or "DinerChairCloseA" would not match.
            var chairs = new List<string>()
            {
                "BarStool",
                "Model14Chair",
                "ModernOfficeChair",
                "VanityStool",
                "VintageOfficeChair",
                "Chair",
                "DinerChairCloseC",
                "DinerChairCloseB",
                "DinerChairFarC",
                "DinerChairFarB"
            };
            if (chairs.Contains(__instance.preset.presetName)){
                __instance.sw0 = false;
                __instance.originalPosition = true;
            }
        }
    }
}
