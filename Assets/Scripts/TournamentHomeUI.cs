/*
 * Runs the tournament hub screen for two fixed competitions: a five-team round robin with a final,
 * and a ten-team event with two groups, semifinals and a final. Standings, the schedule position
 * and results are kept in public static fields, so they outlive scene loads and other scenes can
 * read and change them. Start skins the board and builds the ranked table from the raw per-team
 * counters. Update then derives the next fixture from matchesCompleted on each frame and sends
 * clicks to the play, simulate, standings or exit scenes. Standings and unfinished matches are
 * saved to XML files in the persistent data folder and read back by position, so each save method
 * and its loader must list values in the same order.
 */
using System;
using System.Xml;
using System.IO;
using UnityEngine;

public class TournamentHomeUI : MonoBehaviour
{
	/// <summary>
	/// Every loader below shares this document, and each Load call replaces what the previous one
	/// read, so a loader must finish its reads before another loader runs. With XmlResolver set to
	/// null, loading does not resolve external entities or DTD references named in the file.
	/// </summary>
	public static XmlDocument xmlDoc = new XmlDocument { XmlResolver = null };
	
	/// <summary>
	/// This flag is persisted in the tournament save. On the play button it decides between two
	/// paths: restore a saved match state before changing scene, or start a fresh match from the
	/// lineup scene.
	/// </summary>
	public static bool MatchInProgress = false;
	/// <summary>
	/// The user's team. Every per-team array keeps it in slot 0. The fixture code and the
	/// result-recording code compare StartScript's home and away names against it to tell the
	/// user's matches from simulated ones. The end-of-tournament click resets it to this default.
	/// </summary>
	public static string TeamName = "AFGHANISTAN";
	/// <summary>
	/// The other teams, in schedule order. OpponentTeamsName[k] owns slot k+1 of the per-team
	/// counter arrays. The Asia Cup uses indices 0 to 3 and the World T20 uses 0 to 8 of the 15.
	/// </summary>
	public static string[] OpponentTeamsName = new string[15];
	/// <summary>
	/// Raw per-team counters in slot order: slot 0 is TeamName and slot k+1 is
	/// OpponentTeamsName[k]. RunRateCalculation increments them and the save methods persist them.
	/// They are never reordered; ranking works on the Group copies.
	/// </summary>
	public static int[] MatchesPlayed = new int[15];
	public static int[] MatchesWon = new int[15];
	public static int[] MatchesLost = new int[15];
	public static int[] MatchesTied = new int[15];
	public static int[] TeamPoints = new int[15];
	/// <summary>
	/// For each slot, the running sum of per-match run-rate differences. A team that has scored
	/// faster than its opponents per over has a positive value. The sorts rank this value as NRR.
	/// </summary>
	public static float[] TeamRunrate = new float[15];
	
	/// <summary>
	/// The two teams in the final. For the Asia Cup, Update fills it from the top two rows of the
	/// ranked table once ten matches are done. For the World T20 it comes from the save file.
	/// </summary>
	public static string[] Finalist = new string[2];
	/// <summary>
	/// Start and Update compare this against exactly "NONE". Any other value, including this
	/// initial empty string, makes the screen show the finished-tournament state.
	/// </summary>
	public static string Winner = string.Empty;
	
	/// <summary>
	/// The number of matches already recorded. The fixture methods use it as an index into a fixed
	/// schedule. Asia Cup: 0 to 9 are group games and 10 is the final. World T20: 0 to 19 are group
	/// games, 20 and 21 are the semifinals and 22 is the final.
	/// </summary>
	public static int matchesCompleted = 0;
	 
	/// <summary>
	/// One-shot guard for the Asia Cup ranking. The points sort sets it. After that, both Asia Cup
	/// sort methods do nothing until Start clears it again.
	/// </summary>
	public static bool GroupSorted = false; 
	/// <summary>
	/// The ranked standings table built from the raw counters; each column moves together with its
	/// team name. For the World T20, rows 0 to 4 are group A (the user and the first four
	/// opponents) and rows 5 to 9 are group B, each ranked within itself.
	/// </summary>
	public static string[] GroupTeamName = new string[15];
	public static int[] GroupTeamPlayed = new int[15];
	public static int[] GroupTeamWon = new int[15];
	public static int[] GroupTeamLost = new int[15];
	public static int[] GroupTeamTied = new int[15];
	public static int[] GroupTeamPoints = new int[15];
	public static float[] GroupTeamNRR = new float[15];
	 
	/// <summary>
	/// Scratch arrays passed to the sort methods. The sorts work on their parameters by reference,
	/// so these arrays are reordered as well. They are rebuilt before every sort call.
	/// </summary>
	public static string[] inputTeam = new string[15];
	public static int[] inputPlayed = new int[15];
	public static int[] inputWon = new int[15];
	public static int[] inputLost = new int[15];
	public static int[] inputTied = new int[15];
	public static int[] inputPoint = new int[15];
	public static float[] inputNRR = new float[15];
	 
	/// <summary>
	/// One-shot guards for the two World T20 group sorts. Start clears both of them before it calls
	/// SortWT20.
	/// </summary>
	public static bool GroupASorted = false;
	public static bool GroupBSorted = false;
	
	/// <summary>
	/// The World T20 semifinal lineup: entries 0 and 1 meet in the first semifinal, entries 2 and 3
	/// in the second.
	/// </summary>
	public static string[] SemiFinalist = new string[4];

