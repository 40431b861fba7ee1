/*
 * Builds a tournament standings screen from static data held on other scripts, then waits for a
 * click to go back. Start puts textures from TitleSceneUI on the boards and writes the tournament
 * title. It then picks one of three layouts by the string in StandingsWT20MenuUI.GroupSelected: a
 * five-team table for "GroupA" or "GroupB", or the semi-final and final pairings for "Finals".
 * Unused boards are hidden by scaling them to zero and blanking their text, not by disabling them.
 * Update casts a ray for each left click and loads the "TournamentHome" scene when the object
 * named "HomeButton" is hit.
 */
using UnityEngine;

public class StandingsWT20UI : MonoBehaviour {
	
	
	/// <summary>
	/// Set to (0,0,0) and used only inside the layout branches of Start; a zero local scale makes a
	/// board invisible while it stays in the scene and can still be found by name.
	/// </summary>
	private Vector3 zeroSize;
	
	// Use this for initialization
	void  Start (){
		
		// Every object here is looked up by name with GameObject.Find, so a renamed or missing
		// object makes the chained renderer or guiText access throw a NullReferenceException.
		GameObject.Find("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find("CategoryBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find("FinalTextBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		// The boards behind team names get the yellow plane texture, and the boards behind
		// captions get the main bar.
		GameObject.Find("FinalTeamsBoard").renderer.material.mainTexture = TitleSceneUI.TeamSelectionPlaneYellow;
		GameObject.Find("SemiFinal1TextBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find("SemiFinal1TeamsBoard").renderer.material.mainTexture = TitleSceneUI.TeamSelectionPlaneYellow;
		GameObject.Find("SemiFinal2TextBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find("SemiFinal2TeamsBoard").renderer.material.mainTexture = TitleSceneUI.TeamSelectionPlaneYellow;
		GameObject.Find("PointsBoard").renderer.material.mainTexture = TitleSceneUI.YellowFullWide;
		// This is also the object whose collider name Update checks for, so it must keep both its
		// renderer and its collider.
		GameObject.Find("HomeButton").renderer.material.mainTexture = TitleSceneUI.LeftArrow;
		
		GameObject.Find("TournamentNameText").guiText.text = StartScript.TournamentName + " - STANDINGS";
		// The title font scales with screen width, for example 800 / 20 = 40 on an 800-pixel-wide
		// screen.
		GameObject.Find("TournamentNameText").guiText.fontSize = (Screen.width / 20);
		
		//This is for Group A
		if(StandingsWT20MenuUI.GroupSelected == "GroupA")
		{
			// Group A reads indices 0 to 4 of the parallel GroupTeam arrays. Each column is one
			// GUIText with one team per line, so rows line up across columns only because every
			// column joins the same five indices in the same order.
			GameObject.Find("LeagueTeamsText").guiText.text = ("" + TournamentHomeUI.GroupTeamName[0] + "\n" + TournamentHomeUI.GroupTeamName[1] + "\n" + TournamentHomeUI.GroupTeamName[2] + "\n" + TournamentHomeUI.GroupTeamName[3] + "\n" + TournamentHomeUI.GroupTeamName[4]);
			GameObject.Find("TeamsPlayedText").guiText.text = ("" + TournamentHomeUI.GroupTeamPlayed[0] + "\n" + TournamentHomeUI.GroupTeamPlayed[1] + "\n" + TournamentHomeUI.GroupTeamPlayed[2] + "\n" + TournamentHomeUI.GroupTeamPlayed[3] + "\n" + TournamentHomeUI.GroupTeamPlayed[4]);
			GameObject.Find("TeamsWonText").guiText.text = ("" + TournamentHomeUI.GroupTeamWon[0] + "\n" + TournamentHomeUI.GroupTeamWon[1] + "\n" + TournamentHomeUI.GroupTeamWon[2] + "\n" + TournamentHomeUI.GroupTeamWon[3] + "\n" + TournamentHomeUI.GroupTeamWon[4]);
			GameObject.Find("TeamsLostText").guiText.text = ("" + TournamentHomeUI.GroupTeamLost[0] + "\n" + TournamentHomeUI.GroupTeamLost[1] + "\n" + TournamentHomeUI.GroupTeamLost[2] + "\n" + TournamentHomeUI.GroupTeamLost[3] + "\n" + TournamentHomeUI.GroupTeamLost[4]);
			GameObject.Find("TeamsTiedText").guiText.text = ("" + TournamentHomeUI.GroupTeamTied[0] + "\n" + TournamentHomeUI.GroupTeamTied[1] + "\n" + TournamentHomeUI.GroupTeamTied[2] + "\n" + TournamentHomeUI.GroupTeamTied[3] + "\n" + TournamentHomeUI.GroupTeamTied[4]);
			GameObject.Find("TeamsPointsText").guiText.text = ("" + TournamentHomeUI.GroupTeamPoints[0] + "\n" + TournamentHomeUI.GroupTeamPoints[1] + "\n" + TournamentHomeUI.GroupTeamPoints[2] + "\n" + TournamentHomeUI.GroupTeamPoints[3] + "\n" + TournamentHomeUI.GroupTeamPoints[4]);
		
			// The knockout texts are cleared so only the group table shows.
			GameObject.Find("FinalTeamsText").guiText.text = "";
			GameObject.Find("SemiFinal1TeamsText").guiText.text = "";
			GameObject.Find("SemiFinal2TeamsText").guiText.text = "";
			
			// The semi-final and final boards are shrunk to nothing, leaving only the points table
			// visible.
			zeroSize = new Vector3(0, 0, 0);
			GameObject.Find("SemiFinal1TextBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal1TeamsBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal2TextBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal2TeamsBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal1Text").guiText.text = "";
			GameObject.Find("SemiFinal2Text").guiText.text = "";
			GameObject.Find("FinalText").guiText.text = "";
			GameObject.Find("FinalTeamsText").guiText.text = "";
			GameObject.Find("FinalTextBoard").transform.localScale = zeroSize;
			GameObject.Find("FinalTeamsBoard").transform.localScale = zeroSize;
		}
		//This is for Group B
		else if(StandingsWT20MenuUI.GroupSelected == "GroupB")
		{
			// Group B reads indices 5 to 9, so each array must hold at least ten entries, with
			// Group A's teams first.
			GameObject.Find("LeagueTeamsText").guiText.text = ("" + TournamentHomeUI.GroupTeamName[5] + "\n" + TournamentHomeUI.GroupTeamName[6] + "\n" + TournamentHomeUI.GroupTeamName[7] + "\n" + TournamentHomeUI.GroupTeamName[8] + "\n" + TournamentHomeUI.GroupTeamName[9]);
			GameObject.Find("TeamsPlayedText").guiText.text = ("" + TournamentHomeUI.GroupTeamPlayed[5] + "\n" + TournamentHomeUI.GroupTeamPlayed[6] + "\n" + TournamentHomeUI.GroupTeamPlayed[7] + "\n" + TournamentHomeUI.GroupTeamPlayed[8] + "\n" + TournamentHomeUI.GroupTeamPlayed[9]);
			GameObject.Find("TeamsWonText").guiText.text = ("" + TournamentHomeUI.GroupTeamWon[5] + "\n" + TournamentHomeUI.GroupTeamWon[6] + "\n" + TournamentHomeUI.GroupTeamWon[7] + "\n" + TournamentHomeUI.GroupTeamWon[8] + "\n" + TournamentHomeUI.GroupTeamWon[9]);
			GameObject.Find("TeamsLostText").guiText.text = ("" + TournamentHomeUI.GroupTeamLost[5] + "\n" + TournamentHomeUI.GroupTeamLost[6] + "\n" + TournamentHomeUI.GroupTeamLost[7] + "\n" + TournamentHomeUI.GroupTeamLost[8] + "\n" + TournamentHomeUI.GroupTeamLost[9]);
			GameObject.Find("TeamsTiedText").guiText.text = ("" + TournamentHomeUI.GroupTeamTied[5] + "\n" + TournamentHomeUI.GroupTeamTied[6] + "\n" + TournamentHomeUI.GroupTeamTied[7] + "\n" + TournamentHomeUI.GroupTeamTied[8] + "\n" + TournamentHomeUI.GroupTeamTied[9]);
			GameObject.Find("TeamsPointsText").guiText.text = ("" + TournamentHomeUI.GroupTeamPoints[5] + "\n" + TournamentHomeUI.GroupTeamPoints[6] + "\n" + TournamentHomeUI.GroupTeamPoints[7] + "\n" + TournamentHomeUI.GroupTeamPoints[8] + "\n" + TournamentHomeUI.GroupTeamPoints[9]);
		
			GameObject.Find("FinalTeamsText").guiText.text = "";
			GameObject.Find("SemiFinal1TeamsText").guiText.text = "";
			GameObject.Find("SemiFinal2TeamsText").guiText.text = "";
			
			zeroSize = new Vector3(0, 0, 0);
			GameObject.Find("SemiFinal1TextBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal1TeamsBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal2TextBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal2TeamsBoard").transform.localScale = zeroSize;
			GameObject.Find("SemiFinal1Text").guiText.text = "";
			GameObject.Find("SemiFinal2Text").guiText.text = "";
			GameObject.Find("FinalText").guiText.text = "";
			GameObject.Find("FinalTeamsText").guiText.text = "";
			GameObject.Find("FinalTextBoard").transform.localScale = zeroSize;
			GameObject.Find("FinalTeamsBoard").transform.localScale = zeroSize;
		}
		else if(StandingsWT20MenuUI.GroupSelected == "Finals")
		{
			// The Finals layout is the reverse of the group layouts: the points and category
			// boards and all table texts, headers included, are hidden, while the knockout boards
			// keep their scale.
			zeroSize = new Vector3(0, 0, 0);
			GameObject.Find("PointsBoard").transform.localScale = zeroSize;
			GameObject.Find("CategoryBoard").transform.localScale = zeroSize;
			GameObject.Find("LeagueTeamsText").guiText.text = "";
			GameObject.Find("TeamsPlayedText").guiText.text = "";
			GameObject.Find("TeamsWonText").guiText.text = "";
			GameObject.Find("TeamsLostText").guiText.text = "";
			GameObject.Find("TeamsTiedText").guiText.text = "";
			GameObject.Find("TeamsPointsText").guiText.text = "";
			GameObject.Find("LeagueTeamsTextHeader").guiText.text = "";
			GameObject.Find("TeamsPlayedTextHeader").guiText.text = "";
			GameObject.Find("TeamsWonTextHeader").guiText.text = "";
			GameObject.Find("TeamsLostTextHeader").guiText.text = "";
			GameObject.Find("TeamsTiedTextHeader").guiText.text = "";
			GameObject.Find("TeamsPointsTextHeader").guiText.text = "";
			
			// Knockout lines use width / 25, for example 32 on an 800-pixel screen, which is
			// larger than the table's width / 35.
			GameObject.Find("FinalTeamsText").guiText.fontSize = (Screen.width / 25);
			GameObject.Find("FinalTeamsText").guiText.text = ("" + TournamentHomeUI.Finalist[0] + " vs " + TournamentHomeUI.Finalist[1]);
			
			GameObject.Find("SemiFinal1TeamsText").guiText.fontSize = (Screen.width / 25);
			// Semi-finalists are paired in order: index 0 against 1 on the first board and 2
			// against 3 on the second.
			GameObject.Find("SemiFinal1TeamsText").guiText.text = ("" + TournamentHomeUI.SemiFinalist[0] + " vs " + TournamentHomeUI.SemiFinalist[1]);
		
			GameObject.Find("SemiFinal2TeamsText").guiText.fontSize = (Screen.width / 25);
			GameObject.Find("SemiFinal2TeamsText").guiText.text = ("" + TournamentHomeUI.SemiFinalist[2] + " vs " + TournamentHomeUI.SemiFinalist[3]);
		}
		
		// These sizes are applied after any branch, including Finals where the texts are blank.
		// Integer division truncates, so 800 / 35 gives 22. If GroupSelected matches none of the
		// three strings, no branch runs: boards stay full size and the texts keep whatever the
		// scene set.
		GameObject.Find("LeagueTeamsText").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsPlayedText").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsWonText").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsLostText").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsTiedText").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsPointsText").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("LeagueTeamsTextHeader").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsPlayedTextHeader").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsWonTextHeader").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsLostTextHeader").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsTiedTextHeader").guiText.fontSize = (Screen.width / 35);
		GameObject.Find("TeamsPointsTextHeader").guiText.fontSize = (Screen.width / 35);
		
	}
	
	// Update is called once per frame
	void  Update (){
		
		//Ray calculation for button picking and stuff like that
		if(Input.GetMouseButtonDown(0))
		{
			// Only the press frame of the left mouse button is handled, so holding the button does
			// not retrigger loading.
			RaycastHit hit;
			// Camera.main is the camera tagged MainCamera, and the ray goes through the clicked
			// screen point.
			Ray testray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// Only the nearest collider along the ray is tested, so any collider in front of
			// HomeButton blocks the click, and a hit on any other object does nothing.
			if(Physics.Raycast(testray, out hit))
			{
				//Checks for which button they clicked on
				if(hit.collider.name == "HomeButton")
					Application.LoadLevel("TournamentHome");	
			}
		}
		
	}
}
