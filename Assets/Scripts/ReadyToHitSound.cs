using UnityEngine;

public class ReadyToHitSound : MonoBehaviour {

	public AudioClip ReadySound;
	/// <summary>
	/// Static, so one flag is shared by every instance of this component.
	/// </summary>
	public static bool BHSAudioPlayed = false;

	// Plays once the batsman is ready; PlaySceneUI.Reset clears the flag for the next ball.
	void Update () {
		if(BHSAudioPlayed == false && PlaySceneUI.ReadyToHit)
		{
			audio.PlayOneShot(ReadySound, 1.0f);
			BHSAudioPlayed = true;
		}
	}
}
