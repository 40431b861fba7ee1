/*
 * Loads the training scene for a chosen ball length and bowler type and follows the ball's
 * position. The ball waits at its release point until space is pressed, then travels down the
 * pitch and reacts to a scripted contact with Pitch. A very short ball rises after the contact,
 * while a full one stays where it pitched. The spawned ball is a clone that carries BallCollision.
 */
using Xunit;
using UnityEngine;

public class TrainingTests
{
	static Vector3 Ball { get { return GameObject.Find("Ball(Clone)").transform.position; } }

	[Fact]
	public void ThePracticeBallWaitsForReadyThenRunsDownThePitchAndAShortOneRisesAfterTheBounce()
	{
		Game.Start();
		TrainingSceneUI.BallLength = "VERYSHORT";
		Game.Do("load TrainingScene", "run 0.5");
		Assert.Equal(new Vector3(-1.25f, 3.75f, -20f).ToString(), Ball.ToString());
		// After 1.9 the ball still stands at z -20; after a further 0.2 it has moved forward and
		// dropped.
		Game.Do("press space", "run 1.9");
		Assert.Equal(-20f, Ball.z);
		Game.Do("run 0.2");
		Assert.True(Ball.z > -20f);
		Assert.True(Ball.y < 3.75f);
		float y = Ball.y;
		Game.Do("contact Ball(Clone) | Pitch", "run 0.1");
		Assert.True(Ball.y > y);

		TrainingSceneUI.BallLength = "FULL";
		Game.Do("load TrainingScene", "press space", "run 2.1", "contact Ball(Clone) | Pitch");
		Vector3 pitched = Ball;
		Game.Do("run 0.5");
		// Vector3.ToString rounds to one decimal, so the comparison ignores tiny float drift.
		Assert.Equal(pitched.ToString(), Ball.ToString());
		Assert.Empty(Host.errors);

		// Any bowler's ball is a copy in the scene, not the prefab itself.
		TrainingSceneUI.BowlerType = "LF";
		Game.Do("load TrainingScene", "run 0.1");
		TrainingSceneUI.BowlerType = "RF";
		GameObject ball = Host.scene.Find(o => o.name == "Ball(Clone)");
		Assert.NotNull(Host.Peek<BallCollision>(ball));
		Assert.Equal(new Vector3(-1.25f, 3.75f, -20f).ToString(), Ball.ToString());
	}
}
