// Does the host's part: BepInEx loads the plug-in, the game refreshes objects.
using System;

new ChairFixer.Plugin().Load();
foreach (var arg in args)
{
    var carried = arg.StartsWith("+");
    var interactable = new Interactable
    {
        preset = new InteractablePreset { presetName = carried ? arg.Substring(1) : arg },
        controller = new InteractableController { isCarriedByPlayer = carried }
    };
    interactable.UpdateCurrentActions();
    Console.WriteLine($"{arg}: sw0={interactable.sw0} originalPosition={interactable.originalPosition} phy={interactable.phy}");
}
