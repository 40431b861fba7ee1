/*
 * Animates the bowler from the static flags on PlaySceneUI. It moves the bowler forward during the
 * run-up and marks the ball as bowled when the clip reaches a set time. It then plays a one-off
 * follow-through, or a one-off celebration once a wicket event is flagged.
 */
using UnityEngine;

public class PlaySceneBowlerScript : MonoBehaviour {
	
	/// <summary>
	/// Scratch copy, because transform.position returns a struct that must be changed and then
	/// written back whole.
	/// </summary>
	private Vector3 TransformPosition;

	public static bool RecoveryAnimationPlayed = false;

	public static bool BowlerCelebrationPlayed;

	// Use this for initialization
	void Start () {
		// Static values carry over between scene loads, so both flags are cleared here.
		RecoveryAnimationPlayed = false;

		BowlerCelebrationPlayed = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Rewinding both clips makes the next delivery start its run-up at time zero.
		if (PlaySceneUI.ReadyToHit == false) {
			animation.Stop ("FastBowling");
			animation.Stop ("SpinBowling");
			animation["FastBowling"].time = 0.0f;
			animation["SpinBowling"].time = 0.0f;
		}
		else if (PlaySceneUI.ReadyToHit == true) {

			if ((PlaySceneUI.RunOutAttempted == false) && 
				(PlaySceneUI.BallHitStumpsStriker == false) && 
				(PlaySceneUI.BallCaught == false)) {
				
				if ((PlaySceneUI.BowlerType == "RF") || (PlaySceneUI.BowlerType == "LF") || 
					(PlaySceneUI.BowlerType == "RM") || (PlaySceneUI.BowlerType == "LM")) {
					if (PlaySceneUI.BallBowled == false) {
						
						// Fast run-up moves the bowler forward at 5.8 units per second and plays
						// the clip at double speed. Between clip times 11 and 12 neither branch
						// runs, while the playing clip keeps advancing.
						if (animation["FastBowling"].time < 11.0f) {

							TransformPosition = transform.position;
							TransformPosition.z += 5.8f * Time.deltaTime;
							transform.position = TransformPosition;

							animation.Play ("FastBowling");
							animation["FastBowling"].speed = 2.0f;
						}
						else if ((animation["FastBowling"].time >= 12.0f) && (PlaySceneUI.BallBowled == false)) {
							PlaySceneUI.BallBowled = true;
						}
					}
					else if ((PlaySceneUI.BallBowled == true) && (animation["FastBowling"].time >= 16.0f) && 
							  (RecoveryAnimationPlayed == false)) {
						animation.Play ("FastBowlerRecovery");
						animation["FastBowlerRecovery"].speed = 2.0f;
						
						RecoveryAnimationPlayed = true;
					}
				}
				else if ((PlaySceneUI.BowlerType == "ROS") || (PlaySceneUI.BowlerType == "LOS") || 
						  (PlaySceneUI.BowlerType == "RLS") || (PlaySceneUI.BowlerType == "LLS")) {
					if (PlaySceneUI.BallBowled == false) {
						if (animation["SpinBowling"].time < 3.0f) {

							TransformPosition = transform.position;
							// Spin run-up: the bowler advances at 3 units per second and normal
							// speed up to time 2. From 2 to 3 the bowler stands still at half
							// speed, and at 3 the ball counts as bowled.
							if (animation["SpinBowling"].time < 2) {
								animation["SpinBowling"].speed = 1.0f;
								TransformPosition.z += 3f * Time.deltaTime;
							}
							else if (animation["SpinBowling"].time < 3) {
								animation["SpinBowling"].speed = 0.5f;
							}
							transform.position = TransformPosition;

							animation.Play ("SpinBowling");
						}
						else if ((animation["SpinBowling"].time >= 3.0f) && (PlaySceneUI.BallBowled == false)) {
							PlaySceneUI.BallBowled = true;
						}
					}
					else if ((PlaySceneUI.BallBowled == true) && (RecoveryAnimationPlayed == false)) {
						animation.Play ("SpinBowling");
						animation["SpinBowling"].speed = 0.5f;
						
						RecoveryAnimationPlayed = true;
					}
				}
			}
			else if ((PlaySceneUI.RunOutAttempted == true) || 
					  (PlaySceneUI.BallHitStumpsStriker == true) ||
					  (PlaySceneUI.BallCaught == true)) {
				// Celebration plays once per wicket event at double speed.
				if (BowlerCelebrationPlayed == false) {
					animation.Play ("BowlerWicketCelebration");
					animation["BowlerWicketCelebration"].speed = 2.0f;
					
					BowlerCelebrationPlayed = true;
				}
			}
		}
	}
}
