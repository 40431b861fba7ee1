/*
 * Lets the player pick group A, group B or the finals by tapping a plane, stores the choice in
 * GroupSelected and loads the StandingsWT20 scene.
 */
using UnityEngine;

public class StandingsWT20MenuUI : MonoBehaviour {

	/// <summary>
	/// Holds "GroupA", "GroupB" or "Finals"; as a static field it keeps its value across the scene
	/// load.
	/// </summary>
	public static string GroupSelected;					//	Store currently selected group

	void Start () {

	
		//	Set Group Name Texture
		GameObject.Find("GroupAPlane").renderer.material.mainTexture = TitleSceneUI.GroupATexture;
		GameObject.Find("GroupBPlane").renderer.material.mainTexture = TitleSceneUI.GroupBTexture;
		GameObject.Find("FinalsPlane").renderer.material.mainTexture = TitleSceneUI.FinalsTexture;
	
	}
	

	void Update () {

        print(TournamentHomeUI.MatchesPlayed[9]);

		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			
			Ray thisRay = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			// Taps that hit no collider, or hit another object, are ignored.
			if(Physics.Raycast(thisRay, out hit))
			{
				if(hit.collider.name == "GroupAPlane")
				{
					GroupSelected = "GroupA";
                    Application.LoadLevel("StandingsWT20");
				}
				else if(hit.collider.name == "GroupBPlane")
				{
					GroupSelected = "GroupB";
                    Application.LoadLevel("StandingsWT20");
				}
				else if(hit.collider.name == "FinalsPlane")
				{
					GroupSelected = "Finals";
                    Application.LoadLevel("StandingsWT20");
				}
			}
		}
	}
}
