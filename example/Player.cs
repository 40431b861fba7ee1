// The example player: Unity is the host that loads the game's scripts, so this program does the host's part on
// the engine stand-in: the scene list, the frame loop and the input, read as commands from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Drives the engine through Host: commands queue input, then run frames.
/// </summary>
public static class Player
{
	// The scene list: each scene's objects and the scripts on them, named as the scripts need them.
	static readonly Dictionary<string, string[][]> Scenes = new Dictionary<string, string[][]>
	{
		{ "TitleScene", new[] { new[] { "TitleScene", "TitleSceneUI" } } },
		{ "MainMenuScene", new[] { new[] { "MainMenuScene", "MainMenuSceneUI" }, new[] { "Main Camera", "MainMenuCam" }, new[] { "MenuText", "MenuText" } } },
		{ "NewOrLoad", new[] { new[] { "NewOrLoad", "NewOrLoadUI" } } },
		{ "MatchSettingsScene", new[] { new[] { "MatchSettingsScene", "MatchSettingsSceneUI" } } },
		{ "MatchIntroScene", new[] { new[] { "MatchIntroScene", "MatchIntroSceneUI", "MatchIntroSound" } } },
		{ "PlayScene", new[] {
			new[] { "PlayScene", "PlaySceneUI", "PlaySceneUI_ReadyToPlayButton", "PlayScene_InstantiateBall", "FielderAnimation",
				"OutAndRunSound", "Out_RunBanners2DAnimation", "ReadyToHitSound", "ShotSound", "FielderSound", "RunOutSound",
				"TimingBanner2DAnimation", "RadarFielderPos" },
			new[] { "BatsmanVLP", "BatsmanScript" }, new[] { "BowlerVLP", "PlaySceneBowlerScript" },
			new[] { "KeeperVLP", "KeeperAnimation", "KeeperCollision", "KeeperTexture" }, new[] { "Main Camera", "CameraPositioning" },
			new[] { "UmpireVLP", "UmpireAnimation" }, new[] { "STUMPS STRIKER", "StumpStrikerScript" }, new[] { "OversPanelText", "OversPanelText" } } },
		{ "SimulationScene", new[] { new[] { "SimulationScene", "SimulationSceneUI" } } },
		{ "SimulationOthers", new[] { new[] { "SimulationOthers", "SimulationOthersUI" } } },
		{ "TournamentHome", new[] { new[] { "TournamentHome", "TournamentHomeUI" }, new[] { "Logo", "LogoEnable" }, new[] { "LogoWinner", "LogoEnableWinner" } } },
		{ "StandingsAsiaCup", new[] { new[] { "StandingsAsiaCup", "StandingsAsiaCupUI" } } },
		{ "StandingsWT20Menu", new[] { new[] { "StandingsWT20Menu", "StandingsWT20MenuUI" } } },
		{ "StandingsWT20", new[] { new[] { "StandingsWT20", "StandingsWT20UI" } } },
		{ "TrainingScene", new[] { new[] { "TrainingScene", "TrainingSceneUI", "TrainingScene_InstantiateBall", "MoveCapsule" } } },
	};

	// Waypoints given to paths by name; a path prefab's waypoints are scene data, given again to each new instance.
	static readonly Dictionary<string, Transform[]> Waypoints = new Dictionary<string, Transform[]>();

	/// <summary>
	/// Load calls the scene maker at once, so the maker and the seed must be set before it.
	/// </summary>
	public static void Start(string dataFolder, int seed)
	{
		Directory.CreateDirectory(dataFolder);
		Application.persistentDataPath = dataFolder;
		Host.Seed(seed);
		Host.sceneMaker = MakeScene;
		Host.quit = false;
		Host.Load("TitleScene");
	}

	/// <summary>
	/// Each row makes one scene object named by its first entry and adds the later entries as
	/// script classes from the assembly holding StartScript, so Main Camera, MainMenuCam gives an
	/// object Main Camera with a MainMenuCam script. A level not in the list leaves the scene
	/// empty.
	/// </summary>
	static void MakeScene(string level)
	{
		string[][] objects;
		if (!Scenes.TryGetValue(level, out objects)) return;
		foreach (string[] o in objects)
		{
			GameObject holder = Host.Make(o[0]);
			for (int i = 1; i < o.Length; i++) Host.Add(holder, typeof(StartScript).Assembly.GetType(o[i]));
		}
	}

