using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void SplashLoadsMainMenuOnTheNextFrame()
    {
        Add<Loading>();
        Engine.Frame();
        Assert.Equal("", Application.loadedLevelName);
        Engine.Frame();
        Assert.Equal("mainmenu", Application.loadedLevelName);
    }
}
