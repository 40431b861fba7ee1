/*
 * Spawns one ball, then drives it each frame from static state in TrainingSceneUI: it is parked at
 * a fixed point until ReadyToHit, held for two seconds, then stepped by fixed offsets chosen by
 * bowler type, line, length and PlaySceneUI.BallPitched.
 */
using UnityEngine;

public class TrainingScene_InstantiateBall : MonoBehaviour
{
	public GameObject Ball;
	public static GameObject TrainingBall;
	void Start() { }
	void Update()
	{
		if (!TrainingSceneUI.BallInstanced)
		{
			// Ball is overwritten with the clone, so later frames move the clone; setting
			// BallInstanced below limits this to one spawn.
			Ball = (GameObject)Instantiate(Ball, new Vector3(10f, 5f, 10f), Quaternion.identity);
			Ball.AddComponent("SphereCollider");
			Ball.AddComponent("Rigidbody");
			Ball.AddComponent("BallCollision");
			SphereCollider sphereCollider = Ball.GetComponent<SphereCollider>();
			sphereCollider.radius = 0.12f;
			Rigidbody body = Ball.GetComponent<Rigidbody>();
			// With gravity off, height changes only through MoveBall.
			body.useGravity = false;
			TrainingSceneUI.BallInstanced = true;
		}
		else
		{
			if (!TrainingSceneUI.ReadyToHit)
			{
				Ball.transform.position = new Vector3(-1.25f, 3.75f, -20f);
			}
			else if (TrainingSceneUI.TimeAfterReadyToHit < 2f)
			{
				// Accumulates frame time; at 60 fps roughly 120 frames pass before movement
				// starts.
				TrainingSceneUI.TimeAfterReadyToHit += Time.deltaTime;
			}
			else if (TrainingSceneUI.BowlerType == "RF" && IsKnownLine(TrainingSceneUI.BallLine))
			{
				string length = TrainingSceneUI.BallLength;
				if (length == "VERYSHORT")
				{
					if (!PlaySceneUI.BallPitched)
					{
						MoveBall(0.01f, -0.12f, 0.8f);
					}
					else
					{
						// After pitching, y rises 0.1 per frame instead of falling 0.12.
						MoveBall(0.01f, 0.1f, 0.6f);
					}
				}
				else if (length == "SHORT" || length == "TIMINGC" || length == "FULL" || length == "VERYFULL")
				{
					// These lengths move only before pitching; afterwards the ball stays put.
					if (!PlaySceneUI.BallPitched)
					{
						MoveBall(-0.03f, -0.12f, 0.8f);
					}
				}
			}
		}
	}

	private static bool IsKnownLine(string line)
	{
		return line == "OFFVERYWIDE"
			|| line == "OFFWIDE"
			|| line == "OFFSTUMP"
			|| line == "MIDDLESTUMP"
			|| line == "LEGSTUMP"
			|| line == "LEGWIDE"
			|| line == "LEGVERYWIDE";
	}

	private void MoveBall(float deltaX, float deltaY, float deltaZ)
	{
		Vector3 position = Ball.transform.position;
		position.x += deltaX;
		position.y += deltaY;
		position.z += deltaZ;
		Ball.transform.position = position;
	}
}
