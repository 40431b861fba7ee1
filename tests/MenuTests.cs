/*
 * Covers the title and menu scenes from a fresh data folder. The tests check the settings and
 * squad files written there, the menu buttons and the controller choice, where each play button
 * leads depending on the saves, resuming a saved friendly, the overs ladder, and how the match
 * intro hands over according to the toss. Each test starts from Game.Start or Game.ToMenu, which
 * reset the shared statics, and reads results from Host's recorded level, quit flag and errors.
 */
using System.IO;
using System.Xml;
using Xunit;
using UnityEngine;

public class MenuTests
{
	[Fact]
	public void TitleWritesSettingsOnceAndASavedTrophySurvivesARestart()
	{
		Game.Start();
		// A fresh folder holds no settings, so the title scene writes the defaults; the check
		// reads the file directly.
		Assert.Contains("<AsiaCupTrophyUnlocked>False</AsiaCupTrophyUnlocked>", File.ReadAllText(Game.Data + "/Settings.xml"));
		StartScript.AsiaCupTrophyUnlocked = true;
		StartScript.saveSettings();
		// Cleared in memory so that only reloading the file at the restart can make it true again.
		StartScript.AsiaCupTrophyUnlocked = false;
		// Reusing the same folder keeps the file, so the restart reads the saved flag instead of
		// writing the defaults.
		Game.Start(data: Game.Data);
		Assert.True(StartScript.AsiaCupTrophyUnlocked);
		Assert.False(StartScript.WT20TrophyUnlocked);
	}

	[Fact]
	public void MainMenuWritesTheSquadsAndItsButtonsWork()
	{
		Game.ToMenu();
		XmlDocument squads = new XmlDocument();
		squads.Load(Game.Data + "/Squad.xml");
		// Sixteen team elements with fifteen players each, matching the fifteen-slot squad arrays.
		Assert.Equal(16, squads.DocumentElement.ChildNodes.Count);
		Assert.Equal(16 * 15, squads.GetElementsByTagName("Player").Count);
		Game.Do("click RateStoreListing");
		// The rate button hides the rate box and writes an open request to the console output.
		Assert.False(GameObject.Find("RateBox").renderer.enabled);
		Assert.Contains("open: https://play.google.com/store/apps/details?id=com.example.app", Game.Output.ToString());
		Game.Do("click Page1RightArrow", "run 0.02");
		// The menu pages sit 50 units apart on x, and each arrow moves the camera by one page.
		Assert.Equal(50, GameObject.Find("Main Camera").transform.position.x);
		Game.Do("click Page2LeftArrow", "run 0.02");
		Assert.Equal(0, GameObject.Find("Main Camera").transform.position.x);
		Game.Do("click DirectionButtonsButton");
		Assert.Equal("DirectionButtons", StartScript.ControllerType);
		Game.Do("click JoystickButton");
		Assert.Equal("Joystick", StartScript.ControllerType);
		Game.Do("click ExitButton");
		Assert.True(Host.quit);
	}

	[Fact]
	public void PlayButtonsGoWhereTheirSavesSay()
	{
		Game.ToMenu();
		Game.Do("click PlayFriendlyButton");
		Assert.Equal("MatchSettingsScene", Host.loadedLevel);
		// With a friendly save present, the Friendly button leads to NewOrLoad instead of the
		// settings scene. The two Create calls prepare the saves that the tournament buttons open.
		StartScript.saveMatch();
		TournamentHomeUI.TeamName = "INDIA";
		TournamentHomeUI.CreateAsiaCup();
		TournamentHomeUI.CreateWT20();
		Game.Do("load MainMenuScene", "click PlayFriendlyButton");
		Assert.Equal("NewOrLoad", Host.loadedLevel);
		Game.Do("load MainMenuScene", "click PlayAsiaCup2014Button");
		Assert.Equal("TournamentHome", Host.loadedLevel);
		Assert.Equal("ASIA CUP 2014", StartScript.TournamentName);
		Game.Do("load MainMenuScene", "click PlayWT202014Button");
		Assert.Equal("TournamentHome", Host.loadedLevel);
		Assert.Equal("WORLD T20 2014", StartScript.TournamentName);
	}

