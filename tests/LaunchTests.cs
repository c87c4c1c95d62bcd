using UnityEngine;
using Xunit;

public class LaunchTests
{
    [Fact]
    public void FirstTimePlayerGoesToTheTutorialAndAReturningOneToTheMainMenu()
    {
        Player.FirstLaunch();
        Assert.Equal("splash", Application.loadedLevelName);
        Host.Wait(4.5f);
        Assert.Equal("splash", Application.loadedLevelName);
        Host.Wait(1);
        Assert.Equal("01_tutorial", Application.loadedLevelName);

        Player.Relaunch();
        Host.Wait(5.5f);
        Assert.Equal("00_Main", Application.loadedLevelName);
        Assert.Empty(Engine.Errors);
    }
}
