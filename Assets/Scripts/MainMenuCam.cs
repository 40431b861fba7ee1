/*
 * Places this object at x 0 or 50 for menu pages 1 and 2; other pages leave it.
 */
using UnityEngine;

public class MainMenuCam : MonoBehaviour {

	void Start () {
	
	}

	void Update () {
		if(MainMenuSceneUI.CurrentPage==1)
		{
			transform.position=new Vector3(0,0,-10);
		}
		if(MainMenuSceneUI.CurrentPage==2)
		{
			transform.position=new Vector3(50,0,-10);
		}
	}
}
