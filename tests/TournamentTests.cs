/*
 * Enters a tournament from the main menu with INDIA as the player's side and advances it one
 * fixture at a time. Computer fixtures are simulated by clicking through. The player's own fixture
 * is faked by setting PlaySceneUI's static fields before loading the simulation scene. Results are
 * read from static fields of TournamentHomeUI and StartScript, and from the XML files under
 * Game.Data. The checks cover the points table, the save and settings files, net run rates, and
 * which side's win unlocks a trophy.
 */
using System.IO;
using Xunit;
using UnityEngine;

public class TournamentTests
{
	// A tournament as the team-selection scene (not in these scripts) creates it, entered from the main menu.
	static void Enter(string cup)
	{
		Game.ToMenu();
		TournamentHomeUI.TeamName = "INDIA";
		// Once a tournament exists, the same menu button opens TournamentHome rather than
		// TournamentTeamSelection.
		if (cup == "ASIA CUP 2014") TournamentHomeUI.CreateAsiaCup();
		else TournamentHomeUI.CreateWT20();
		Game.Do(cup == "ASIA CUP 2014" ? "click PlayAsiaCup2014Button" : "click PlayWT202014Button", "run 0.1");
		Assert.Equal("TournamentHome", Host.loadedLevel);
	}

	/// <summary>
	/// The button's texture shows what comes next: SimMatch for a computer fixture, PlayMatch for
	/// the player's, and PlayAgain once there is a winner.
	/// </summary>
	static Texture Button { get { return GameObject.Find("PlayOrSimButton").renderer.material.mainTexture; } }

	static void SimulateOthers()
	{
		Assert.Same(TitleSceneUI.SimMatch, Button);
		Game.Do("click PlayOrSimButton");
		Assert.Equal("SimulationOthers", Host.loadedLevel);
		// The simulation returns to TournamentHome by itself; 60 is the limit passed to RunUntil.
		Game.RunUntil(() => Host.loadedLevel == "TournamentHome", 60);
		Game.Do("run 0.1");
	}

	// The player's own fixture: his innings batting first as the play scene would leave it, then the computer's
	// chase simulated, then back to the tournament from the main menu as the end-of-match scene would lead.
	static void PlayOwnFixture(string cup, int score)
	{
		Assert.Same(TitleSceneUI.PlayMatch, Button);
		Game.Do("click PlayOrSimButton");
		Assert.Equal("TeamsLineupScene", Host.loadedLevel);
		CoinTossSceneUI.TossDecision = "BAT";
		PlaySceneUI.Score = score;
		// A full innings is MaxOvers times six balls, for example 300 balls for 50 overs.
		PlaySceneUI.Balls = StartScript.MaxOvers * 6;
		PlaySceneUI.Overs = StartScript.MaxOvers;
		PlaySceneUI.Wickets = 4;
		PlaySceneUI.InningsEnded = true;
		Game.Do("load SimulationScene");
		Game.RunUntil(() => Host.loadedLevel == "EndOfMatch", 60);
		PlaySceneUI.ResetMatch();
		Game.Do("load MainMenuScene", "run 0.02", cup == "ASIA CUP 2014" ? "click PlayAsiaCup2014Button" : "click PlayWT202014Button", "run 0.1");
	}

	static void PlayToTheEnd(string cup, int score)
	{
		// Each pass takes exactly one fixture, chosen by the button texture, until Winner is no
		// longer "NONE".
		while (TournamentHomeUI.Winner == "NONE")
		{
			if (Button == TitleSceneUI.SimMatch) SimulateOthers();
			else PlayOwnFixture(cup, score);
		}
	}

	static int Sum(int[] values, int count)
	{
		int sum = 0;
		for (int i = 0; i < count; i++) sum += values[i];
		return sum;
	}

	/// <summary>
	/// Each match counts once for each of its two sides, so the played total is twice the match
	/// count, and every win is paired with a loss. Per team, played equals won plus lost plus tied,
	/// and points are two per win plus one per tie, e.g. 3 wins and 1 tie give 7.
	/// </summary>
	static void AssertTableAddsUp(int teams, int groupMatches)
	{
		Assert.Equal(2 * groupMatches, Sum(TournamentHomeUI.MatchesPlayed, teams));
		Assert.Equal(Sum(TournamentHomeUI.MatchesWon, teams), Sum(TournamentHomeUI.MatchesLost, teams));
		for (int i = 0; i < teams; i++)
		{
			Assert.Equal(TournamentHomeUI.MatchesPlayed[i], TournamentHomeUI.MatchesWon[i] + TournamentHomeUI.MatchesLost[i] + TournamentHomeUI.MatchesTied[i]);
			Assert.Equal(2 * TournamentHomeUI.MatchesWon[i] + TournamentHomeUI.MatchesTied[i], TournamentHomeUI.TeamPoints[i]);
		}
	}

