using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BuildTests
{
    [Fact]
    public void SoundControlClickTogglesItsFlag()
    {
        ses control = new GameObject("sess").AddComponent<ses>();
        control.tikla();
        Assert.True(control._AlreadyClicked);
        control.tikla();
        Assert.False(control._AlreadyClicked);
    }
}
