/*
 * Exercises single balls in the play scene. The tests cover readying and bowling, choosing a shot
 * by keys, joystick or direction buttons, timing judged by the ball's distance, each outcome's
 * score and banner, the end of an over and of the innings, a chase won in a tournament match, the
 * exit button, and the bowler rotation. Delivery plays one ball from start to finish and NextBall
 * waits until the next ball can be readied, so outcomes chain within one test on shared statics.
 */
using System.IO;
using Xunit;
using UnityEngine;

public class PlaySceneTests
{
	[Fact]
	public void ReadyingBowlsTheBallAtTheBowlersSpeedAlongTheDeliveryPath()
	{
		Game.ToPlayScene();
		// A second passes with no ready input, and nothing is bowled.
		Game.Do("run 1");
		Assert.False(PlaySceneUI.BallBowled);
		// A tap on the screen readies the batsman, as space does.
		Game.Do("tap 400 250");
		Assert.True(PlaySceneUI.ReadyToHit);
		Game.RunUntil(() => PlaySceneUI.BallBowled);
		// Bowler types ending in S use the spin run-up and the others the fast one. By the time
		// the ball is bowled, that clip has run at least 3 s for spin or 12 s for fast.
		string clip = PlaySceneUI.BowlerType.EndsWith("S") ? "SpinBowling" : "FastBowling";
		Assert.True(GameObject.Find("BowlerVLP").animation[clip].time >= (clip == "SpinBowling" ? 3 : 12));
		Game.Do("run 0.04");
		// Speed bands: spin 30 to 50, types ending in M 50 to 65, and other fast types 60 to 70.
		float speed = PlayScene_InstantiateBall.BalliM.speed;
		if (clip == "SpinBowling") Assert.InRange(speed, 30f, 50f);
		else if (PlaySceneUI.BowlerType.EndsWith("M")) Assert.InRange(speed, 50f, 65f);
		else Assert.InRange(speed, 60f, 70f);
		Game.RunUntil(() => PlaySceneUI.BallInPosition, 2);
		// BallInPosition marks the ball reaching the batsman, near the delivery path's waypoint 3
		// at z 17.
		Assert.InRange(Game.BallZ, 17f, 19f);
		Assert.Equal(1, PlaySceneUI.Balls);
		// The panel shows 0 overs and 1 ball, with the five-over maximum in brackets.
		Assert.Equal("0.1(5)", Game.Text("OversPanelText"));
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void TheShotFollowsTheKeysAndTheTimingOfTheBall()
	{
		Game.ToPlayScene();
		// A high path named for a perfect slog to SO; the ball passing x -99 shows the shot
		// followed it.
		Game.Do("path RB_OFFSTUMP_FULL_SLOG_SO_PERFECT_Prefab(Clone) 0,1,20 -30,10,40 -60,20,60 -90,30,80 -99,30,99 -120,0,120");
		Game.BowlTo(7.2f);
		Game.Do("hold LeftShift", "hold UpArrow", "press S", "release LeftShift", "release UpArrow");
		Assert.Equal("SLOG", PlaySceneUI.ShotType);
		Assert.Equal("SO", PlaySceneUI.ShotDirection);
		Assert.Equal("PERFECT", PlaySceneUI.ShotTiming);
		Game.RunUntil(() => GameObject.Find("Ball").transform.position.x <= -99, 3);
		Assert.True(PlaySceneUI.ShotPlayed);
	}

	[Fact]
	public void TimingIsJudgedFromWhereTheBallIs()
	{
		Game.ToPlayScene();
		// At z 0.5 the shot is early and at z 12.5 it is late, on either side of the 7.2 used for
		// perfect timing.
		Game.BowlTo(0.5f);
		Game.Do("hold S", "press LeftArrow", "release S");
		Assert.Equal("DRIVE", PlaySceneUI.ShotType);
		Assert.Equal("EARLY", PlaySceneUI.ShotTiming);
		Game.ToPlayScene();
		Game.BowlTo(12.5f);
		// X alone plays a stroke.
		Game.Do("press X");
		Assert.Equal("STROKE", PlaySceneUI.ShotType);
		Assert.Equal("LATE", PlaySceneUI.ShotTiming);
	}

	[Fact]
	public void TheJoystickAndTheDirectionButtonsChooseTheShot()
	{
		Game.ToPlayScene();
		Game.BowlTo(7.2f);
		// The stick held to the left and a little up (PO) while the slog button is tapped.
		Game.Do("tap " + Game.Tap("joystick", -0.8f, 0.25f) + " " + Game.Tap("slogJoystick"));
		Assert.Equal("SLOG", PlaySceneUI.ShotType);
		Assert.Equal("PO", PlaySceneUI.ShotDirection);
		Assert.Equal("PERFECT", PlaySceneUI.ShotTiming);

		Game.ToPlayScene();
		// Switching the controller needs a frame so the direction buttons are in place before they
		// are tapped.
		StartScript.ControllerType = "DirectionButtons";
		Game.Do("run 0.02");
		Game.Do("tap " + Game.Tap("driveJoystick"));
		// The drive button only sets the batting mode; a direction button plays the shot once the
		// ball is near.
		Assert.Equal("DRIVE", PlaySceneUI.CurrentBattingMode);
		Game.BowlTo(7.2f);
		Game.Do("tap " + Game.Tap("CLJoystick"));
		Assert.Equal("DRIVE", PlaySceneUI.ShotType);
		Assert.Equal("CL", PlaySceneUI.ShotDirection);
	}

	// One ball: the shot's keys as the ball nears the bat, then what the ball meets, then the wait for the next ball.
	static void Delivery(string[] shot, params string[] meets)
	{
		Game.BowlTo(7.2f);
		Game.Do(shot);
		Game.RunUntil(() => PlaySceneUI.BallInPosition, 2);
		Game.Do("run 0.2");
		Game.Do(meets);
		// ScoreUpdated rises once the outcome is scored; the half second that follows lets the
		// banners finish growing to 0.5.
		Game.RunUntil(() => PlaySceneUI.ScoreUpdated, 3);
		Game.Do("run 0.5");
	}

	static void NextBall()
	{
		// ScoreUpdated clears when the next ball is set up, which the test allows eight seconds
		// for.
		Game.RunUntil(() => !PlaySceneUI.ScoreUpdated, 8);
	}

	static readonly string[] Slog = { "hold LeftShift", "hold UpArrow", "press S", "release LeftShift", "release UpArrow" };
	static readonly string[] NoShot = { };

	[Fact]
	public void EachOutcomeScoresShowsItsBannerAndSavesTheMatch()
	{
		Game.ToPlayScene(line: "OFFWIDE");
		// With no shot, the ball reaches the keeper for no run.
		Delivery(NoShot, "contact Ball | KeeperVLP");
		Assert.Equal(0.5f, GameObject.Find("NORUNBANNER2D").transform.localScale.x);
		Assert.Equal(0, PlaySceneUI.Score);
		NextBall();
		Assert.False(PlaySceneUI.ReadyToHit);
		// The match is saved after every ball; after this first ball, Balls is saved as 1.
		Assert.Contains("<FirstName>1</FirstName>", File.ReadAllText(Game.Data + "/FriendlyMatchSave.xml"));

		PlaySceneUI.BallLine = "OFFSTUMP";
		Delivery(new[] { "press X" }, "contact Ball | KeeperVLP");
		Assert.Equal("STROKE", PlaySceneUI.ShotType);
		Assert.Equal(0.5f, GameObject.Find("NORUNBANNER2D").transform.localScale.x);
		NextBall();

		PlaySceneUI.BallLine = "OFFSTUMP";
		Delivery(Slog, "contact Ball | Boundary");
		Assert.Equal(4, PlaySceneUI.Score);
		Assert.Equal(4, PlaySceneUI.StrikerScore);
		// 4 runs in 3 balls is 4 × 6 / 3 = 8 an over.
		Assert.Equal("SCORING AT 8 AN OVER", Game.Text("RemarkText"));
		Assert.Matches("sound: Four[1-5]", Game.Output.ToString());
		NextBall();

		PlaySceneUI.BallLine = "OFFSTUMP";
		Delivery(Slog, "contact Ball | Stand");
		// A ball that reaches the stand scores six: 4 + 6 = 10.
		Assert.Equal(10, PlaySceneUI.Score);
		Assert.Equal(0.5f, GameObject.Find("SIXBANNER2D").transform.localScale.x);
		NextBall();

		PlaySceneUI.BallLine = "OFFSTUMP";
		Delivery(NoShot, "contact Ball | STUMPS STRIKER");
		Assert.Equal("BOWLED", BatsmanScript.currentRun);
		Assert.Equal(1, PlaySceneUI.Wickets);
		// The bowled striker is replaced by the third batsman in the order, who starts on 0.
		Assert.Equal(StartScript.HomePlayerName[2], PlaySceneUI.StrikerName);
		Assert.Equal(0, PlaySceneUI.StrikerScore);
		NextBall();

		PlaySceneUI.BallLine = "OFFSTUMP";
		Delivery(Slog, "contact Ball | ThirdMan");
		// A slog that meets a fielder with no ground contact first is caught.
		Assert.Equal("CAUGHT", BatsmanScript.currentRun);
		Assert.Equal(2, PlaySceneUI.Wickets);
		Assert.Equal(StartScript.HomePlayerName[3], PlaySceneUI.StrikerName);
		// Six balls complete the over, shown as 1.0.
		Assert.Equal("1.0(5)", Game.Text("OversPanelText"));
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void TheSixthBallEndsTheOverAndTheLastOverEndsTheInnings()
	{
		Game.ToPlayScene(line: "OFFWIDE");
		// Starting from ball 5, this delivery is the sixth and completes the first over.
		PlaySceneUI.Balls = 5;
		string nonStriker = PlaySceneUI.NonStrikerName;
		Delivery(NoShot, "contact Ball | KeeperVLP");
		Assert.Equal(1, PlaySceneUI.Overs);
		NextBall();
		// At the end of the over the batsmen change ends, so the non-striker takes strike although
		// no run was scored.
		Assert.Equal(nonStriker, PlaySceneUI.StrikerName);
		// The second over's bowler comes from away player index 9; the first over's came from
		// index 10.
		Assert.Equal(StartScript.AwayPlayerBowl[9], PlaySceneUI.BowlerType);
		Assert.Equal("1.0(5)", Game.Text("OversPanelText"));

		// Ball 29 in over 4 makes this the last ball of the five-over innings.
		PlaySceneUI.Balls = 29;
		PlaySceneUI.Overs = 4;
		PlaySceneUI.BallLine = "OFFWIDE";
		Delivery(NoShot, "contact Ball | KeeperVLP");
		Assert.True(PlaySceneUI.InningsEnded);
		// The end of the innings waits several seconds before loading the EndOfInnings scene.
		Game.Do("run 6");
		Assert.Equal("EndOfInnings", Host.loadedLevel);
	}

	[Fact]
	public void ChasingATargetWinsAndATournamentFinalIsSettled()
	{
		Game.ToMenu();
		MainMenuSceneUI.LoadSquad();
		CoinTossSceneUI.TossDecision = "BOWL";
		// The simulated first innings ended on 3, so the chase needs 4 off the 30 balls of five
		// overs.
		SimulationSceneUI.SimScore = 3;
		SimulationSceneUI.SimulationEnded = true;
		PlaySceneUI.StrikerName = StartScript.HomePlayerName[0];
		PlaySceneUI.StrikerBat = "RIGHT";
		StartScript.saveMatch();
		Game.Do("load NewOrLoad", "run 0.02", "click LoadGameButton", "run 0.1");
		Assert.Equal("PlayScene", Host.loadedLevel);
		Field.Give();
		Game.Do("run 0.02");
		Assert.Equal("NEED 4 TO WIN OFF 30", Game.Text("RemarkText"));
		StartScript.TournamentName = "ASIA CUP 2014";
		// With ten tournament matches already completed, the test checks that this win raises the
		// count to 11, records the winner and unlocks the trophy in Settings.xml.
		TournamentHomeUI.matchesCompleted = 10;
		PlaySceneUI.BallLine = "OFFSTUMP";
		Delivery(Slog, "contact Ball | Boundary");
		Assert.True(PlaySceneUI.Win);
		// No wickets fell, so the win is by all 10.
		Assert.Equal("WIN BY 10 WICKETS", Game.Text("RemarkText"));
		Game.Do("run 6");
		Assert.Equal("EndOfMatch", Host.loadedLevel);
		Assert.Equal(11, TournamentHomeUI.matchesCompleted);
		Assert.Equal("INDIA", TournamentHomeUI.Winner);
		Assert.Contains("<AsiaCupTrophyUnlocked>True</AsiaCupTrophyUnlocked>", File.ReadAllText(Game.Data + "/Settings.xml"));
	}

	[Fact]
	public void TheExitButtonResetsTheMatchAndReturnsToTheMenu()
	{
		Game.ToPlayScene();
		PlaySceneUI.Score = 17;
		Game.Do("run 0.02");
		Game.Do("tap " + Game.Tap("ExitJoy"));
		// Exit resets the match state, so the score set to 17 is back to 0.
		Assert.Equal(0, PlaySceneUI.Score);
		Assert.Equal("MainMenuScene", Host.loadedLevel);
	}

	[Fact]
	public void TheTenOverRotationGivesTheLastTwoOversTheirOwnBowlers()
	{
		Game.ToMenu();
		MainMenuSceneUI.LoadSquad();
		StartScript.MaxOvers = 10;
		// The five bowler types repeat every five overs, so overs 9 and 10 (indices 8 and 9) go to
		// LF and RLS.
		string[] expected = { "LOS", "ROS", "RF", "LF", "RLS", "LOS", "ROS", "RF", "LF", "RLS" };
		for (int over = 0; over < 10; over++)
		{
			PlaySceneUI.Overs = over;
			PlaySceneUI.ChooseBowler();
			Assert.Equal(expected[over], PlaySceneUI.BowlerType);
		}
	}
}
