using Xunit;

public class HostTests
{
    [Fact]
    public void EachSceneBuildsOnANewInstall()
    {
        Session run = new Session("load 1", "wait 0.1", "load 2", "wait 0.1", "load 0", "wait 0.1", "show");
        Assert.Equal(new[] { "scene 0 loaded", "scene 1 loaded", "scene 2 loaded", "scene 0 loaded" }, run.lines.FindAll(l => l.EndsWith(" loaded")));
        Assert.Contains("scene 0", run.lines);
    }
}
