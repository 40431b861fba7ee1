using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the example player on a fresh data folder, as a new user would, and drives it with its own commands.
static class Game
{
	/// <summary>
	/// Output, Data and the game's statics are shared, which is why test parallelization is turned
	/// off for the assembly.
	/// </summary>
	public static StringWriter Output;
	public static string Data;

	public static void Start(int seed = 7, string data = null)
	{
		// Each start gets a new folder unless one is passed in. Passing the same folder acts as a
		// restart on saved data.
		Data = data ?? Path.Combine(Path.GetTempPath(), "cricket-tests", Guid.NewGuid().ToString("N"));
		Output = new StringWriter();
		// Console output is captured so tests can match the "open:" and "sound:" lines the player
		// prints.
		Console.SetOut(Output);
		// Cleared so that an empty-errors assert covers only this start.
		Host.errors.Clear();
		// The shared state as a new run of the game has it.
		PlaySceneUI.ResetMatch();
		StartScript.TournamentName = "FRIENDLY MATCH";
		StartScript.HomeTeamName = "INDIA";
		StartScript.AwayTeamName = "PAKISTAN";
		StartScript.MaxOvers = 5;
		StartScript.ControllerType = "Joystick";
		CoinTossSceneUI.TossDecision = "BAT";
		StartScript.AsiaCupTrophyUnlocked = false;
		StartScript.WT20TrophyUnlocked = false;
		Player.Start(Data, seed);
		Player.Run(0.1f);
	}

	public static void ToMenu(int seed = 7)
	{
		Start(seed);
		Do("click BG", "run 0.1");
	}

	// The squads loaded by the game's own loader, then the match intro, as the lineup scene would lead there.
	// The delivery's line, which the field setting picks at random, is set to the one the test needs.
	public static void ToPlayScene(string toss = "BAT", string line = "OFFSTUMP", int seed = 7)
	{
		ToMenu(seed);
		CoinTossSceneUI.TossDecision = toss;
		MainMenuSceneUI.LoadSquad();
		// The intro moves on between 9.5 and 10.1 seconds in, so 10.1 reaches the next scene.
		Do("load MatchIntroScene", "run 10.1", "run 0.1");
		Field.Give();
		PlaySceneUI.BallLine = line;
	}

	// A tap at the centre of a joystick's touch zone, and at an offset from it in the zone's half-sizes.
	public static string Tap(string joystick, float dx = 0, float dy = 0)
	{
		Joystickcsharp stick = GameObject.Find(joystick).GetComponent<Joystickcsharp>();
		Rect zone = stick.touchZone.width > 0 ? stick.touchZone : stick.guiTexture.pixelInset;
		// With a zone of x 0 and width 100, dx -0.8 gives 0 + 50 * 0.2 = 10.
		return (zone.x + zone.width / 2 * (1 + dx)) + " " + (zone.y + zone.height / 2 * (1 + dy));
	}

	public static void Do(params string[] commands)
	{
		foreach (string command in commands) Player.Command(command);
	}

	public static void RunUntil(Func<bool> done, float seconds = 20)
	{
		// Frames run until done or the time runs out. The assert then fails a timeout instead of
		// hanging.
		for (float t = 0; t < seconds && !done(); t += Time.deltaTime) Player.Frame();
		Assert.True(done());
	}

	public static float BallZ { get { return GameObject.Find("Ball").transform.position.z; } }

	// Readies the batsman and waits for the delivery to reach the given distance down the pitch.
	public static void BowlTo(float z)
	{
		Do("press space");
		RunUntil(() => PlaySceneUI.BallBowled && BallZ >= z);
	}

	public static string Text(string name) { return GameObject.Find(name).guiText.text; }
}

// Waypoints for the paths, as a scene's path prefabs would hold them: deliveries run from the bowler's end to the
// batsman (waypoint 3 at z 17), shots from the bat into the field, throws back to the keeper, runs between the creases.
static class Field
{
	public static void Give()
	{
		Game.Do("path * 0,1,20 -5,1,30 -10,1,40 -15,1,50 -20,1,60 -25,1,70",
			"path *_path_Prefab(Clone) -1,3,-17.5 -1,1,-8 -1,0,0 -1,1,17 -1,1,30 -1,1,50",
			"path *THROW* -20,1,60 -15,1,58 -10,1,56 -5,1,54 -2,1,52 -2,1,50",
			"path *_FAR_* -22,1,62 -21,1,61 -20,1,60",
			"path *_NEAR_* -12,1,42 -11,1,41 -10,1,40",
			"path *RUNNER* 5,0.5,-17 5,0.5,-8 5,0.5,0 5,0.5,8 5,0.5,18",
			"path SINGLE* 0.5,0.5,18 0.5,0.5,8 0.5,0.5,0 0.5,0.5,-8 0.5,0.5,-17",
			"path TWO* 0.5,0.5,18 0.5,0.5,8 0.5,0.5,0 0.5,0.5,-8 0.5,0.5,-17",
			"path THREE* 0.5,0.5,18 0.5,0.5,8 0.5,0.5,0 0.5,0.5,-8 0.5,0.5,-17",
			"path KEEPER* -2,0.5,50 -2,0.5,45 -2,0.5,40 -2,0.5,35 -2,0.5,30");
	}
}
