using Xunit;
using UnityEngine;

public class StartTests
{
	[Fact]
	public void TitleSceneLoadsAndAClickOnTheBackgroundReachesTheMainMenu()
	{
		Game.Start();
		Assert.Equal("LOADING 100% COMPLETE...", Game.Text("LoadingText"));
		Game.Do("click BG");
		Assert.Equal("MainMenuScene", Host.loadedLevel);
		Assert.Empty(Host.errors);
	}
}