	[Fact]
	public void TournamentHomeShowsTheFixtureWithItsLogoAndItsButtonsLeadOn()
	{
		Enter("ASIA CUP 2014");
		// The opening fixture involves only computer sides, so the button offers SimMatch.
		Assert.Equal("PAKISTAN", StartScript.HomeTeamName);
		Assert.Equal("SRI LANKA", StartScript.AwayTeamName);
		Assert.True(GameObject.Find("HobartLogoHome").renderer.enabled);
		Assert.Same(TitleSceneUI.SimMatch, Button);
		Game.Do("click StandingsButton", "run 0.02");
		Assert.Equal("StandingsAsiaCup", Host.loadedLevel);
		Assert.Equal("ASIA CUP 2014 - STANDINGS", Game.Text("TournamentNameText"));
		Game.Do("click HomeButton", "run 0.02", "click ExitButton");
		Assert.Equal("MainMenuScene", Host.loadedLevel);
	}

	[Fact]
	public void AComputerFixtureIsSimulatedScoredSavedAndTheNextOneShown()
	{
		Enter("ASIA CUP 2014");
		Game.Do("click PlayOrSimButton", "run 0.5");
		// The score reads runs - wickets IN overs.balls followed by the allotted overs, e.g. "245
		// - 7 IN 50.0 (50)".
		Assert.Matches("^\\d+ - \\d+ IN \\d+\\.\\d \\(50\\)$", Game.Text("HomeTeamScoreText"));
		Game.RunUntil(() => Host.loadedLevel == "TournamentHome", 60);
		Game.Do("run 0.02");
		Assert.Equal(1, TournamentHomeUI.matchesCompleted);
		// The sides at indexes 3 and 4 played the first fixture.
		Assert.Equal(1, TournamentHomeUI.MatchesPlayed[3]);
		Assert.Equal(1, TournamentHomeUI.MatchesPlayed[4]);
		AssertTableAddsUp(5, 1);
		Assert.Equal("INDIA", StartScript.HomeTeamName);
		Assert.Equal("BANGLADESH", StartScript.AwayTeamName);
		Assert.Same(TitleSceneUI.PlayMatch, Button);
		// Three consecutive FirstName elements hold the completed count, False and NONE. Carriage
		// returns are removed so the match does not depend on line endings.
		Assert.Contains("<FirstName>1</FirstName>\n<FirstName>False</FirstName>\n<FirstName>NONE</FirstName>", File.ReadAllText(Game.Data + "/AsiaCupTourSave.xml").Replace("\r", ""));
		// An Asia Cup match leaves the World T20 save alone.
		Assert.False(File.Exists(Game.Data + "/WT20TourSave.xml"));
	}

	[Fact]
	public void ThePlayersFixtureGoesToTheLineupOrResumesWhereTheMatchStood()
	{
		Enter("ASIA CUP 2014");
		SimulateOthers();
		Game.Do("click PlayOrSimButton");
		Assert.Equal("TeamsLineupScene", Host.loadedLevel);
		Assert.Equal("SHIKHAR DHAWAN", StartScript.HomePlayerName[0]);

		// This saves a match in progress with the toss already taken, then clears SimulationEnded
		// so that only the save can restore it. The click then resumes in PlayScene instead of
		// TeamsLineupScene.
		TournamentHomeUI.MatchInProgress = true;
		CoinTossSceneUI.TossDecision = "BOWL";
		SimulationSceneUI.SimulationEnded = true;
		TournamentHomeUI.saveAsiaCupPlayMatch();
		SimulationSceneUI.SimulationEnded = false;
		Game.Do("load TournamentHome", "run 0.02", "click PlayOrSimButton");
		Assert.Equal("PlayScene", Host.loadedLevel);
		Assert.True(SimulationSceneUI.SimulationEnded);
	}

	[Fact]
	public void TheComputersInningsIsSimulatedAgainstThePlayersTotalAndTheResultCounted()
	{
		Enter("ASIA CUP 2014");
		SimulateOthers();
		PlayOwnFixture("ASIA CUP 2014", 20);
		Assert.Equal(2, TournamentHomeUI.matchesCompleted);
		// After a first-innings total of 20, the loss is recorded at index 0 and the win at index
		// 2.
		Assert.Equal(1, TournamentHomeUI.MatchesLost[0]);
		Assert.Equal(1, TournamentHomeUI.MatchesWon[2]);
		AssertTableAddsUp(5, 2);
	}