	// Use this for initialization
	void Start ()
	{
		// Logs the number of completed matches to the Unity console each time the hub scene opens.
		print (matchesCompleted);
		// The generic board texture goes on first. The tournament branches below replace it with a
		// tournament-specific one.
		GameObject.Find ("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find ("WinnerPlane").renderer.material.mainTexture = TitleSceneUI.WinnerPlane;
		GameObject.Find ("ExitButton").renderer.material.mainTexture = TitleSceneUI.ExitButton;
		GameObject.Find ("StandingsButton").renderer.material.mainTexture = TitleSceneUI.StandingsButton;
		// The tournament is chosen by exact string match. Any other name keeps the generic board,
		// skips ranking and leaves MaxOvers unchanged.
		if (StartScript.TournamentName == "ASIA CUP 2014") {
			// Cleared so that SortAsiaCup really reorders the table. If the flag were still set
			// from an earlier visit, both sorts would be skipped and the table would stay in slot
			// order.
			GroupSorted = false;
			GameObject.Find ("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.AsiaCup2014;
			GameObject.Find ("AsiaCupTrophy").renderer.material.mainTexture = TitleSceneUI.AsiaCupTrophy;
			// Sets the over limit for the next Asia Cup match. The match save files also store and
			// restore it.
			StartScript.MaxOvers = 50;
			// Ranks the counters as they stand when the scene opens. Start does not read any save
			// file itself.
			SortAsiaCup ();
			// Placeholders shown until ten matches are done. From then on, Update overwrites both
			// entries on every frame with rows 0 and 1 of the table.
			Finalist [0] = "TBD";
			Finalist [1] = "TBD";
			GameObject.Find("AsiaCupTrophy").renderer.enabled = true;
		} else if (StartScript.TournamentName == "WORLD T20 2014") {
			// Both group flags are cleared so that each group is re-ranked from the current
			// counters on every visit to this scene.
			GroupASorted = false;
			GroupBSorted = false;
			SortWT20 ();
			// World T20 matches use a 20-over limit. It is set after sorting, unlike the Asia Cup
			// branch; the two steps are independent.
			StartScript.MaxOvers = 20;
			GameObject.Find ("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.WorldT202014;
			GameObject.Find("t20Trophy").renderer.enabled = true;
		}
		
		// While the tournament is open, the VS label is scaled to a tenth of the screen width by
		// integer division, e.g. 128 on a 1280-pixel-wide screen. Once a winner is set, the label
		// text is emptied instead.
		if (Winner == "NONE") {
			GameObject.Find ("VsText").guiText.fontSize = Screen.width/10;
		} else {
			GameObject.Find ("VsText").guiText.text = string.Empty;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The button face is refreshed on every frame. It reads the home and away names chosen by
		// the previous frame's fixture call below. On the first frame it therefore sees whatever
		// StartScript held when the scene opened.
		if (Winner == "NONE") {
			// Neither side is the user's team, so the match will be simulated.
			if (StartScript.HomeTeamName != TeamName && StartScript.AwayTeamName != TeamName) {
				GameObject.Find ("PlayOrSimButton").renderer.material.mainTexture = TitleSceneUI.SimMatch;
			} else if (StartScript.HomeTeamName != TeamName || StartScript.AwayTeamName != TeamName) {
				GameObject.Find ("PlayOrSimButton").renderer.material.mainTexture = TitleSceneUI.PlayMatch;
			}
		} else {
			// The tournament is decided: the button offers a restart and both names are set to
			// "NONE". The fixture call below overwrites them again unless matchesCompleted has
			// passed the last scheduled index.
			GameObject.Find("PlayOrSimButton").renderer.material.mainTexture = TitleSceneUI.PlayAgain;
			StartScript.HomeTeamName = "NONE";
			StartScript.AwayTeamName = "NONE";
		}
		
		if (StartScript.TournamentName == "ASIA CUP 2014") {
			// Once ten group games are recorded, the finalists are copied from rows 0 and 1 of the
			// ranked table on every frame. They therefore follow whatever order Start produced.
			if (matchesCompleted >= 10) {
				Finalist [0] = GroupTeamName [0];
				Finalist [1] = GroupTeamName [1];
			}
			// Called on every frame, so the current fixture is derived from matchesCompleted and
			// not stored separately.
			AsiaCupFixtures ();
		} else if (StartScript.TournamentName == "WORLD T20 2014") {
			WT20Fixtures ();
		}
		
		// A click is resolved by casting a ray from the main camera through the cursor and acting
		// on the name of the collider it hits. Clicks that hit no collider do nothing.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			var ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			if (Physics.Raycast (ray, out hit)) {
				// The play button's action depends on whether the tournament is open and whether
				// the user's team is in the current fixture.
				if (hit.collider.name == "PlayOrSimButton") {
					if (Winner == "NONE") {
						// The same test as the button texture uses, but applied to the names set
						// by this frame's fixture call.
						if (StartScript.HomeTeamName != TeamName && StartScript.AwayTeamName != TeamName) {
							// An interrupted simulated match: its saved scores are restored first
							// so that SimulationOthers can carry on from them. When no match is in
							// progress, the statics are left as they are.
							if (MatchInProgress) {
								if (StartScript.TournamentName == "ASIA CUP 2014") {
									loadAsiaCupMatch ();
								} else if (StartScript.TournamentName == "WORLD T20 2014") {
									loadWT20Match ();
								}
							} else if (!MatchInProgress) {
							}
							// The resume path and the fresh path both end in the simulation scene.
							Application.LoadLevel ("SimulationOthers");
						} else if (StartScript.HomeTeamName != TeamName || StartScript.AwayTeamName != TeamName) {
							// The user's own match. The saved play state is restored first,
							// because the branches below read TossDecision, InningsEnded and
							// SimulationEnded from it.
							if (MatchInProgress) {
								if (StartScript.TournamentName == "ASIA CUP 2014") {
									loadAsiaCupPlayMatch ();
								} else if (StartScript.TournamentName == "WORLD T20 2014") {
									loadWT20PlayMatch ();
								}
								// The user batted first. If that innings is over, the opponent's
								// innings is simulated next; otherwise batting resumes in
								// PlayScene.
								if (CoinTossSceneUI.TossDecision == "BAT") {
									if (PlaySceneUI.InningsEnded) {
										MainMenuSceneUI.LoadSquad ();
										Application.LoadLevel ("SimulationScene");
									} else if (!PlaySceneUI.InningsEnded) {
										MainMenuSceneUI.LoadSquad ();
										Application.LoadLevel ("PlayScene");
									}
								} else if (CoinTossSceneUI.TossDecision == "BOWL") {
									if (SimulationSceneUI.SimulationEnded) {
										MainMenuSceneUI.LoadSquad ();
										Application.LoadLevel ("PlayScene");
									} else if (!SimulationSceneUI.SimulationEnded) {
										MainMenuSceneUI.LoadSquad ();
										Application.LoadLevel ("SimulationScene");
									}
								}
							} else if (!MatchInProgress) {
								// No match is underway, so the squad is loaded and the user goes
								// to the lineup scene to start a fresh match.
								MainMenuSceneUI.LoadSquad ();
								Application.LoadLevel ("TeamsLineupScene");
							}
						}
					} else {
						// The tournament is over: the team selection scene is requested and
						// TeamName returns to its default. The assignment still runs, because the
						// load call returns to this method.
						Application.LoadLevel ("TournamentTeamSelection");
						TeamName = "AFGHANISTAN";
					}
				} else if (hit.collider.name == "StandingsButton") {
					// Each tournament has its own standings scene. Other tournament names make
					// this button do nothing.
					if (StartScript.TournamentName == "ASIA CUP 2014") {
						Application.LoadLevel ("StandingsAsiaCup");
					} else if (StartScript.TournamentName == "WORLD T20 2014") {
						Application.LoadLevel ("StandingsWT20Menu");
					}
				} else if (hit.collider.name == "ExitButton") {
					// Leaves for the main menu without saving anything here.
					Application.LoadLevel ("MainMenuScene");
				}
			}
		}
	}
	
	
	
	/// <summary>
	/// Starts a fresh Asia Cup save for the current TeamName. The other four of the five teams
	/// become the opponents, in alphabetical order, and every counter is zero. Any existing file is
	/// overwritten, not merged. LoadAsiaCup reads the values back by position, so the element order
	/// here must match SaveAsiaCup exactly.
	/// </summary>
	public static void CreateAsiaCup ()
	{
		// Working copies. Each opponent name stays empty unless TeamName matches one of the five
		// branches below.
		string MyTeamName = TeamName;
		string Opp1TeamName = string.Empty;
		string Opp2TeamName = string.Empty;
		string Opp3TeamName = string.Empty;
		string Opp4TeamName = string.Empty;

		// A TeamName outside these five leaves all four opponent names empty in the file.
		if (TeamName == "AFGHANISTAN") {
			Opp1TeamName = "BANGLADESH";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "SRI LANKA";
		} else if (TeamName == "BANGLADESH") {
			Opp1TeamName = "AFGHANISTAN";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "SRI LANKA";
		} else if (TeamName == "INDIA") {
			Opp1TeamName = "AFGHANISTAN";
			Opp2TeamName = "BANGLADESH";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "SRI LANKA";
		} else if (TeamName == "PAKISTAN") {
			Opp1TeamName = "AFGHANISTAN";
			Opp2TeamName = "BANGLADESH";
			Opp3TeamName = "INDIA";
			Opp4TeamName = "SRI LANKA";
		} else if (TeamName == "SRI LANKA") {
			Opp1TeamName = "AFGHANISTAN";
			Opp2TeamName = "BANGLADESH";
			Opp3TeamName = "INDIA";
			Opp4TeamName = "PAKISTAN";
		}
		
		// Creates the file or truncates it at the fixed path in the platform's persistent data
		// folder.
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/AsiaCupTourSave.xml");
		// The nesting is Teams, FRIENDLY, Players, Player, then one FirstName element per value.
		// The loader ignores tag names and reads the Player's children by index.
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<FRIENDLY>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		// Slot 0 is the user's team. The four names after it are loaded into OpponentTeamsName[0]
		// to [3].
		SaveIt.WriteLine ("<FirstName>" + MyTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + Opp1TeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + Opp2TeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + Opp3TeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + Opp4TeamName + "</FirstName>");
		//matches played
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		//matches won
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		//matches lost
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		//matches tied
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		//team points
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		//team runrate
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>0</FirstName>");

		// The trailing values are matchesCompleted 0, MatchInProgress false and Winner "NONE",
		// which marks the tournament as open. bool.Parse accepts the lower-case form.
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>false</FirstName>");
		SaveIt.WriteLine ("<FirstName>NONE</FirstName>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</FRIENDLY>");
		SaveIt.WriteLine ("</Teams>");
		
		// Flush and Close commit the buffered text and release the file so that a later load can
		// open it.
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// Writes the current Asia Cup statics in the same 38-value layout CreateAsiaCup uses: five
	/// names, six blocks of five statistics, then matchesCompleted, MatchInProgress and Winner.
	/// Only slots 0 to 4 are saved. Booleans become True or False through string concatenation.
	/// Floats use the current culture's number format, which the Parse calls in the loader also
	/// use.
	/// </summary>
	public static void SaveAsiaCup ()
	{
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/AsiaCupTourSave.xml");
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<FRIENDLY>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		SaveIt.WriteLine ("<FirstName>" + TeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + OpponentTeamsName [0] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + OpponentTeamsName [1] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + OpponentTeamsName [2] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + OpponentTeamsName [3] + "</FirstName>");
		//matches played
		SaveIt.WriteLine ("<FirstName>" + MatchesPlayed [0] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesPlayed [1] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesPlayed [2] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesPlayed [3] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesPlayed [4] + "</FirstName>");
		//matches won
		SaveIt.WriteLine ("<FirstName>" + MatchesWon [0] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesWon [1] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesWon [2] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesWon [3] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesWon [4] + "</FirstName>");
		//matches lost
		SaveIt.WriteLine ("<FirstName>" + MatchesLost [0] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesLost [1] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesLost [2] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesLost [3] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesLost [4] + "</FirstName>");
		//matches tied
		SaveIt.WriteLine ("<FirstName>" + MatchesTied [0] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesTied [1] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesTied [2] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesTied [3] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchesTied [4] + "</FirstName>");
		//team points
		SaveIt.WriteLine ("<FirstName>" + TeamPoints [0] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamPoints [1] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamPoints [2] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamPoints [3] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamPoints [4] + "</FirstName>");
		//team runrate
		SaveIt.WriteLine ("<FirstName>" + TeamRunrate [0] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamRunrate [1] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamRunrate [2] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamRunrate [3] + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + TeamRunrate [4] + "</FirstName>");
		
		// These three are read back as indices 35, 36 and 37.
		SaveIt.WriteLine ("<FirstName>" + matchesCompleted + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchInProgress + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + Winner + "</FirstName>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</FRIENDLY>");
		SaveIt.WriteLine ("</Teams>");
		
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// Restores the Asia Cup statics from the save file and does nothing if the file is absent. It
	/// walks from Teams to its first child, then to that child's first child, and reads each child
	/// of the record by position, indices 0 to 37 in SaveAsiaCup's order. If an element is missing
	/// or a Parse call rejects a value, the exception stops the load and the fields assigned before
	/// it keep their new values.
	/// </summary>
	public static void LoadAsiaCup ()
	{
		if (File.Exists(Application.persistentDataPath + "/AsiaCupTourSave.xml")) {
			// Load replaces whatever xmlDoc held from any earlier load.
			xmlDoc.Load (Application.persistentDataPath + "/AsiaCupTourSave.xml");
		
			XmlNodeList teamsList = xmlDoc.GetElementsByTagName ("Teams");
			// FRIENDLY here holds the Teams element. Level1 is the element written as FRIENDLY,
			// Level2 is Players, and Lvl3 lists the Player records. Whitespace is not preserved by
			// default, so the line breaks add no text nodes and Item(0) is an element.
			XmlNode FRIENDLY = teamsList.Item (0);
			XmlNodeList Lvl1 = FRIENDLY.ChildNodes;
			XmlNode Level1 = Lvl1.Item (0);
			XmlNodeList Lvl2 = Level1.ChildNodes;
			XmlNode Level2 = Lvl2.Item (0);
			XmlNodeList Lvl3 = Level2.ChildNodes;
		
			// Buffers for up to 15 Player records. The files written in this class hold exactly
			// one.
			XmlNode[] arrNode = new XmlNode[15];
			XmlNodeList[] arrLvl4 = new XmlNodeList[15];
			XmlNode[] arrLevel4 = new XmlNode[15];
		
			for (int h = 0; h < Lvl3.Count; h++) { 
				arrNode [h] = Lvl3.Item (h);
				arrLvl4 [h] = arrNode [h].ChildNodes;
			}
		
			// Every record overwrites the same statics, so if there were several records the last
			// one would win.
			for (int i = 0; i < Lvl3.Count; i++) { 
				// Position 0 is TeamName and positions 1 to 4 are the opponents.
				TeamName = arrLvl4 [i].Item (0).InnerText;
				OpponentTeamsName [0] = arrLvl4 [i].Item (1).InnerText;
				OpponentTeamsName [1] = arrLvl4 [i].Item (2).InnerText;
				OpponentTeamsName [2] = arrLvl4 [i].Item (3).InnerText;
				OpponentTeamsName [3] = arrLvl4 [i].Item (4).InnerText;
				// Statistic block b for slot s is at index 5 + 5*b + s. For example, MatchesLost
				// (block 2) for slot 1 is index 16.
				MatchesPlayed [0] = int.Parse (arrLvl4 [i].Item (5).InnerText);
				MatchesPlayed [1] = int.Parse (arrLvl4 [i].Item (6).InnerText);
				MatchesPlayed [2] = int.Parse (arrLvl4 [i].Item (7).InnerText);
				MatchesPlayed [3] = int.Parse (arrLvl4 [i].Item (8).InnerText);
				MatchesPlayed [4] = int.Parse (arrLvl4 [i].Item (9).InnerText);
				MatchesWon [0] = int.Parse (arrLvl4 [i].Item (10).InnerText);
				MatchesWon [1] = int.Parse (arrLvl4 [i].Item (11).InnerText);
				MatchesWon [2] = int.Parse (arrLvl4 [i].Item (12).InnerText);
				MatchesWon [3] = int.Parse (arrLvl4 [i].Item (13).InnerText);
				MatchesWon [4] = int.Parse (arrLvl4 [i].Item (14).InnerText);
				MatchesLost [0] = int.Parse (arrLvl4 [i].Item (15).InnerText);
				MatchesLost [1] = int.Parse (arrLvl4 [i].Item (16).InnerText);
				MatchesLost [2] = int.Parse (arrLvl4 [i].Item (17).InnerText);
				MatchesLost [3] = int.Parse (arrLvl4 [i].Item (18).InnerText);
				MatchesLost [4] = int.Parse (arrLvl4 [i].Item (19).InnerText);
				MatchesTied [0] = int.Parse (arrLvl4 [i].Item (20).InnerText);
				MatchesTied [1] = int.Parse (arrLvl4 [i].Item (21).InnerText);
				MatchesTied [2] = int.Parse (arrLvl4 [i].Item (22).InnerText);
				MatchesTied [3] = int.Parse (arrLvl4 [i].Item (23).InnerText);
				MatchesTied [4] = int.Parse (arrLvl4 [i].Item (24).InnerText);
				TeamPoints [0] = int.Parse (arrLvl4 [i].Item (25).InnerText);
				TeamPoints [1] = int.Parse (arrLvl4 [i].Item (26).InnerText);
				TeamPoints [2] = int.Parse (arrLvl4 [i].Item (27).InnerText);
				TeamPoints [3] = int.Parse (arrLvl4 [i].Item (28).InnerText);
				TeamPoints [4] = int.Parse (arrLvl4 [i].Item (29).InnerText);
				// The run-rate block is parsed as floats, indices 30 to 34.
				TeamRunrate [0] = float.Parse (arrLvl4 [i].Item (30).InnerText);
				TeamRunrate [1] = float.Parse (arrLvl4 [i].Item (31).InnerText);
				TeamRunrate [2] = float.Parse (arrLvl4 [i].Item (32).InnerText);
				TeamRunrate [3] = float.Parse (arrLvl4 [i].Item (33).InnerText);
				TeamRunrate [4] = float.Parse (arrLvl4 [i].Item (34).InnerText);
			
				matchesCompleted = int.Parse (arrLvl4 [i].Item (35).InnerText);
				// bool.Parse ignores case, so it reads both the "false" written at creation and
				// the "False" produced by later saves.
				MatchInProgress = bool.Parse (arrLvl4 [i].Item (36).InnerText);
				Winner = arrLvl4 [i].Item (37).InnerText;
			}
		}
	}
	
	/// <summary>
	/// Sets StartScript's home and away names to the match at position matchesCompleted in a fixed
	/// schedule. Indices 0 to 9 cover each of the ten pairings among the five teams once, and the
	/// user's team is at home in all four of its games. Index 10 is the final between rows 0 and 1
	/// of the ranked table. Any other value leaves both names as they were.
	/// </summary>
	public static void AsiaCupFixtures ()
	{
		// A fresh save has matchesCompleted 0, so the first match is OpponentTeamsName[2] against
		// [3]. The user's first game comes at index 1, against [1].
		if (matchesCompleted == 0) {
			StartScript.HomeTeamName = OpponentTeamsName [2];
			StartScript.AwayTeamName = OpponentTeamsName [3];
		} else if (matchesCompleted == 1) {
			// The user's group games are at indices 1, 4, 7 and 9.
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [1];
		} else if (matchesCompleted == 2) {
			StartScript.HomeTeamName = OpponentTeamsName [0];
			StartScript.AwayTeamName = OpponentTeamsName [2];
		} else if (matchesCompleted == 3) {
			StartScript.HomeTeamName = OpponentTeamsName [1];
			StartScript.AwayTeamName = OpponentTeamsName [3];
		} else if (matchesCompleted == 4) {
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [0];
		} else if (matchesCompleted == 5) {
			StartScript.HomeTeamName = OpponentTeamsName [1];
			StartScript.AwayTeamName = OpponentTeamsName [2];
		} else if (matchesCompleted == 6) {
			StartScript.HomeTeamName = OpponentTeamsName [0];
			StartScript.AwayTeamName = OpponentTeamsName [3];
		} else if (matchesCompleted == 7) {
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [2];
		} else if (matchesCompleted == 8) {
			StartScript.HomeTeamName = OpponentTeamsName [0];
			StartScript.AwayTeamName = OpponentTeamsName [1];
		} else if (matchesCompleted == 9) {
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [3];
		} else if (matchesCompleted == 10) {
			// The final re-reads rows 0 and 1 of the table on every call. If the user's team
			// reached it, that team is put at home; otherwise the higher-ranked side is.
			Finalist [0] = GroupTeamName [0];
			Finalist [1] = GroupTeamName [1];
			if (Finalist [0] == TeamName) {
				StartScript.HomeTeamName = Finalist [0];
				StartScript.AwayTeamName = Finalist [1];
			} else if (Finalist [1] == TeamName) {
				StartScript.HomeTeamName = Finalist [1];
				StartScript.AwayTeamName = Finalist [0];
			} else {
				StartScript.HomeTeamName = Finalist [0];
				StartScript.AwayTeamName = Finalist [1];
			}
		} else if (matchesCompleted == 11) {
		}
	}
	
	/// <summary>
	/// Saves a simulated match between two non-user teams so it can be resumed. It writes the
	/// tournament, the teams and the over limit; then SimulationOthersUI's toss, both sides' score,
	/// balls, overs and wickets, and their end flags; then PlaySceneUI's Win, Lose and Tie.
	/// loadAsiaCupMatch reads the 18 values back by position, indices 0 to 17.
	/// </summary>
	public static void saveAsiaCupMatch ()
	{
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/AsiaCupMatchSave.xml");
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<AC>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		// TournamentName is stored too, so loading restores which tournament the match belongs to.
		SaveIt.WriteLine ("<FirstName>" + StartScript.TournamentName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.HomeTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.AwayTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.MaxOvers + "</FirstName>");
		// Values 4 to 12: the toss, then score, balls, overs and wickets for team 1 and then for
		// team 2.
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Toss + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Score + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Balls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Overs + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Wickets + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Score + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Balls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Overs + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Wickets + "</FirstName>");
		// The two innings end flags are indices 13 and 14, and the result flags follow at 15 to
		// 17.
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1SimulationEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2SimulationEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Win + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Lose + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Tie + "</FirstName>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</AC>");
		SaveIt.WriteLine ("</Teams>");
		
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// The counterpart of saveAsiaCupMatch. If the file is absent nothing changes, and the
	/// simulation scene that Update loads next starts from the statics as they are. Navigation and
	/// positional reads work as in LoadAsiaCup.
	/// </summary>
	public static void loadAsiaCupMatch ()
	{
		if (File.Exists(Application.persistentDataPath + "/AsiaCupMatchSave.xml")) {
			xmlDoc.Load (Application.persistentDataPath + "/AsiaCupMatchSave.xml");
		
			XmlNodeList teamsList = xmlDoc.GetElementsByTagName ("Teams");
			XmlNode FRIENDLY = teamsList.Item (0);
			XmlNodeList Lvl1 = FRIENDLY.ChildNodes;
			XmlNode Level1 = Lvl1.Item (0);
			XmlNodeList Lvl2 = Level1.ChildNodes;
			XmlNode Level2 = Lvl2.Item (0);
			XmlNodeList Lvl3 = Level2.ChildNodes;
		
			XmlNode[] arrNode = new XmlNode[15];
			XmlNodeList[] arrLvl4 = new XmlNodeList[15];
			XmlNode[] arrLevel4 = new XmlNode[15];
		
			for (int h = 0; h < Lvl3.Count; h++) { 
				arrNode [h] = Lvl3.Item (h);
				arrLvl4 [h] = arrNode [h].ChildNodes;
			}
		
			for (int i = 0; i < Lvl3.Count; i++) { 
				// Indices 0 to 3 overwrite the tournament, the teams and the over limit, replacing
				// the names this frame's fixture call had set.
				StartScript.TournamentName = arrLvl4 [i].Item (0).InnerText;
				StartScript.HomeTeamName = arrLvl4 [i].Item (1).InnerText;
				StartScript.AwayTeamName = arrLvl4 [i].Item (2).InnerText;
				StartScript.MaxOvers = int.Parse (arrLvl4 [i].Item (3).InnerText);
				SimulationOthersUI.Toss = arrLvl4 [i].Item (4).InnerText;
				SimulationOthersUI.Team1Score = int.Parse (arrLvl4 [i].Item (5).InnerText);
				SimulationOthersUI.Team1Balls = int.Parse (arrLvl4 [i].Item (6).InnerText);
				SimulationOthersUI.Team1Overs = int.Parse (arrLvl4 [i].Item (7).InnerText);
				SimulationOthersUI.Team1Wickets = int.Parse (arrLvl4 [i].Item (8).InnerText);
				SimulationOthersUI.Team2Score = int.Parse (arrLvl4 [i].Item (9).InnerText);
				SimulationOthersUI.Team2Balls = int.Parse (arrLvl4 [i].Item (10).InnerText);
				SimulationOthersUI.Team2Overs = int.Parse (arrLvl4 [i].Item (11).InnerText);
				SimulationOthersUI.Team2Wickets = int.Parse (arrLvl4 [i].Item (12).InnerText);
				// The end flags tell the simulation which innings are already complete.
				SimulationOthersUI.Team1SimulationEnded = bool.Parse (arrLvl4 [i].Item (13).InnerText);
				SimulationOthersUI.Team2SimulationEnded = bool.Parse (arrLvl4 [i].Item (14).InnerText);
				PlaySceneUI.Win = bool.Parse (arrLvl4 [i].Item (15).InnerText);
				PlaySceneUI.Lose = bool.Parse (arrLvl4 [i].Item (16).InnerText);
				PlaySceneUI.Tie = bool.Parse (arrLvl4 [i].Item (17).InnerText);
			}
		}
	}
	
	/// <summary>
	/// Saves a match the user is playing. It writes the shared match settings; the toss decision;
	/// the user's innings from PlaySceneUI; the simulated innings from SimulationSceneUI; both
	/// batsmen at the crease; eleven out flags; the innings and simulation end flags; the bowler
	/// type; and the result flags. That is 39 values, read as indices 0 to 38 by
	/// loadAsiaCupPlayMatch.
	/// </summary>
	public static void saveAsiaCupPlayMatch ()
	{
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/AsiaCupPlayMatchSave.xml");
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<AC>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.TournamentName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.HomeTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.AwayTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.MaxOvers + "</FirstName>");
		// TossDecision is the value Update branches on when resuming, BAT or BOWL.
		SaveIt.WriteLine ("<FirstName>" + CoinTossSceneUI.TossDecision + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Score + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Balls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Overs + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Wickets + "</FirstName>");
		// Values 9 to 13 hold the simulated side's score, balls, overs, wickets and run rate.
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimScore + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimBalls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimOvers + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimWickets + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimRunRate + "</FirstName>");
		// Values 14 to 21: name, bat, score and balls for the striker, then the same four for the
		// non-striker.
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerBat + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerScore + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerBalls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerBat + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerScore + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerBalls + "</FirstName>");
		// Writes exactly eleven out flags, one per batting position. The loader reads them as
		// indices 22 to 32.
		for (int h = 0; h < 11; h++) {
			SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.BatsmanOut [h] + "</FirstName>");
		}
		// The end flags at 33 and 34 tell Update which innings is finished when it picks the
		// resume scene.
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.InningsEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimulationEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.BowlerType + "</FirstName>");
				
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Win + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Lose + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Tie + "</FirstName>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</AC>");
		SaveIt.WriteLine ("</Teams>");
		
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// Restores the state written by saveAsiaCupPlayMatch and leaves everything unchanged when the
	/// file is absent. Update calls it before branching, because the branch reads the restored toss
	/// decision and end flags.
	/// </summary>
	public static void loadAsiaCupPlayMatch ()
	{
		if (File.Exists(Application.persistentDataPath + "/AsiaCupPlayMatchSave.xml")) {
			xmlDoc.Load (Application.persistentDataPath + "/AsiaCupPlayMatchSave.xml");
		
			XmlNodeList teamsList = xmlDoc.GetElementsByTagName ("Teams");
			XmlNode FRIENDLY = teamsList.Item (0);
			XmlNodeList Lvl1 = FRIENDLY.ChildNodes;
			XmlNode Level1 = Lvl1.Item (0);
			XmlNodeList Lvl2 = Level1.ChildNodes;
			XmlNode Level2 = Lvl2.Item (0);
			XmlNodeList Lvl3 = Level2.ChildNodes;
		
			XmlNode[] arrNode = new XmlNode[15];
			XmlNodeList[] arrLvl4 = new XmlNodeList[15];
			XmlNode[] arrLevel4 = new XmlNode[15];
		
			for (int h = 0; h < Lvl3.Count; h++) { 
				arrNode [h] = Lvl3.Item (h);
				arrLvl4 [h] = arrNode [h].ChildNodes;
			}
		
			for (int i = 0; i < Lvl3.Count; i++) { 
				StartScript.TournamentName = arrLvl4 [i].Item (0).InnerText;
				StartScript.HomeTeamName = arrLvl4 [i].Item (1).InnerText;
				StartScript.AwayTeamName = arrLvl4 [i].Item (2).InnerText;
				StartScript.MaxOvers = int.Parse (arrLvl4 [i].Item (3).InnerText);
				// Restored as written, so Update's BAT and BOWL comparisons see exactly the saved
				// text.
				CoinTossSceneUI.TossDecision = arrLvl4 [i].Item (4).InnerText;
				PlaySceneUI.Score = int.Parse (arrLvl4 [i].Item (5).InnerText);
				PlaySceneUI.Balls = int.Parse (arrLvl4 [i].Item (6).InnerText);
				PlaySceneUI.Overs = int.Parse (arrLvl4 [i].Item (7).InnerText);
				PlaySceneUI.Wickets = int.Parse (arrLvl4 [i].Item (8).InnerText);
				SimulationSceneUI.SimScore = int.Parse (arrLvl4 [i].Item (9).InnerText);
				SimulationSceneUI.SimBalls = int.Parse (arrLvl4 [i].Item (10).InnerText);
				SimulationSceneUI.SimOvers = int.Parse (arrLvl4 [i].Item (11).InnerText);
				SimulationSceneUI.SimWickets = int.Parse (arrLvl4 [i].Item (12).InnerText);
				// SimRunRate is the only float in this record. It round-trips through the current
				// culture's number format.
				SimulationSceneUI.SimRunRate = float.Parse (arrLvl4 [i].Item (13).InnerText);
				PlaySceneUI.StrikerName = arrLvl4 [i].Item (14).InnerText;
				PlaySceneUI.StrikerBat = arrLvl4 [i].Item (15).InnerText;
				PlaySceneUI.StrikerScore = int.Parse (arrLvl4 [i].Item (16).InnerText);
				PlaySceneUI.StrikerBalls = int.Parse (arrLvl4 [i].Item (17).InnerText);
				PlaySceneUI.NonStrikerName = arrLvl4 [i].Item (18).InnerText;
				PlaySceneUI.NonStrikerBat = arrLvl4 [i].Item (19).InnerText;
				PlaySceneUI.NonStrikerScore = int.Parse (arrLvl4 [i].Item (20).InnerText);
				PlaySceneUI.NonStrikerBalls = int.Parse (arrLvl4 [i].Item (21).InnerText);
				// The eleven flags are read back one by one at indices 22 to 32, matching the save
				// loop.
				PlaySceneUI.BatsmanOut [0] = bool.Parse (arrLvl4 [i].Item (22).InnerText);
				PlaySceneUI.BatsmanOut [1] = bool.Parse (arrLvl4 [i].Item (23).InnerText);
				PlaySceneUI.BatsmanOut [2] = bool.Parse (arrLvl4 [i].Item (24).InnerText);
				PlaySceneUI.BatsmanOut [3] = bool.Parse (arrLvl4 [i].Item (25).InnerText);
				PlaySceneUI.BatsmanOut [4] = bool.Parse (arrLvl4 [i].Item (26).InnerText);
				PlaySceneUI.BatsmanOut [5] = bool.Parse (arrLvl4 [i].Item (27).InnerText);
				PlaySceneUI.BatsmanOut [6] = bool.Parse (arrLvl4 [i].Item (28).InnerText);
				PlaySceneUI.BatsmanOut [7] = bool.Parse (arrLvl4 [i].Item (29).InnerText);
				PlaySceneUI.BatsmanOut [8] = bool.Parse (arrLvl4 [i].Item (30).InnerText);
				PlaySceneUI.BatsmanOut [9] = bool.Parse (arrLvl4 [i].Item (31).InnerText);
				PlaySceneUI.BatsmanOut [10] = bool.Parse (arrLvl4 [i].Item (32).InnerText);
				PlaySceneUI.InningsEnded = bool.Parse (arrLvl4 [i].Item (33).InnerText);
				SimulationSceneUI.SimulationEnded = bool.Parse (arrLvl4 [i].Item (34).InnerText);
				// BowlerType is kept as text, index 35. Win, Lose and Tie close the record at 36
				// to 38.
				PlaySceneUI.BowlerType = arrLvl4 [i].Item (35).InnerText;
				PlaySceneUI.Win = bool.Parse (arrLvl4 [i].Item (36).InnerText);
				PlaySceneUI.Lose = bool.Parse (arrLvl4 [i].Item (37).InnerText);
				PlaySceneUI.Tie = bool.Parse (arrLvl4 [i].Item (38).InnerText);
			}
		}
	}
	
	/// <summary>
	/// Records the result of the match named by StartScript's home and away teams into the raw
	/// counters. The home side counts as team 1: Win means home won, Lose means away won. A win
	/// earns two points and a tie one point each. Each side's rate is runs divided by overs; the
	/// winner's TeamRunrate grows by the difference and the loser's shrinks by the same amount. If
	/// none of Win, Lose or Tie is set, nothing is recorded. It does not advance matchesCompleted
	/// or write any file.
	/// </summary>
	public static void RunRateCalculation ()
	{
		// Overs are floats so that part-overs count: 200 balls give 33.33 overs.
		float team1Overs = 0;
		float team2Overs = 0;
		
		float team1Runs = 0;
		float team2Runs = 0;
		
		// Neither side is the user's, so both innings come from SimulationOthersUI.
		if (StartScript.HomeTeamName != TeamName && StartScript.AwayTeamName != TeamName) {
			// A side with nine or fewer wickets down is charged balls divided by six; a side all
			// out is charged the full MaxOvers. For example, 150 runs off 180 balls gives 30 overs
			// and a rate of 5.0, while 120 all out in 40 overs of a 50-over match gives 120 / 50 =
			// 2.4.
			if (SimulationOthersUI.Team1Wickets <= 9) {
				team1Overs = SimulationOthersUI.Team1Balls / 6f;
			} else if (SimulationOthersUI.Team1Wickets > 9) {
				team1Overs = StartScript.MaxOvers;
			}
			
			if (SimulationOthersUI.Team2Wickets <= 9) {
				team2Overs = SimulationOthersUI.Team2Balls / 6f;
			} else if (SimulationOthersUI.Team2Wickets > 9) {
				team2Overs = StartScript.MaxOvers;
			}
			
			team1Runs = SimulationOthersUI.Team1Score;
			team2Runs = SimulationOthersUI.Team2Score;
		} else if (StartScript.HomeTeamName != TeamName || StartScript.AwayTeamName != TeamName) {
			if (PlaySceneUI.Wickets <= 9) {
				team1Overs = PlaySceneUI.Balls / 6f;
			} else if (PlaySceneUI.Wickets > 9) {
				team1Overs = StartScript.MaxOvers;
			}
			
			// The simulated innings uses the same all-out rule: ten wickets means the full quota.
			if (SimulationSceneUI.SimWickets <= 9) {
				team2Overs = SimulationSceneUI.SimBalls / 6f;
			} else if (SimulationSceneUI.SimWickets > 9) {
				team2Overs = StartScript.MaxOvers;
			}
			
			team1Runs = PlaySceneUI.Score;
			team2Runs = SimulationSceneUI.SimScore;
		}
		
		// Logs both over counts to the Unity console.
		print ("team1Overs : " + team1Overs + ", team2Overs : " + team2Overs);
		// Win: the home team's slot is found by name and gets a match played, a win, two points
		// and the positive difference. In the example above, a home winner gains 5.0 - 2.4 = 2.6.
		if (PlaySceneUI.Win) {
			print (StartScript.HomeTeamName);
			// The user's team maps to slot 0 and OpponentTeamsName[k] to slot k+1, up to slot 9. A
			// name that matches none of them leaves the counters unchanged.
			if (StartScript.HomeTeamName == TeamName) {
				MatchesPlayed [0]++;
				MatchesWon [0]++;
				TeamPoints [0] += 2;
				TeamRunrate [0] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [0]) {
				MatchesPlayed [1]++;
				MatchesWon [1]++;
				TeamPoints [1] += 2;
				TeamRunrate [1] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [1]) {
				MatchesPlayed [2]++;
				MatchesWon [2]++;
				TeamPoints [2] += 2;
				TeamRunrate [2] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [2]) {
				MatchesPlayed [3]++;
				MatchesWon [3]++;
				TeamPoints [3] += 2;
				TeamRunrate [3] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [3]) {
				MatchesPlayed [4]++;
				MatchesWon [4]++;
				TeamPoints [4] += 2;
				TeamRunrate [4] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [4]) {
				MatchesPlayed [5]++;
				MatchesWon [5]++;
				TeamPoints [5] += 2;
				TeamRunrate [5] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [5]) {
				MatchesPlayed [6]++;
				MatchesWon [6]++;
				TeamPoints [6] += 2;
				TeamRunrate [6] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [6]) {
				MatchesPlayed [7]++;
				MatchesWon [7]++;
				TeamPoints [7] += 2;
				TeamRunrate [7] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [7]) {
				MatchesPlayed [8]++;
				MatchesWon [8]++;
				TeamPoints [8] += 2;
				TeamRunrate [8] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [8]) {
				MatchesPlayed [9]++;
				MatchesWon [9]++;
				TeamPoints [9] += 2;
				TeamRunrate [9] += team1Runs / team1Overs - team2Runs / team2Overs;
			}
			// Separately, the away slot records the loss and the mirrored difference, -2.6 in the
			// example, so the two NRR changes add up to zero.
			if (StartScript.AwayTeamName == TeamName) {
				MatchesPlayed [0]++;
				MatchesLost [0]++;	
				TeamRunrate [0] += team2Runs / team2Overs - team1Runs / team1Overs;
				
			} else if (StartScript.AwayTeamName == OpponentTeamsName [0]) {
				MatchesPlayed [1]++;
				MatchesLost [1]++;
				TeamRunrate [1] += team2Runs / team2Overs - team1Runs / team1Overs;
				
			} else if (StartScript.AwayTeamName == OpponentTeamsName [1]) {
				MatchesPlayed [2]++;
				MatchesLost [2]++;
				TeamRunrate [2] += team2Runs / team2Overs - team1Runs / team1Overs;
				
			} else if (StartScript.AwayTeamName == OpponentTeamsName [2]) {
				MatchesPlayed [3]++;
				MatchesLost [3]++;
				TeamRunrate [3] += team2Runs / team2Overs - team1Runs / team1Overs;
				
			} else if (StartScript.AwayTeamName == OpponentTeamsName [3]) {
				MatchesPlayed [4]++;
				MatchesLost [4]++;
				TeamRunrate [4] += team2Runs / team2Overs - team1Runs / team1Overs;
				
			} else if (StartScript.AwayTeamName == OpponentTeamsName [4]) {
				MatchesPlayed [5]++;
				MatchesLost [5]++;
				TeamRunrate [5] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [5]) {
				MatchesPlayed [6]++;
				MatchesLost [6]++;
				TeamRunrate [6] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [6]) {
				MatchesPlayed [7]++;
				MatchesLost [7]++;
				TeamRunrate [7] += team2Runs / team2Overs - team1Runs / team1Overs;				
			} else if (StartScript.AwayTeamName == OpponentTeamsName [7]) {
				MatchesPlayed [8]++;
				MatchesLost [8]++;
				TeamRunrate [8] += team2Runs / team2Overs - team1Runs / team1Overs;				
			} else if (StartScript.AwayTeamName == OpponentTeamsName [8]) {
				MatchesPlayed [9]++;
				MatchesLost [9]++;
				TeamRunrate [9] += team2Runs / team2Overs - team1Runs / team1Overs;				
			}
		} else if (PlaySceneUI.Lose) {
			if (StartScript.AwayTeamName == TeamName) {
				MatchesPlayed [0]++;
				MatchesWon [0]++;
				TeamPoints [0] += 2;
				TeamRunrate [0] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [0]) {
				MatchesPlayed [1]++;
				MatchesWon [1]++;
				TeamPoints [1] += 2;
				TeamRunrate [1] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [1]) {
				MatchesPlayed [2]++;
				MatchesWon [2]++;
				TeamPoints [2] += 2;
				TeamRunrate [2] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [2]) {
				MatchesPlayed [3]++;
				MatchesWon [3]++;
				TeamPoints [3] += 2;
				TeamRunrate [3] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [3]) {
				MatchesPlayed [4]++;
				MatchesWon [4]++;
				TeamPoints [4] += 2;
				TeamRunrate [4] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [4]) {
				MatchesPlayed [5]++;
				MatchesWon [5]++;
				TeamPoints [5] += 2;
				TeamRunrate [5] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [5]) {
				MatchesPlayed [6]++;
				MatchesWon [6]++;
				TeamPoints [6] += 2;
				TeamRunrate [6] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [6]) {
				MatchesPlayed [7]++;
				MatchesWon [7]++;
				TeamPoints [7] += 2;
				TeamRunrate [7] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [7]) {
				MatchesPlayed [8]++;
				MatchesWon [8]++;
				TeamPoints [8] += 2;
				TeamRunrate [8] += team2Runs / team2Overs - team1Runs / team1Overs;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [8]) {
				MatchesPlayed [9]++;
				MatchesWon [9]++;
				TeamPoints [9] += 2;
				TeamRunrate [9] += team2Runs / team2Overs - team1Runs / team1Overs;
			}
			// The losing home side gets a negative value here whenever its rate was lower.
			if (StartScript.HomeTeamName == TeamName) {
				MatchesPlayed [0]++;
				MatchesLost [0]++;	
				TeamRunrate [0] += team1Runs / team1Overs - team2Runs / team2Overs;
				
			} else if (StartScript.HomeTeamName == OpponentTeamsName [0]) {
				MatchesPlayed [1]++;
				MatchesLost [1]++;
				TeamRunrate [1] += team1Runs / team1Overs - team2Runs / team2Overs;
				
			} else if (StartScript.HomeTeamName == OpponentTeamsName [1]) {
				MatchesPlayed [2]++;
				MatchesLost [2]++;
				TeamRunrate [2] += team1Runs / team1Overs - team2Runs / team2Overs;
				
			} else if (StartScript.HomeTeamName == OpponentTeamsName [2]) {
				MatchesPlayed [3]++;
				MatchesLost [3]++;
				TeamRunrate [3] += team1Runs / team1Overs - team2Runs / team2Overs;
				
			} else if (StartScript.HomeTeamName == OpponentTeamsName [3]) {
				MatchesPlayed [4]++;
				MatchesLost [4]++;
				TeamRunrate [4] += team1Runs / team1Overs - team2Runs / team2Overs;
				
			} else if (StartScript.HomeTeamName == OpponentTeamsName [4]) {
				MatchesPlayed [5]++;
				MatchesLost [5]++;
				TeamRunrate [5] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [5]) {
				MatchesPlayed [6]++;
				MatchesLost [6]++;
				TeamRunrate [6] += team1Runs / team1Overs - team2Runs / team2Overs;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [6]) {
				MatchesPlayed [7]++;
				MatchesLost [7]++;
				TeamRunrate [7] += team1Runs / team1Overs - team2Runs / team2Overs;				
			} else if (StartScript.HomeTeamName == OpponentTeamsName [7]) {
				MatchesPlayed [8]++;
				MatchesLost [8]++;
				TeamRunrate [8] += team1Runs / team1Overs - team2Runs / team2Overs;			
			} else if (StartScript.HomeTeamName == OpponentTeamsName [8]) {
				MatchesPlayed [9]++;
				MatchesLost [9]++;
				TeamRunrate [9] += team1Runs / team1Overs - team2Runs / team2Overs;			
			}
		} else if (PlaySceneUI.Tie) {
			if (StartScript.HomeTeamName == TeamName) {
				MatchesPlayed [0]++;
				MatchesTied [0]++;
				TeamPoints [0] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [0]) {
				MatchesPlayed [1]++;
				MatchesTied [1]++;
				TeamPoints [1] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [1]) {
				MatchesPlayed [2]++;
				MatchesTied [2]++;
				TeamPoints [2] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [2]) {
				MatchesPlayed [3]++;
				MatchesTied [3]++;
				TeamPoints [3] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [3]) {
				MatchesPlayed [4]++;
				MatchesTied [4]++;
				TeamPoints [4] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [4]) {
				MatchesPlayed [5]++;
				MatchesTied [5]++;
				TeamPoints [5] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [5]) {
				MatchesPlayed [6]++;
				MatchesTied [6]++;
				TeamPoints [6] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [6]) {
				MatchesPlayed [7]++;
				MatchesTied [7]++;
				TeamPoints [7] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [7]) {
				MatchesPlayed [8]++;
				MatchesTied [8]++;
				TeamPoints [8] += 1;
			} else if (StartScript.HomeTeamName == OpponentTeamsName [8]) {
				MatchesPlayed [9]++;
				MatchesTied [9]++;
				TeamPoints [9] += 1;
			}
			// The away side of a tie is found the same way, through its own chain.
			if (StartScript.AwayTeamName == TeamName) {
				MatchesPlayed [0]++;
				MatchesTied [0]++;
				TeamPoints [0] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [0]) {
				MatchesPlayed [1]++;
				MatchesTied [1]++;
				TeamPoints [1] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [1]) {
				MatchesPlayed [2]++;
				MatchesTied [2]++;
				TeamPoints [2] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [2]) {
				MatchesPlayed [3]++;
				MatchesTied [3]++;
				TeamPoints [3] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [3]) {
				MatchesPlayed [4]++;
				MatchesTied [4]++;
				TeamPoints [4] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [4]) {
				MatchesPlayed [5]++;
				MatchesTied [5]++;
				TeamPoints [5] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [5]) {
				MatchesPlayed [6]++;
				MatchesTied [6]++;
				TeamPoints [6] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [6]) {
				MatchesPlayed [7]++;
				MatchesTied [7]++;
				TeamPoints [7] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [7]) {
				MatchesPlayed [8]++;
				MatchesTied [8]++;
				TeamPoints [8] += 1;
			} else if (StartScript.AwayTeamName == OpponentTeamsName [8]) {
				MatchesPlayed [9]++;
				MatchesTied [9]++;
				TeamPoints [9] += 1;
			}
		}
	}
	
	/// <summary>
	/// Rebuilds GroupTeam* as the ranked Asia Cup table from the five raw slots, in two passes:
	/// first by NRR, highest first, then by points, highest first. The points sort only swaps when
	/// a later row has strictly more points, so teams level on points keep their NRR order and NRR
	/// acts as the tie-breaker. GroupSorted must be cleared first, as Start does. Otherwise the
	/// table is refilled in slot order and both sorts are skipped.
	/// </summary>
	public static void SortAsiaCup ()
	{
		//Initialize to Group Comparison Format
		GroupTeamName [0] = TeamName;
		// Rows 1 to 4 start in OpponentTeamsName order, after the user's team in row 0.
		GroupTeamName [1] = OpponentTeamsName [0];
		GroupTeamName [2] = OpponentTeamsName [1];
		GroupTeamName [3] = OpponentTeamsName [2];
		GroupTeamName [4] = OpponentTeamsName [3];
		// Only slots 0 to 4 are copied. Rows 5 and beyond of the table keep whatever they held.
		for (int i = 0; i < 5; i++) {
			GroupTeamPlayed [i] = MatchesPlayed [i];
			GroupTeamWon [i] = MatchesWon [i];
			GroupTeamLost [i] = MatchesLost [i];
			GroupTeamTied [i] = MatchesTied [i];
			GroupTeamPoints [i] = TeamPoints [i];
			GroupTeamNRR [i] = TeamRunrate [i];
		}
		//Initializing for Runrate sorting
		inputNRR = new float[5]{ GroupTeamNRR [0], GroupTeamNRR [1], GroupTeamNRR [2], GroupTeamNRR [3], GroupTeamNRR [4] };		
		// Fresh five-element arrays. The sort methods take their length from these, so exactly
		// five rows are ranked.
		inputTeam = new string[5]{ GroupTeamName [0], GroupTeamName [1], GroupTeamName [2], GroupTeamName [3], GroupTeamName [4] };
		inputPlayed = new int[5]{ GroupTeamPlayed [0], GroupTeamPlayed [1], GroupTeamPlayed [2], GroupTeamPlayed [3], GroupTeamPlayed [4] };
		inputWon = new int[5]{ GroupTeamWon [0], GroupTeamWon [1], GroupTeamWon [2], GroupTeamWon [3], GroupTeamWon [4] };
		inputLost = new int[5]{ GroupTeamLost [0], GroupTeamLost [1], GroupTeamLost [2], GroupTeamLost [3], GroupTeamLost [4] };
		inputTied = new int[5]{ GroupTeamTied [0], GroupTeamTied [1], GroupTeamTied [2], GroupTeamTied [3], GroupTeamTied [4] };
		inputPoint = new int[5]{ GroupTeamPoints [0], GroupTeamPoints [1], GroupTeamPoints [2], GroupTeamPoints [3], GroupTeamPoints [4] };	
		//Sorting by Net Run Rate
		TeamPositioningGroupRunRate (inputNRR, inputTeam, inputPlayed, inputWon, inputLost, inputTied, inputPoint);
		//Re-Initializing for Points sorting
		inputNRR = new float[5]{ GroupTeamNRR [0], GroupTeamNRR [1], GroupTeamNRR [2], GroupTeamNRR [3], GroupTeamNRR [4] };		
		// These copies are taken from GroupTeam* after the NRR pass has rewritten it, so the
		// points pass starts from NRR order. Example: NRR order A, B, C, D, E with points 4, 6, 4,
		// 2, 6 sorts to B 6, E 6, A 4, C 4, D 2.
		inputTeam = new string[5]{ GroupTeamName [0], GroupTeamName [1], GroupTeamName [2], GroupTeamName [3], GroupTeamName [4] };
		inputPlayed = new int[5]{ GroupTeamPlayed [0], GroupTeamPlayed [1], GroupTeamPlayed [2], GroupTeamPlayed [3], GroupTeamPlayed [4] };
		inputWon = new int[5]{ GroupTeamWon [0], GroupTeamWon [1], GroupTeamWon [2], GroupTeamWon [3], GroupTeamWon [4] };
		inputLost = new int[5]{ GroupTeamLost [0], GroupTeamLost [1], GroupTeamLost [2], GroupTeamLost [3], GroupTeamLost [4] };
		inputTied = new int[5]{ GroupTeamTied [0], GroupTeamTied [1], GroupTeamTied [2], GroupTeamTied [3], GroupTeamTied [4] };
		inputPoint = new int[5]{ GroupTeamPoints [0], GroupTeamPoints [1], GroupTeamPoints [2], GroupTeamPoints [3], GroupTeamPoints [4] };	
		//Sorting by Points
		TeamPositioningGroupPoints (inputPoint, inputTeam, inputPlayed, inputWon, inputLost, inputTied, inputNRR);		
	}
	
	//Run Rate sorting
	public static void TeamPositioningGroupRunRate (float[] arr, string[] arrTeam, int[] arrPlayed, int[] arrWon, int[] arrLost, int[] arrTied, int[] arrPoints)
	{ 
		// Orders rows by NRR, highest first, with a bubble sort that stops after a pass with no
		// swaps. Every column moves together, so each row stays one team. The Sort* locals end up
		// pointing at the caller's arrays, so the caller's inputs are reordered in place. Rows 0
		// to length-1 of GroupTeam* are then overwritten. It reads GroupSorted but never sets it;
		// the points sort does that. Example: NRR 0.5, 1.2, -0.3, 1.2, 0 sorts to 1.2, 1.2, 0.5,
		// 0, -0.3, with the two 1.2 rows in their original order.
		float[] SortNRR = new float[15];
		string[] SortTeam = new string[15];
		int[] SortPlayed = new int[15];
		int[] SortWon = new int[15];
		int[] SortLost = new int[15];
		int[] SortTied = new int[15];
		int[] SortPoints = new int[15];
    		
		// Plain reference assignment. From here on, the Sort* names point at the caller's arrays
		// and not at the 15-element arrays allocated above.
		SortNRR = arr;
		SortTeam = arrTeam;
		SortPlayed = arrPlayed;
		SortWon = arrWon;
		SortLost = arrLost;
		SortTied = arrTied;
		SortPoints = arrPoints;

		int i, j;
		bool flag = true;
		float temp;
		string temp1;
		int temPlayed, temWon, temLost, temTied, temPoints;
		// The length comes from the NRR array, so all seven arrays must be at least that long.
		int length = SortNRR.Length;
		if (GroupSorted == false) {
			// Each pass moves the smallest remaining value to the end. flag drops to false after a
			// pass with no swaps, which ends the outer loop early. Five rows need at most five
			// passes.
			for (i = 0; (i < length) && flag; i++) {
				flag = false;
				for (j = 0; j < (length - 1); j++) {
					// Strict comparison: equal values are never swapped, which keeps the sort
					// stable.
					if (SortNRR [j + 1] > SortNRR [j]) {
						temp = SortNRR [j];
						temp1 = SortTeam [j];
						temPlayed = SortPlayed [j];
						temWon = SortWon [j];
						temLost = SortLost [j];
						temTied = SortTied [j];
						temPoints = SortPoints [j];
						
						SortNRR [j] = SortNRR [j + 1];
						SortTeam [j] = SortTeam [j + 1];
						SortPlayed [j] = SortPlayed [j + 1];
						SortWon [j] = SortWon [j + 1];
						SortLost [j] = SortLost [j + 1];
						SortTied [j] = SortTied [j + 1];
						SortPoints [j] = SortPoints [j + 1];

						SortNRR [j + 1] = temp;
						SortTeam [j + 1] = temp1;    
						SortPlayed [j + 1] = temPlayed;
						SortWon [j + 1] = temWon;
						SortLost [j + 1] = temLost;
						SortTied [j + 1] = temTied;
						SortPoints [j + 1] = temPoints;
						flag = true;
					}
				}
			} 
			// Copies the ranked rows into the shared table, starting at row 0.
			for (i = 0; i < length; i++) {
				GroupTeamName [i] = SortTeam [i];
				GroupTeamPlayed [i] = SortPlayed [i];
				GroupTeamWon [i] = SortWon [i];
				GroupTeamLost [i] = SortLost [i];
				GroupTeamTied [i] = SortTied [i];
				GroupTeamPoints [i] = SortPoints [i];
				GroupTeamNRR [i] = SortNRR [i];
			}
		}
	}
	
	// Points sorting
	public static void TeamPositioningGroupPoints (int[] arr, string[] arrTeam, int[] arrPlayed, int[] arrWon, int[] arrLost, int[] arrTied, float[] arrNRR)
	{ 
		// Same scheme as the NRR sort, but keyed on points, highest first. It sets GroupSorted
		// when done, so further calls do nothing until Start clears the flag. Its stability is
		// what turns the earlier NRR pass into a tie-breaker.
		int[] SortPoints = new int[15];
		string[] SortTeam = new string[15];
		int[] SortPlayed = new int[15];
		int[] SortWon = new int[15];
		int[] SortLost = new int[15];
		int[] SortTied = new int[15];
		float[] SortNRR = new float[15];

		SortPoints = arr;
		SortTeam = arrTeam;
		SortPlayed = arrPlayed;
		SortWon = arrWon;
		SortLost = arrLost;
		SortTied = arrTied;
		SortNRR = arrNRR;

		int i, j;
		bool flag = true;
		int temp;
		string temp1;
		int temPlayed, temWon, temLost, temTied;
		float temNRR;
		// The length is taken from the points array. With SortAsiaCup's inputs it is 5.
		int length = SortPoints.Length;
		if (GroupSorted == false) {
			for (i = 0; (i < length) && flag; i++) {
				flag = false;
				for (j = 0; j < (length - 1); j++) {
					// Teams level on points are never swapped, so they keep the order they came in
					// with.
					if (SortPoints [j + 1] > SortPoints [j]) {
						temp = SortPoints [j];
						temp1 = SortTeam [j];
						temPlayed = SortPlayed [j];
						temWon = SortWon [j];
						temLost = SortLost [j];
						temTied = SortTied [j];
						temNRR = SortNRR [j];
						
						SortPoints [j] = SortPoints [j + 1];
						SortTeam [j] = SortTeam [j + 1];
						SortPlayed [j] = SortPlayed [j + 1];
						SortWon [j] = SortWon [j + 1];
						SortLost [j] = SortLost [j + 1];
						SortTied [j] = SortTied [j + 1];
						SortNRR [j] = SortNRR [j + 1];

						SortPoints [j + 1] = temp;
						SortTeam [j + 1] = temp1;    
						SortPlayed [j + 1] = temPlayed;
						SortWon [j + 1] = temWon;
						SortLost [j + 1] = temLost;
						SortTied [j + 1] = temTied;
						SortNRR [j + 1] = temNRR;
						flag = true;
					}
				}
			} 
			// The write-back also carries the NRR column, so the table shows each team's own value
			// after reordering.
			for (i = 0; i < length; i++) {
				GroupTeamName [i] = SortTeam [i];
				GroupTeamPlayed [i] = SortPlayed [i];
				GroupTeamWon [i] = SortWon [i];
				GroupTeamLost [i] = SortLost [i];
				GroupTeamTied [i] = SortTied [i];
				GroupTeamNRR [i] = SortNRR [i];
				GroupTeamPoints [i] = SortPoints [i];
			}
			// Set only after the write-back. Together with Start clearing it, the Asia Cup ranking
			// runs once per visit to the scene.
			GroupSorted = true;
		}
	}
	
	/// <summary>
	/// Starts a fresh World T20 save for TeamName with ten teams and all counters at zero. The
	/// first four opponents join the user in group A and the last five form group B, which matches
	/// SortWT20 and WT20Fixtures. Semifinalists and finalists start as TBD, and Winner as NONE.
	/// LoadWT20 reads the 79 values back by position, so the distinct tag names mean nothing to it.
	/// </summary>
	public static void CreateWT20 ()
	{
		// Working copies. An unlisted TeamName leaves all nine opponent names empty in the file.
		string MyTeamName = TeamName;
		string Opp1TeamName = string.Empty;
		string Opp2TeamName = string.Empty;
		string Opp3TeamName = string.Empty;
		string Opp4TeamName = string.Empty;
		string Opp5TeamName = string.Empty;
		string Opp6TeamName = string.Empty;
		string Opp7TeamName = string.Empty;
		string Opp8TeamName = string.Empty;
		string Opp9TeamName = string.Empty;
		
		// The two groups are WEST INDIES, INDIA, PAKISTAN, AUSTRALIA, BANGLADESH and SRI LANKA,
		// SOUTH AFRICA, NEWZEALAND, NETHERLAND, ENGLAND. A team from either list takes its own
		// group, with the user in slot 0. AFGHANISTAN, HONG KONG and NEPAL take BANGLADESH's
		// place; IRELAND, UNITED ARAB EMIRATES and ZIMBABWE take NETHERLAND's.
		if (TeamName == "AFGHANISTAN") {
			Opp1TeamName = "WEST INDIES";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "AUSTRALIA";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "AUSTRALIA") {
			Opp1TeamName = "WEST INDIES";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "BANGLADESH";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "BANGLADESH") {
			Opp1TeamName = "WEST INDIES";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "AUSTRALIA";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "ENGLAND") {
			Opp1TeamName = "SRI LANKA";
			Opp2TeamName = "SOUTH AFRICA";
			Opp3TeamName = "NEWZEALAND";
			Opp4TeamName = "NETHERLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";	
		} else if (TeamName == "HONG KONG") {
			Opp1TeamName = "WEST INDIES";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "AUSTRALIA";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "INDIA") {
			Opp1TeamName = "WEST INDIES";
			Opp2TeamName = "AUSTRALIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "BANGLADESH";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "IRELAND") {
			Opp1TeamName = "SRI LANKA";
			Opp2TeamName = "SOUTH AFRICA";
			Opp3TeamName = "NEWZEALAND";
			Opp4TeamName = "ENGLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";	
		} else if (TeamName == "NEPAL") {
			Opp1TeamName = "WEST INDIES";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "PAKISTAN";
			Opp4TeamName = "AUSTRALIA";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "NETHERLAND") {
			Opp1TeamName = "SRI LANKA";
			Opp2TeamName = "SOUTH AFRICA";
			Opp3TeamName = "NEWZEALAND";
			Opp4TeamName = "ENGLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";	
		} else if (TeamName == "NEWZEALAND") {
			Opp1TeamName = "SRI LANKA";
			Opp2TeamName = "SOUTH AFRICA";
			Opp3TeamName = "NETHERLAND";
			Opp4TeamName = "ENGLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";		
		} else if (TeamName == "PAKISTAN") {
			Opp1TeamName = "WEST INDIES";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "BANGLADESH";
			Opp4TeamName = "AUSTRALIA";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "SOUTH AFRICA") {
			Opp1TeamName = "SRI LANKA";
			Opp2TeamName = "NETHERLAND";
			Opp3TeamName = "NEWZEALAND";
			Opp4TeamName = "ENGLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";	
		} else if (TeamName == "SRI LANKA") {
			Opp1TeamName = "NETHERLAND";
			Opp2TeamName = "SOUTH AFRICA";
			Opp3TeamName = "NEWZEALAND";
			Opp4TeamName = "ENGLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";	
		} else if (TeamName == "UNITED ARAB EMIRATES") {
			Opp1TeamName = "SRI LANKA";
			Opp2TeamName = "SOUTH AFRICA";
			Opp3TeamName = "NEWZEALAND";
			Opp4TeamName = "ENGLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";	
		} else if (TeamName == "WEST INDIES") {
			Opp1TeamName = "PAKISTAN";
			Opp2TeamName = "INDIA";
			Opp3TeamName = "BANGLADESH";
			Opp4TeamName = "AUSTRALIA";
			Opp5TeamName = "SRI LANKA";
			Opp6TeamName = "SOUTH AFRICA";
			Opp7TeamName = "NEWZEALAND";
			Opp8TeamName = "NETHERLAND";
			Opp9TeamName = "ENGLAND";	
		} else if (TeamName == "ZIMBABWE") {
			Opp1TeamName = "SRI LANKA";
			Opp2TeamName = "SOUTH AFRICA";
			Opp3TeamName = "NEWZEALAND";
			Opp4TeamName = "ENGLAND";
			Opp5TeamName = "WEST INDIES";
			Opp6TeamName = "INDIA";
			Opp7TeamName = "AUSTRALIA";
			Opp8TeamName = "PAKISTAN";
			Opp9TeamName = "BANGLADESH";	
		}

		// Overwrites any earlier World T20 save at this fixed path.
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/WT20TourSave.xml");
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<FRIENDLY>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		// The tag names differ from the Asia Cup file, but the loader reads by position only, so
		// renaming a tag has no effect while the order stays the same.
		SaveIt.WriteLine ("<Team1Name>" + MyTeamName + "</Team1Name>");
		SaveIt.WriteLine ("<Team2Name>" + Opp1TeamName + "</Team2Name>");
		SaveIt.WriteLine ("<Team3Name>" + Opp2TeamName + "</Team3Name>");
		SaveIt.WriteLine ("<Team4Name>" + Opp3TeamName + "</Team4Name>");
		SaveIt.WriteLine ("<Team5Name>" + Opp4TeamName + "</Team5Name>");
		SaveIt.WriteLine ("<Team6Name>" + Opp5TeamName + "</Team6Name>");
		SaveIt.WriteLine ("<Team7Name>" + Opp6TeamName + "</Team7Name>");							
		SaveIt.WriteLine ("<Team8Name>" + Opp7TeamName + "</Team8Name>");
		SaveIt.WriteLine ("<Team9Name>" + Opp8TeamName + "</Team9Name>");
		SaveIt.WriteLine ("<Team10Name>" + Opp9TeamName + "</Team10Name>");		
		//matches played
		SaveIt.WriteLine ("<Team1Played>0</Team1Played>");
		SaveIt.WriteLine ("<Team2Played>0</Team2Played>");
		SaveIt.WriteLine ("<Team3Played>0</Team3Played>");
		SaveIt.WriteLine ("<Team4Played>0</Team4Played>");
		SaveIt.WriteLine ("<Team5Played>0</Team5Played>");
		SaveIt.WriteLine ("<Team6Played>0</Team6Played>");
		SaveIt.WriteLine ("<Team7Played>0</Team7Played>");
		SaveIt.WriteLine ("<Team8Played>0</Team8Played>");
		SaveIt.WriteLine ("<Team9Played>0</Team9Played>");
		SaveIt.WriteLine ("<Team10Played>0</Team10Played>");
		//matches won
		SaveIt.WriteLine ("<Team1Won>0</Team1Won>");
		SaveIt.WriteLine ("<Team2Won>0</Team2Won>");
		SaveIt.WriteLine ("<Team3Won>0</Team3Won>");
		SaveIt.WriteLine ("<Team4Won>0</Team4Won>");
		SaveIt.WriteLine ("<Team5Won>0</Team5Won>");
		SaveIt.WriteLine ("<Team6Won>0</Team6Won>");
		SaveIt.WriteLine ("<Team7Won>0</Team7Won>");
		SaveIt.WriteLine ("<Team8Won>0</Team8Won>");
		SaveIt.WriteLine ("<Team9Won>0</Team9Won>");
		SaveIt.WriteLine ("<Team10Won>0</Team10Won>");
		//matches lost
		SaveIt.WriteLine ("<Team1Lost>0</Team1Lost>");
		SaveIt.WriteLine ("<Team2Lost>0</Team2Lost>");
		SaveIt.WriteLine ("<Team3Lost>0</Team3Lost>");
		SaveIt.WriteLine ("<Team4Lost>0</Team4Lost>");
		SaveIt.WriteLine ("<Team5Lost>0</Team5Lost>");
		SaveIt.WriteLine ("<Team6Lost>0</Team6Lost>");
		SaveIt.WriteLine ("<Team7Lost>0</Team7Lost>");
		SaveIt.WriteLine ("<Team8Lost>0</Team8Lost>");
		SaveIt.WriteLine ("<Team9Lost>0</Team9Lost>");
		SaveIt.WriteLine ("<Team10Lost>0</Team10Lost>");
		//matches tied
		SaveIt.WriteLine ("<Team1Tie>0</Team1Tie>");
		SaveIt.WriteLine ("<Team2Tie>0</Team2Tie>");
		SaveIt.WriteLine ("<Team3Tie>0</Team3Tie>");
		SaveIt.WriteLine ("<Team4Tie>0</Team4Tie>");
		SaveIt.WriteLine ("<Team5Tie>0</Team5Tie>");
		SaveIt.WriteLine ("<Team6Tie>0</Team6Tie>");
		SaveIt.WriteLine ("<Team7Tie>0</Team7Tie>");
		SaveIt.WriteLine ("<Team8Tie>0</Team8Tie>");
		SaveIt.WriteLine ("<Team9Tie>0</Team9Tie>");
		SaveIt.WriteLine ("<Team10Tie>0</Team10Tie>");
		//team points
		SaveIt.WriteLine ("<Team1Points>0</Team1Points>");
		SaveIt.WriteLine ("<Team2Points>0</Team2Points>");
		SaveIt.WriteLine ("<Team3Points>0</Team3Points>");
		SaveIt.WriteLine ("<Team4Points>0</Team4Points>");
		SaveIt.WriteLine ("<Team5Points>0</Team5Points>");
		SaveIt.WriteLine ("<Team6Points>0</Team6Points>");
		SaveIt.WriteLine ("<Team7Points>0</Team7Points>");
		SaveIt.WriteLine ("<Team8Points>0</Team8Points>");
		SaveIt.WriteLine ("<Team9Points>0</Team9Points>");
		SaveIt.WriteLine ("<Team10Points>0</Team10Points>");
		//team runrate
		SaveIt.WriteLine ("<Team1RunRate>0</Team1RunRate>");
		SaveIt.WriteLine ("<Team2RunRate>0</Team2RunRate>");
		SaveIt.WriteLine ("<Team3RunRate>0</Team3RunRate>");
		SaveIt.WriteLine ("<Team4RunRate>0</Team4RunRate>");
		SaveIt.WriteLine ("<Team5RunRate>0</Team5RunRate>");
		SaveIt.WriteLine ("<Team6RunRate>0</Team6RunRate>");
		SaveIt.WriteLine ("<Team7RunRate>0</Team7RunRate>");
		SaveIt.WriteLine ("<Team8RunRate>0</Team8RunRate>");
		SaveIt.WriteLine ("<Team9RunRate>0</Team9RunRate>");
		SaveIt.WriteLine ("<Team10RunRate>0</Team10RunRate>");
		
		// matchesCompleted and MatchInProgress keep the FirstName tag; the loader does not tell
		// tags apart.
		SaveIt.WriteLine ("<FirstName>0</FirstName>");
		SaveIt.WriteLine ("<FirstName>false</FirstName>");
		SaveIt.WriteLine ("<SemiFinalist1>TBD</SemiFinalist1>");
		SaveIt.WriteLine ("<SemiFinalist2>TBD</SemiFinalist2>");
		SaveIt.WriteLine ("<SemiFinalist3>TBD</SemiFinalist3>");
		SaveIt.WriteLine ("<SemiFinalist4>TBD</SemiFinalist4>");
		SaveIt.WriteLine ("<Finalist1>TBD</Finalist1>");
		SaveIt.WriteLine ("<Finalist2>TBD</Finalist2>");
		// "NONE" marks the tournament as open for Start and Update.
		SaveIt.WriteLine ("<Winner>NONE</Winner>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</FRIENDLY>");
		SaveIt.WriteLine ("</Teams>");
		
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// Writes the current World T20 statics in CreateWT20's layout: ten names, six blocks of ten
	/// statistics, then matchesCompleted, MatchInProgress, four semifinalists, two finalists and
	/// Winner, 79 values in all. Slots 0 to 9 are saved.
	/// </summary>
	public static void SaveWT20 ()
	{
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/WT20TourSave.xml");
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<FRIENDLY>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		// The user's team is saved first so that it is loaded back into TeamName, slot 0.
		SaveIt.WriteLine ("<Team1Name>" + TeamName + "</Team1Name>");
		SaveIt.WriteLine ("<Team2Name>" + OpponentTeamsName [0] + "</Team2Name>");
		SaveIt.WriteLine ("<Team3Name>" + OpponentTeamsName [1] + "</Team3Name>");
		SaveIt.WriteLine ("<Team4Name>" + OpponentTeamsName [2] + "</Team4Name>");
		SaveIt.WriteLine ("<Team5Name>" + OpponentTeamsName [3] + "</Team5Name>");
		SaveIt.WriteLine ("<Team6Name>" + OpponentTeamsName [4] + "</Team6Name>");
		SaveIt.WriteLine ("<Team7Name>" + OpponentTeamsName [5] + "</Team7Name>");
		SaveIt.WriteLine ("<Team8Name>" + OpponentTeamsName [6] + "</Team8Name>");
		SaveIt.WriteLine ("<Team9Name>" + OpponentTeamsName [7] + "</Team9Name>");
		SaveIt.WriteLine ("<Team10Name>" + OpponentTeamsName [8] + "</Team10Name>");
		//matches played
		SaveIt.WriteLine ("<Team1Played>" + MatchesPlayed [0] + "</Team1Played>");
		SaveIt.WriteLine ("<Team2Played>" + MatchesPlayed [1] + "</Team2Played>");
		SaveIt.WriteLine ("<Team3Played>" + MatchesPlayed [2] + "</Team3Played>");
		SaveIt.WriteLine ("<Team4Played>" + MatchesPlayed [3] + "</Team4Played>");
		SaveIt.WriteLine ("<Team5Played>" + MatchesPlayed [4] + "</Team5Played>");
		SaveIt.WriteLine ("<Team6Played>" + MatchesPlayed [5] + "</Team6Played>");
		SaveIt.WriteLine ("<Team7Played>" + MatchesPlayed [6] + "</Team7Played>");
		SaveIt.WriteLine ("<Team8Played>" + MatchesPlayed [7] + "</Team8Played>");
		SaveIt.WriteLine ("<Team9Played>" + MatchesPlayed [8] + "</Team9Played>");
		SaveIt.WriteLine ("<Team10Played>" + MatchesPlayed [9] + "</Team10Played>");
		//matches won
		SaveIt.WriteLine ("<Team1Won>" + MatchesWon [0] + "</Team1Won>");
		SaveIt.WriteLine ("<Team2Won>" + MatchesWon [1] + "</Team2Won>");
		SaveIt.WriteLine ("<Team3Won>" + MatchesWon [2] + "</Team3Won>");
		SaveIt.WriteLine ("<Team4Won>" + MatchesWon [3] + "</Team4Won>");
		SaveIt.WriteLine ("<Team5Won>" + MatchesWon [4] + "</Team5Won>");
		SaveIt.WriteLine ("<Team6Won>" + MatchesWon [5] + "</Team6Won>");
		SaveIt.WriteLine ("<Team7Won>" + MatchesWon [6] + "</Team7Won>");
		SaveIt.WriteLine ("<Team8Won>" + MatchesWon [7] + "</Team8Won>");
		SaveIt.WriteLine ("<Team9Won>" + MatchesWon [8] + "</Team9Won>");
		SaveIt.WriteLine ("<Team10Won>" + MatchesWon [9] + "</Team10Won>");
		//matches lost
		SaveIt.WriteLine ("<Team1Lost>" + MatchesLost [0] + "</Team1Lost>");
		SaveIt.WriteLine ("<Team2Lost>" + MatchesLost [1] + "</Team2Lost>");
		SaveIt.WriteLine ("<Team3Lost>" + MatchesLost [2] + "</Team3Lost>");
		SaveIt.WriteLine ("<Team4Lost>" + MatchesLost [3] + "</Team4Lost>");
		SaveIt.WriteLine ("<Team5Lost>" + MatchesLost [4] + "</Team5Lost>");
		SaveIt.WriteLine ("<Team6Lost>" + MatchesLost [5] + "</Team6Lost>");
		SaveIt.WriteLine ("<Team7Lost>" + MatchesLost [6] + "</Team7Lost>");
		SaveIt.WriteLine ("<Team8Lost>" + MatchesLost [7] + "</Team8Lost>");
		SaveIt.WriteLine ("<Team9Lost>" + MatchesLost [8] + "</Team9Lost>");
		SaveIt.WriteLine ("<Team10Lost>" + MatchesLost [9] + "</Team10Lost>");
		//matches tied
		SaveIt.WriteLine ("<Team1Tie>" + MatchesTied [0] + "</Team1Tie>");
		SaveIt.WriteLine ("<Team2Tie>" + MatchesTied [1] + "</Team2Tie>");
		SaveIt.WriteLine ("<Team3Tie>" + MatchesTied [2] + "</Team3Tie>");
		SaveIt.WriteLine ("<Team4Tie>" + MatchesTied [3] + "</Team4Tie>");
		SaveIt.WriteLine ("<Team5Tie>" + MatchesTied [4] + "</Team5Tie>");
		SaveIt.WriteLine ("<Team6Tie>" + MatchesTied [5] + "</Team6Tie>");
		SaveIt.WriteLine ("<Team7Tie>" + MatchesTied [6] + "</Team7Tie>");
		SaveIt.WriteLine ("<Team8Tie>" + MatchesTied [7] + "</Team8Tie>");
		SaveIt.WriteLine ("<Team9Tie>" + MatchesTied [8] + "</Team9Tie>");
		SaveIt.WriteLine ("<Team10Tie>" + MatchesTied [9] + "</Team10Tie>");
		//team points
		SaveIt.WriteLine ("<Team1Points>" + TeamPoints [0] + "</Team1Points>");
		SaveIt.WriteLine ("<Team2Points>" + TeamPoints [1] + "</Team2Points>");
		SaveIt.WriteLine ("<Team3Points>" + TeamPoints [2] + "</Team3Points>");
		SaveIt.WriteLine ("<Team4Points>" + TeamPoints [3] + "</Team4Points>");
		SaveIt.WriteLine ("<Team5Points>" + TeamPoints [4] + "</Team5Points>");
		SaveIt.WriteLine ("<Team6Points>" + TeamPoints [5] + "</Team6Points>");
		SaveIt.WriteLine ("<Team7Points>" + TeamPoints [6] + "</Team7Points>");
		SaveIt.WriteLine ("<Team8Points>" + TeamPoints [7] + "</Team8Points>");
		SaveIt.WriteLine ("<Team9Points>" + TeamPoints [8] + "</Team9Points>");
		SaveIt.WriteLine ("<Team10Points>" + TeamPoints [9] + "</Team10Points>");
		//team runrate
		SaveIt.WriteLine ("<Team1RunRate>" + TeamRunrate [0] + "</Team1RunRate>");
		SaveIt.WriteLine ("<Team2RunRate>" + TeamRunrate [1] + "</Team2RunRate>");
		SaveIt.WriteLine ("<Team3RunRate>" + TeamRunrate [2] + "</Team3RunRate>");
		SaveIt.WriteLine ("<Team4RunRate>" + TeamRunrate [3] + "</Team4RunRate>");
		SaveIt.WriteLine ("<Team5RunRate>" + TeamRunrate [4] + "</Team5RunRate>");
		SaveIt.WriteLine ("<Team6RunRate>" + TeamRunrate [5] + "</Team6RunRate>");
		SaveIt.WriteLine ("<Team7RunRate>" + TeamRunrate [6] + "</Team7RunRate>");
		SaveIt.WriteLine ("<Team8RunRate>" + TeamRunrate [7] + "</Team8RunRate>");
		SaveIt.WriteLine ("<Team9RunRate>" + TeamRunrate [8] + "</Team9RunRate>");
		SaveIt.WriteLine ("<Team10RunRate>" + TeamRunrate [9] + "</Team10RunRate>");
		
		// Indices 70 and 71 in the loader. MatchInProgress becomes True or False through
		// concatenation.
		SaveIt.WriteLine ("<FirstName>" + matchesCompleted + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + MatchInProgress + "</FirstName>");
		SaveIt.WriteLine ("<SemiFinalist1>" + SemiFinalist [0] + "</SemiFinalist1>");
		SaveIt.WriteLine ("<SemiFinalist2>" + SemiFinalist [1] + "</SemiFinalist2>");
		SaveIt.WriteLine ("<SemiFinalist3>" + SemiFinalist [2] + "</SemiFinalist3>");
		SaveIt.WriteLine ("<SemiFinalist4>" + SemiFinalist [3] + "</SemiFinalist4>");
		// Finalists and Winner close the record at indices 76 to 78.
		SaveIt.WriteLine ("<Finalist1>" + Finalist [0] + "</Finalist1>");
		SaveIt.WriteLine ("<Finalist2>" + Finalist [1] + "</Finalist2>");
		SaveIt.WriteLine ("<Winner>" + Winner + "</Winner>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</FRIENDLY>");
		SaveIt.WriteLine ("</Teams>");
		
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// Restores the World T20 statics from indices 0 to 78 in SaveWT20's order and does nothing if
	/// the file is absent. Unlike LoadAsiaCup, it also restores SemiFinalist and Finalist, which
	/// WT20Fixtures reads for the knockout matches. Navigation and error behaviour match the Asia
	/// Cup loader.
	/// </summary>
	public static void LoadWT20 ()
	{
		if (File.Exists(Application.persistentDataPath + "/WT20TourSave.xml")) {
			xmlDoc.Load (Application.persistentDataPath + "/WT20TourSave.xml");
		
			XmlNodeList teamsList = xmlDoc.GetElementsByTagName ("Teams");
			XmlNode FRIENDLY = teamsList.Item (0);
			XmlNodeList Lvl1 = FRIENDLY.ChildNodes;
			XmlNode Level1 = Lvl1.Item (0);
			XmlNodeList Lvl2 = Level1.ChildNodes;
			XmlNode Level2 = Lvl2.Item (0);
			XmlNodeList Lvl3 = Level2.ChildNodes;
		
			XmlNode[] arrNode = new XmlNode[15];
			XmlNodeList[] arrLvl4 = new XmlNodeList[15];
			XmlNode[] arrLevel4 = new XmlNode[15];
		
			for (int h = 0; h < Lvl3.Count; h++) { 
				arrNode [h] = Lvl3.Item (h);
				arrLvl4 [h] = arrNode [h].ChildNodes;
			}
		
			for (int i = 0; i < Lvl3.Count; i++) { 
				// Positions 0 to 9 are the names: TeamName, then OpponentTeamsName[0] to [8].
				TeamName = arrLvl4 [i].Item (0).InnerText;
				OpponentTeamsName [0] = arrLvl4 [i].Item (1).InnerText;
				OpponentTeamsName [1] = arrLvl4 [i].Item (2).InnerText;
				OpponentTeamsName [2] = arrLvl4 [i].Item (3).InnerText;
				OpponentTeamsName [3] = arrLvl4 [i].Item (4).InnerText;
				OpponentTeamsName [4] = arrLvl4 [i].Item (5).InnerText;
				OpponentTeamsName [5] = arrLvl4 [i].Item (6).InnerText;
				OpponentTeamsName [6] = arrLvl4 [i].Item (7).InnerText;
				OpponentTeamsName [7] = arrLvl4 [i].Item (8).InnerText;
				OpponentTeamsName [8] = arrLvl4 [i].Item (9).InnerText;
				// Statistic block b for slot s is at index 10 + 10*b + s. For example, TeamPoints
				// (block 4) for slot 3 is index 53.
				MatchesPlayed [0] = int.Parse (arrLvl4 [i].Item (10).InnerText);
				MatchesPlayed [1] = int.Parse (arrLvl4 [i].Item (11).InnerText);
				MatchesPlayed [2] = int.Parse (arrLvl4 [i].Item (12).InnerText);
				MatchesPlayed [3] = int.Parse (arrLvl4 [i].Item (13).InnerText);
				MatchesPlayed [4] = int.Parse (arrLvl4 [i].Item (14).InnerText);
				MatchesPlayed [5] = int.Parse (arrLvl4 [i].Item (15).InnerText);
				MatchesPlayed [6] = int.Parse (arrLvl4 [i].Item (16).InnerText);
				MatchesPlayed [7] = int.Parse (arrLvl4 [i].Item (17).InnerText);
				MatchesPlayed [8] = int.Parse (arrLvl4 [i].Item (18).InnerText);
				MatchesPlayed [9] = int.Parse (arrLvl4 [i].Item (19).InnerText);
				MatchesWon [0] = int.Parse (arrLvl4 [i].Item (20).InnerText);
				MatchesWon [1] = int.Parse (arrLvl4 [i].Item (21).InnerText);
				MatchesWon [2] = int.Parse (arrLvl4 [i].Item (22).InnerText);
				MatchesWon [3] = int.Parse (arrLvl4 [i].Item (23).InnerText);
				MatchesWon [4] = int.Parse (arrLvl4 [i].Item (24).InnerText);
				MatchesWon [5] = int.Parse (arrLvl4 [i].Item (25).InnerText);
				MatchesWon [6] = int.Parse (arrLvl4 [i].Item (26).InnerText);
				MatchesWon [7] = int.Parse (arrLvl4 [i].Item (27).InnerText);
				MatchesWon [8] = int.Parse (arrLvl4 [i].Item (28).InnerText);
				MatchesWon [9] = int.Parse (arrLvl4 [i].Item (29).InnerText);
				MatchesLost [0] = int.Parse (arrLvl4 [i].Item (30).InnerText);
				MatchesLost [1] = int.Parse (arrLvl4 [i].Item (31).InnerText);
				MatchesLost [2] = int.Parse (arrLvl4 [i].Item (32).InnerText);
				MatchesLost [3] = int.Parse (arrLvl4 [i].Item (33).InnerText);
				MatchesLost [4] = int.Parse (arrLvl4 [i].Item (34).InnerText);
				MatchesLost [5] = int.Parse (arrLvl4 [i].Item (35).InnerText);
				MatchesLost [6] = int.Parse (arrLvl4 [i].Item (36).InnerText);
				MatchesLost [7] = int.Parse (arrLvl4 [i].Item (37).InnerText);
				MatchesLost [8] = int.Parse (arrLvl4 [i].Item (38).InnerText);
				MatchesLost [9] = int.Parse (arrLvl4 [i].Item (39).InnerText);
				MatchesTied [0] = int.Parse (arrLvl4 [i].Item (40).InnerText);
				MatchesTied [1] = int.Parse (arrLvl4 [i].Item (41).InnerText);
				MatchesTied [2] = int.Parse (arrLvl4 [i].Item (42).InnerText);
				MatchesTied [3] = int.Parse (arrLvl4 [i].Item (43).InnerText);
				MatchesTied [4] = int.Parse (arrLvl4 [i].Item (44).InnerText);
				MatchesTied [5] = int.Parse (arrLvl4 [i].Item (45).InnerText);
				MatchesTied [6] = int.Parse (arrLvl4 [i].Item (46).InnerText);
				MatchesTied [7] = int.Parse (arrLvl4 [i].Item (47).InnerText);
				MatchesTied [8] = int.Parse (arrLvl4 [i].Item (48).InnerText);
				MatchesTied [9] = int.Parse (arrLvl4 [i].Item (49).InnerText);
				TeamPoints [0] = int.Parse (arrLvl4 [i].Item (50).InnerText);
				TeamPoints [1] = int.Parse (arrLvl4 [i].Item (51).InnerText);
				TeamPoints [2] = int.Parse (arrLvl4 [i].Item (52).InnerText);
				TeamPoints [3] = int.Parse (arrLvl4 [i].Item (53).InnerText);
				TeamPoints [4] = int.Parse (arrLvl4 [i].Item (54).InnerText);
				TeamPoints [5] = int.Parse (arrLvl4 [i].Item (55).InnerText);
				TeamPoints [6] = int.Parse (arrLvl4 [i].Item (56).InnerText);
				TeamPoints [7] = int.Parse (arrLvl4 [i].Item (57).InnerText);
				TeamPoints [8] = int.Parse (arrLvl4 [i].Item (58).InnerText);
				TeamPoints [9] = int.Parse (arrLvl4 [i].Item (59).InnerText);
				// The run-rate block, indices 60 to 69, is parsed as floats in the current
				// culture.
				TeamRunrate [0] = float.Parse (arrLvl4 [i].Item (60).InnerText);
				TeamRunrate [1] = float.Parse (arrLvl4 [i].Item (61).InnerText);
				TeamRunrate [2] = float.Parse (arrLvl4 [i].Item (62).InnerText);
				TeamRunrate [3] = float.Parse (arrLvl4 [i].Item (63).InnerText);
				TeamRunrate [4] = float.Parse (arrLvl4 [i].Item (64).InnerText);
				TeamRunrate [5] = float.Parse (arrLvl4 [i].Item (65).InnerText);
				TeamRunrate [6] = float.Parse (arrLvl4 [i].Item (66).InnerText);
				TeamRunrate [7] = float.Parse (arrLvl4 [i].Item (67).InnerText);
				TeamRunrate [8] = float.Parse (arrLvl4 [i].Item (68).InnerText);
				TeamRunrate [9] = float.Parse (arrLvl4 [i].Item (69).InnerText);
			
				// matchesCompleted at index 70 sets where WT20Fixtures resumes the schedule.
				matchesCompleted = int.Parse (arrLvl4 [i].Item (70).InnerText);
				MatchInProgress = bool.Parse (arrLvl4 [i].Item (71).InnerText);
				// Indices 72 to 75 are the semifinalists, in the order WT20Fixtures pairs them: 0
				// against 1, and 2 against 3.
				SemiFinalist [0] = arrLvl4 [i].Item (72).InnerText;
				SemiFinalist [1] = arrLvl4 [i].Item (73).InnerText;
				SemiFinalist [2] = arrLvl4 [i].Item (74).InnerText;
				SemiFinalist [3] = arrLvl4 [i].Item (75).InnerText;
				Finalist [0] = arrLvl4 [i].Item (76).InnerText;
				Finalist [1] = arrLvl4 [i].Item (77).InnerText;
				// Winner at index 78 decides whether the hub treats the tournament as open.
				Winner = arrLvl4 [i].Item (78).InnerText;
			}
		}
	}
	
	/// <summary>
	/// The same 18-value snapshot of a simulated match as saveAsiaCupMatch, written to the World
	/// T20 match file. loadWT20Match reads it back by position.
	/// </summary>
	public static void saveWT20Match ()
	{
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/WT20MatchSave.xml");
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<AC>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.TournamentName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.HomeTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.AwayTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.MaxOvers + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Toss + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Score + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Balls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Overs + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1Wickets + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Score + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Balls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Overs + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2Wickets + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team1SimulationEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationOthersUI.Team2SimulationEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Win + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Lose + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Tie + "</FirstName>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</AC>");
		SaveIt.WriteLine ("</Teams>");
		
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// The counterpart of saveWT20Match, with the same positional layout. Nothing changes if the
	/// file is absent.
	/// </summary>
	public static void loadWT20Match ()
	{
		if (File.Exists(Application.persistentDataPath + "/WT20MatchSave.xml")) {
			xmlDoc.Load (Application.persistentDataPath + "/WT20MatchSave.xml");
		
			XmlNodeList teamsList = xmlDoc.GetElementsByTagName ("Teams");
			XmlNode FRIENDLY = teamsList.Item (0);
			XmlNodeList Lvl1 = FRIENDLY.ChildNodes;
			XmlNode Level1 = Lvl1.Item (0);
			XmlNodeList Lvl2 = Level1.ChildNodes;
			XmlNode Level2 = Lvl2.Item (0);
			XmlNodeList Lvl3 = Level2.ChildNodes;
		
			XmlNode[] arrNode = new XmlNode[15];
			XmlNodeList[] arrLvl4 = new XmlNodeList[15];
			XmlNode[] arrLevel4 = new XmlNode[15];
		
			for (int h = 0; h < Lvl3.Count; h++) { 
				arrNode [h] = Lvl3.Item (h);
				arrLvl4 [h] = arrNode [h].ChildNodes;
			}
		
			for (int i = 0; i < Lvl3.Count; i++) { 
				// Overwrites the tournament and team names set by this frame's fixture call with
				// the saved ones.
				StartScript.TournamentName = arrLvl4 [i].Item (0).InnerText;
				StartScript.HomeTeamName = arrLvl4 [i].Item (1).InnerText;
				StartScript.AwayTeamName = arrLvl4 [i].Item (2).InnerText;
				StartScript.MaxOvers = int.Parse (arrLvl4 [i].Item (3).InnerText);
				SimulationOthersUI.Toss = arrLvl4 [i].Item (4).InnerText;
				SimulationOthersUI.Team1Score = int.Parse (arrLvl4 [i].Item (5).InnerText);
				SimulationOthersUI.Team1Balls = int.Parse (arrLvl4 [i].Item (6).InnerText);
				SimulationOthersUI.Team1Overs = int.Parse (arrLvl4 [i].Item (7).InnerText);
				SimulationOthersUI.Team1Wickets = int.Parse (arrLvl4 [i].Item (8).InnerText);
				SimulationOthersUI.Team2Score = int.Parse (arrLvl4 [i].Item (9).InnerText);
				SimulationOthersUI.Team2Balls = int.Parse (arrLvl4 [i].Item (10).InnerText);
				SimulationOthersUI.Team2Overs = int.Parse (arrLvl4 [i].Item (11).InnerText);
				SimulationOthersUI.Team2Wickets = int.Parse (arrLvl4 [i].Item (12).InnerText);
				SimulationOthersUI.Team1SimulationEnded = bool.Parse (arrLvl4 [i].Item (13).InnerText);
				SimulationOthersUI.Team2SimulationEnded = bool.Parse (arrLvl4 [i].Item (14).InnerText);
				PlaySceneUI.Win = bool.Parse (arrLvl4 [i].Item (15).InnerText);
				PlaySceneUI.Lose = bool.Parse (arrLvl4 [i].Item (16).InnerText);
				PlaySceneUI.Tie = bool.Parse (arrLvl4 [i].Item (17).InnerText);
			}
		}
	}
	
	/// <summary>
	/// The same 39-value snapshot of a user-played match as saveAsiaCupPlayMatch, kept in a
	/// separate World T20 file so that each tournament has its own unfinished match.
	/// </summary>
	public static void saveWT20PlayMatch ()
	{
		StreamWriter SaveIt = new StreamWriter (Application.persistentDataPath + "/WT20PlayMatchSave.xml");
		SaveIt.WriteLine ("<Teams>");
		SaveIt.WriteLine ("<AC>");
		SaveIt.WriteLine ("<Players>");
		SaveIt.WriteLine ("<Player>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.TournamentName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.HomeTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.AwayTeamName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + StartScript.MaxOvers + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + CoinTossSceneUI.TossDecision + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Score + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Balls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Overs + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Wickets + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimScore + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimBalls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimOvers + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimWickets + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimRunRate + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerBat + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerScore + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.StrikerBalls + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerName + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerBat + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerScore + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.NonStrikerBalls + "</FirstName>");
		// Eleven out flags, one per batting position, read back as indices 22 to 32.
		for (int h = 0; h < 11; h++) {
			SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.BatsmanOut [h] + "</FirstName>");
		}
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.InningsEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + SimulationSceneUI.SimulationEnded + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.BowlerType + "</FirstName>");
				
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Win + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Lose + "</FirstName>");
		SaveIt.WriteLine ("<FirstName>" + PlaySceneUI.Tie + "</FirstName>");
		SaveIt.WriteLine ("</Player>");
		SaveIt.WriteLine ("</Players>");
		SaveIt.WriteLine ("</AC>");
		SaveIt.WriteLine ("</Teams>");
		
		SaveIt.Flush ();
		SaveIt.Close ();
	}
	
	/// <summary>
	/// The counterpart of saveWT20PlayMatch. Update calls it before choosing the resume scene from
	/// the toss decision and the two end flags.
	/// </summary>
	public static void loadWT20PlayMatch ()
	{
		if (File.Exists(Application.persistentDataPath + "/WT20PlayMatchSave.xml")) {
			xmlDoc.Load (Application.persistentDataPath + "/WT20PlayMatchSave.xml");
		
			XmlNodeList teamsList = xmlDoc.GetElementsByTagName ("Teams");
			XmlNode FRIENDLY = teamsList.Item (0);
			XmlNodeList Lvl1 = FRIENDLY.ChildNodes;
			XmlNode Level1 = Lvl1.Item (0);
			XmlNodeList Lvl2 = Level1.ChildNodes;
			XmlNode Level2 = Lvl2.Item (0);
			XmlNodeList Lvl3 = Level2.ChildNodes;
		
			XmlNode[] arrNode = new XmlNode[15];
			XmlNodeList[] arrLvl4 = new XmlNodeList[15];
			XmlNode[] arrLevel4 = new XmlNode[15];
		
			for (int h = 0; h < Lvl3.Count; h++) { 
				arrNode [h] = Lvl3.Item (h);
				arrLvl4 [h] = arrNode [h].ChildNodes;
			}
		
			for (int i = 0; i < Lvl3.Count; i++) { 
				// Indices 0 to 4 restore the match settings and the toss decision ahead of the
				// innings figures.
				StartScript.TournamentName = arrLvl4 [i].Item (0).InnerText;
				StartScript.HomeTeamName = arrLvl4 [i].Item (1).InnerText;
				StartScript.AwayTeamName = arrLvl4 [i].Item (2).InnerText;
				StartScript.MaxOvers = int.Parse (arrLvl4 [i].Item (3).InnerText);
				CoinTossSceneUI.TossDecision = arrLvl4 [i].Item (4).InnerText;
				PlaySceneUI.Score = int.Parse (arrLvl4 [i].Item (5).InnerText);
				PlaySceneUI.Balls = int.Parse (arrLvl4 [i].Item (6).InnerText);
				PlaySceneUI.Overs = int.Parse (arrLvl4 [i].Item (7).InnerText);
				PlaySceneUI.Wickets = int.Parse (arrLvl4 [i].Item (8).InnerText);
				SimulationSceneUI.SimScore = int.Parse (arrLvl4 [i].Item (9).InnerText);
				SimulationSceneUI.SimBalls = int.Parse (arrLvl4 [i].Item (10).InnerText);
				SimulationSceneUI.SimOvers = int.Parse (arrLvl4 [i].Item (11).InnerText);
				SimulationSceneUI.SimWickets = int.Parse (arrLvl4 [i].Item (12).InnerText);
				SimulationSceneUI.SimRunRate = float.Parse (arrLvl4 [i].Item (13).InnerText);
				PlaySceneUI.StrikerName = arrLvl4 [i].Item (14).InnerText;
				PlaySceneUI.StrikerBat = arrLvl4 [i].Item (15).InnerText;
				PlaySceneUI.StrikerScore = int.Parse (arrLvl4 [i].Item (16).InnerText);
				PlaySceneUI.StrikerBalls = int.Parse (arrLvl4 [i].Item (17).InnerText);
				PlaySceneUI.NonStrikerName = arrLvl4 [i].Item (18).InnerText;
				PlaySceneUI.NonStrikerBat = arrLvl4 [i].Item (19).InnerText;
				PlaySceneUI.NonStrikerScore = int.Parse (arrLvl4 [i].Item (20).InnerText);
				PlaySceneUI.NonStrikerBalls = int.Parse (arrLvl4 [i].Item (21).InnerText);
				PlaySceneUI.BatsmanOut [0] = bool.Parse (arrLvl4 [i].Item (22).InnerText);
				PlaySceneUI.BatsmanOut [1] = bool.Parse (arrLvl4 [i].Item (23).InnerText);
				PlaySceneUI.BatsmanOut [2] = bool.Parse (arrLvl4 [i].Item (24).InnerText);
				PlaySceneUI.BatsmanOut [3] = bool.Parse (arrLvl4 [i].Item (25).InnerText);
				PlaySceneUI.BatsmanOut [4] = bool.Parse (arrLvl4 [i].Item (26).InnerText);
				PlaySceneUI.BatsmanOut [5] = bool.Parse (arrLvl4 [i].Item (27).InnerText);
				PlaySceneUI.BatsmanOut [6] = bool.Parse (arrLvl4 [i].Item (28).InnerText);
				PlaySceneUI.BatsmanOut [7] = bool.Parse (arrLvl4 [i].Item (29).InnerText);
				PlaySceneUI.BatsmanOut [8] = bool.Parse (arrLvl4 [i].Item (30).InnerText);
				PlaySceneUI.BatsmanOut [9] = bool.Parse (arrLvl4 [i].Item (31).InnerText);
				PlaySceneUI.BatsmanOut [10] = bool.Parse (arrLvl4 [i].Item (32).InnerText);
				PlaySceneUI.InningsEnded = bool.Parse (arrLvl4 [i].Item (33).InnerText);
				SimulationSceneUI.SimulationEnded = bool.Parse (arrLvl4 [i].Item (34).InnerText);
				PlaySceneUI.BowlerType = arrLvl4 [i].Item (35).InnerText;
				PlaySceneUI.Win = bool.Parse (arrLvl4 [i].Item (36).InnerText);
				PlaySceneUI.Lose = bool.Parse (arrLvl4 [i].Item (37).InnerText);
				PlaySceneUI.Tie = bool.Parse (arrLvl4 [i].Item (38).InnerText);
			}
		}
	}
	
	/// <summary>
	/// Maps matchesCompleted to a World T20 match. Indices 0 to 19 play each pairing within group A
	/// (the user and OpponentTeamsName 0 to 3) and within group B (OpponentTeamsName 4 to 8) once,
	/// interleaved. Indices 20 and 21 are the semifinals and 22 is the final; in each knockout
	/// match the user's team is put at home if it is playing. Indices past 22 leave the names
	/// unchanged.
	/// </summary>
	public static void WT20Fixtures ()
	{
		if (matchesCompleted == 0) {
			// The user's four group games fall at indices 0, 4, 11 and 15, each at home.
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [2];
		} else if (matchesCompleted == 1) {
			// A group B game. These ten indices cover its ten pairings.
			StartScript.HomeTeamName = OpponentTeamsName [5];
			StartScript.AwayTeamName = OpponentTeamsName [4];
		} else if (matchesCompleted == 2) {
			StartScript.HomeTeamName = OpponentTeamsName [8];
			StartScript.AwayTeamName = OpponentTeamsName [6];
		} else if (matchesCompleted == 3) {
			StartScript.HomeTeamName = OpponentTeamsName [1];
			StartScript.AwayTeamName = OpponentTeamsName [2];
		} else if (matchesCompleted == 4) {
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [0];
		} else if (matchesCompleted == 5) {
			StartScript.HomeTeamName = OpponentTeamsName [6];
			StartScript.AwayTeamName = OpponentTeamsName [5];
		} else if (matchesCompleted == 6) {
			StartScript.HomeTeamName = OpponentTeamsName [7];
			StartScript.AwayTeamName = OpponentTeamsName [4];
		} else if (matchesCompleted == 7) {
			StartScript.HomeTeamName = OpponentTeamsName [3];
			StartScript.AwayTeamName = OpponentTeamsName [0];
		} else if (matchesCompleted == 8) {
			StartScript.HomeTeamName = OpponentTeamsName [7];
			StartScript.AwayTeamName = OpponentTeamsName [5];
		} else if (matchesCompleted == 9) {
			StartScript.HomeTeamName = OpponentTeamsName [8];
			StartScript.AwayTeamName = OpponentTeamsName [4];
		} else if (matchesCompleted == 10) {
			StartScript.HomeTeamName = OpponentTeamsName [1];
			StartScript.AwayTeamName = OpponentTeamsName [0];
		} else if (matchesCompleted == 11) {
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [3];
		} else if (matchesCompleted == 12) {
			StartScript.HomeTeamName = OpponentTeamsName [7];
			StartScript.AwayTeamName = OpponentTeamsName [6];
		} else if (matchesCompleted == 13) {
			StartScript.HomeTeamName = OpponentTeamsName [8];
			StartScript.AwayTeamName = OpponentTeamsName [5];
		} else if (matchesCompleted == 14) {
			StartScript.HomeTeamName = OpponentTeamsName [3];
			StartScript.AwayTeamName = OpponentTeamsName [2];
		} else if (matchesCompleted == 15) {
			StartScript.HomeTeamName = TeamName;
			StartScript.AwayTeamName = OpponentTeamsName [1];
		} else if (matchesCompleted == 16) {
			StartScript.HomeTeamName = OpponentTeamsName [8];
			StartScript.AwayTeamName = OpponentTeamsName [7];
		} else if (matchesCompleted == 17) {
			StartScript.HomeTeamName = OpponentTeamsName [6];
			StartScript.AwayTeamName = OpponentTeamsName [4];
		} else if (matchesCompleted == 18) {
			StartScript.HomeTeamName = OpponentTeamsName [3];
			StartScript.AwayTeamName = OpponentTeamsName [1];
		} else if (matchesCompleted == 19) {
			StartScript.HomeTeamName = OpponentTeamsName [2];
			StartScript.AwayTeamName = OpponentTeamsName [0];
		} else if (matchesCompleted == 20) {	
			// Cross-over semifinals. Group A's winner (row 0) meets group B's runner-up (row 6),
			// and group B's winner (row 5) meets group A's runner-up (row 1). While the index is
			// 20, all four entries are refreshed from the ranked table on every call.
			SemiFinalist [0] = GroupTeamName [0];
			SemiFinalist [1] = GroupTeamName [6];
			SemiFinalist [2] = GroupTeamName [1];
			SemiFinalist [3] = GroupTeamName [5];
			// If the user's team is in this semifinal it plays at home; otherwise the group A
			// winner does.
			if (SemiFinalist [0] == TeamName) {
				StartScript.HomeTeamName = SemiFinalist [0];
				StartScript.AwayTeamName = SemiFinalist [1];
			} else if (SemiFinalist [1] == TeamName) {
				StartScript.HomeTeamName = SemiFinalist [1];
				StartScript.AwayTeamName = SemiFinalist [0];
			} else {
				StartScript.HomeTeamName = SemiFinalist [0];
				StartScript.AwayTeamName = SemiFinalist [1];
			}
		} else if (matchesCompleted == 21) {
			// Uses the lineup stored at index 20 or restored by LoadWT20. It is not recomputed
			// here.
			if (SemiFinalist [2] == TeamName) {
				StartScript.HomeTeamName = SemiFinalist [2];
				StartScript.AwayTeamName = SemiFinalist [3];
			} else if (SemiFinalist [3] == TeamName) {
				StartScript.HomeTeamName = SemiFinalist [3];
				StartScript.AwayTeamName = SemiFinalist [2];
			} else {
				StartScript.HomeTeamName = SemiFinalist [2];
				StartScript.AwayTeamName = SemiFinalist [3];
			}
		} else if (matchesCompleted == 22) {
			// Finalist is read as it stands; this method does not fill it.
			if (Finalist [0] == TeamName) {
				StartScript.HomeTeamName = Finalist [0];
				StartScript.AwayTeamName = Finalist [1];
			} else if (Finalist [1] == TeamName) {
				StartScript.HomeTeamName = Finalist [1];
				StartScript.AwayTeamName = Finalist [0];
			} else {
				StartScript.HomeTeamName = Finalist [0];
				StartScript.AwayTeamName = Finalist [1];
			}
		}
	}
	
	/// <summary>
	/// Rebuilds the ranked World T20 tables. The ten raw slots are copied into GroupTeam*, then
	/// rows 0 to 4 and rows 5 to 9 are each sorted by points. There is no NRR pass, so teams level
	/// on points keep slot order, with the user's team first in group A. Start clears GroupASorted
	/// and GroupBSorted before calling it.
	/// </summary>
	public static void SortWT20 ()
	{
		//Initialize to Group Comparison Format
		GroupTeamName [0] = TeamName;
		// OpponentTeamsName[k] goes to row k+1, so rows 5 to 9 hold opponents 4 to 8, the second
		// group.
		GroupTeamName [1] = OpponentTeamsName [0];
		GroupTeamName [2] = OpponentTeamsName [1];
		GroupTeamName [3] = OpponentTeamsName [2];
		GroupTeamName [4] = OpponentTeamsName [3];
		GroupTeamName [5] = OpponentTeamsName [4];
		GroupTeamName [6] = OpponentTeamsName [5];
		GroupTeamName [7] = OpponentTeamsName [6];
		GroupTeamName [8] = OpponentTeamsName [7];
		GroupTeamName [9] = OpponentTeamsName [8];
		// Copies all ten slots. Row i of the table matches slot i of the counters until the sorts
		// reorder them.
		for (int i = 0; i < 10; i++) {
			GroupTeamPlayed [i] = MatchesPlayed [i];
			GroupTeamWon [i] = MatchesWon [i];
			GroupTeamLost [i] = MatchesLost [i];
			GroupTeamTied [i] = MatchesTied [i];
			GroupTeamPoints [i] = TeamPoints [i];
			GroupTeamNRR [i] = TeamRunrate [i];
		}
		//Group A
		//Initializing for Points sorting
		inputNRR = new float[5]{ GroupTeamNRR [0], GroupTeamNRR [1], GroupTeamNRR [2], GroupTeamNRR [3], GroupTeamNRR [4] };		
		// Group A scratch arrays, built from rows 0 to 4.
		inputTeam = new string[5]{ GroupTeamName [0], GroupTeamName [1], GroupTeamName [2], GroupTeamName [3], GroupTeamName [4] };
		inputPlayed = new int[5]{ GroupTeamPlayed [0], GroupTeamPlayed [1], GroupTeamPlayed [2], GroupTeamPlayed [3], GroupTeamPlayed [4] };
		inputWon = new int[5]{ GroupTeamWon [0], GroupTeamWon [1], GroupTeamWon [2], GroupTeamWon [3], GroupTeamWon [4] };
		inputLost = new int[5]{ GroupTeamLost [0], GroupTeamLost [1], GroupTeamLost [2], GroupTeamLost [3], GroupTeamLost [4] };
		inputTied = new int[5]{ GroupTeamTied [0], GroupTeamTied [1], GroupTeamTied [2], GroupTeamTied [3], GroupTeamTied [4] };
		inputPoint = new int[5]{ GroupTeamPoints [0], GroupTeamPoints [1], GroupTeamPoints [2], GroupTeamPoints [3], GroupTeamPoints [4] };	
		//Sorting by Points
		TeamPositioningGroupA (inputPoint, inputTeam, inputPlayed, inputWon, inputLost, inputTied, inputNRR);
		
		//Group B
		//Initializing for Points sorting
		inputNRR = new float[5]{ GroupTeamNRR [5], GroupTeamNRR [6], GroupTeamNRR [7], GroupTeamNRR [8], GroupTeamNRR [9] };		
		// Group B scratch arrays, built from rows 5 to 9. The sort writes them back at offset 5.
		inputTeam = new string[5]{ GroupTeamName [5], GroupTeamName [6], GroupTeamName [7], GroupTeamName [8], GroupTeamName [9] };
		inputPlayed = new int[5]{ GroupTeamPlayed [5], GroupTeamPlayed [6], GroupTeamPlayed [7], GroupTeamPlayed [8], GroupTeamPlayed [9] };
		inputWon = new int[5]{ GroupTeamWon [5], GroupTeamWon [6], GroupTeamWon [7], GroupTeamWon [8], GroupTeamWon [9] };
		inputLost = new int[5]{ GroupTeamLost [5], GroupTeamLost [6], GroupTeamLost [7], GroupTeamLost [8], GroupTeamLost [9] };
		inputTied = new int[5]{ GroupTeamTied [5], GroupTeamTied [6], GroupTeamTied [7], GroupTeamTied [8], GroupTeamTied [9] };
		inputPoint = new int[5]{ GroupTeamPoints [5], GroupTeamPoints [6], GroupTeamPoints [7], GroupTeamPoints [8], GroupTeamPoints [9] };	
		//Sorting by Points
		TeamPositioningGroupB (inputPoint, inputTeam, inputPlayed, inputWon, inputLost, inputTied, inputNRR);
	}
	
	/// <summary>
	/// Points sort for group A. It works like TeamPositioningGroupPoints but checks and sets
	/// GroupASorted, and writes the ranked rows to GroupTeam* rows 0 to length-1, which is 0 to 4
	/// when called from SortWT20.
	/// </summary>
	public static void TeamPositioningGroupA (int[] arr, string[] arrTeam, int[] arrPlayed, int[] arrWon, int[] arrLost, int[] arrTied, float[] arrNRR)
	{ 
		int[] SortPoints = new int[15];
		string[] SortTeam = new string[15];
		int[] SortPlayed = new int[15];
		int[] SortWon = new int[15];
		int[] SortLost = new int[15];
		int[] SortTied = new int[15];
		float[] SortNRR = new float[15];

		// After these assignments the Sort* names point at the caller's arrays, so SortWT20's
		// scratch arrays are reordered in place.
		SortPoints = arr;
		SortTeam = arrTeam;
		SortPlayed = arrPlayed;
		SortWon = arrWon;
		SortLost = arrLost;
		SortTied = arrTied;
		SortNRR = arrNRR;

		int i, j;
		bool flag = true;
		int temp;
		string temp1;
		int temPlayed, temWon, temLost, temTied;
		float temNRR;
		int length = SortPoints.Length;
		// Skipped entirely once the group is sorted. The flag is cleared only outside this method.
		if (GroupASorted == false) {
			for (i = 0; (i < length) && flag; i++) {
				flag = false;
				for (j = 0; j < (length - 1); j++) {
					// Strict comparison, so teams level on points keep slot order.
					if (SortPoints [j + 1] > SortPoints [j]) {
						temp = SortPoints [j];
						temp1 = SortTeam [j];
						temPlayed = SortPlayed [j];
						temWon = SortWon [j];
						temLost = SortLost [j];
						temTied = SortTied [j];
						temNRR = SortNRR [j];
						
						SortPoints [j] = SortPoints [j + 1];
						SortTeam [j] = SortTeam [j + 1];
						SortPlayed [j] = SortPlayed [j + 1];
						SortWon [j] = SortWon [j + 1];
						SortLost [j] = SortLost [j + 1];
						SortTied [j] = SortTied [j + 1];
						SortNRR [j] = SortNRR [j + 1];

						SortPoints [j + 1] = temp;
						SortTeam [j + 1] = temp1;    
						SortPlayed [j + 1] = temPlayed;
						SortWon [j + 1] = temWon;
						SortLost [j + 1] = temLost;
						SortTied [j + 1] = temTied;
						SortNRR [j + 1] = temNRR;
						flag = true;
					}
				}
			} 
			// Writes from row 0, which is correct only for group A. Group B uses its own method
			// with an offset.
			for (i = 0; i < length; i++) {
				GroupTeamName [i] = SortTeam [i];
				GroupTeamPlayed [i] = SortPlayed [i];
				GroupTeamWon [i] = SortWon [i];
				GroupTeamLost [i] = SortLost [i];
				GroupTeamTied [i] = SortTied [i];
				GroupTeamNRR [i] = SortNRR [i];
				GroupTeamPoints [i] = SortPoints [i];
			}
			// Set after the write-back, so group A is ranked once per visit to the scene.
			GroupASorted = true;
		}
	}
	
	/// <summary>
	/// Points sort for group B. It is the same as the group A sort but guarded by GroupBSorted, and
	/// it writes its rows at offset 5. A five-row input therefore fills rows 5 to 9 and leaves
	/// group A's rows untouched.
	/// </summary>
	public static void TeamPositioningGroupB (int[] arr, string[] arrTeam, int[] arrPlayed, int[] arrWon, int[] arrLost, int[] arrTied, float[] arrNRR)
	{ 
		int[] SortPoints = new int[15];
		string[] SortTeam = new string[15];
		int[] SortPlayed = new int[15];
		int[] SortWon = new int[15];
		int[] SortLost = new int[15];
		int[] SortTied = new int[15];
		float[] SortNRR = new float[15];

		SortPoints = arr;
		SortTeam = arrTeam;
		SortPlayed = arrPlayed;
		SortWon = arrWon;
		SortLost = arrLost;
		SortTied = arrTied;
		SortNRR = arrNRR;

		int i, j;
		bool flag = true;
		int temp;
		string temp1;
		int temPlayed, temWon, temLost, temTied;
		float temNRR;
		// Five rows from SortWT20, so the offset write-back stays within rows 5 to 9.
		int length = SortPoints.Length;
		if (GroupBSorted == false) {
			for (i = 0; (i < length) && flag; i++) {
				flag = false;
				for (j = 0; j < (length - 1); j++) {
					if (SortPoints [j + 1] > SortPoints [j]) {
						temp = SortPoints [j];
						temp1 = SortTeam [j];
						temPlayed = SortPlayed [j];
						temWon = SortWon [j];
						temLost = SortLost [j];
						temTied = SortTied [j];
						temNRR = SortNRR [j];
						
						SortPoints [j] = SortPoints [j + 1];
						SortTeam [j] = SortTeam [j + 1];
						SortPlayed [j] = SortPlayed [j + 1];
						SortWon [j] = SortWon [j + 1];
						SortLost [j] = SortLost [j + 1];
						SortTied [j] = SortTied [j + 1];
						SortNRR [j] = SortNRR [j + 1];

						SortPoints [j + 1] = temp;
						SortTeam [j + 1] = temp1;    
						SortPlayed [j + 1] = temPlayed;
						SortWon [j + 1] = temWon;
						SortLost [j + 1] = temLost;
						SortTied [j + 1] = temTied;
						SortNRR [j + 1] = temNRR;
						flag = true;
					}
				}
			} 
			for (i = 0; i < length; i++) {
				// The offset of 5 keeps group B below group A in the shared table. WT20Fixtures
				// then reads rows 5 and 6 as group B's winner and runner-up.
				GroupTeamName [i + 5] = SortTeam [i];
				GroupTeamPlayed [i + 5] = SortPlayed [i];
				GroupTeamWon [i + 5] = SortWon [i];
				GroupTeamLost [i + 5] = SortLost [i];
				GroupTeamTied [i + 5] = SortTied [i];
				GroupTeamNRR [i + 5] = SortNRR [i];
				GroupTeamPoints [i + 5] = SortPoints [i];
			}
			// Set after the write-back, so group B is ranked once per visit to the scene.
			GroupBSorted = true;
		}
	}
}
