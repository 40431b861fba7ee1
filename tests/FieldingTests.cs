/*
 * Drives the play scene through fielding. A drive, bowled to a fixed point and struck with perfect
 * timing, is fielded by third man or fly slip, thrown back along the throw path and taken by the
 * keeper, with runs started by pressing R in between. Named contact commands trigger the
 * collisions, and each wait on a shared static flag has a time limit. The checks cover the score,
 * strike changes, the run out and where a throw starts.
 */
using Xunit;
using UnityEngine;

public class FieldingTests
{
	// A drive along the ground to third man, who stands deep in this field.
	static void DriveToThirdMan()
	{
		Game.ToPlayScene();
		Drive();
	}

	static void Drive()
	{
		// At 7.2 down the pitch, "hold S, press UpArrow" is judged PERFECT, as the assertion below
		// checks.
		Game.BowlTo(7.2f);
		Game.Do("hold S", "press UpArrow", "release S");
		Assert.Equal("PERFECT", PlaySceneUI.ShotTiming);
		Game.RunUntil(() => PlaySceneUI.ShotPlayed, 1);
	}

	// The deep or the near third man, whichever the field has.
	static string Fielder { get { return PlaySceneUI.SOFar ? "ThirdMan" : "FlySlip"; } }

	// The ball is fielded and thrown, and waits at the last waypoint before the keeper.
	static void FieldAndThrow()
	{
		Game.RunUntil(() => FielderAnimation.FielderiM, 3);
		// The ball touches the ground before the fielder, so the contact counts as fielded rather
		// than caught.
		Game.Do("contact Ball | Ground", "contact Ball | " + Fielder);
		Assert.True(PlaySceneUI.BallCollected);
		Game.RunUntil(() => PlaySceneUI.BallThrown, 2);
		// Waypoint 5 is the last of the six points on the throw path; the ball waits there for the
		// keeper contact.
		Game.RunUntil(() => PlayScene_InstantiateBall.BalliM && PlayScene_InstantiateBall.BalliM.currentPoint == 5, 4);
	}

