/*
 * Lets the player step the over limit through a fixed ladder of values and move to the next or
 * previous menu scene. Start sizes the texts to the screen width and assigns button textures from
 * TitleSceneUI statics. On each left click, Update raycasts from the mouse and acts on the name of
 * the collider it hits. It then rewrites the over text every frame from the static
 * StartScript.MaxOvers, which is the value the arrow buttons change.
 */
using UnityEngine;

public class MatchSettingsSceneUI : MonoBehaviour {
	
	Vector2 Text;
	
	// Use this for initialization
	void Start () 
	{		
		// Screen.width / 15.0 is a double that is cast to int, while the lines below use integer
		// division. Both truncate, so an 800-pixel screen gives 53.
		GameObject.Find("MaxOversText").guiText.fontSize = (int)(Screen.width / 15.0);
		GameObject.Find("MaxOversText").guiText.text = "MAXIMUM OVERS : " + StartScript.MaxOvers;
		
		GameObject.Find("PrevSceneButtonText").guiText.fontSize = Screen.width / 15;
		GameObject.Find("NextSceneButtonText").guiText.fontSize = Screen.width / 15;
		
		GameObject.Find("Plane").renderer.material.mainTexture = TitleSceneUI.TeamSelectionPlaneYellow;
		GameObject.Find("MoreOversButton").renderer.material.mainTexture = TitleSceneUI.RightArrow;
		GameObject.Find("LesserOversButton").renderer.material.mainTexture = TitleSceneUI.LeftArrow;
		GameObject.Find("NextSceneButton").renderer.material.mainTexture = TitleSceneUI.NextSceneButton;
		GameObject.Find("PrevSceneButton").renderer.material.mainTexture = TitleSceneUI.NextSceneButton;

	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			// Only objects with colliders can be hit. A click on empty space, or on an object with
			// any other name, changes nothing.
			if(Physics.Raycast(ray,out hit))
			{
				if(hit.collider.name == "NextSceneButton")
				{
					Application.LoadLevel("HomeTeamSelectionScene");
				}
				else if(hit.collider.name == "PrevSceneButton")
				{
					Application.LoadLevel("MainMenuScene");
				}
				else if(hit.collider.name == "LesserOversButton")
				{
					// The downward ladder is 60, 50, 40, 30, 25, 20, 15, 10, 8, 5. At 5 no branch
					// matches, so the value stays at 5. A value outside the ladder is left
					// unchanged by both arrows.
					if(StartScript.MaxOvers == 60)
					{
						StartScript.MaxOvers = 50;
					}
					else if(StartScript.MaxOvers == 50)
					{
						StartScript.MaxOvers = 40;
					}
					else if(StartScript.MaxOvers == 40)
					{
						StartScript.MaxOvers = 30;
					}
					else if(StartScript.MaxOvers == 30)
					{
						StartScript.MaxOvers = 25;
					}
					else if(StartScript.MaxOvers == 25)
					{
						StartScript.MaxOvers = 20;
					}
					else if(StartScript.MaxOvers == 20)
					{
						StartScript.MaxOvers = 15;
					}
					else if(StartScript.MaxOvers == 15)
					{
						StartScript.MaxOvers = 10;
					}
					else if(StartScript.MaxOvers == 10)
					{
						StartScript.MaxOvers = 8;
					}
					else if(StartScript.MaxOvers == 8)
					{
						StartScript.MaxOvers = 5;
					}
				}
				else if(hit.collider.name == "MoreOversButton")
				{
					// This ladder mirrors the one above and stops at 60. Starting from 10, two
					// clicks give 15 and then 20.
					if(StartScript.MaxOvers == 5)
					{
						StartScript.MaxOvers = 8;
					}
					else if(StartScript.MaxOvers == 8)
					{
						StartScript.MaxOvers = 10;
					}
					else if(StartScript.MaxOvers == 10)
					{
						StartScript.MaxOvers = 15;
					}
					else if(StartScript.MaxOvers == 15)
					{
						StartScript.MaxOvers = 20;
					}
					else if(StartScript.MaxOvers == 20)
					{
						StartScript.MaxOvers = 25;
					}
					else if(StartScript.MaxOvers == 25)
					{
						StartScript.MaxOvers = 30;
					}
					else if(StartScript.MaxOvers == 30)
					{
						StartScript.MaxOvers = 40;
					}
					else if(StartScript.MaxOvers == 40)
					{
						StartScript.MaxOvers = 50;
					}
					else if(StartScript.MaxOvers == 50)
					{
						StartScript.MaxOvers = 60;
					}
				}
			}
			
		}	
		
		// The text is refreshed every frame, not only after a click, so it always shows the
		// current MaxOvers.
		GameObject.Find("MaxOversText").guiText.text = "MAXIMUM OVERS : " + StartScript.MaxOvers;
	}
}
