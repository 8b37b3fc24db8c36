// Plain stand-in for the game's types that the patches use.
using System.Runtime.CompilerServices;

public class InteractablePreset
{
    public string presetName;
}

public class InteractableController
{
    public bool isCarriedByPlayer;
}

public class Interactable
{
    public InteractablePreset preset;
    public InteractableController controller;
    public bool sw0 = true;
    public bool originalPosition;
    public bool phy = true;

    // The game calls this whenever an object's actions refresh.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateCurrentActions()
    {
    }
}
