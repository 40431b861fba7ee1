/*
 * Clears the training scene's ball flags when the scene starts and raises ReadyToHit when space is
 * pressed; after Start, nothing here lowers ReadyToHit again.
 */
using UnityEngine;

public class TrainingSceneUI : MonoBehaviour {

	public static string BowlerType = "RF";
	public static string BallLine = "OFFSTUMP";
	public static string BallLength = "VERYSHORT";
	public static bool BallInstanced = false;
	public static bool ReadyToHit = false;
	public static float TimeAfterReadyToHit = 0;

	void Start () {
		BallInstanced = false;
		ReadyToHit = false;
		TimeAfterReadyToHit = 0;
		PlaySceneUI.BallPitched = false;
	}

	// Readies the ball as the play scene's ready button does.
	void Update () {
		if(Input.GetKeyDown("space"))
		{
			ReadyToHit = true;
		}
	}
}
