using UnityEngine;

public class UmpireAnimation : MonoBehaviour {

	public static bool BowlingLet = false;

	// Lets the bowler run in once the batsman is ready; PlaySceneUI.Reset stops the bowling again.
	void Update () {
		if(PlaySceneUI.ReadyToHit && !BowlingLet)
		{
			animation.Play("UmpireLetBowling");
			// The flag stops the animation restarting each frame ReadyToHit holds.
			BowlingLet = true;
		}
	}
}
