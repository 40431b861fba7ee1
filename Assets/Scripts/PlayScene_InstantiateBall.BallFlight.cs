/*
 * Moves one ball per delivery through a chain of waypoint paths, one stage at a time, from inside
 * Update. Shared PlaySceneUI fields select the stage. While BallInstanced is clear the ball is
 * spawned and configured. Once ReadyToHit and BallBowled are set it follows a delivery path; after
 * BallInPosition it follows an after-shot path picked from ShotType, ShotTiming, ShotDirection and
 * per-direction Near or Far flags; once BallThrown is set it follows a throw path. Every path is
 * looked up in WaypointManager.Paths by the name of a path field and handed to the ball's iMove
 * component, whose currentPoint is polled to end stages. A new path is assigned only while the
 * cached BalliM is null, so clearing BalliM is what lets the next stage pick its path.
 */
using UnityEngine;

public partial class PlayScene_InstantiateBall : MonoBehaviour {

	
	// Update is called once per frame
	void Update () {
		// Spawn stage. It runs on a frame where BallInstanced is clear and sets the flag again at
		// its end, so it executes for a single frame per delivery. The next frames fall into the
		// movement branch instead.
		if(!PlaySceneUI.BallInstanced)
		{
			// Four codes form the first group and get the faster speed bands. ROS, LOS, RLS and
			// LLS are handled in the second branch. A BowlerType outside both groups spawns
			// nothing here and leaves speed at its previous value, yet the component setup below
			// still runs on whatever Ball then holds.
			if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
			   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
			{
				// Both batting sides spawn at the identical point, so only the later path choice
				// differs by side. A StrikerBat value other than RIGHT or LEFT instantiates
				// nothing in this group, but the speed is still drawn below.
				if(PlaySceneUI.StrikerBat == "RIGHT")
				{
					// Ball keeps the spawned instance. Every later stage reaches the ball's
					// components through this reference.
					Ball = (GameObject)Instantiate(BallPrefab, new Vector3(-1.25f, 3.6f, -17.5f), Quaternion.identity);
					// Renaming drops the "(Clone)" suffix Unity appends to instantiated objects,
					// so the object is named exactly Ball.
					Ball.name = "Ball";
				}
				else if(PlaySceneUI.StrikerBat == "LEFT")
				{
					Ball = (GameObject)Instantiate(BallPrefab, new Vector3(-1.25f, 3.6f, -17.5f), Quaternion.identity);
					Ball.name = "Ball";
				}

				// This check sits inside the first group's branch, where BowlerType is already one
				// of the four codes, so exactly one of these two speed bands is always chosen.
				if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF")
				{
					// Bowling Speed in Range 60KM/H to 70KM/H for RAPID ARM BOWLERS
					speed = Random.Range(60.0f, 70.0f);
					// Rounds to one decimal by multiplying by 10, rounding to the nearest whole
					// number and dividing by 10. For example, 64.27 becomes 642.7, then 643, then
					// 64.3.
					speed = Mathf.Round(speed * 10.0f) / 10.0f;
				}
				else if(PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
				{
					// Bowling Speed in Range 50KM/H to 65KM/H for MEDIUM ARM BOWLERS
					speed = Random.Range(50.0f, 65.0f);
					// Same one-decimal rounding. For example, 57.84 becomes 578.4, rounds to 578
					// and ends as 57.8.
					speed = Mathf.Round(speed * 10.0f) / 10.0f;
				}
			}
			else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
			        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
			{
				// The second group spawns at the same point as the first but has no batting-side
				// check, so a ball is created for any StrikerBat value. It is renamed only after
				// the speed is drawn.
				Ball = (GameObject)Instantiate(BallPrefab, new Vector3(-1.25f, 3.6f, -17.5f), Quaternion.identity);
				// Bowling Speed in Range 30KM/H to 50KM/H for SPIN ARM BOWLERS
				speed = Random.Range(30.0f, 50.0f);
				// Rounded like the other bands. For example, 41.96 becomes 419.6, then 420, so the
				// speed ends as 42.0.
				speed = Mathf.Round(speed * 10.0f) / 10.0f;
				Ball.name = "Ball";
			}

			// Derived once per delivery from the rounded speed, before any later change to speed.
			// For example, 64.3 gives 128.6. The throw stage later overwrites speed with 80, but
			// this value is not touched again in this method.
			speedText = speed * 2.0f;
			// All four components are added at runtime, so each spawned ball gets its own fresh
			// set. The GetComponent calls that follow read back the collider and body just added
			// so they can be configured.
			Ball.AddComponent<SphereCollider>();
			Ball.AddComponent<Rigidbody>();
			Ball.AddComponent<BallCollision>();
			Ball.AddComponent<BallRender>();		
			// The radius is in the collider's local units, so the sphere scales with the ball's
			// transform.
			sphereCollider = Ball.GetComponent<SphereCollider>();
			sphereCollider.radius = 0.12f;
			// Mass has no effect on motion while the body is kinematic. It only matters if
			// isKinematic is cleared later.
			rigidBody = Ball.GetComponent<Rigidbody>();
			rigidBody.mass = 10.0f;
			// A kinematic body is not moved by forces or gravity, so the ball's motion comes from
			// the iMove path instead. useGravity only takes effect once isKinematic is turned off.
			rigidBody.isKinematic = true;
			rigidBody.useGravity = true;
			// Set last, after every component is configured, so the spawn block does not run again
			// until something clears the flag for the next delivery.
			PlaySceneUI.BallInstanced = true;
		}
		
		else if(PlaySceneUI.BallInstanced)
		{
			// Nothing moves until ReadyToHit and BallBowled are both set. Until then the spawned
			// ball stays at its spawn point.
			if(PlaySceneUI.ReadyToHit)
			{
				// From here three exclusive stages follow, chosen by BallInPosition and
				// BallThrown: delivery (neither set), after-shot (only BallInPosition set) and
				// throw (both set).
				if(PlaySceneUI.ReadyToHit && PlaySceneUI.BallBowled)
				{
					#region BALL_PATH 
					// BALL IS MOVING FROM BOWLER TO LAST FEW METRES...
					if(!PlaySceneUI.BallInPosition && !PlaySceneUI.BallThrown)
					{
						// The path is assigned only while BalliM is null, so this block runs once
						// per stage. It caches the ball's iMove; the currentPoint check below then
						// polls that same component every frame. This method adds no iMove, so the
						// spawned ball has to carry one already for GetComponent to return it.
						if(Ball && !BalliM)
						{
							// Each stage fetches the same iMove instance again. Fields set on it
							// here remain on the component unless a later stage or call changes
							// them.
							BalliM = Ball.GetComponent<iMove>();
							// Speed is pushed into iMove before the path is set. It is the rounded
							// random speed drawn at spawn.
							BalliM.speed = speed;
							
							// Setting BALL PATH
							if(PlaySceneUI.BallLine == "OFFSTUMP")
							{
								// The delivery path is chosen by line, then bowler group, then
								// batting side. The first group of four codes shares one RF_ path
								// set. In the second group, ROS and LLS share the ROS_ paths while
								// LOS and RLS share the RLS_ paths. LEFT picks the _LEFT variant.
								if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
								   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
								{
									// Any of RF, LF, RM or LM lands here. For example, LM with a
									// RIGHT batter on OFFSTUMP selects RF_FULL_OFFSTUMP.
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										// The lookup key is the current name of the path object,
										// not the field itself. Paths must therefore hold an entry
										// under exactly that name for the indexer to return the
										// path.
										BalliM.SetPath(WaypointManager.Paths[RF_FULL_OFFSTUMP_path.name]);
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										// LEFT batters get the separate _LEFT path. A StrikerBat
										// that is neither RIGHT nor LEFT assigns no path in this
										// group.
										BalliM.SetPath(WaypointManager.Paths[RF_FULL_OFFSTUMP_LEFT_path.name]);
									}
								}
								else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
								        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
								{
									// ROS and LLS are paired here. For example, LLS with a LEFT
									// batter on OFFSTUMP selects ROS_FULL_OFFSTUMP_LEFT.
									if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[ROS_FULL_OFFSTUMP_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[ROS_FULL_OFFSTUMP_LEFT_path.name]);
										}
									}
									else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
									{
										// LOS and RLS are paired here. For example, LOS with a
										// RIGHT batter selects RLS_FULL_OFFSTUMP.
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[RLS_FULL_OFFSTUMP_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[RLS_FULL_OFFSTUMP_LEFT_path.name]);
										}
									}
								}
							}
							else if(PlaySceneUI.BallLine == "LEGSTUMP")
							{
								// LEGSTUMP repeats the OFFSTUMP decision table with the LEGSTUMP
								// path fields. The groups, pairings and side rules are the same.
								if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
								   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
								{
									// For example, RF with a LEFT batter on LEGSTUMP selects
									// RF_FULL_LEGSTUMP_LEFT.
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										BalliM.SetPath(WaypointManager.Paths[RF_FULL_LEGSTUMP_path.name]);
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										BalliM.SetPath(WaypointManager.Paths[RF_FULL_LEGSTUMP_LEFT_path.name]);
									}
								}
								else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
								        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
								{
									// Same pairing as the OFFSTUMP table: ROS and LLS use
									// ROS_FULL_LEGSTUMP, LOS and RLS use RLS_FULL_LEGSTUMP.
									if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[ROS_FULL_LEGSTUMP_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[ROS_FULL_LEGSTUMP_LEFT_path.name]);
										}
									}
									else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[RLS_FULL_LEGSTUMP_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[RLS_FULL_LEGSTUMP_LEFT_path.name]);
										}
									}
								}
							}
							else if(PlaySceneUI.BallLine == "OFFWIDE")
							{
								// Writes NOTHING to the Unity console each time an OFFWIDE
								// delivery path is being chosen. It has no effect on which path is
								// set.
								print("NOTHING");
								// OFFWIDE uses the same three-level choice with the OFFWIDE path
								// fields.
								if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
								   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										BalliM.SetPath(WaypointManager.Paths[RF_FULL_OFFWIDE_path.name]);
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										BalliM.SetPath(WaypointManager.Paths[RF_FULL_OFFWIDE_LEFT_path.name]);
									}
								}
								else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
								        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
								{
									// For example, ROS with a RIGHT batter on OFFWIDE selects
									// ROS_FULL_OFFWIDE.
									if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[ROS_FULL_OFFWIDE_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[ROS_FULL_OFFWIDE_LEFT_path.name]);
										}
									}
									else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
									{
										// For example, RLS with a LEFT batter on OFFWIDE selects
										// RLS_FULL_OFFWIDE_LEFT.
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[RLS_FULL_OFFWIDE_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[RLS_FULL_OFFWIDE_LEFT_path.name]);
										}
									}
								}
							}
							
							// Reached for every BallLine value, including one that matched none of
							// the three branches and so assigned no path. The looping mode is set
							// after SetPath in every case.
							BalliM.looptype = iMove.LoopType.none;
						}
						
						// Polled every frame of the delivery stage, not just on the frame the path
						// was set. When iMove reports waypoint 4, the delivery stage ends.
						if(BalliM.currentPoint == 4)
						{
							// Setting BallInPosition moves the following frames into the
							// after-shot stage. Nulling BalliM lets that stage fetch iMove again
							// and assign its own path.
							PlaySceneUI.BallInPosition = true;
							// Without this reset, the after-shot guard would never pass and the
							// ball would stay on its delivery path.
							BalliM = null;

							// Both branches add one to Balls and StrikerBalls; only the second
							// also recomputes Overs. For example, Balls 3 gives 3 % 6 = 3, so
							// Balls becomes 4 and Overs is untouched. Balls 5 gives 5 % 6 = 5, so
							// Balls becomes 6 and Overs becomes 6 / 6 = 1.
							if(PlaySceneUI.Balls % 6 < 5)
							{
								// This runs for the first five balls of each over, where the
								// remainder is 0 to 4.
								PlaySceneUI.Balls++;
								PlaySceneUI.StrikerBalls++;
							}
							else if(PlaySceneUI.Balls % 6 >= 5)
							{
								PlaySceneUI.Balls++;
								// Integer division, refreshed only on the sixth ball of an over.
								// Between over ends, Overs keeps the last completed count; for
								// example, Balls 12 gives 2.
								PlaySceneUI.Overs = PlaySceneUI.Balls / 6;
								PlaySceneUI.StrikerBalls++;
							}
						}
					}
					#endregion BALL_PATH
					
					#region BALL_PATH_2
					// Updating the BALL PATH from Full Length to Best Possible To Be Hit...
					else if(PlaySceneUI.BallInPosition && !PlaySceneUI.BallThrown)
					{
						// Same null guard as the delivery stage. The after-shot path is picked on
						// the first frame of this stage, while the speed rules further down run on
						// every frame of it.
						if(Ball && !BalliM)
						{
							// The component is fetched again because BalliM was cleared when the
							// delivery stage ended.
							BalliM = Ball.GetComponent<iMove>();
							// Set before any branch below, so it is on even when no shot path
							// matches.
							BalliM.moveToPath = true;
							
							// Only these four timings lead to a STROKE, SLOG or DRIVE path. Any
							// other ShotTiming value falls to the else branch further down, which
							// assigns the BOWLED or MISSED paths. A ShotType other than those
							// three assigns nothing here.
							if(PlaySceneUI.ShotTiming == "EARLY"  || PlaySceneUI.ShotTiming == "PERFECT" || 
							   PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "LATE")
							{
								// STROKE is the only shot type whose after-shot path depends on
								// BallLine, bowler group and batting side. Its tables mirror the
								// delivery ones, using the _STROKE path fields.
								if(PlaySceneUI.ShotType == "STROKE")
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										// For example, LF with a RIGHT batter on OFFSTUMP selects
										// RB_RF_OFFSTUMP_FULL_STROKE. All four codes of this group
										// share the RB_RF_ paths.
										if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
										   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFSTUMP_FULL_STROKE_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFSTUMP_FULL_STROKE_LEFT_path.name]);
											}
										}
										else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
										        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
										{
											// ROS and LLS share the ROS_ stroke paths. For
											// example, ROS with a LEFT batter selects
											// ROS_OFFSTUMP_FULL_STROKE_LEFT.
											if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
											{
												if(PlaySceneUI.StrikerBat == "RIGHT")
												{
													BalliM.SetPath(WaypointManager.Paths[ROS_OFFSTUMP_FULL_STROKE_path.name]);
												}
												else if(PlaySceneUI.StrikerBat == "LEFT")
												{
													BalliM.SetPath(WaypointManager.Paths[ROS_OFFSTUMP_FULL_STROKE_LEFT_path.name]);
												}
											}
											else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
											{
												// LOS and RLS share the RLS_ stroke paths. For
												// example, LOS with a RIGHT batter selects
												// RLS_OFFSTUMP_FULL_STROKE.
												if(PlaySceneUI.StrikerBat == "RIGHT")
												{
													BalliM.SetPath(WaypointManager.Paths[RLS_OFFSTUMP_FULL_STROKE_path.name]);
												}
												else if(PlaySceneUI.StrikerBat == "LEFT")
												{
													BalliM.SetPath(WaypointManager.Paths[RLS_OFFSTUMP_FULL_STROKE_LEFT_path.name]);
												}
											}
										}
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										// The LEGSTUMP stroke table follows the same group and
										// side rules with the _LEGSTUMP_ stroke fields.
										if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
										   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[RB_RF_LEGSTUMP_FULL_STROKE_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[RB_RF_LEGSTUMP_FULL_STROKE_LEFT_path.name]);
											}
										}
										else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
										        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
										{
											// For example, LLS with a RIGHT batter on LEGSTUMP
											// selects ROS_LEGSTUMP_FULL_STROKE.
											if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
											{
												if(PlaySceneUI.StrikerBat == "RIGHT")
												{
													BalliM.SetPath(WaypointManager.Paths[ROS_LEGSTUMP_FULL_STROKE_path.name]);
												}
												else if(PlaySceneUI.StrikerBat == "LEFT")
												{
													BalliM.SetPath(WaypointManager.Paths[ROS_LEGSTUMP_FULL_STROKE_LEFT_path.name]);
												}
											}
											else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
											{
												// For example, RLS with a LEFT batter on LEGSTUMP
												// selects RLS_LEGSTUMP_FULL_STROKE_LEFT.
												if(PlaySceneUI.StrikerBat == "RIGHT")
												{
													BalliM.SetPath(WaypointManager.Paths[RLS_LEGSTUMP_FULL_STROKE_path.name]);
												}
												else if(PlaySceneUI.StrikerBat == "LEFT")
												{
													BalliM.SetPath(WaypointManager.Paths[RLS_LEGSTUMP_FULL_STROKE_LEFT_path.name]);
												}
											}
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										// The OFFWIDE stroke table: for example, RM with a LEFT
										// batter selects RB_RF_OFFWIDE_FULL_STROKE_LEFT.
										if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
										   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFWIDE_FULL_STROKE_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFWIDE_FULL_STROKE_LEFT_path.name]);
											}
										}
										else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
										        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
										{
											// ROS and LLS again share a path set here, with the
											// OFFWIDE stroke fields.
											if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
											{
												if(PlaySceneUI.StrikerBat == "RIGHT")
												{
													BalliM.SetPath(WaypointManager.Paths[ROS_OFFWIDE_FULL_STROKE_path.name]);
												}
												else if(PlaySceneUI.StrikerBat == "LEFT")
												{
													BalliM.SetPath(WaypointManager.Paths[ROS_OFFWIDE_FULL_STROKE_LEFT_path.name]);
												}
											}
											else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
											{
												if(PlaySceneUI.StrikerBat == "RIGHT")
												{
													BalliM.SetPath(WaypointManager.Paths[RLS_OFFWIDE_FULL_STROKE_path.name]);
												}
												else if(PlaySceneUI.StrikerBat == "LEFT")
												{
													BalliM.SetPath(WaypointManager.Paths[RLS_OFFWIDE_FULL_STROKE_LEFT_path.name]);
												}
											}
										}
									}
									
									// Set once for every STROKE line, after whichever path
									// matched. On this same frame the RunTypeBefore block lowers
									// it by 15 if it is above 25.
									BalliM.speed = speed;
									// BowledMoveSpeed is reset to 1 in every path-assigning branch
									// of this stage. It is not read in this method.
									BowledMoveSpeed = 1.0f;
								}
								
								else if(PlaySceneUI.ShotType == "SLOG")
								{
									// SLOG paths ignore BallLine, bowler code and batting side.
									// Every key is an RB_OFFSTUMP_FULL_SLOG path chosen only by
									// timing, ShotDirection and one flag for that direction.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										// For EARLY, the Near flag of the chosen direction picks
										// the _CATCH variant when set and the plain variant
										// otherwise. For example, SO with SONear true gives
										// RB_OFFSTUMP_FULL_SLOG_SO_EARLY_CATCH.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											if(PlaySceneUI.SONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SO_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.SONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SO_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											// For example, PO with PONear false gives
											// RB_OFFSTUMP_FULL_SLOG_PO_EARLY.
											if(PlaySceneUI.PONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PO_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.PONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PO_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											if(PlaySceneUI.CONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CO_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.CONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CO_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											if(PlaySceneUI.ECONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECO_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.ECONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECO_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											// LO reads LONear. When it is set, the LO EARLY _CATCH
											// path is used.
											if(PlaySceneUI.LONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LO_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.LONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LO_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											if(PlaySceneUI.SLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SL_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.SLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SL_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											if(PlaySceneUI.PLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PL_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.PLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PL_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											if(PlaySceneUI.CLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CL_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.CLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CL_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											// ECL reads ECLNear. For example, a clear flag gives
											// RB_OFFSTUMP_FULL_SLOG_ECL_EARLY.
											if(PlaySceneUI.ECLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECL_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.ECLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECL_EARLY_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											if(PlaySceneUI.LLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LL_EARLY_CATCH_path.name]);
											}
											else if(!PlaySceneUI.LLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LL_EARLY_path.name]);
											}
										}

										// Set after the direction chain, so it applies even when
										// ShotDirection matched none of the ten codes and no path
										// was assigned.
										BalliM.speed = speed;
										BowledMoveSpeed = 1.0f;
									}
									
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										// PERFECT has no _CATCH variants and reads no Near or Far
										// flag. Each of the ten directions maps straight to its
										// own PERFECT path.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											// For example, ShotDirection SO always gives
											// RB_OFFSTUMP_FULL_SLOG_SO_PERFECT, whatever the
											// fielder flags say.
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SO_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PO_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CO_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECO_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LO_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SL_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PL_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CL_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECL_PERFECT_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LL_PERFECT_path.name]);
										}
										
										BalliM.speed = speed;
										BowledMoveSpeed = 1.0f;
									}
									
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										// GOOD switches on the Far flags instead of the Near flags
										// used by EARLY and LATE, and a set Far flag picks the
										// _CATCH variant. Speed is assigned inside each inner
										// branch, so an unmatched direction leaves iMove's speed
										// unchanged.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											// For example, SO with SOFar true selects
											// RB_OFFSTUMP_FULL_SLOG_SO_GOOD_CATCH; with SOFar
											// false it selects the plain SO GOOD path.
											if(PlaySceneUI.SOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SO_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.SOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											if(PlaySceneUI.POFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PO_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.POFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											// CO reads COFar. For example, a clear flag gives
											// RB_OFFSTUMP_FULL_SLOG_CO_GOOD.
											if(PlaySceneUI.COFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CO_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.COFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											if(PlaySceneUI.ECOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECO_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.ECOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											if(PlaySceneUI.LOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LO_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.LOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											if(PlaySceneUI.SLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SL_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.SLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											// PL reads PLFar. When it is set, the PL GOOD _CATCH
											// path is used.
											if(PlaySceneUI.PLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PL_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.PLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											if(PlaySceneUI.CLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CL_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.CLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											if(PlaySceneUI.ECLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECL_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.ECLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											// LL reads LLFar. For example, a set flag gives
											// RB_OFFSTUMP_FULL_SLOG_LL_GOOD_CATCH.
											if(PlaySceneUI.LLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LL_GOOD_CATCH_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.LLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
									}
									
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										// LATE follows the same Near-flag rule as EARLY, with the
										// _LATE path fields.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											if(PlaySceneUI.SONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SO_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.SONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SO_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											if(PlaySceneUI.PONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PO_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.PONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PO_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											// For example, CO with CONear true selects
											// RB_OFFSTUMP_FULL_SLOG_CO_LATE_CATCH.
											if(PlaySceneUI.CONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CO_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.CONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CO_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											if(PlaySceneUI.ECONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECO_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.ECONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECO_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											if(PlaySceneUI.LONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LO_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.LONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LO_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											if(PlaySceneUI.SLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SL_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.SLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_SL_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											if(PlaySceneUI.PLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PL_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.PLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_PL_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											if(PlaySceneUI.CLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CL_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.CLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_CL_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											if(PlaySceneUI.ECLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECL_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.ECLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_ECL_LATE_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											// LL reads LLNear. A clear flag gives the plain LL
											// LATE path.
											if(PlaySceneUI.LLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LL_LATE_CATCH_path.name]);
											}
											else if(!PlaySceneUI.LLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_SLOG_LL_LATE_path.name]);
											}
										}
										
										// Shared speed assignment for all LATE directions. It
										// applies even if none matched.
										BalliM.speed = speed;
										BowledMoveSpeed = 1.0f;
									}
								}
								
								else if(PlaySceneUI.ShotType == "DRIVE")
								{
									// DRIVE paths, like SLOG, are keyed only by timing, direction
									// and flags. DRIVE has no _CATCH paths; other timings reuse
									// the EARLY and GOOD path fields instead.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										// EARLY maps each direction straight to its EARLY path and
										// checks no flag.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LL_EARLY_path.name]);
										}

										// Speed for EARLY drives is assigned once after the chain,
										// including when no direction matched.
										BalliM.speed = speed;
										BowledMoveSpeed = 1.0f;
									}
									
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										// PERFECT reads both the Near and the Far flag of the
										// chosen direction. Near only gives the EARLY path, Far
										// only gives the GOOD path, and neither gives the PERFECT
										// path. For example, SO with SONear false and SOFar true
										// selects RB_OFFSTUMP_FULL_DRIVE_SO_GOOD.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											// Speed is assigned inside each flag case here, not
											// after the chain.
											if(PlaySceneUI.SONear && !PlaySceneUI.SOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SO_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.SONear && PlaySceneUI.SOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.SONear && !PlaySceneUI.SOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SO_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											if(PlaySceneUI.PONear && !PlaySceneUI.POFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PO_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.PONear && PlaySceneUI.POFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.PONear && !PlaySceneUI.POFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PO_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											// For example, CO with CONear true and COFar false
											// selects RB_OFFSTUMP_FULL_DRIVE_CO_EARLY.
											if(PlaySceneUI.CONear && !PlaySceneUI.COFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CO_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.CONear && PlaySceneUI.COFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.CONear && !PlaySceneUI.COFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CO_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											// ECO has a fourth case: with both ECONear and ECOFar
											// set, it also uses the EARLY path. For the other nine
											// directions, both flags set matches no branch, so no
											// path and no speed are assigned on that frame.
											if(PlaySceneUI.ECONear && !PlaySceneUI.ECOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.ECONear && PlaySceneUI.ECOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.ECONear && !PlaySceneUI.ECOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(PlaySceneUI.ECONear && PlaySceneUI.ECOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											if(PlaySceneUI.LONear && !PlaySceneUI.LOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LO_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.LONear && PlaySceneUI.LOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LO_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.LONear && !PlaySceneUI.LOFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LO_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											// For example, SL with neither SLNear nor SLFar set
											// selects RB_OFFSTUMP_FULL_DRIVE_SL_PERFECT.
											if(PlaySceneUI.SLNear && !PlaySceneUI.SLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SL_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.SLNear && PlaySceneUI.SLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.SLNear && !PlaySceneUI.SLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SL_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											if(PlaySceneUI.PLNear && !PlaySceneUI.PLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PL_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.PLNear && PlaySceneUI.PLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.PLNear && !PlaySceneUI.PLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PL_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											if(PlaySceneUI.CLNear && !PlaySceneUI.CLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CL_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.CLNear && PlaySceneUI.CLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.CLNear && !PlaySceneUI.CLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CL_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											if(PlaySceneUI.ECLNear && !PlaySceneUI.ECLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECL_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.ECLNear && PlaySceneUI.ECLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.ECLNear && !PlaySceneUI.ECLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECL_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											// For example, LL with LLFar alone set selects
											// RB_OFFSTUMP_FULL_DRIVE_LL_GOOD.
											if(PlaySceneUI.LLNear && !PlaySceneUI.LLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LL_EARLY_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.LLNear && PlaySceneUI.LLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LL_GOOD_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
											else if(!PlaySceneUI.LLNear && !PlaySceneUI.LLFar)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LL_PERFECT_path.name]);
												
												BalliM.speed = speed;
												BowledMoveSpeed = 1.0f;
											}
										}
									}
									
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										// GOOD reads only the Near flag: set gives the EARLY path,
										// clear gives the GOOD path. The Far flags are ignored for
										// this timing.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											// For example, SO with SONear true selects
											// RB_OFFSTUMP_FULL_DRIVE_SO_EARLY, even when SOFar is
											// also set.
											if(PlaySceneUI.SONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SO_EARLY_path.name]);
											}
											else if(!PlaySceneUI.SONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SO_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											if(PlaySceneUI.PONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PO_EARLY_path.name]);
											}
											else if(!PlaySceneUI.PONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PO_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											if(PlaySceneUI.CONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CO_EARLY_path.name]);
											}
											else if(!PlaySceneUI.CONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CO_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											if(PlaySceneUI.ECONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_EARLY_path.name]);
											}
											else if(!PlaySceneUI.ECONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											if(PlaySceneUI.LONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LO_EARLY_path.name]);
											}
											else if(!PlaySceneUI.LONear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LO_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											if(PlaySceneUI.SLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SL_EARLY_path.name]);
											}
											else if(!PlaySceneUI.SLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SL_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											if(PlaySceneUI.PLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PL_EARLY_path.name]);
											}
											else if(!PlaySceneUI.PLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PL_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											if(PlaySceneUI.CLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CL_EARLY_path.name]);
											}
											else if(!PlaySceneUI.CLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CL_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											if(PlaySceneUI.ECLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECL_EARLY_path.name]);
											}
											else if(!PlaySceneUI.ECLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECL_GOOD_path.name]);
											}
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											if(PlaySceneUI.LLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LL_EARLY_path.name]);
											}
											else if(!PlaySceneUI.LLNear)
											{
												BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LL_GOOD_path.name]);
											}
										}
										
										// Shared speed assignment for every GOOD direction. It
										// applies even if none matched.
										BalliM.speed = speed;
										BowledMoveSpeed = 1.0f;
									}
									
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										// LATE reuses the EARLY path for every direction and reads
										// no flag. A late drive and an early drive in the same
										// direction therefore follow the same path.
										if(PlaySceneUI.ShotDirection == "SO")
										{
											// For example, SO LATE selects
											// RB_OFFSTUMP_FULL_DRIVE_SO_EARLY.
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "PO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "CO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "ECO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "LO")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LO_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "SL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_SL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "PL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_PL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "CL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_CL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "ECL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_ECL_EARLY_path.name]);
										}
										else if(PlaySceneUI.ShotDirection == "LL")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_OFFSTUMP_FULL_DRIVE_LL_EARLY_path.name]);
										}
										
										// Shared speed assignment for all LATE drive directions.
										BalliM.speed = speed;
										BowledMoveSpeed = 1.0f;
									}
								}
							}
							else
							{
								// Reached when ShotTiming is none of EARLY, PERFECT, GOOD or LATE.
								// OFFSTUMP and LEGSTUMP pick BOWLED paths by bowler group and
								// batting side, as in the delivery table.
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									// For example, RF with a RIGHT batter on OFFSTUMP selects
									// RB_RF_OFFSTUMP_FULL_BOWLED.
									if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
									   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFSTUMP_FULL_BOWLED_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFSTUMP_FULL_BOWLED_LEFT_path.name]);
										}
									}
									else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
									        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
									{
										// ROS and LLS share the ROS_ bowled paths; LOS and RLS use
										// the RLS_ ones.
										if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[ROS_OFFSTUMP_FULL_BOWLED_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[ROS_OFFSTUMP_FULL_BOWLED_LEFT_path.name]);
											}
										}
										else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[RLS_OFFSTUMP_FULL_BOWLED_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[RLS_OFFSTUMP_FULL_BOWLED_LEFT_path.name]);
											}
										}
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									// For example, LM with a LEFT batter on LEGSTUMP selects
									// RB_RF_LEGSTUMP_FULL_BOWLED_LEFT.
									if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
									   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_RF_LEGSTUMP_FULL_BOWLED_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_RF_LEGSTUMP_FULL_BOWLED_LEFT_path.name]);
										}
									}
									else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
									        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
									{
										if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[ROS_LEGSTUMP_FULL_BOWLED_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[ROS_LEGSTUMP_FULL_BOWLED_LEFT_path.name]);
											}
										}
										else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[RLS_LEGSTUMP_FULL_BOWLED_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[RLS_LEGSTUMP_FULL_BOWLED_LEFT_path.name]);
											}
										}
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									// OFFWIDE picks MISSED paths instead and rewrites ShotTiming
									// to MISSED, but only inside a matched bowler group. The stump
									// lines leave ShotTiming as it was.
									if(PlaySceneUI.BowlerType == "RF" || PlaySceneUI.BowlerType == "LF" || 
									   PlaySceneUI.BowlerType == "RM" || PlaySceneUI.BowlerType == "LM")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFWIDE_FULL_MISSED_path.name]);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											BalliM.SetPath(WaypointManager.Paths[RB_RF_OFFWIDE_FULL_MISSED_LEFT_path.name]);
										}

										// Written after the side choice, so it is set even when
										// StrikerBat matched neither side. From the next frame on,
										// ShotTiming reads MISSED, which none of the SLOG or DRIVE
										// timing rules below handles.
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LOS" || 
									        PlaySceneUI.BowlerType == "RLS" || PlaySceneUI.BowlerType == "LLS")
									{
										// For example, ROS with a LEFT batter on OFFWIDE selects
										// ROS_OFFWIDE_FULL_MISSED_LEFT.
										if(PlaySceneUI.BowlerType == "ROS" || PlaySceneUI.BowlerType == "LLS")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[ROS_OFFWIDE_FULL_MISSED_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[ROS_OFFWIDE_FULL_MISSED_LEFT_path.name]);
											}

											// The same rewrite is repeated in each spin pairing.
											PlaySceneUI.ShotTiming = "MISSED";
										}
										else if(PlaySceneUI.BowlerType == "LOS" || PlaySceneUI.BowlerType == "RLS")
										{
											if(PlaySceneUI.StrikerBat == "RIGHT")
											{
												BalliM.SetPath(WaypointManager.Paths[RLS_OFFWIDE_FULL_MISSED_path.name]);
											}
											else if(PlaySceneUI.StrikerBat == "LEFT")
											{
												BalliM.SetPath(WaypointManager.Paths[RLS_OFFWIDE_FULL_MISSED_LEFT_path.name]);
											}

											PlaySceneUI.ShotTiming = "MISSED";
										}
									}
								}

								// For the BOWLED and MISSED paths the speed is the unchanged
								// bowled speed, assigned once for every line.
								BalliM.speed = speed;
								BowledMoveSpeed = 1.0f;
							}
						}

						#region RunTypeBefore
						// These speed rules run on every frame of the after-shot stage, after any
						// path assignment. They change iMove's speed per frame without
						// Time.deltaTime, so the rate of change follows the frame rate. The rule
						// applied depends only on ShotType and ShotTiming.
						if(PlaySceneUI.ShotType == "STROKE")
						{
							// STROKE does not look at ShotTiming, so this also runs on the BOWLED
							// and MISSED paths when ShotType is STROKE. For example, a speed of
							// 62.3 becomes 47.3, then 32.3, then 17.3, after which the check fails
							// and the speed holds.
							if(BalliM.speed > 25.0f)
							{
								// One subtraction per frame. The 25 threshold is only checked
								// before subtracting, so the final value can fall below 25.
								BalliM.speed -= 15.0f;
							}

							// Accumulates real time while the value is at or below 1 second. Once
							// past 1, the score flag is raised on every later frame. This method
							// never resets TimeAfterBallStroked, so the wait only happens if it
							// starts at or below 1.
							if(PlaySceneUI.TimeAfterBallStroked <= 1.0f)
							{
								PlaySceneUI.TimeAfterBallStroked += Time.deltaTime;
							}
							else if(PlaySceneUI.TimeAfterBallStroked > 1.0f)
							{
								// Set repeatedly on each frame after the second has passed, not
								// just once.
								PlaySceneUI.ScoreUpdated = true;
							}
						}
						else if(PlaySceneUI.ShotType == "SLOG")
						{
							// For SLOG with EARLY, GOOD and LATE, the speed is pinned at 60 while
							// iMove's currentPoint is 5 or less. After that it drops by 5 per
							// frame while above 25: 60, 55, 50, 45, 40, 35, 30, 25, holding at 25
							// after seven frames.
							if(PlaySceneUI.ShotTiming == "EARLY")
							{
								// Pinning to 60 overrides the bowled speed assigned with the path
								// on the first frame, so the early part of a slog path always runs
								// at 60.
								if(BalliM.currentPoint <= 5)
								{
									BalliM.speed = 60.0f;
								}
								else if(BalliM.currentPoint > 5 && BalliM.speed > 25.0f)
								{
									BalliM.speed -= 5.0f;
								}
							}
							else if(PlaySceneUI.ShotTiming == "GOOD")
							{
								// GOOD uses the same pin-then-decay rule as EARLY.
								if(BalliM.currentPoint <= 5)
								{
									BalliM.speed = 60.0f;
								}
								else if(BalliM.currentPoint > 5 && BalliM.speed > 25.0f)
								{
									BalliM.speed -= 5.0f;
								}
							}
							else if(PlaySceneUI.ShotTiming == "PERFECT")
							{
								// PERFECT slogs hold a constant 80 on every frame, overriding the
								// bowled speed set with the path.
								BalliM.speed = 80.0f;
							}
							else if(PlaySceneUI.ShotTiming == "LATE")
							{
								// LATE slogs also pin at 60 up to waypoint 5, then decay.
								if(BalliM.currentPoint <= 5)
								{
									BalliM.speed = 60.0f;
								}
								else if(BalliM.currentPoint > 5 && BalliM.speed > 25.0f)
								{
									BalliM.speed -= 5.0f;
								}
							}
						}
						else if(PlaySceneUI.ShotType == "DRIVE")
						{
							// DRIVE uses the same scheme as SLOG, but with waypoint 2 as the
							// switch point, so the slowdown starts earlier along the path.
							if(PlaySceneUI.ShotTiming == "EARLY")
							{
								// For example, at currentPoint 3 with speed 60, the next frames
								// give 55, 50 and so on down to 25.
								if(BalliM.currentPoint <= 2)
								{
									BalliM.speed = 60.0f;
								}
								else if(BalliM.currentPoint > 2 && BalliM.speed > 25.0f)
								{
									BalliM.speed -= 5.0f;
								}
							}
							else if(PlaySceneUI.ShotTiming == "GOOD")
							{
								if(BalliM.currentPoint <= 2)
								{
									BalliM.speed = 60.0f;
								}
								else if(BalliM.currentPoint > 2 && BalliM.speed > 25.0f)
								{
									BalliM.speed -= 5.0f;
								}
							}
							else if(PlaySceneUI.ShotTiming == "PERFECT")
							{
								// PERFECT drives hold a constant 60 rather than the 80 used for
								// slogs.
								BalliM.speed = 60.0f;
							}
							else if(PlaySceneUI.ShotTiming == "LATE")
							{
								// LATE drives follow the same pin-then-decay rule as EARLY and
								// GOOD.
								if(BalliM.currentPoint <= 2)
								{
									BalliM.speed = 60.0f;
								}
								else if(BalliM.currentPoint > 2 && BalliM.speed > 25.0f)
								{
									BalliM.speed -= 5.0f;
								}
							}
						}
						#endregion RunTypeBefore


						// Polled every frame of this stage. While iMove reports waypoint 4 the
						// fielder flag is set, and this method never clears it.
						if(BalliM.currentPoint == 4)
						{
							PlaySceneUI.AnimateFielder = true;
						}
					}
					#endregion BALL_PATH_2
					
					#region FIELDER_THROW
					// FIELDER IS THROWING THE BALL TOWARDS KEEPER...
					else if(PlaySceneUI.BallInPosition && PlaySceneUI.BallThrown)
					{
						// Throw stage. It acts only while BalliM is null, so a throw path is
						// assigned once and then left to iMove.
						if(Ball && !BalliM)
						{
							// Fixed throw speed, written on every frame the guard passes,
							// including frames where no throw path matches. From here on this
							// field no longer holds the bowled speed, though speedText keeps its
							// earlier value.
							speed = 80.0f;

							// Only SLOG and DRIVE have throw paths. With STROKE or any other
							// ShotType nothing is assigned, BalliM stays null, and this guard
							// passes again on the next frame.
							if(PlaySceneUI.ShotType == "SLOG")
							{
								// Each direction code maps to its own pair of FRONT and HIGH throw
								// fields.
								if(PlaySceneUI.ShotDirection == "SO")
								{
									// For SLOG, only EARLY reads the Near flag: set gives the
									// FRONT throw, clear gives the HIGH throw. GOOD, PERFECT and
									// LATE always use the FRONT throw.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										// BalliM is assigned inside each timing branch, so a
										// timing that matches none, such as MISSED, leaves it null
										// and the stage is retried next frame.
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.SONear)
										{
											BalliM.SetPath(WaypointManager.Paths[SO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.SONear)
										{
											BalliM.SetPath(WaypointManager.Paths[SO_HIGH_THROW_path.name]);
										}
										
										// The same three settings follow every throw path
										// assignment: moveToPath on, the fixed throw speed, and
										// looptype none, as on the delivery path.
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										// For example, a SLOG to SO with PERFECT timing selects
										// SO_FRONT_THROW regardless of SONear.
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[SO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "PO")
								{
									// For example, an EARLY SLOG to PO with PONear false selects
									// PO_HIGH_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.PONear)
										{
											BalliM.SetPath(WaypointManager.Paths[PO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.PONear)
										{
											BalliM.SetPath(WaypointManager.Paths[PO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[PO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "CO")
								{
									// CO follows the same rule: CONear matters only for EARLY
									// slogs.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.CONear)
										{
											BalliM.SetPath(WaypointManager.Paths[CO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.CONear)
										{
											BalliM.SetPath(WaypointManager.Paths[CO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[CO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "ECO")
								{
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.ECONear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.ECONear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[ECO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "LO")
								{
									// For example, an EARLY SLOG to LO with LONear true selects
									// LO_FRONT_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.LONear)
										{
											BalliM.SetPath(WaypointManager.Paths[LO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.LONear)
										{
											BalliM.SetPath(WaypointManager.Paths[LO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[LO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "SL")
								{
									// For example, a LATE SLOG to SL selects SL_FRONT_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.SLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[SL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.SLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[SL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[SL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "PL")
								{
									// PL reads PLNear only for EARLY timing; otherwise the FRONT
									// throw is used.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.PLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[PL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.PLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[PL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[PL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "CL")
								{
									// For example, an EARLY SLOG to CL with CLNear false selects
									// CL_HIGH_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.CLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[CL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.CLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[CL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[CL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "ECL")
								{
									// ECL follows the same EARLY-only Near rule.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.ECLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.ECLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[ECL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "LL")
								{
									// For example, a GOOD SLOG to LL selects LL_FRONT_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.LLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[LL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.LLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[LL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || 
									   PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[LL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
							}
							else if(PlaySceneUI.ShotType == "DRIVE")
							{
								// For DRIVE the rule is reversed relative to SLOG. EARLY and LATE
								// always use the FRONT throw, while GOOD and PERFECT read the Near
								// flag and pick the HIGH throw when it is clear. For example, a
								// PERFECT drive to SO with SONear false selects SO_HIGH_THROW.
								if(PlaySceneUI.ShotDirection == "SO")
								{
									// No flag is read for EARLY drives.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[SO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										// For example, a GOOD drive to SO with SONear true selects
										// SO_FRONT_THROW.
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.SONear)
										{
											BalliM.SetPath(WaypointManager.Paths[SO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.SONear)
										{
											BalliM.SetPath(WaypointManager.Paths[SO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										// PERFECT uses the same Near rule as GOOD for drives.
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.SONear)
										{
											BalliM.SetPath(WaypointManager.Paths[SO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.SONear)
										{
											BalliM.SetPath(WaypointManager.Paths[SO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										// LATE drives always take the FRONT throw.
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[SO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "PO")
								{
									// For example, an EARLY drive to PO selects PO_FRONT_THROW
									// without reading PONear.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[PO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.PONear)
										{
											BalliM.SetPath(WaypointManager.Paths[PO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.PONear)
										{
											BalliM.SetPath(WaypointManager.Paths[PO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.PONear)
										{
											BalliM.SetPath(WaypointManager.Paths[PO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.PONear)
										{
											BalliM.SetPath(WaypointManager.Paths[PO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[PO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "CO")
								{
									// For example, a GOOD drive to CO with CONear false selects
									// CO_HIGH_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[CO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.CONear)
										{
											BalliM.SetPath(WaypointManager.Paths[CO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.CONear)
										{
											BalliM.SetPath(WaypointManager.Paths[CO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.CONear)
										{
											BalliM.SetPath(WaypointManager.Paths[CO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.CONear)
										{
											BalliM.SetPath(WaypointManager.Paths[CO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[CO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "ECO")
								{
									// ECO: EARLY and LATE give ECO_FRONT_THROW; GOOD and PERFECT
									// depend on ECONear.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[ECO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.ECONear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.ECONear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.ECONear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.ECONear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[ECO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "LO")
								{
									// For example, a PERFECT drive to LO with LONear true selects
									// LO_FRONT_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[LO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.LONear)
										{
											BalliM.SetPath(WaypointManager.Paths[LO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.LONear)
										{
											BalliM.SetPath(WaypointManager.Paths[LO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.LONear)
										{
											BalliM.SetPath(WaypointManager.Paths[LO_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.LONear)
										{
											BalliM.SetPath(WaypointManager.Paths[LO_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[LO_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "SL")
								{
									// For example, a GOOD drive to SL with SLNear false selects
									// SL_HIGH_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[SL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.SLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[SL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.SLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[SL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.SLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[SL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.SLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[SL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[SL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "PL")
								{
									// PL: EARLY and LATE give PL_FRONT_THROW; GOOD and PERFECT
									// depend on PLNear.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[PL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.PLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[PL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.PLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[PL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.PLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[PL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.PLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[PL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[PL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "CL")
								{
									// For example, a PERFECT drive to CL with CLNear false selects
									// CL_HIGH_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[CL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.CLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[CL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.CLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[CL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.CLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[CL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.CLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[CL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[CL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "ECL")
								{
									// For example, a LATE drive to ECL selects ECL_FRONT_THROW.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[ECL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.ECLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.ECLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.ECLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.ECLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[ECL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[ECL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
								else if(PlaySceneUI.ShotDirection == "LL")
								{
									// LL is the last direction handled. A ShotDirection outside
									// the ten codes assigns no throw path, leaving BalliM null.
									if(PlaySceneUI.ShotTiming == "EARLY")
									{
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[LL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "GOOD")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.LLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[LL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.LLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[LL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "PERFECT")
									{
										BalliM = Ball.GetComponent<iMove>();
										
										if(PlaySceneUI.LLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[LL_FRONT_THROW_path.name]);
										}
										else if(!PlaySceneUI.LLNear)
										{
											BalliM.SetPath(WaypointManager.Paths[LL_HIGH_THROW_path.name]);
										}
										
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
									else if(PlaySceneUI.ShotTiming == "LATE")
									{
										// Last case of the throw table: a LATE drive to LL selects
										// LL_FRONT_THROW with the same three iMove settings.
										BalliM = Ball.GetComponent<iMove>();
										BalliM.SetPath(WaypointManager.Paths[LL_FRONT_THROW_path.name]);
										BalliM.moveToPath = true;
										BalliM.speed = speed;
										BalliM.looptype = iMove.LoopType.none;
									}
								}
							}
						}
					}
					#endregion FIELDER_THROW
				}
				
			}
		}
	}
}
