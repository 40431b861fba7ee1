/*
 * Menu for starting a new match or resuming a saved one. Start assigns the button textures and
 * hides the Loading overlay. A left click raycasts into the scene and picks a button by collider
 * name. Exit returns to MainMenuScene and New opens MatchSettingsScene. Load acts only when the
 * tournament name is "FRIENDLY MATCH": it shows the overlay, calls StartScript.loadMatch and then
 * MainMenuSceneUI.LoadSquad, and chooses the next scene from the toss decision and two innings
 * flags.
 */
using UnityEngine;

public class NewOrLoadUI : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{		
        GameObject.Find("NewGameButton").renderer.material.mainTexture = TitleSceneUI.NewGameButton;
        GameObject.Find("LoadGameButton").renderer.material.mainTexture = TitleSceneUI.LoadGameButton;
        GameObject.Find("ExitButton").renderer.material.mainTexture = TitleSceneUI.ExitButton;
        // The overlay stays hidden until a load begins.
        GameObject.Find("Loading").GetComponent<GUITexture>().enabled = false;

        GameObject.Find("Loading").guiTexture.texture = TitleSceneUI.Loading;
	}

	// Update is called once per frame
	void Update () 
	{
		if(Input.GetMouseButtonDown(0))
		{			
			RaycastHit hit;	
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			if ((Physics.Raycast(ray,out hit)))
			{
					if(hit.collider.name == "ExitButton")
					{
						Application.LoadLevel("MainMenuScene");
					}
					else if(hit.collider.name == "NewGameButton")
					{
						Application.LoadLevel("MatchSettingsScene");
					}
					else if(hit.collider.name == "LoadGameButton")
					{
						// TournamentName is checked before loadMatch runs, so the test uses the
						// value already in memory, not the one read by the load.
						if(StartScript.TournamentName == "FRIENDLY MATCH")
						{
							GameObject.Find("Loading").GetComponent<GUITexture>().enabled = true;
							StartScript.loadMatch();
							MainMenuSceneUI.LoadSquad();
							
							print(SimulationSceneUI.SimulationEnded);
							
							// With "BAT", PlayScene comes first, then SimulationScene, then
							// EndOfMatch. Which one loads depends on which flags are already true.
							// If InningsEnded is false while SimulationEnded is true, no branch
							// matches and nothing loads.
							if(CoinTossSceneUI.TossDecision == "BAT")
							{
								if(PlaySceneUI.InningsEnded == false && SimulationSceneUI.SimulationEnded == false)
								{
									Application.LoadLevel("PlayScene");
								}
								else if(PlaySceneUI.InningsEnded == true && SimulationSceneUI.SimulationEnded == false)
								{
									Application.LoadLevel("SimulationScene");
								}
								else if(PlaySceneUI.InningsEnded == true && SimulationSceneUI.SimulationEnded == true)
								{
									Application.LoadLevel("EndOfMatch");
								}
							}
							else if(CoinTossSceneUI.TossDecision == "BOWL")
							{
								// "BOWL" reverses the order: SimulationScene first, then
								// PlayScene, then EndOfMatch. Here SimulationEnded false with
								// InningsEnded true loads nothing.
								if(SimulationSceneUI.SimulationEnded == false && PlaySceneUI.InningsEnded == false)
								{
									Application.LoadLevel("SimulationScene");
								}
								else if(SimulationSceneUI.SimulationEnded == true && PlaySceneUI.InningsEnded == false)
								{
									Application.LoadLevel("PlayScene");
								}
								else if(SimulationSceneUI.SimulationEnded == true && PlaySceneUI.InningsEnded == true)
								{
									Application.LoadLevel("EndOfMatch");
								}
							}
						}
						else if(StartScript.TournamentName == "ASIA CUP 2014 MATCH")
						{
						}
						else if(StartScript.TournamentName == "WORLD T20 2014 MATCH")
						{
						}
					}
			}
		}
	}
}
