/*
 * Checks the command host itself: scenes log their loads in order, "show" prints positions,
 * renderers, audio, the ball's scale and camera state, and Program.Main reads commands from the
 * console. A command that throws prints a single line naming its exception, and later commands
 * still run.
 */
using System;
using System.IO;
using Xunit;

public class HostTests
{
    [Fact]
    public void EachSceneBuildsOnANewInstall()
    {
        // Each load prints "scene N loaded", so the list gives the order 0, 1, 2, 0.
        Session run = new Session("load 1", "wait 0.1", "load 2", "wait 0.1", "load 0", "wait 0.1", "show");
        Assert.Equal(new[] { "scene 0 loaded", "scene 1 loaded", "scene 2 loaded", "scene 0 loaded" }, run.lines.FindAll(l => l.EndsWith(" loaded")));
        Assert.Contains("scene 0", run.lines);
    }

    [Fact]
    public void ShowPrintsWhatIsSeenAndHeardAndAThrowingCommandIsOneLine()
    {
        // Seviye 4 places delik at x = -8.77, and seskapat=2 shows both sources muted.
        Session run = new Session("pref seviye=4", "pref can=3", "pref seskapat=2", "pref Color Key=0,0,1,1", "load 2", "show");
        Assert.Contains("position delik: (-8.77, -1.19, -15.72)", run.lines);
        Assert.Contains("renderer yerasil: yer2 RGBA(1.000, 1.000, 1.000, 1.000)", run.lines);
        Assert.Contains("audio ausocamera: volume 1 mute True", run.lines);
        Assert.Contains("audio auso: volume 1 mute True", run.lines);
        Assert.EndsWith(" scale (1.36, 1.36, 1.36)", run.lines.Find(l => l.StartsWith("ball: ")));
        run.Run("pref secilen=2", "load 1", "call animal.DANSBASLAT", "show");
        Assert.Contains("renderer animals[2]:  RGBA(0.000, 0.000, 1.000, 1.000)", run.lines);
        Assert.Contains("camera cmr: off", run.lines);

        // Console.Out is swapped to capture what Main prints, then restored so later output is
        // unaffected.
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetIn(new StringReader("call Purchaser.BuyProduct\nshow\n"));
        Console.SetOut(printed);
        Program.Main();
        Console.SetOut(console);
        Assert.Equal("call Purchaser.BuyProduct: TargetParameterCountException: Parameter count mismatch." + Environment.NewLine, printed.ToString());
        // The show run by Main still prints through Engine.output into this session's lines, while
        // the error goes to the console.
        Assert.Contains("slider progressBar: 0", run.lines);
    }
}
