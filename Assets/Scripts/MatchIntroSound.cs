using UnityEngine;

public class MatchIntroSound : MonoBehaviour {

	public AudioClip IntroMusic;
	public static bool BHSAudioPlayed = false;

	// Plays once when the match intro starts; PlaySceneUI.Reset clears the flag for the next ball.
	void Update () {
		// Static flag, so one play per Reset across all instances.
		if(BHSAudioPlayed == false)
		{
			audio.PlayOneShot(IntroMusic, 1.0f);
			BHSAudioPlayed = true;
		}
	}
}
