using UnityEngine;

public class MenuText : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Recomputed each frame so the text follows screen resizes: 1000 pixels wide gives 40.
		guiText.fontSize = (int)(Screen.width/25.0f);
	}
}
