/*
 * Drives the match camera each frame from the static shot state kept on PlaySceneUI and the live
 * position of the object named "Ball". Before a shot, and after a shot while the ball is near the
 * middle, it uses an orthographic view aimed at the object named "CamCube". Once the ball is far
 * enough left or right, or two seconds after the stroke, a SLOG or DRIVE switches it to a narrow
 * perspective view. That view is placed by shot direction and aimed at the ball. In cases no
 * branch covers, the camera keeps the settings it had on the previous frame.
 */
using UnityEngine;

public class CameraPositioning : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// ShotPlayed gates everything; until it is true only the pre-shot view below is applied.
		if (PlaySceneUI.ShotPlayed == true) {
			// The follow view is chosen when the ball is beyond ten units either side before any
			// four, six or catch timer reaches 2, or once TimeAfterBallStroked reaches 2. For
			// example, x = 11 with all event timers at 0.5 qualifies, while x = 11 with
			// TimeAfterBallCaught = 3 and the stroke timer under 2 falls to the fixed view.
			if ((((GameObject.Find ("Ball").transform.position.x < -10) || (GameObject.Find ("Ball").transform.position.x > 10)) && 
				((PlaySceneUI.TimeAfterBallHittingFour < 2) && (PlaySceneUI.TimeAfterBallHittingSix < 2) && (PlaySceneUI.TimeAfterBallCaught < 2))) ||
					(PlaySceneUI.TimeAfterBallStroked >= 2)) {
				// The stricter twelve-unit test means that for a ball at x between 10 and 12, or
				// for any other shot type, nothing is set and the previous frame's camera stays.
				if ((GameObject.Find ("Ball").transform.position.x < -12) || 
					(GameObject.Find ("Ball").transform.position.x > 12)) {
					if ((PlaySceneUI.ShotType == "SLOG") || (PlaySceneUI.ShotType == "DRIVE")) {	
						if ((PlaySceneUI.ShotDirection == "SL") || (PlaySceneUI.ShotDirection == "SO")) {
							// Every direction branch uses the same field of view and pitch and
							// differs only in where the camera sits behind the play.
							camera.isOrthoGraphic = false;
							camera.fieldOfView = 14.0f;

							// The camera tracks the ball's x, 60 up and 60 back.
							camera.transform.position = new Vector3 (GameObject.Find ("Ball").transform.position.x, 60.00f, -60.00f);
							// camera.transform and transform are the same object here, so the
							// LookAt below replaces this rotation.
							camera.transform.eulerAngles = new Vector3 (23.0f, 0.0f, 0.0f);
							
							// Below a height of 4 the camera aims at the ground under the ball, so
							// a ball at (15, 2.5, 30) is viewed at (15, 0, 30).
							if (GameObject.Find ("Ball").transform.position.y >= 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									GameObject.Find ("Ball").transform.position.y, GameObject.Find ("Ball").transform.position.z));
							}
							else if (GameObject.Find ("Ball").transform.position.y < 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									0, GameObject.Find ("Ball").transform.position.z));
							}
						}
						else if ((PlaySceneUI.ShotDirection == "PL") || (PlaySceneUI.ShotDirection == "PO")) {
							camera.isOrthoGraphic = false;
							camera.fieldOfView = 14.0f;

							// Unlike the other directions, x stays fixed at 0 rather than
							// following the ball.
							camera.transform.position = new Vector3 (0.00f, 60.00f, -80.00f);
							camera.transform.eulerAngles = new Vector3 (23.0f, 0.0f, 0.0f);
							
							if (GameObject.Find ("Ball").transform.position.y >= 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									GameObject.Find ("Ball").transform.position.y, GameObject.Find ("Ball").transform.position.z));
							}
							else if (GameObject.Find ("Ball").transform.position.y < 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									0, GameObject.Find ("Ball").transform.position.z));
							}
						}
						else if ((PlaySceneUI.ShotDirection == "CL") || (PlaySceneUI.ShotDirection == "CO")) {
							camera.isOrthoGraphic = false;
							camera.fieldOfView = 14.0f;

							// Same tracking as above but 140 back.
							camera.transform.position = new Vector3 (GameObject.Find ("Ball").transform.position.x, 60.00f, -140.00f);
							camera.transform.eulerAngles = new Vector3 (23.0f, 0.0f, 0.0f);
							
							if (GameObject.Find ("Ball").transform.position.y >= 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									GameObject.Find ("Ball").transform.position.y, GameObject.Find ("Ball").transform.position.z));
							}
							else if (GameObject.Find ("Ball").transform.position.y < 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									0, GameObject.Find ("Ball").transform.position.z));
							}
						}
						else if ((PlaySceneUI.ShotDirection == "ECL") || (PlaySceneUI.ShotDirection == "ECO")) {
							camera.isOrthoGraphic = false;
							camera.fieldOfView = 14.0f;
	
							// Same tracking, 200 back, the farthest placement.
							camera.transform.position = new Vector3 (GameObject.Find ("Ball").transform.position.x, 60.00f, -200.00f);
							camera.transform.eulerAngles = new Vector3 (23.0f, 0.0f, 0.0f);
							
							if (GameObject.Find ("Ball").transform.position.y >= 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									GameObject.Find ("Ball").transform.position.y, GameObject.Find ("Ball").transform.position.z));
							}
							else if (GameObject.Find ("Ball").transform.position.y < 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									0, GameObject.Find ("Ball").transform.position.z));
							}
						}
						else if ((PlaySceneUI.ShotDirection == "LL") || (PlaySceneUI.ShotDirection == "LO")) {
							camera.isOrthoGraphic = false;
							camera.fieldOfView = 14.0f;
	
							// Same tracking, 180 back.
							camera.transform.position = new Vector3 (GameObject.Find ("Ball").transform.position.x, 60.00f, -180.00f);
							camera.transform.eulerAngles = new Vector3 (23.0f, 0.0f, 0.0f);
							
							if (GameObject.Find ("Ball").transform.position.y >= 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									GameObject.Find ("Ball").transform.position.y, GameObject.Find ("Ball").transform.position.z));
							}
							else if (GameObject.Find ("Ball").transform.position.y < 4) {
								transform.LookAt (new Vector3 (GameObject.Find ("Ball").transform.position.x,
									0, GameObject.Find ("Ball").transform.position.z));
							}
						}
					}
				}
			}
			else {
				// Fixed orthographic view used while the ball is within ten units, or after a
				// four, six or catch timer reaches 2 and before the stroke timer does.
				camera.isOrthoGraphic = true;
				camera.fieldOfView = 15.0f;

				camera.transform.position = new Vector3 (0.00f, 12.00f, -35.00f);
				camera.transform.eulerAngles = new Vector3 (15.0f, 0.0f, 0.0f);
				
				transform.LookAt (new Vector3 (GameObject.Find ("CamCube").transform.position.x, GameObject.Find ("CamCube").transform.position.y,
					GameObject.Find ("CamCube").transform.position.z));
			}
		}
		else {
			// Before the shot only projection and aim are set; position keeps whatever value it
			// already has.
			camera.isOrthoGraphic = true;
			camera.fieldOfView = 15.0f;
			
			transform.LookAt (new Vector3 (GameObject.Find ("CamCube").transform.position.x, GameObject.Find ("CamCube").transform.position.y,
				GameObject.Find ("CamCube").transform.position.z));
		}
	}
}
