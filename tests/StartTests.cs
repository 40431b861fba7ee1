/*
 * Drives the game from the title scene into the main menu with scripted clicks, and checks the
 * level each click loads, that no errors are logged, and that a click on a closed rate box writes
 * no "open:" output.
 */
using System.IO;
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

	[Fact]
	public void ASceneTheListLacksLoadsEmptyAndAClickOnADisabledColliderMissesIt()
	{
		Game.ToMenu();
		Game.Do("click RateBoxClose");
		Game.Do("click RateStoreListing");
		Assert.DoesNotContain("open:", Game.Output.ToString());
		Game.Do("click PlayAsiaCup2014Button", "run 0.1");
		Assert.Equal("TournamentTeamSelection", Host.loadedLevel);
		// TournamentTeamSelection loads with no scene objects at all.
		Assert.Empty(Host.scene);
	}
}
