using UnityEngine;

public class FielderSound : MonoBehaviour {

	public AudioClip FieldedSound;
	public static bool BHSAudioPlayed = false;

	// Plays once a fielder meets the ball; PlaySceneUI.Reset clears the flag for the next ball.
	void Update () {
		// One sound per ball: either outcome plays it, and the flag blocks repeats.
		if(BHSAudioPlayed == false && (PlaySceneUI.BallFielded || PlaySceneUI.BallCaught))
		{
			audio.PlayOneShot(FieldedSound, 1.0f);
			BHSAudioPlayed = true;
		}
	}
}
