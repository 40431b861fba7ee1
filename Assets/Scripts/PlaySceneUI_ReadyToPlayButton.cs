/*
 * Each frame, places a ready button and an exit button on screen and reads their taps. Ready or
 * space sets the shared PlaySceneUI.ReadyToHit flag, which then collapses the ready button. Exit
 * resets the match and loads the main menu.
 */
using UnityEngine;

public class PlaySceneUI_ReadyToPlayButton : MonoBehaviour {	
	Rect ReadyButtonRect;
	Rect ExitButtonRect;
    public Joystickcsharp readyJoy;
    public Joystickcsharp ExitJoy;

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        if (!PlaySceneUI.ReadyToHit)
        {
            // Uses integer division: on a 1200x600 screen this gives x 400, y 270, width 400,
            // height 150.
            ReadyButtonRect = new Rect( (Screen.width/2) - (Screen.width/ 6), (Screen.height/2) - (Screen.height/20), Screen.width/3, Screen.height/4);
            readyJoy.guiTexture.pixelInset = ReadyButtonRect;
            readyJoy.touchZone = ReadyButtonRect;

        }
        else if (PlaySceneUI.ReadyToHit)
        {
            ReadyButtonRect = new Rect(0, 0, 0, 0);
            readyJoy.guiTexture.pixelInset = ReadyButtonRect;
            readyJoy.touchZone = ReadyButtonRect;

        }

        ExitButtonRect = new Rect(0, Screen.height - (Screen.height / 3), Screen.width/10, Screen.width/10);
        ExitJoy.guiTexture.pixelInset = ExitButtonRect;
        ExitJoy.touchZone = ExitButtonRect;


		// Ready is checked first, so an exit tap counts only when ready was not tapped that frame.
		if(readyJoy.tapCount == 1  ||  Input.GetKeyDown("space"))
		{

			PlaySceneUI.ReadyToHit = true;
		}
        else if (ExitJoy.tapCount == 1 )
        {
            PlaySceneUI.ResetMatch();
            Application.LoadLevel("MainMenuScene");
        }
	}
}