	[Fact]
	public void NewOrLoadResumesTheSavedFriendlyWhereItStood()
	{
		Game.ToMenu();
		StartScript.HomeTeamName = "SRI LANKA";
		CoinTossSceneUI.TossDecision = "BAT";
		PlaySceneUI.Score = 42;
		PlaySceneUI.Balls = 13;
		PlaySceneUI.BatsmanOut[2] = true;
		PlaySceneUI.BowlerType = "RM";
		StartScript.saveMatch();
		// Clearing the match state and the home team means the later asserts can only pass if the
		// values came from the file.
		PlaySceneUI.ResetMatch();
		StartScript.HomeTeamName = "INDIA";
		Game.Do("click PlayFriendlyButton", "run 0.02", "click NewGameButton");
		Assert.Equal("MatchSettingsScene", Host.loadedLevel);
		Game.Do("load NewOrLoad", "run 0.02", "click ExitButton");
		Assert.Equal("MainMenuScene", Host.loadedLevel);
		// With InningsEnded false, loading resumes in PlayScene. The second save sets it true, and
		// the same button then leads to SimulationScene.
		Game.Do("load NewOrLoad", "run 0.02", "click LoadGameButton");
		Assert.Equal("PlayScene", Host.loadedLevel);
		Assert.Equal(42, PlaySceneUI.Score);
		Assert.Equal(13, PlaySceneUI.Balls);
		Assert.True(PlaySceneUI.BatsmanOut[2]);
		Assert.Equal("RM", PlaySceneUI.BowlerType);
		Assert.Equal("SRI LANKA", StartScript.HomeTeamName);
		// Loading also reloads the squads for the saved home team, so slot 0 now holds that team's
		// first player.
		Assert.Equal("KUSAL PERERA", StartScript.HomePlayerName[0]);

		PlaySceneUI.InningsEnded = true;
		StartScript.saveMatch();
		Game.Do("load NewOrLoad", "run 0.02", "click LoadGameButton");
		Assert.Equal("SimulationScene", Host.loadedLevel);
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void MatchSettingsClimbsAndDescendsTheOversLadderAndStopsAtItsEnds()
	{
		Game.ToMenu();
		Game.Do("click PlayFriendlyButton", "run 0.02");
		// The ladder of over choices. MoreOversButton climbs it and LesserOversButton descends it,
		// and each stops at its end, 60 or 5.
		int[] ladder = { 5, 8, 10, 15, 20, 25, 30, 40, 50, 60 };
		foreach (int overs in ladder)
		{
			Assert.Equal("MAXIMUM OVERS : " + overs, Game.Text("MaxOversText"));
			Game.Do("click MoreOversButton");
		}
		// The tenth click, made at 60, changes nothing.
		Assert.Equal("MAXIMUM OVERS : 60", Game.Text("MaxOversText"));
		for (int i = ladder.Length - 1; i >= 0; i--)
		{
			Assert.Equal(ladder[i], StartScript.MaxOvers);
			Game.Do("click LesserOversButton");
		}
		Assert.Equal("MAXIMUM OVERS : 5", Game.Text("MaxOversText"));
		Game.Do("click PrevSceneButton");
		Assert.Equal("MainMenuScene", Host.loadedLevel);
	}

	[Fact]
	public void MatchIntroShowsTheMatchPicksTheBowlerAndGoesOnByTheToss()
	{
		Game.ToMenu();
		MainMenuSceneUI.LoadSquad();
		CoinTossSceneUI.TossDecision = "BAT";
		Game.Do("load MatchIntroScene", "run 0.02");
		Assert.Equal("FRIENDLY MATCH", Game.Text("TournamentName"));
		Assert.Equal("INDIA\n\nVS\n\nPAKISTAN", Game.Text("TeamsName"));
		// The first over's bowler type is the bowling entry of away player index 10.
		Assert.Equal(StartScript.AwayPlayerBowl[10], PlaySceneUI.BowlerType);
		Game.Do("run 9.5");
		// The intro lasts about ten seconds: the scene is still loaded at 9.5 s and has moved on
		// by 10.1 s.
		Assert.Equal("MatchIntroScene", Host.loadedLevel);
		Game.Do("run 0.6");
		Assert.Equal("PlayScene", Host.loadedLevel);
		Assert.Equal(StartScript.HomePlayerName[0], PlaySceneUI.StrikerName);
		// Batting first, home players 0 and 1 open as striker and non-striker.
		Assert.Equal(StartScript.HomePlayerName[1], PlaySceneUI.NonStrikerName);
		CoinTossSceneUI.TossDecision = "BOWL";
		Game.Do("load MatchIntroScene", "run 10.1");
		// Bowling first, the intro leads to the simulated innings instead.
		Assert.Equal("SimulationScene", Host.loadedLevel);
	}
}
