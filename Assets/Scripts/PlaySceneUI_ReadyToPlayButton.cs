using UnityEngine;

public class PlaySceneUI_ReadyToPlayButton : MonoBehaviour {	
	Rect TransformlocalScale;
	Rect TransformlocalScale1;
    public Joystickcsharp readyJoy;
    public Joystickcsharp ExitJoy;

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        if (!PlaySceneUI.ReadyToHit)
        {
            TransformlocalScale = new Rect( (Screen.width/2) - (Screen.width/ 6), (Screen.height/2) - (Screen.height/20), Screen.width/3, Screen.height/4);
            readyJoy.guiTexture.pixelInset = TransformlocalScale;
            readyJoy.touchZone = TransformlocalScale;

        }
        else if (PlaySceneUI.ReadyToHit)
        {
            TransformlocalScale = new Rect(0, 0, 0, 0);
            readyJoy.guiTexture.pixelInset = TransformlocalScale;
            readyJoy.touchZone = TransformlocalScale;

        }

        TransformlocalScale1 = new Rect(0, Screen.height - (Screen.height / 3), Screen.width/10, Screen.width/10);
        ExitJoy.guiTexture.pixelInset = TransformlocalScale1;
        ExitJoy.touchZone = TransformlocalScale1;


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
