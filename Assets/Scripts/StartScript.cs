/*
 * Holds the game's shared match setup and squads in static fields. It reads and writes two XML
 * files under Application.persistentDataPath: Settings.xml holds the two trophy flags, and
 * FriendlyMatchSave.xml holds the state of a friendly match. saveMatch writes its values as a flat
 * run of elements that all share one tag, and loadMatch reads them back by position alone, so any
 * change to the order must be made in both methods. Both loaders reuse one static XmlDocument.
 * They throw if the file is missing or a value fails to parse.
 */
using UnityEngine;
using System.IO;
using System.Xml;

public class StartScript : MonoBehaviour {

	public static string TournamentName = "FRIENDLY MATCH";
	public static string HomeTeamName = "INDIA";
	public static string AwayTeamName = "PAKISTAN";
	public static string ControllerType = "Joystick";
	public static int MaxOvers = 5;

	public static string[] HomePlayerName = new string[15];
	public static string[] HomePlayerBat = new string[15];
	public static string[] HomePlayerBowl = new string[15];
	public static string[] AwayPlayerName = new string[15];
	public static string[] AwayPlayerBat = new string[15];
	public static string[] AwayPlayerBowl = new string[15];

	public static bool AsiaCupTrophyUnlocked = false;
	public static bool WT20TrophyUnlocked = false;

	/// <summary>
	/// A single document shared by loadSettings and loadMatch; each Load replaces what the previous
	/// one read.
	/// </summary>
	public static XmlDocument xmlDoc = new XmlDocument();

	public static void saveSettings()
	{
		// A StreamWriter on this path replaces any existing file. The bools go out through their
		// ToString, as "True" or "False", which bool.Parse in loadSettings accepts.
		StreamWriter SaveIt = new StreamWriter(Application.persistentDataPath + "/Settings.xml");
		SaveIt.WriteLine("<Settings>");
		SaveIt.WriteLine("<AsiaCupTrophyUnlocked>" + AsiaCupTrophyUnlocked + "</AsiaCupTrophyUnlocked>");
		SaveIt.WriteLine("<WT20TrophyUnlocked>" + WT20TrophyUnlocked + "</WT20TrophyUnlocked>");
		SaveIt.WriteLine("</Settings>");
		SaveIt.Flush();
		SaveIt.Close();
	}

	public static void loadSettings()
	{
		xmlDoc.Load(Application.persistentDataPath + "/Settings.xml");
		// Item(0) is the first element with this tag; if the file lacks it, Item(0) is null and
		// reading InnerText throws.
		AsiaCupTrophyUnlocked = bool.Parse(xmlDoc.GetElementsByTagName("AsiaCupTrophyUnlocked").Item(0).InnerText);
		WT20TrophyUnlocked = bool.Parse(xmlDoc.GetElementsByTagName("WT20TrophyUnlocked").Item(0).InnerText);
	}

	// The friendly match in progress, in the layout of TournamentHomeUI.saveAsiaCupPlayMatch.
	public static void saveMatch()
	{
		StreamWriter SaveIt = new StreamWriter(Application.persistentDataPath + "/FriendlyMatchSave.xml");
		SaveIt.WriteLine("<Teams>");
		SaveIt.WriteLine("<FRIENDLY>");
		SaveIt.WriteLine("<Players>");
		SaveIt.WriteLine("<Player>");
		// These are positions 0 to 21 among the Player element's children. loadMatch reads each
		// one by its index, so inserting a value here shifts every later field.
		object[] values = {
			TournamentName, HomeTeamName, AwayTeamName, MaxOvers, CoinTossSceneUI.TossDecision,
			PlaySceneUI.Score, PlaySceneUI.Balls, PlaySceneUI.Overs, PlaySceneUI.Wickets,
			SimulationSceneUI.SimScore, SimulationSceneUI.SimBalls, SimulationSceneUI.SimOvers, SimulationSceneUI.SimWickets, SimulationSceneUI.SimRunRate,
			PlaySceneUI.StrikerName, PlaySceneUI.StrikerBat, PlaySceneUI.StrikerScore, PlaySceneUI.StrikerBalls,
			PlaySceneUI.NonStrikerName, PlaySceneUI.NonStrikerBat, PlaySceneUI.NonStrikerScore, PlaySceneUI.NonStrikerBalls };
		foreach(object value in values)
			SaveIt.WriteLine("<FirstName>" + value + "</FirstName>");
		// The eleven out flags take positions 22 to 32, one for each batting position.
		for(int h = 0; h < 11; h++)
			SaveIt.WriteLine("<FirstName>" + PlaySceneUI.BatsmanOut[h] + "</FirstName>");
		// The trailing values take positions 33 to 38. BowlerType is a string and the other five
		// are bools.
		values = new object[] { PlaySceneUI.InningsEnded, SimulationSceneUI.SimulationEnded, PlaySceneUI.BowlerType, PlaySceneUI.Win, PlaySceneUI.Lose, PlaySceneUI.Tie };
		foreach(object value in values)
			SaveIt.WriteLine("<FirstName>" + value + "</FirstName>");
		SaveIt.WriteLine("</Player>");
		SaveIt.WriteLine("</Players>");
		SaveIt.WriteLine("</FRIENDLY>");
		SaveIt.WriteLine("</Teams>");
		SaveIt.Flush();
		SaveIt.Close();
	}

