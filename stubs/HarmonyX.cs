// Stand-in for HarmonyX's Harmony.PatchAll(Type), which Lib.Harmony lacks: applies the patches of one class.
using System;
using HarmonyLib;

public static class HarmonyXExtensions
{
    public static void PatchAll(this Harmony harmony, Type type)
    {
        harmony.CreateClassProcessor(type).Patch();
    }
}
