/*
 * A Harmony postfix on Interactable.UpdateCurrentActions that clears phy after every update.
 */
using HarmonyLib;

namespace ChairFixer
{
    public class PhyPatch
    {
        [HarmonyPatch(typeof(Interactable), "UpdateCurrentActions", MethodType.Normal)]
        [HarmonyPostfix]
        public static void phyFixPostfix(Interactable __instance)
        {
            // The only exception is an interactable whose controller is carried by the player.
            // Interactables with no controller still have phy cleared.
            if (__instance.controller != null && __instance.controller.isCarriedByPlayer)
            {
                return;
            }
            __instance.phy = false;
        }
    }
}