	[Fact]
	public void NetRunRatesAreRunsAnOver()
	{
		Enter("ASIA CUP 2014");
		PlaySceneUI.Win = true;
		SimulationOthersUI.Team1Score = 100;
		SimulationOthersUI.Team1Balls = 60;
		SimulationOthersUI.Team1Wickets = 0;
		SimulationOthersUI.Team2Score = 80;
		SimulationOthersUI.Team2Balls = 60;
		SimulationOthersUI.Team2Wickets = 3;
		// Team 1 scores 100 off 60 balls, 10 an over; team 2 scores 80 off 60 balls, 8 an over.
		// That gives a net rate of +2 at index 3 and -2 at index 4.
		TournamentHomeUI.RunRateCalculation();
		Assert.Equal(2f, TournamentHomeUI.TeamRunrate[3], 3);
		Assert.Equal(-2f, TournamentHomeUI.TeamRunrate[4], 3);
		// All out: the side is charged its full 50 overs.
		SimulationOthersUI.Team2Wickets = 10;
		TournamentHomeUI.RunRateCalculation();
		// The new result is added to the earlier +2: team 2 is charged 80/50 = 1.6 an over, so
		// index 3 reaches 2 + 10 - 1.6 = 10.4.
		Assert.Equal(2f + 10f - 80f / 50f, TournamentHomeUI.TeamRunrate[3], 3);
	}

	[Fact]
	public void TheAsiaCupIsPlayedToItsFinalAndTheTrophyGoesOnlyToThePlayersWinningSide()
	{
		Enter("ASIA CUP 2014");
		PlayToTheEnd("ASIA CUP 2014", 450);
		// 5 sides each meeting every other once give 10 group matches, and the final makes 11.
		Assert.Equal(11, TournamentHomeUI.matchesCompleted);
		AssertTableAddsUp(5, 10);
		Assert.Contains(TournamentHomeUI.Winner, TournamentHomeUI.Finalist);
		Assert.Equal(TournamentHomeUI.Winner == "INDIA", StartScript.AsiaCupTrophyUnlocked);
		Assert.Contains("<AsiaCupTrophyUnlocked>" + StartScript.AsiaCupTrophyUnlocked + "<", File.ReadAllText(Game.Data + "/Settings.xml"));
		Assert.Same(TitleSceneUI.PlayAgain, Button);
		Game.Do("click StandingsButton", "run 0.02");
		// The standings list the two finalists first.
		Assert.StartsWith(TournamentHomeUI.Finalist[0] + "\n" + TournamentHomeUI.Finalist[1], Game.Text("LeagueTeamsText"));
		Game.Do("click HomeButton", "click PlayOrSimButton");
		Assert.Equal("TournamentTeamSelection", Host.loadedLevel);
	}

	[Fact]
	public void TheWorldT20IsPlayedThroughGroupsAndSemiFinalsToAWinner()
	{
		Enter("WORLD T20 2014");
		PlayToTheEnd("WORLD T20 2014", 300);
		// Two groups of 5 give 20 group matches; two semi-finals and the final make 23.
		Assert.Equal(23, TournamentHomeUI.matchesCompleted);
		AssertTableAddsUp(10, 20);
		Assert.Contains(TournamentHomeUI.Winner, TournamentHomeUI.Finalist);
		Assert.Equal(TournamentHomeUI.Winner == "INDIA", StartScript.WT20TrophyUnlocked);
		Game.Do("click StandingsButton", "run 0.02", "click GroupAPlane", "run 0.02");
		Assert.Equal("StandingsWT20", Host.loadedLevel);
		// One group's table lists its 5 sides.
		Assert.Equal(5, Game.Text("LeagueTeamsText").Split('\n').Length);
		Game.Do("load StandingsWT20Menu", "run 0.02", "click FinalsPlane", "run 0.02");
		Assert.Contains(TournamentHomeUI.Finalist[0], Game.Text("FinalTeamsText"));
	}

	[Fact]
	public void AFinalBetweenTwoComputerSidesUnlocksNoTrophyForThePlayer()
	{
		Enter("WORLD T20 2014");
		bool homeWon = false;
		// The final's result is simulated, so up to 8 attempts are made to see the home side
		// PAKISTAN win. The trophy must stay locked after every attempt, whichever side wins.
		for (int attempt = 0; attempt < 8 && !homeWon; attempt++)
		{
			Game.Do("load TournamentHome", "run 0.02");
			// With 22 matches completed and both finalists set, the next simulated fixture is the
			// final.
			TournamentHomeUI.matchesCompleted = 22;
			TournamentHomeUI.Winner = "NONE";
			TournamentHomeUI.Finalist[0] = "PAKISTAN";
			TournamentHomeUI.Finalist[1] = "AUSTRALIA";
			Game.Do("run 0.04");
			SimulateOthers();
			Assert.Equal(23, TournamentHomeUI.matchesCompleted);
			homeWon = TournamentHomeUI.Winner == "PAKISTAN";
			Assert.False(StartScript.WT20TrophyUnlocked);
		}
		Assert.True(homeWon);
		Assert.Contains("<WT20TrophyUnlocked>False<", File.ReadAllText(Game.Data + "/Settings.xml"));
	}
}
