/*
 * Runs the example's entry point with chosen arguments and captures the console lines. It then
 * checks the tip, the skin, the mover's position and the overlay's hide and removal frame by
 * frame.
 */
using System;
using System.IO;
using Xunit;

public class LoadingScreenTests
{
    static readonly string[] Lines = Run("Loading", "Level1", "Aim low.", "Jump twice.");

    static string[] Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(LoadingScreenTests).Assembly.EntryPoint.Invoke(null, [args]);
        // Because the text ends with a newline, splitting it leaves an empty last element.
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void OverlayHidesOnlyOnceTheNextSceneIsActiveAndRemovesItselfOnPodium()
    {
        Assert.Contains("hide played: False", Lines[3]);
        Assert.Contains("hide played: True", Lines[4]);
        // With Podium loaded first, the overlay should report itself removed on frame 1's line.
        Assert.EndsWith("removed: True", Run("Podium", "Level1", "Aim low.")[1]);
    }

    [Fact]
    public void MoverJumpsBackToItsStartOncePastTheLimit()
    {
        Assert.StartsWith("mover x: 1.5,", Lines[2]);
        Assert.StartsWith("mover x: 0,", Lines[3]);
    }

    [Fact]
    public void ModelWearsTheSkinOfAJoinedPlayer() => Assert.Matches("skin: (red|blue)$", Lines[0]);

    [Fact]
    public void TipShownIsOneOfTheTipsGiven() => Assert.Matches(@"^tip: (Aim low\.|Jump twice\.),", Lines[0]);
}
