using UnityEngine;

public class StumpStrikerScript : MonoBehaviour {

	public static bool StumpAnimationComplete = false;

	// Breaks the striker's stumps when the ball or the keeper hits them.
	void Update () {
		// The flag latches, so the clip starts once rather than on every frame.
		if((PlaySceneUI.BallHitStumpsStriker || PlaySceneUI.KeeperHitStumps) && !StumpAnimationComplete)
		{
			animation.Play("MiddleStump");
			StumpAnimationComplete = true;
		}
	}
}
