/*
 * Drives the wicket-keeper from the shared match flags in PlaySceneUI. Start spawns two waypoint
 * paths and registers them with WaypointManager. On the first frame after a SLOG or DRIVE, Update
 * finds the KeeperVLP mover, picks a path by BowlerType and sends it along; it runs until waypoint
 * 4, then switches to a catching animation. If the ball comes back while the batsmen run and
 * KeeperCollision reports the striker's stumps hit, the run out is settled through PlaySceneUI and
 * BatsmanScript. Any wicket flag instead plays the celebration once.
 */
using UnityEngine;

public class KeeperAnimation : MonoBehaviour {

	public GameObject KEEPER_RIGHT_BAT_Prefab;
	public GameObject KEEPER_RIGHT_SPIN_Prefab;

	private GameObject KEEPER_RIGHT_BAT_path;
	private GameObject KEEPER_RIGHT_SPIN_path;

	/// <summary>
	/// Static so other scripts can read them; Start resets both because static fields keep their
	/// values across scene loads.
	/// </summary>
	public static bool KeeperCelebrationPlayed;
	public static bool StumpingAnimationComplete=false;

	/// <summary>
	/// Found lazily in Update; Unity's null test treats a mover destroyed along with an earlier
	/// scene as missing, so it is looked up again.
	/// </summary>
	public static iMove KeeperiM;

	void Start () {

		StumpingAnimationComplete=false;
		KeeperCelebrationPlayed=false;

		KEEPER_RIGHT_BAT_path=(GameObject)Instantiate(KEEPER_RIGHT_BAT_Prefab,new Vector3(-2f,0.5f,49f),Quaternion.identity);
		KEEPER_RIGHT_SPIN_path=(GameObject)Instantiate(KEEPER_RIGHT_SPIN_Prefab,new Vector3(-2f,0.5f,49f),Quaternion.identity);
		
		// Registered so Update can fetch each path from WaypointManager.Paths by the clone's own
		// name, which Instantiate suffixes with (Clone).
		WaypointManager.AddPath(KEEPER_RIGHT_BAT_path);
		WaypointManager.AddPath(KEEPER_RIGHT_SPIN_path);
	
	}