	public static void loadMatch()
	{
		xmlDoc.Load(Application.persistentDataPath + "/FriendlyMatchSave.xml");
		// The children are the FirstName elements in the order they were written; only the index
		// counts. For example, item 5 is the score and item 22 + h is BatsmanOut[h].
		XmlNodeList values = xmlDoc.GetElementsByTagName("Player").Item(0).ChildNodes;
		TournamentName = values.Item(0).InnerText;
		HomeTeamName = values.Item(1).InnerText;
		AwayTeamName = values.Item(2).InnerText;
		MaxOvers = int.Parse(values.Item(3).InnerText);
		CoinTossSceneUI.TossDecision = values.Item(4).InnerText;
		PlaySceneUI.Score = int.Parse(values.Item(5).InnerText);
		PlaySceneUI.Balls = int.Parse(values.Item(6).InnerText);
		PlaySceneUI.Overs = int.Parse(values.Item(7).InnerText);
		PlaySceneUI.Wickets = int.Parse(values.Item(8).InnerText);
		SimulationSceneUI.SimScore = int.Parse(values.Item(9).InnerText);
		SimulationSceneUI.SimBalls = int.Parse(values.Item(10).InnerText);
		SimulationSceneUI.SimOvers = int.Parse(values.Item(11).InnerText);
		SimulationSceneUI.SimWickets = int.Parse(values.Item(12).InnerText);
		// float.Parse here and the string concatenation in saveMatch both follow the current
		// culture's decimal separator.
		SimulationSceneUI.SimRunRate = float.Parse(values.Item(13).InnerText);
		PlaySceneUI.StrikerName = values.Item(14).InnerText;
		PlaySceneUI.StrikerBat = values.Item(15).InnerText;
		PlaySceneUI.StrikerScore = int.Parse(values.Item(16).InnerText);
		PlaySceneUI.StrikerBalls = int.Parse(values.Item(17).InnerText);
		PlaySceneUI.NonStrikerName = values.Item(18).InnerText;
		PlaySceneUI.NonStrikerBat = values.Item(19).InnerText;
		PlaySceneUI.NonStrikerScore = int.Parse(values.Item(20).InnerText);
		PlaySceneUI.NonStrikerBalls = int.Parse(values.Item(21).InnerText);
		for(int h = 0; h < 11; h++)
			PlaySceneUI.BatsmanOut[h] = bool.Parse(values.Item(22 + h).InnerText);
		// Index 33 = 22 + 11, the first position after the out flags.
		PlaySceneUI.InningsEnded = bool.Parse(values.Item(33).InnerText);
		SimulationSceneUI.SimulationEnded = bool.Parse(values.Item(34).InnerText);
		PlaySceneUI.BowlerType = values.Item(35).InnerText;
		PlaySceneUI.Win = bool.Parse(values.Item(36).InnerText);
		PlaySceneUI.Lose = bool.Parse(values.Item(37).InnerText);
		PlaySceneUI.Tie = bool.Parse(values.Item(38).InnerText);
	}
}
