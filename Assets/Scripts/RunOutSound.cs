using UnityEngine;

public class RunOutSound : MonoBehaviour {

	public AudioClip RunOutCrowd;
	public static bool BHSAudioPlayed = false;

	// Plays once a batsman is run out; PlaySceneUI.Reset clears the flag for the next ball.
	void Update () {
		// Matches only the exact string "RUNOUT"; any other value never plays the clip.
		if(BHSAudioPlayed == false && BatsmanScript.currentRun == "RUNOUT")
		{
			audio.PlayOneShot(RunOutCrowd, 1.0f);
			BHSAudioPlayed = true;
		}
	}
}