	void Update () {

		if(PlaySceneUI.RunOutAttempted==false && PlaySceneUI.BallHitStumpsStriker==false && PlaySceneUI.BallCaught==false)
		{
			if(PlaySceneUI.ShotTiming=="EARLY" || PlaySceneUI.ShotTiming=="PERFECT" || PlaySceneUI.ShotTiming=="GOOD" || PlaySceneUI.ShotTiming=="LATE")
			{
				if(PlaySceneUI.ShotType=="SLOG" || PlaySceneUI.ShotType=="DRIVE")
				{
					if(!KeeperiM)
					{
						KeeperiM=GameObject.Find("KeeperVLP").GetComponent<iMove>();

						// The first group of codes selects the BAT path and the second the SPIN
						// path; any other BowlerType sets no path, yet moveToPath is still set.
						if(PlaySceneUI.BowlerType=="RF" || PlaySceneUI.BowlerType=="LF" || PlaySceneUI.BowlerType=="RM" || PlaySceneUI.BowlerType=="LM")
						{
							KeeperiM.SetPath(WaypointManager.Paths[KEEPER_RIGHT_BAT_path.name]);
						}
						else if(PlaySceneUI.BowlerType=="ROS"|| PlaySceneUI.BowlerType=="LOS"|| PlaySceneUI.BowlerType=="RLS" || PlaySceneUI.BowlerType=="LLS")
						{
							KeeperiM.SetPath(WaypointManager.Paths[KEEPER_RIGHT_SPIN_path.name]);
						}
						KeeperiM.moveToPath=true;
						KeeperiM.looptype=iMove.LoopType.none;
					}
					else if(KeeperiM)
					{
						// Waypoint index 4 splits the run: before it the keeper runs at double
						// animation speed, from it on the catch or stumping clip plays.
						if(KeeperiM.currentPoint<4)
						{
							KeeperiM.speed=20;
							GameObject.Find("KeeperVLP").animation.Play("KeeperRunning");
							GameObject.Find("KeeperVLP").animation["KeeperRunning"].speed=2f;
						}
						else if(KeeperiM.currentPoint>=4)
						{
							if(PlaySceneUI.BallBackToKeeper==false)
							{
								// Codes ending in L mirror the model on X with scale -1, those
								// ending in O restore +1; any other direction keeps the last
								// scale.
								if(PlaySceneUI.ShotDirection=="SL" || PlaySceneUI.ShotDirection=="PL" || PlaySceneUI.ShotDirection=="CL" || PlaySceneUI.ShotDirection=="ECL" || PlaySceneUI.ShotDirection=="LL")
								{
									GameObject.Find("KeeperVLP").transform.localScale=new Vector3(-1f,1f,1f);
								}
								else if(PlaySceneUI.ShotDirection=="SO" || PlaySceneUI.ShotDirection=="PO" || PlaySceneUI.ShotDirection=="CO" || PlaySceneUI.ShotDirection=="ECO" || PlaySceneUI.ShotDirection=="LO")
								{
									GameObject.Find("KeeperVLP").transform.localScale=new Vector3(1f,1f,1f);
								}

								KeeperiM.speed=20;
								GameObject.Find("KeeperVLP").animation.Play("KeeperOffRunCatch");
								GameObject.Find("KeeperVLP").animation["KeeperOffRunCatch"].speed=2f;
							}
							else if(PlaySceneUI.BallBackToKeeper==true && PlaySceneUI.Running==true)
							{
								if(StumpingAnimationComplete==false)
								{
									GameObject.Find("KeeperVLP").animation.Play("KeeperOffStumping");
									GameObject.Find("KeeperVLP").animation["KeeperOffStumping"].speed=6f;
									
									if(GameObject.Find("KeeperVLP").animation["KeeperOffStumping"].normalizedTime!=0f)
									{
										StumpingAnimationComplete=true;
									}
								}
								else if(StumpingAnimationComplete==true && GameObject.Find("KeeperVLP").animation["KeeperOffStumping"].normalizedTime!=0f && PlaySceneUI.KeeperHitStumps==true && PlaySceneUI.BallHitStumpsStriker==false)
								{
									// Setting this flag sends the next Update to the celebration
									// branch, so this scoring block runs once per run out.
									PlaySceneUI.RunOutAttempted=true;
									
									// The batsman mover's waypoint 3 picks the call order: for
									// ZERO, currentPoint 2 calls StrikerOut alone, while 3 or more
									// calls SwitchStrike first; SINGLE inverts that and TWO
									// matches ZERO.
									if(BatsmanScript.currentRun=="ZERO")
									{
										if(BatsmanScript.BatsmaniM.currentPoint<3)
										{
											PlaySceneUI.StrikerOut();
										}
										else if(BatsmanScript.BatsmaniM.currentPoint>=3)
										{
											PlaySceneUI.SwitchStrike();
											PlaySceneUI.StrikerOut();
										}				
									}
									else if(BatsmanScript.currentRun=="SINGLE")
									{
										PlaySceneUI.StrikerScore+=1;
										PlaySceneUI.Score+=1;
										
										if(BatsmanScript.BatsmaniM.currentPoint<3)
										{
											PlaySceneUI.SwitchStrike();
											PlaySceneUI.StrikerOut();
										}
										else if(BatsmanScript.BatsmaniM.currentPoint>=3)
										{
											PlaySceneUI.StrikerOut();
										}		
									}
									else if(BatsmanScript.currentRun=="TWO")
									{
										PlaySceneUI.StrikerScore+=2;
										PlaySceneUI.Score+=2;
										
										if(BatsmanScript.BatsmaniM.currentPoint<3)
										{
											PlaySceneUI.StrikerOut();
										}
										else if(BatsmanScript.BatsmaniM.currentPoint>=3)
										{
											PlaySceneUI.SwitchStrike();
											PlaySceneUI.StrikerOut();
										}		
									}
									
									// Marks the run as finished and halts both batsmen's movers
									// where they stand.
									BatsmanScript.currentRun="RUNOUT";
									PlaySceneUI.Running=false;
									
									BatsmanScript.RunneriM.Stop();
									BatsmanScript.BatsmaniM.Stop();
								}
							}
						}
					}
				}
			}
			else if(PlaySceneUI.ShotTiming=="MISSED" && PlaySceneUI.BallLine=="OFFWIDE")
			{
				GameObject.Find("KeeperVLP").animation.Play("KeeperCatchBall");
				GameObject.Find("KeeperVLP").animation["KeeperCatchBall"].speed = 1f;
			}
		}
		else if(PlaySceneUI.RunOutAttempted==true || PlaySceneUI.BallHitStumpsStriker==true || PlaySceneUI.BallCaught==true)
		{
			// Plays once per scene: the static flag blocks replays until Start resets it.
			if(!KeeperCelebrationPlayed)
			{
				GameObject.Find("KeeperVLP").animation.Play("KeeperWicketCelebration");
				GameObject.Find("KeeperVLP").animation["KeeperWicketCelebration"].speed=2f;
				
				KeeperCelebrationPlayed=true;
			}
		}


	}
}
