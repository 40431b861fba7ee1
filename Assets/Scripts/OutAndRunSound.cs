/*
 * Plays an audio clip for the outcome of a delivery, chosen at random from five variants, and uses
 * the static flag BHSAudioPlayed to keep it from repeating. On each frame while the flag is false,
 * Update draws a number and rounds it to pick a variant. It then checks BatsmanScript.currentRun
 * for SIX, FOUR, CAUGHT or BOWLED, and for bowled it chooses a fast, medium or spin clip by
 * PlaySceneUI.BowlerType. A separate check plays a keeper clip after a missed shot with the ball
 * back to the keeper. Any of these paths sets the flag to true, and nothing here resets it, so
 * other code must set it to false before the next outcome can play.
 */
using UnityEngine;

public class OutAndRunSound : MonoBehaviour 
{
	/// <summary>
	/// Variants 1 to 5 of each group match the rounded draws 1.0 to 1.4.
	/// </summary>
	public AudioClip Six1;
	public AudioClip Six2;
	public AudioClip Six3;
	public AudioClip Six4;
	public AudioClip Six5;

	public AudioClip Four1;
	public AudioClip Four2;
	public AudioClip Four3;
	public AudioClip Four4;
	public AudioClip Four5;

	public AudioClip Caught1;
	public AudioClip Caught2;
	public AudioClip Caught3;
	public AudioClip Caught4;
	public AudioClip Caught5;

	/// <summary>
	/// Bowled clips are split by BowlerType: Fast for RF or LF, Medium for RM or LM, and Spin for
	/// ROS, LOS, RLS or LLS.
	/// </summary>
	public AudioClip BowledFast1;
	public AudioClip BowledFast2;
	public AudioClip BowledFast3;
	public AudioClip BowledFast4;
	public AudioClip BowledFast5;

	public AudioClip BowledMedium1;
	public AudioClip BowledMedium2;
	public AudioClip BowledMedium3;
	public AudioClip BowledMedium4;
	public AudioClip BowledMedium5;

	public AudioClip BowledSpin1;
	public AudioClip BowledSpin2;
	public AudioClip BowledSpin3;
	public AudioClip BowledSpin4;
	public AudioClip BowledSpin5;

	/// <summary>
	/// Keeper clips use the same three-way BowlerType split as the bowled clips.
	/// </summary>
	public AudioClip KeeperFast1;
	public AudioClip KeeperFast2;
	public AudioClip KeeperFast3;
	public AudioClip KeeperFast4;
	public AudioClip KeeperFast5;

	public AudioClip KeeperMedium1;
	public AudioClip KeeperMedium2;
	public AudioClip KeeperMedium3;
	public AudioClip KeeperMedium4;
	public AudioClip KeeperMedium5;

	public AudioClip KeeperSpin1;
	public AudioClip KeeperSpin2;
	public AudioClip KeeperSpin3;
	public AudioClip KeeperSpin4;
	public AudioClip KeeperSpin5;

	/// <summary>
	/// Layered at volume 0.3 under every SIX, FOUR, CAUGHT and BOWLED clip. Keeper clips do not add
	/// it.
	/// </summary>
	public AudioClip SlogCrowd;

	/// <summary>
	/// Passed as the PlayOneShot volume scale for every variant clip.
	/// </summary>
	private float volume = 2.0f;
	/// <summary>
	/// Static, so one flag is shared by all instances of this component.
	/// </summary>
	public static bool BHSAudioPlayed = false;

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

