/*
 * Fills the Asia Cup standings screen from TournamentHomeUI's static tables and returns to the
 * tournament home screen on a tap. Start sets the board textures and writes each table column once
 * as a block of five lines. It also scales the fonts to the screen width and shows the two
 * finalists. Update only handles the back button, so the table does not refresh while the scene is
 * open.
 */
using UnityEngine;

public class StandingsAsiaCupUI : MonoBehaviour {

	void Start () {

		GameObject.Find("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;							//	Apply bar texture in the background

		GameObject.Find("CategoryBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find("FinalTextBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find("FinalTeamsBoard").renderer.material.mainTexture = TitleSceneUI.TeamSelectionPlaneYellow;	
		GameObject.Find("PointsBoard").renderer.material.mainTexture = TitleSceneUI.YellowFullWide;
        GameObject.Find("HomeButton").renderer.material.mainTexture = TitleSceneUI.LeftArrow;


		//	Tournament name
		GameObject.Find("TournamentNameText").guiText.text = StartScript.TournamentName + " - STANDINGS";
		// The title uses width/20, so 1280 pixels gives 64.
		GameObject.Find("TournamentNameText").guiText.fontSize = Screen.width / 20;


		//	Update Asia Cup Table
		
		GameObject.Find("LeagueTeamsText").guiText.text = "" + TournamentHomeUI.GroupTeamName[0] + "\n"
				+ TournamentHomeUI.GroupTeamName[1] + "\n"
				+ TournamentHomeUI.GroupTeamName[2] + "\n"
				+ TournamentHomeUI.GroupTeamName[3] + "\n"
				+ TournamentHomeUI.GroupTeamName[4];
		
		// Each column is one GUIText with one line per team. Row i of every column reads index i
		// of its own array, so a row describes one team as long as all the arrays share the same
		// order.
		GameObject.Find("TeamsPlayedText").guiText.text = "" + TournamentHomeUI.GroupTeamPlayed[0] + "\n"
				+ TournamentHomeUI.GroupTeamPlayed[1] + "\n"
				+ TournamentHomeUI.GroupTeamPlayed[2] + "\n"
				+ TournamentHomeUI.GroupTeamPlayed[3] + "\n"
				+ TournamentHomeUI.GroupTeamPlayed[4];
		
		GameObject.Find("TeamsWonText").guiText.text = "" + TournamentHomeUI.GroupTeamWon[0] + "\n"
				+ TournamentHomeUI.GroupTeamWon[1] + "\n"
				+ TournamentHomeUI.GroupTeamWon[2] + "\n"
				+ TournamentHomeUI.GroupTeamWon[3] + "\n"
				+ TournamentHomeUI.GroupTeamWon[4];
		
		GameObject.Find("TeamsLostText").guiText.text = "" + TournamentHomeUI.GroupTeamLost[0] + "\n"
				+ TournamentHomeUI.GroupTeamLost[1] + "\n"
				+ TournamentHomeUI.GroupTeamLost[2] + "\n"
				+ TournamentHomeUI.GroupTeamLost[3] + "\n"
				+ TournamentHomeUI.GroupTeamLost[4];
		
		GameObject.Find("TeamsTiedText").guiText.text = "" + TournamentHomeUI.GroupTeamTied[0] + "\n"
				+ TournamentHomeUI.GroupTeamTied[1] + "\n"
				+ TournamentHomeUI.GroupTeamTied[2] + "\n"
				+ TournamentHomeUI.GroupTeamTied[3] + "\n"
				+ TournamentHomeUI.GroupTeamTied[4];
		
		GameObject.Find("TeamsPointsText").guiText.text = "" + TournamentHomeUI.GroupTeamPoints[0] + "\n"
				+ TournamentHomeUI.GroupTeamPoints[1] + "\n"
				+ TournamentHomeUI.GroupTeamPoints[2] + "\n"
				+ TournamentHomeUI.GroupTeamPoints[3] + "\n"
				+ TournamentHomeUI.GroupTeamPoints[4];
		
		// Net run rates are written as stored, with no rounding here.
		GameObject.Find("TeamsRunrateText").guiText.text = "" + TournamentHomeUI.GroupTeamNRR[0] + "\n"
				+ TournamentHomeUI.GroupTeamNRR[1] + "\n"
				+ TournamentHomeUI.GroupTeamNRR[2] + "\n"
				+ TournamentHomeUI.GroupTeamNRR[3] + "\n"
				+ TournamentHomeUI.GroupTeamNRR[4];


		//	Font Size
		GameObject.Find("LeagueTeamsText").guiText.fontSize = Screen.width / 35;
		// All table text uses width/35, so 1280 pixels gives 36 after integer division.
		GameObject.Find("TeamsPlayedText").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsWonText").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsLostText").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsTiedText").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsPointsText").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsRunrateText").guiText.fontSize = Screen.width / 35;

		GameObject.Find("LeagueTeamsTextHeader").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsPlayedTextHeader").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsWonTextHeader").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsLostTextHeader").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsTiedTextHeader").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsPointsTextHeader").guiText.fontSize = Screen.width / 35;
		GameObject.Find("TeamsRunrateTextHeader").guiText.fontSize = Screen.width / 35;


		//	Asia Cup Finalist
		GameObject.Find("FinalTeamsText").guiText.fontSize = Screen.width / 25;
		// Reads Finalist[0] and Finalist[1], so the array needs at least two entries.
		GameObject.Find("FinalTeamsText").guiText.text = "" + TournamentHomeUI.Finalist[0] + " vs " + TournamentHomeUI.Finalist[1];
	}

	
	void Update () {

		//	TAP HOME BUTTON TO GO BACK
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			
			// Casts a ray from the camera through the tap point. Only a hit on the object named
			// HomeButton, which needs a collider, changes the scene.
			Ray thisRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			if(Physics.Raycast(thisRay, out hit))
			{	
				if(hit.collider.name == "HomeButton")
				{
					Application.LoadLevel("TournamentHome");
				}
			}
		}
	}

}