	/// <summary>
	/// A registered path whose waypoints are still empty gets the points stored for its name, so a
	/// path command can come before the path exists.
	/// </summary>
	public static void Frame()
	{
		Host.Frame();
		foreach (KeyValuePair<string, PathManager> path in WaypointManager.Paths)
			if (path.Value.waypoints.Length == 0 && Waypoints.ContainsKey(path.Key)) path.Value.waypoints = Waypoints[path.Key];
	}

	public static void Run(float seconds)
	{
		// Counts game time at Time.deltaTime per frame: run 1 at 0.02 is about 50 frames, and
		// quitting stops it early.
		for (float t = 0; t < seconds && !Host.quit; t += Time.deltaTime) Frame();
	}

	// One command line; input commands take effect in the next frame, which they run.
	public static void Command(string line)
	{
		// rest keeps the spaces inside names such as Main Camera, so Find gets them whole.
		string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) return;
		string rest = line.Trim().Substring(w[0].Length).Trim();
		switch (w[0])
		{
			case "run": Run(Number(w[1])); break;
			// Sets the pointer for Physics.Raycast and a tap for the mouse reads, and both last
			// one frame.
			case "click": Host.Click(GameObject.Find(rest)); Frame(); break;
			// tap 10 20 30 40 queues two touches for one frame, and an unpaired last number is
			// dropped.
			case "tap": for (int i = 1; i + 1 < w.Length; i += 2) Host.Tap(Number(w[i]), Number(w[i + 1])); Frame(); break;
			// A press lasts one frame, while hold lasts until release and runs no frame.
			case "press": Host.Press(Host.Key(w[1])); Frame(); break;
			case "hold": Host.Hold(Host.Key(w[1]), true); break;
			case "release": Host.Hold(Host.Key(w[1]), false); break;
			// Written as contact A | B; each side gets OnCollisionEnter in the next frame if both
			// are touchable.
			case "contact": string[] pair = rest.Split('|'); Host.Contact(GameObject.Find(pair[0].Trim()), GameObject.Find(pair[1].Trim())); Frame(); break;
			case "path": GivePath(w); break;
			case "load": Host.Load(rest); break;
			case "show": if (rest == "") Show(); else Console.WriteLine(rest + ": " + GameObject.Find(rest).transform.position); break;
			case "quit": Host.quit = true; break;
			default: Console.WriteLine("unknown command: " + w[0]); break;
		}
	}

	/// <summary>
	/// Reads path NAME x,y,z ..., and each point becomes a new Waypoint object.
	/// </summary>
	static void GivePath(string[] w)
	{
		List<Transform> points = new List<Transform>();
		for (int i = 2; i < w.Length; i++)
		{
			string[] xyz = w[i].Split(',');
			Transform point = new GameObject("Waypoint").transform;
			point.position = new Vector3(Number(xyz[0]), Number(xyz[1]), Number(xyz[2]));
			points.Add(point);
		}
		// A name with * in it gives every registered path that it matches.
		Regex pattern = new Regex("^" + Regex.Escape(w[1]).Replace("\\*", ".*") + "$");
		List<string> names = new List<string>(WaypointManager.Paths.Keys).FindAll(n => pattern.IsMatch(n));
		// A plain name is kept even if no path has it yet, so Frame hands the points over later; a
		// pattern reaches only paths registered now.
		if (!w[1].Contains("*")) names = new List<string> { w[1] };
		foreach (string name in names)
		{
			Waypoints[name] = points.ToArray();
			if (WaypointManager.Paths.ContainsKey(name)) WaypointManager.Paths[name].waypoints = points.ToArray();
		}
	}

	/// <summary>
	/// Peek does not add a GUIText, so objects without one are skipped; line breaks print as a
	/// backslash and n, keeping one object per line.
	/// </summary>
	static void Show()
	{
		Console.WriteLine("scene: " + Host.loadedLevel);
		foreach (GameObject o in Host.scene)
			if (Host.Peek<GUIText>(o) != null && o.guiText.text != "")
				Console.WriteLine("  " + o.name + ": " + o.guiText.text.Replace("\n", "\\n"));
	}

	/// <summary>
	/// The invariant culture makes 0.5 parse the same under any locale.
	/// </summary>
	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	/// <summary>
	/// Options come in pairs, --data DIR and --seed N, and an unpaired last one is ignored.
	/// </summary>
	public static int Main(string[] args)
	{
		string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cricket");
		int seed = Environment.TickCount;
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--data") data = args[i + 1];
			else if (args[i] == "--seed") seed = int.Parse(args[i + 1]);
		}
		Start(data, seed);
		string line;
		while (!Host.quit && (line = Console.ReadLine()) != null) Command(line);
		return 0;
	}
}
