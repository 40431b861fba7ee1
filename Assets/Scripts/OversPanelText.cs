/*
 * Keeps an on-screen GUIText label of overs bowled, with its size and position scaled to the
 * screen.
 */
using UnityEngine;

public class OversPanelText : MonoBehaviour {
	
	public Vector2 TextPos;
	
	
	void Start()
	{
		TextPos = new Vector2 ((-Screen.width/4.55f), (Screen.height/2.25f));
		guiText.fontSize = Screen.width / 35;
		guiText.pixelOffset = TextPos;
	}
	
	void Update()
	{
		// With Overs 3, Balls 14 and MaxOvers 5, the text reads 3.2(5).
		guiText.text = "" + PlaySceneUI.Overs + "." + (PlaySceneUI.Balls % 6) + "(" + StartScript.MaxOvers + ")";
	}

}