		// While the flag is false, this block runs every frame and draws a fresh number each time,
		// until an outcome or a keeper miss sets the flag.
		if(BHSAudioPlayed == false)
		{
			// Multiplying by 10, rounding and dividing by 10 gives 1.0, 1.1, 1.2, 1.3 or 1.4. For
			// example, 1.26 becomes 12.6, rounds to 13 and gives 1.3, which is variant 4. The end
			// values 1.0 and 1.4 each cover only half as wide a band as the middle three, about
			// 12.5% each against 25%. Float division is correctly rounded, so 13/10 equals the
			// literal 1.3f and the equality tests match.
			float BHSAudio = Random.Range(1.0f, 1.4f);
			BHSAudio = Mathf.Round(BHSAudio*10)/10;
			// The outcome strings are matched exactly, and only the first matching branch runs.
			if(BatsmanScript.currentRun == "SIX")
			{
				if(BHSAudio == 1.0f)
				{
					audio.PlayOneShot(Six1,volume);
				}
				else if(BHSAudio == 1.1f)
				{
					audio.PlayOneShot(Six2,volume);
				}
				else if(BHSAudio == 1.2f)
				{
					audio.PlayOneShot(Six3,volume);
				}
				else if(BHSAudio == 1.3f)
				{
					audio.PlayOneShot(Six4,volume);
				}
				else if(BHSAudio == 1.4f)
				{
					audio.PlayOneShot(Six5,volume);
				}
				
				// The crowd clip plays on top of the variant clip, after it starts.
				audio.PlayOneShot(SlogCrowd,0.3f);
				
				BHSAudioPlayed = true;
				
			}

			else if(BatsmanScript.currentRun == "FOUR")
			{
				if(BHSAudio == 1.0f)
				{
					audio.PlayOneShot(Four1,volume);
				}
				else if(BHSAudio == 1.1f)
				{
					audio.PlayOneShot(Four2,volume);
				}
				else if(BHSAudio == 1.2f)
				{
					audio.PlayOneShot(Four3,volume);
				}
				else if(BHSAudio == 1.3f)
				{
					audio.PlayOneShot(Four4,volume);
				}
				else if(BHSAudio == 1.4f)
				{
					audio.PlayOneShot(Four5,volume);
				}
				
				audio.PlayOneShot(SlogCrowd,0.3f);
				
				BHSAudioPlayed = true;
			}

			else if(BatsmanScript.currentRun == "CAUGHT")
			{
				if(BHSAudio == 1.0f)
				{
					audio.PlayOneShot(Caught1,volume);
				}
				else if(BHSAudio == 1.1f)
				{
					audio.PlayOneShot(Caught2,volume);
				}
				else if(BHSAudio == 1.2f)
				{
					audio.PlayOneShot(Caught3,volume);
				}
				else if(BHSAudio == 1.3f)
				{
					audio.PlayOneShot(Caught4,volume);
				}
				else if(BHSAudio == 1.4f)
				{
					audio.PlayOneShot(Caught5,volume);
				}
				
				audio.PlayOneShot(SlogCrowd,0.3f);
				
				BHSAudioPlayed = true;
			}
			
			else if(BatsmanScript.currentRun == "BOWLED")
			{
				if(BHSAudio == 1.0f)
				{
					// If BowlerType is none of the eight codes, no bowled clip plays, but the
					// crowd clip still plays and the flag is still set.
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(BowledFast1,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(BowledMedium1,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
						|| PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(BowledSpin1,volume);
					}
				}
				else if(BHSAudio == 1.1f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(BowledFast2,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(BowledMedium2,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
						|| PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(BowledSpin2,volume);
					}
				}
				else if(BHSAudio == 1.2f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(BowledFast3,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(BowledMedium3,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
						|| PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(BowledSpin3,volume);
					}
				}
				else if(BHSAudio == 1.3f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(BowledFast4,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(BowledMedium4,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
						|| PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(BowledSpin4,volume);
					}
				}
				else if(BHSAudio == 1.4f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(BowledFast5,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(BowledMedium5,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
						|| PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(BowledSpin5,volume);
					}
				}
				
				audio.PlayOneShot(SlogCrowd,0.3f);
				
				BHSAudioPlayed = true;				
			}

			// This is a separate if, not part of the else chain. If an outcome and a keeper miss
			// both hold on the same frame, both clips play with the same variant number.
			if(PlaySceneUI.ShotTiming == "MISSED" && PlaySceneUI.BallBackToKeeper)
			{
				if(BHSAudio == 1.0f)
				{
					// Uses the same eight bowler codes as the bowled branch, and an unknown code
					// plays nothing.
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(KeeperFast1,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(KeeperMedium1,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
					        || PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(KeeperSpin1,volume);
					}
				}
				else if(BHSAudio == 1.1f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(KeeperFast2,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(KeeperMedium2,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
					        || PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(KeeperSpin2,volume);
					}
				}
				else if(BHSAudio == 1.2f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(KeeperFast3,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(KeeperMedium3,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
					        || PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(KeeperSpin3,volume);
					}
				}
				else if(BHSAudio == 1.3f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(KeeperFast4,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(KeeperMedium4,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
					        || PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(KeeperSpin4,volume);
					}
				}
				else if(BHSAudio == 1.4f)
				{
					if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
					{
						audio.PlayOneShot(KeeperFast5,volume);
					}
					else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
					{
						audio.PlayOneShot(KeeperMedium5,volume);
					}
					else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS"
					        || PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
					{
						audio.PlayOneShot(KeeperSpin5,volume);
					}
				}

				// The flag is set even when no keeper clip matched the bowler type, so this path
				// can silence later clips without playing one.
				BHSAudioPlayed = true;
			}
		}
	}
}
