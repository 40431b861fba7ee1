using UnityEngine;

public class MainMenuCam : MonoBehaviour {

	Vector3 pos;
	
	void Start () {
	
	}

	void Update () {
		if(MainMenuSceneUI.CurrentPage==1)
		{
			pos=new Vector3(0,0,-10);
			transform.position=pos;
		}
		if(MainMenuSceneUI.CurrentPage==2)
		{
			pos=new Vector3(50,0,-10);
			transform.position=pos;
		}
	}
}
