/*
 * xUnit tests that load the plug-in, refresh game-object stubs through the patched
 * UpdateCurrentActions and check which flags the patches change, with the experimentalFixes config
 * entry left at its default or set to true.
 */
using System.IO;
using ChairFixer;
using HarmonyLib;
using Xunit;

public class PluginTests
{
    const string ConfigPath = "BepInEx/config/example.author.chairpatcher.cfg";

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test: it removes
    /// patches left by an earlier Load under the same id and deletes the config file so Bind starts
    /// from its default.
    /// </summary>
    public PluginTests()
    {
        new Harmony("example.author.chairpatcher").UnpatchAll("example.author.chairpatcher");
        Directory.CreateDirectory("BepInEx/config");
        File.Delete(ConfigPath);
    }

    static Interactable Refresh(string presetName, InteractableController controller = null)
    {
        var interactable = new Interactable { preset = new InteractablePreset { presetName = presetName }, controller = controller };
        interactable.UpdateCurrentActions();
        return interactable;
    }

    [Fact]
    public void FreshLoadFixesListedSeatsOnly()
    {
        new Plugin().Load();
        // With no file, Bind appends the default value, and a bool prints as False.
        Assert.Contains("experimentalFixes = False", File.ReadAllText(ConfigPath));
        var seat = Refresh("Chair");
        Assert.Equal((false, true, true), (seat.sw0, seat.originalPosition, seat.phy));
        // The test expects a lower-case name to stay untouched, so the name match is
        // case-sensitive.
        var other = Refresh("chair");
        Assert.Equal((true, false), (other.sw0, other.originalPosition));
    }

    [Fact]
    public void ExperimentalFixesClearsPhyUnlessCarried()
    {
        File.WriteAllText(ConfigPath, "[example.author.chairpatcher]\nexperimentalFixes = true\n");
        new Plugin().Load();
        Assert.False(Refresh("Pen").phy);
        // A controller that is present but not carrying the object still gets phy cleared.
        Assert.False(Refresh("Pen", new InteractableController()).phy);
        Assert.True(Refresh("Pen", new InteractableController { isCarriedByPlayer = true }).phy);
    }
}
