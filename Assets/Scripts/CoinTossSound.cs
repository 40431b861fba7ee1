using UnityEngine;

/// <summary>
/// Only a static flag lives here; nothing in this class plays audio.
/// </summary>
public class CoinTossSound : MonoBehaviour {

	// Set when the coin toss has sounded (the coin toss scene is not in these scripts); PlaySceneUI.Reset clears it.
	public static bool BHSAudioPlayed = false;
}
