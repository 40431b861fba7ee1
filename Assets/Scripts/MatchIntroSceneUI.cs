/*
 * Shows the match intro for ten seconds, resets the shared batting state and then loads the scene
 * that matches the toss decision. Start sets the out flags, calls PlaySceneUI.ChooseBowler and
 * fills the title texts and textures from StartScript and TitleSceneUI statics. Update counts the
 * elapsed time. After ten seconds, GetBatters seeds the striker and non-striker fields before the
 * scene change.
 */
using UnityEngine;

public class MatchIntroSceneUI : MonoBehaviour {

	Vector2 HomeTeamLineupTextPos;
	float TimeAfterEnteringScene;
	Color Violet = new Color(0.61f, 0.168f, 0.619f, 1.0f);
	Color DarkYellow = new Color(1.0f, 0.937f, 0.06f, 1.0f);
	
	// Use this for initialization
	void Start () 
	{
		// Entries 2 through 10 are cleared, because the loop stops before 11; entries 0 and 1 are
		// then set to true by the next loop.
		for(int r = 2; r < 11; r++)
		{
			PlaySceneUI.BatsmanOut[r] = false;
			
		}
		for(int r = 0; r < 2; r++)
		{
			PlaySceneUI.BatsmanOut[r] = true;
		}
		
		PlaySceneUI.ChooseBowler();
			
		TimeAfterEnteringScene = 0.0f;
		
		GameObject.Find("TournamentName").guiText.text = StartScript.TournamentName;		
		GameObject.Find("TournamentName").guiText.color = DarkYellow;
		// The font scales with screen width. A 1280-pixel screen gives 1280/15 = 85.33, which is
		// cast down to 85.
		GameObject.Find("TournamentName").guiText.fontSize = (int)(Screen.width/15.0f);
		
		GameObject.Find("TeamsName").guiText.fontSize = (int)(Screen.width/15.0f);

		GameObject.Find("TeamsName").guiText.text = StartScript.HomeTeamName + "\n\nVS\n\n" + StartScript.AwayTeamName;
		

		
		GameObject.Find("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find("Plane").renderer.material.mainTexture = TitleSceneUI.YellowFullWide;
        GameObject.Find("Ground").renderer.material.mainTexture = TitleSceneUI.GroundTexture;
		
	}
	
	// Update is called once per frame
	void Update () 
	{		
		// Time accumulates until it reaches 10 seconds, and after that the else branch runs every
		// frame. If TossDecision is neither "BAT" nor "BOWL", no scene loads and the intro stays
		// on screen.
		if(TimeAfterEnteringScene < 10.0f)
			TimeAfterEnteringScene += Time.deltaTime;
		else if(TimeAfterEnteringScene >= 10.0f)
		{
			if (CoinTossSceneUI.TossDecision == "BAT") {
				GetBatters ();
				Application.LoadLevel ("PlayScene");
			} else if (CoinTossSceneUI.TossDecision == "BOWL") {				
				GetBatters ();
                Application.LoadLevel ("SimulationScene");
			}
		}
	}

	
	void GetBatters()
	{		
		// Home players 0 and 1 become striker and non-striker, and both start with zero runs and
		// zero balls.
		PlaySceneUI.StrikerName = StartScript.HomePlayerName [0];
		PlaySceneUI.NonStrikerName = StartScript.HomePlayerName [1];
		
		PlaySceneUI.StrikerBat = StartScript.HomePlayerBat[0];
		PlaySceneUI.NonStrikerBat = StartScript.HomePlayerBat[1];
		
		PlaySceneUI.StrikerScore = 0;
		PlaySceneUI.StrikerBalls = 0;
		PlaySceneUI.NonStrikerScore = 0;
		PlaySceneUI.NonStrikerBalls = 0;
		
	}
}