	[Fact]
	public void AGroundShotIsFieldedAndThrownBackToTheKeeperForNoRun()
	{
		DriveToThirdMan();
		Vector3 start = GameObject.Find("ThirdMan").transform.position;
		Game.RunUntil(() => FielderAnimation.FielderiM, 3);
		// A tenth of a second after FielderiM appears, the fielder has moved away from his
		// starting place.
		Game.Do("run 0.1");
		Assert.NotEqual(start.ToString(), GameObject.Find("ThirdMan").transform.position.ToString());
		Game.Do("contact Ball | Ground", "contact Ball | ThirdMan", "run 0.02");
		// Once the fielder holds the ball, it is hidden until it is thrown.
		Assert.False(GameObject.Find("Ball").renderer.enabled);
		Game.RunUntil(() => PlaySceneUI.BallThrown, 2);
		Game.Do("run 0.02");
		Assert.True(GameObject.Find("Ball").renderer.enabled);
		Game.RunUntil(() => PlayScene_InstantiateBall.BalliM && PlayScene_InstantiateBall.BalliM.currentPoint == 5, 2);
		Game.Do("contact Ball | KeeperVLP", "run 0.5");
		// The keeper takes the ball before any R press, so the ball ends as "ZERO" and
		// NORUNBANNER2D grows to its full 0.5 width.
		Assert.Equal("ZERO", BatsmanScript.currentRun);
		Assert.Equal(0.5f, GameObject.Find("NORUNBANNER2D").transform.localScale.x);
		Assert.Equal(0, PlaySceneUI.Score);
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void EachPressOfRRunsOneLegAndOddRunsChangeTheStrike()
	{
		DriveToThirdMan();
		string striker = PlaySceneUI.StrikerName;
		// Each R press runs one leg; the runners then stop, as Running being false shows, until
		// the next press.
		Game.Do("press R");
		Game.RunUntil(() => BatsmanScript.currentRun == "SINGLE", 3);
		Assert.False(PlaySceneUI.Running);
		Game.Do("press R");
		Game.RunUntil(() => BatsmanScript.currentRun == "TWO", 3);
		Game.Do("press R");
		Game.RunUntil(() => BatsmanScript.currentRun == "THREE", 3);
		FieldAndThrow();
		Game.Do("contact Ball | KeeperVLP", "run 0.5");
		// Three completed runs is an odd count, so the striker ends at the other end: he is now
		// the non-striker, with the 3 runs.
		Assert.Equal(3, PlaySceneUI.Score);
		Assert.Equal(0.5f, GameObject.Find("TRIPLEBANNER2D").transform.localScale.x);
		Assert.Equal(3, PlaySceneUI.NonStrikerScore);
		Assert.Equal(striker, PlaySceneUI.NonStrikerName);

		Game.RunUntil(() => !PlaySceneUI.ScoreUpdated, 8);
		// BallLine is set again because each new ball picks its line afresh.
		PlaySceneUI.BallLine = "OFFSTUMP";
		Drive();
		Game.Do("press R");
		Game.RunUntil(() => BatsmanScript.currentRun == "SINGLE", 3);
		Game.Do("press R");
		Game.RunUntil(() => BatsmanScript.currentRun == "TWO", 3);
		FieldAndThrow();
		Game.Do("contact Ball | KeeperVLP", "run 0.5");
		// The score reaches 3 + 2 = 5. Two runs is even, so the batsmen end where they started
		// this ball, and the striker is still the partner who took strike after the first ball.
		Assert.Equal(5, PlaySceneUI.Score);
		Assert.Equal(0.5f, GameObject.Find("DOUBLEBANNER2D").transform.localScale.x);
		Assert.NotEqual(striker, PlaySceneUI.StrikerName);
	}

	[Fact]
	public void ABoundaryReachedAsRIsPressedAfterACompletedRunEndsTheRunning()
	{
		DriveToThirdMan();
		Game.Do("press R");
		Game.RunUntil(() => BatsmanScript.currentRun == "SINGLE", 3);
		// The press of R in the frame the ball reaches the rope, as an engine running the batsman's script before the banners' leaves it.
		BatsmanScript.currentRun = "FOUR";
		PlaySceneUI.Running = true;
		// With no runner mover left, the batsman's script must end the running without it; the
		// empty error list checks this.
		BatsmanScript.RunneriM = null;
		Game.Do("run 0.5");
		Assert.Empty(Host.errors);
		Assert.False(PlaySceneUI.Running);
		// The boundary's four replaces the completed single rather than adding to it, so the score
		// is 4, not 5.
		Assert.Equal(4, PlaySceneUI.Score);
	}

	[Fact]
	public void TheKeeperRunsOutTheBatsmanShortOfHisGroundAndCompletedRunsCount()
	{
		DriveToThirdMan();
		string striker = PlaySceneUI.StrikerName;
		Game.Do("press R");
		Game.RunUntil(() => BatsmanScript.currentRun == "SINGLE", 3);
		FieldAndThrow();
		// R and the keeper's take come in the same step, so the batsmen are partway through the
		// second leg. A currentPoint below 3 on the five-point run path means they have not passed
		// its middle.
		Game.Do("press R", "contact Ball | KeeperVLP");
		Assert.True(BatsmanScript.BatsmaniM.currentPoint < 3);
		Game.RunUntil(() => KeeperAnimation.StumpingAnimationComplete, 2);
		Game.Do("contact KeeperVLP | STUMPS STRIKER", "run 0.5");
		Assert.Equal("RUNOUT", BatsmanScript.currentRun);
		Assert.Equal(1, PlaySceneUI.Wickets);
		Assert.Equal(1, PlaySceneUI.Score);
		// Short on the second run, before halfway: the striker keeps the completed run and his partner is out.
		Assert.Equal(striker, PlaySceneUI.NonStrikerName);
		Assert.Equal(1, PlaySceneUI.NonStrikerScore);
		// The new batsman is third in the order (index 2) and takes strike.
		Assert.Equal(StartScript.HomePlayerName[2], PlaySceneUI.StrikerName);
		Assert.Equal(0.5f, GameObject.Find("RUNOUTBANNER2D").transform.localScale.x);
	}

	[Fact]
	public void AnEarlySlogIsThrownBackFromWhereItsOwnDirectionsFielderStands()
	{
		// A field with fly slip in and point out: the deep fielder throws from the deep.
		Game.ToPlayScene(seed: 1);
		Assert.True(PlaySceneUI.SONear && !PlaySceneUI.PONear && PlaySceneUI.POFar);
		// This PO throw path ends at x -77, while the default throw path ends at x -2, so the ball
		// reaching x -77 shows the throw followed the PO fielder's own path.
		Game.Do("path PO_HIGH_THROW_Prefab(Clone) -60,1,60 -50,1,58 -40,1,56 -30,1,54 -77,1,77 -77,1,78");
		Game.BowlTo(1f);
		// Shift and Up with Left play a slog toward PO. At z 1 the ball is still far from the bat,
		// so the timing is EARLY.
		Game.Do("hold LeftShift", "hold UpArrow", "hold LeftArrow", "press S", "release LeftShift", "release UpArrow", "release LeftArrow");
		Assert.Equal("PO", PlaySceneUI.ShotDirection);
		Assert.Equal("EARLY", PlaySceneUI.ShotTiming);
		Game.RunUntil(() => FielderAnimation.FielderiM, 3);
		Game.Do("contact Ball | Ground", "contact Ball | Sweeper");
		Game.RunUntil(() => GameObject.Find("Ball").transform.position.x == -77, 5);
	}
}
