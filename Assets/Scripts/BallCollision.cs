/*
 * Turns the ball's collisions into shared match state. It matches the name of the object hit and
 * sets static flags on PlaySceneUI and the result string BatsmanScript.currentRun, which other
 * scripts read. Every check runs on every contact, so later checks can overwrite currentRun.
 * BallHitGround, set by an earlier Ground hit, decides whether touching a fielder counts as
 * fielded or caught.
 */
using UnityEngine;

public class BallCollision : MonoBehaviour {

	void Start () 
	{
		
	}

	void Update () 
	{
		
	}

	void OnCollisionEnter (Collision other)
	{

		if (other.gameObject.name == "Pitch") {
			PlaySceneUI.BallPitched = true; }

		if (other.gameObject.name == "STUMPS STRIKER") { 
			PlaySceneUI.BallHitStumpsStriker = true;
			// Hitting the striker's stumps counts as bowled only while the ball has not yet
			// reached the keeper.
			if (PlaySceneUI.BallBackToKeeper == false) {
				BatsmanScript.currentRun = "BOWLED"; } }

		if (PlaySceneUI.BallInPosition == true) { if (other.gameObject.name == "Ground") {
			// A ground hit counts only once the ball is in position and the instantiated ball has
			// passed its first point (currentPoint above 1). A null BalliM skips it.
			if (PlayScene_InstantiateBall.BalliM != null && PlayScene_InstantiateBall.BalliM.currentPoint > 1) {
				PlaySceneUI.BallHitGround = true; } } }

		if (other.gameObject.name == "KeeperVLP") {
			PlaySceneUI.BallBackToKeeper = true; }

		// Touching the boundary sets FOUR and touching the stand sets SIX. Whichever contact comes
		// later decides currentRun.
		if (other.gameObject.name == "Boundary") {
			Debug.Log("This collider collided with: " + other.contacts[0].otherCollider.name);

			BatsmanScript.currentRun = "FOUR";
		}
		if (other.gameObject.name == "Stand") {
			BatsmanScript.currentRun = "SIX";
		}


		// Both blocks test the same fielder names. After a ground hit the contact means fielded;
		// before one it is a catch.
		if (PlaySceneUI.BallHitGround == true) { if (other.gameObject.name == "ThirdMan" || other.gameObject.name == "Sweeper" 
		  || other.gameObject.name == "SquareLeg" || other.gameObject.name == "ShortFineLeg" || other.gameObject.name == "ShortCowCorner"
		  || other.gameObject.name == "Point" || other.gameObject.name == "MidWicket" || other.gameObject.name == "MidOn" 
			  || other.gameObject.name == "MidOff" || other.gameObject.name == "LongOn" || other.gameObject.name == "LongOff" 
			    || other.gameObject.name == "FlySlip" || other.gameObject.name == "ExtraCover" || other.gameObject.name == "DeepSquareLeg" 
			      || other.gameObject.name == "DeepMidWicket" || other.gameObject.name == "DeepFineLeg" || other.gameObject.name == "DeepExtraCover"
			        || other.gameObject.name == "DeepCover" || other.gameObject.name == "CowCorner" || other.gameObject.name == "Cover") {
			PlaySceneUI.BallFielded = true; } }

		if (PlaySceneUI.BallHitGround == false) { if (other.gameObject.name == "ThirdMan" || other.gameObject.name == "Sweeper" 
		  || other.gameObject.name == "SquareLeg" || other.gameObject.name == "ShortFineLeg" || other.gameObject.name == "ShortCowCorner"
		  || other.gameObject.name == "Point" || other.gameObject.name == "MidWicket" || other.gameObject.name == "MidOn" 
			  || other.gameObject.name == "MidOff" || other.gameObject.name == "LongOn" || other.gameObject.name == "LongOff" 
			    || other.gameObject.name == "FlySlip" || other.gameObject.name == "ExtraCover" || other.gameObject.name == "DeepSquareLeg" 
			      || other.gameObject.name == "DeepMidWicket" || other.gameObject.name == "DeepFineLeg" || other.gameObject.name == "DeepExtraCover"
			        || other.gameObject.name == "DeepCover" || other.gameObject.name == "CowCorner" || other.gameObject.name == "Cover") {
			PlaySceneUI.BallCaught = true; BatsmanScript.currentRun = "CAUGHT";print ("CAUGHT"); } }
	}
}
