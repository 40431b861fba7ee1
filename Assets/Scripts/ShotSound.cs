using UnityEngine;

public class ShotSound : MonoBehaviour {

	public AudioClip BatSound;
	/// <summary>
	/// Static, so one flag is shared by every instance of this component.
	/// </summary>
	public static bool BHSAudioPlayed = false;

	// Plays once a shot is played; PlaySceneUI.Reset clears the flag for the next ball.
	void Update () {
		if(BHSAudioPlayed == false && PlaySceneUI.ShotPlayed)
		{
			audio.PlayOneShot(BatSound, 1.0f);
			BHSAudioPlayed = true;
		}
	}
}
