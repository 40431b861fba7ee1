/*
 * Shows or hides the ball's renderer each frame from the shared PlaySceneUI flags. The ball is
 * hidden before bowling and once it reaches the keeper, visible in flight, hidden while collected
 * but not yet thrown, and visible again after the throw.
 */
using UnityEngine;

public class BallRender : MonoBehaviour {

	void Start () 
	{
		
	}

	void Update ()
	{
		if (PlaySceneUI.BallBowled == false) {
			if (renderer.enabled == true) {
				renderer.enabled = false; } 
		}
				
		else if (PlaySceneUI.BallBowled == true) { 
			if (PlaySceneUI.BallBackToKeeper == false) {

				// Any other flag mix, such as thrown but not collected, leaves visibility as it
				// was.
				if (PlaySceneUI.BallCollected == false && PlaySceneUI.BallThrown == false) {
					if (renderer.enabled == false) {
						renderer.enabled = true; }
				}
				else if (PlaySceneUI.BallCollected == true && PlaySceneUI.BallThrown == false) {
					if (renderer.enabled == true) {
						renderer.enabled = false; } }
				else if (PlaySceneUI.BallCollected == true && PlaySceneUI.BallThrown == true) {
					if (renderer.enabled == false) {
						renderer.enabled = true; } }
			}
			else if (PlaySceneUI.BallBackToKeeper == true) {
				if (renderer.enabled == true) {
					renderer.enabled = false; } } 
		}
	}
}
