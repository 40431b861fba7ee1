/*
 * Simulates a limited-overs cricket match ball by ball with no player input, records the result in
 * the tournament state, then returns to the tournament screen. Start clears every static counter
 * and draws the toss. Update then runs a frame-driven state machine: it simulates one ball per
 * 0.03 seconds of frame time, pauses two seconds between innings and two seconds after the result,
 * and rewrites the score, name and remark texts each frame. Each ball goes through
 * SimulateTeam1Score or SimulateTeam2Score, which pick a scoring table from the run rate and the
 * configured overs, then advance the ball and over counts. All state sits in static fields read
 * alongside StartScript, PlaySceneUI and TournamentHomeUI, and TournamentHomeUI saves the match
 * after each ball, when an innings ends and during the final pause.
 */
using System;
using UnityEngine;

/// <summary>
/// Team1's score is shown in HomeTeamScoreText and a Win sets the home team as winner, so Team1 is
/// the home side and Team2 the away side. The toss only decides which of them bats first, and the
/// PlaySceneUI Win, Lose and Tie flags are always from the home side's point of view.
/// </summary>
public class SimulationOthersUI : MonoBehaviour
{
	/// <summary>
	/// "BAT" means Team1 bats first and "BOWL" means Team2 bats first. While the value is still
	/// "NONE", Update changes only the texts and runs neither match branch.
	/// </summary>
	public static string Toss = "NONE";
	/// <summary>
	/// Sums Time.deltaTime between simulated balls. Both innings share it, and SimulateTeam1Score
	/// and SimulateTeam2Score set it back to zero after each ball.
	/// </summary>
	public static float TimeAfterEachSimulation;
	
	/// <summary>
	/// Only Start writes this field. Each risk method declares its own local random, which hides
	/// it.
	/// </summary>
	public static float random; //random variable for simulation
	
	//Score of BAT team
	public static bool Team1SimulationEnded; //Team1 means BAT team
	
	/// <summary>
	/// Runs scored by the home side. It is compared with Team2Score once both innings have been
	/// played, or while the chase is running.
	/// </summary>
	public static int Team1Score;
	/// <summary>
	/// The innings stops once this passes 9, which is ten wickets.
	/// </summary>
	public static int Team1Wickets; //No. of BAT team wickets
	/// <summary>
	/// Counts every ball of the innings and is never reset at the end of an over. The ball within
	/// the current over is Team1Balls % 6.
	/// </summary>
	public static int Team1Balls; //BAT Team balls faced
	/// <summary>
	/// Rises when the sixth ball of an over is counted, so it always equals Team1Balls / 6.
	/// </summary>
	public static int Team1Overs; //BAT team overs played
	/// <summary>
	/// Times the break after the home innings when Team1 bats first, and the final result pause
	/// when Team1 chases.
	/// </summary>
	public static float TimeAfterTeam1SimulationEnded;
	
	//Score of bowl team
	public static bool Team2SimulationEnded; //Team2 means BOWL team
	
	/// <summary>
	/// Runs scored by the away side, shown in AwayTeamScoreText.
	/// </summary>
	public static int Team2Score;
	public static int Team2Wickets; //No. of bowl team wickets
	/// <summary>
	/// Total balls of the away innings, also used for the balls remaining in the target message.
	/// </summary>
	public static int Team2Balls; //Bowl team balls faced
	/// <summary>
	/// Kept equal to Team2Balls / 6 by SimulateTeam2Score.
	/// </summary>
	public static int Team2Overs; //bowl team overs played
	/// <summary>
	/// Times the break after the away innings when Team2 bats first, and the final result pause
	/// when Team2 chases.
	/// </summary>
	public static float TimeAfterTeam2SimulationEnded;

	// Use this for initialization
	void Start ()
	{
		// Static fields survive scene loads. Every counter, flag and timer must be cleared here,
		// or the previous match's values would carry into this simulation.
		TimeAfterEachSimulation=0;
		Toss="NONE";
		
		Team1SimulationEnded = false;
		
		Team1Score = 0;
		Team1Wickets = 0;
		Team1Balls = 0;
		Team1Overs = 0;
		TimeAfterTeam1SimulationEnded = 0;
		
		Team2SimulationEnded = false;
		
		Team2Score = 0;
		Team2Wickets = 0;
		Team2Balls = 0;
		Team2Overs = 0;
		TimeAfterTeam2SimulationEnded = 0;
		
		// Each named object must exist in the scene, because GameObject.Find returns null when
		// nothing matches and the renderer access would then fail.
		GameObject.Find ("AwayPlane").renderer.material.mainTexture = TitleSceneUI.MainBar;
		GameObject.Find ("HomePlane").renderer.material.mainTexture = TitleSceneUI.MainBar;
		
		GameObject.Find ("AwayTeamBoard").renderer.material.mainTexture = TitleSceneUI.MainBarYellow;
		GameObject.Find ("HomeTeamBoard").renderer.material.mainTexture = TitleSceneUI.MainBarYellow;
		GameObject.Find ("SimRemarkBoard").renderer.material.mainTexture = TitleSceneUI.MainBarYellow;
		GameObject.Find ("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;
		
		//Finding who won the toss
		random = UnityEngine.Random.Range (1f, 1.3f);
		// Random.Range with floats can return either end, so the draw lies in [1, 1.3]. Rounding
		// to one decimal gives 1.0 for [1, 1.05), 1.1 for [1.05, 1.15), 1.2 for [1.15, 1.25) and
		// 1.3 for [1.25, 1.3].
		random = Mathf.Round(random * 10) / 10;
		
		// BAT covers draws below 1.15 and BOWL the rest. Each is 0.15 of the 0.3 span, so both
		// batting orders are equally likely.
		if (random == 1 || random == 1.1f) {
			Toss = "BAT";
		} else if (random == 1.2f || random == 1.3f)
			Toss = "BOWL";
	}
	
	// Update is called once per frame
	void Update ()
	{	
		// Font sizes follow the screen width by integer division, and are set every frame so a
		// resize takes effect. A 960-pixel-wide screen gives 64 for the scores and 53 for the
		// names.
		GameObject.Find ("HomeTeamScoreText").guiText.fontSize = Screen.width / 15;
		GameObject.Find ("AwayTeamScoreText").guiText.fontSize = Screen.width / 15;
		GameObject.Find ("HomeTeamNameText").guiText.fontSize = Screen.width / 18;
		GameObject.Find ("AwayTeamNameText").guiText.fontSize = Screen.width / 18;
		GameObject.Find ("TournamentName").guiText.fontSize = Screen.width / 18;
		GameObject.Find ("TournamentName").guiText.text = StartScript.TournamentName + " - SIMULATION";
		GameObject.Find ("HomeTeamNameText").guiText.text = StartScript.HomeTeamName;
		GameObject.Find ("AwayTeamNameText").guiText.text = StartScript.AwayTeamName;
		
		// Builds "runs - wickets IN overs.ball (max overs)". For example, 47 runs for 3 wickets
		// after 23 balls of a 20-over match shows "47 - 3 IN 3.5 (20)", since 23 / 6 is 3 and 23 %
		// 6 is 5.
		GameObject.Find ("AwayTeamScoreText").guiText.text = "" + Team2Score + " - " + Team2Wickets + " IN " + Team2Overs + "." + Team2Balls % 6 + " (" + StartScript.MaxOvers + ")";
		GameObject.Find ("HomeTeamScoreText").guiText.text = "" + Team1Score + " - " + Team1Wickets + " IN " + Team1Overs + "." + Team1Balls % 6 + " (" + StartScript.MaxOvers + ")";
		
		// Home bats first. The flags and timers pick the stage each frame: first innings,
		// two-second break, away chase, result display, then the return to the tournament.
		if (Toss == "BAT") {
			if (Team1SimulationEnded == false) {
				//Print Score Rate
				if (Team1Balls == 1 && Team1Overs == 0) {
					TournamentHomeUI.MatchInProgress = true;
					
					if (StartScript.TournamentName == "ASIA CUP 2014") {
						TournamentHomeUI.SaveAsiaCup ();
					}
					
					else if (StartScript.TournamentName == "WORLD T20 2014") {
						TournamentHomeUI.SaveWT20 ();
					}
				}//MatchInProgress
				
				if (Team1Balls >= 1) {
					// Shows the run rate per over to one decimal. For example, 25 runs off 11
					// balls gives 25 / 11 * 6 = 13.64, shown as 13.6. The Balls >= 1 guard avoids
					// dividing by zero before the first ball.
					GameObject.Find ("SimRemarkText").guiText.text = "SCORING AT " + Mathf.Round(((float)Team1Score / Team1Balls * 6)*10)/10 + " RUNS AN OVER"; 
				}
				
				// The innings goes on while fewer than MaxOvers overs are complete and fewer than
				// ten wickets have fallen. The else branch closes it on the frame after the last
				// ball.
				if (Team1Overs < StartScript.MaxOvers && Team1Wickets <= 9) //team1 has not completed
				{
					// Simulates at most one ball per frame. At 60 frames per second, deltaTime is
					// about 0.0167: two frames raise the total to 0.033, and the third frame
					// simulates a ball and resets the timer, giving about 20 balls a second.
					if (TimeAfterEachSimulation < 0.03f) {
						TimeAfterEachSimulation = TimeAfterEachSimulation + Time.deltaTime;
					} else if (TimeAfterEachSimulation >= 0.03f) {
						SimulateTeam1Score ();
						
						//To save data when simulating scores
						if (StartScript.TournamentName == "ASIA CUP 2014") {
							TournamentHomeUI.saveAsiaCupMatch ();
						}
						
						else if (StartScript.TournamentName == "WORLD T20 2014") {
							TournamentHomeUI.saveWT20Match ();
						}
					} //Inside else  //TimeAfterEachSimulation
				} else if (Team1Overs == StartScript.MaxOvers || Team1Wickets > 9) {
					// Once this is set, later frames move to the two-second break below, and the
					// home total stays fixed.
					Team1SimulationEnded = true;
					
					//To save data when simulating scores
					if (StartScript.TournamentName == "ASIA CUP 2014") {
						TournamentHomeUI.saveAsiaCupMatch ();
					}
					
					else if (StartScript.TournamentName == "WORLD T20 2014") {
						TournamentHomeUI.saveWT20Match ();
					}
				} //Team1 completed
			}//Team1SimulationEnded ==false
			else if (Team1SimulationEnded == true) {
				// The break keeps the finished first-innings score on screen before the chase
				// begins.
				if (TimeAfterTeam1SimulationEnded < 2f) {
					TimeAfterTeam1SimulationEnded = TimeAfterTeam1SimulationEnded + Time.deltaTime;
				} else if (TimeAfterTeam1SimulationEnded >= 2f) {
					if (Team2SimulationEnded == false) {
						// The target is one run more than the home total. With 150 to chase, 120
						// scored and 90 of 120 balls gone, this reads "NEED 31 TO WIN OFF 30
						// BALLS".
						GameObject.Find ("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " NEED " + ((Team1Score + 1) - Team2Score) + " TO WIN OFF " + ((StartScript.MaxOvers * 6) - Team2Balls) + " BALLS";
						
						// The chase is checked before each ball, so it stops on the frame after
						// the away side goes ahead, even with balls left. Going ahead sets Lose,
						// because the flags describe the home side.
						if (Team2Score > Team1Score) //Win
						{
							PlaySceneUI.Lose = true;
							PlaySceneUI.Win = false;
							PlaySceneUI.Tie = false;
							Team2SimulationEnded = true;
						} else if (Team2Score == Team1Score) //Tie
						{
							// Level scores keep the chase going. The match counts as tied only if
							// the away innings runs out of overs or wickets while still level.
							if (Team2Overs < StartScript.MaxOvers && Team2Wickets <= 9) {
								if (TimeAfterEachSimulation < 0.03f) {
									TimeAfterEachSimulation = TimeAfterEachSimulation + Time.deltaTime;
								} else if (TimeAfterEachSimulation >= 0.03f) {
									SimulateTeam2Score ();
									
									//To save data when simulating scores
									if (StartScript.TournamentName == "ASIA CUP 2014") {
										TournamentHomeUI.saveAsiaCupMatch ();
									}
									
									else if (StartScript.TournamentName == "WORLD T20 2014") {
										TournamentHomeUI.saveWT20Match ();
									}
								} //Inside else  //TimeAfterEachSimulation
							} else if (Team2Overs == StartScript.MaxOvers || Team2Wickets > 9) {
								PlaySceneUI.Tie = true;
								PlaySceneUI.Win = false; 
								PlaySceneUI.Lose = false;
								Team2SimulationEnded = true;
								
								//To save data when simulating scores
								if (StartScript.TournamentName == "ASIA CUP 2014") {
									TournamentHomeUI.saveAsiaCupMatch ();
								}
								
								else if (StartScript.TournamentName == "WORLD T20 2014") {
									TournamentHomeUI.saveWT20Match ();
								}
							}
						} else if (Team2Score < Team1Score) {
							// While behind, the away side keeps batting. If its overs or wickets
							// run out first, the home side wins.
							if (Team2Overs < StartScript.MaxOvers && Team2Wickets <= 9) {
								if (TimeAfterEachSimulation < 0.03f) {
									TimeAfterEachSimulation = TimeAfterEachSimulation + Time.deltaTime;
								} else if (TimeAfterEachSimulation >= 0.03f) {
									SimulateTeam2Score ();
									
									//To save data when simulating scores
									if (StartScript.TournamentName == "ASIA CUP 2014") {
										TournamentHomeUI.saveAsiaCupMatch ();
									}
									
									else if (StartScript.TournamentName == "WORLD T20 2014") {
										TournamentHomeUI.saveWT20Match ();
									}
								} //Inside else  //TimeAfterEachSimulation
							} else if (Team2Overs == StartScript.MaxOvers || Team2Wickets > 9) {
								PlaySceneUI.Win = true;
								PlaySceneUI.Tie = false; 
								PlaySceneUI.Lose = false;
								Team2SimulationEnded = true;
								
								//To save data when simulating scores
								if (StartScript.TournamentName == "ASIA CUP 2014") {
									TournamentHomeUI.saveAsiaCupMatch ();
								}
								
								else if (StartScript.TournamentName == "WORLD T20 2014") {
									TournamentHomeUI.saveWT20Match ();
								}
							}
						}//team2 simulation ends
					} //end of team2SimulationEnded=false
					else if (Team2SimulationEnded == true) {
						// During the final pause the remark is rewritten every frame. Each branch
						// also clears the other two flags, so only one outcome stays set for the
						// bookkeeping below.
						if (PlaySceneUI.Win || PlaySceneUI.Lose || PlaySceneUI.Tie) {
							if (PlaySceneUI.Win) {
								PlaySceneUI.Lose = false;
								PlaySceneUI.Tie = false;
								
								// The home side batted first, so the margin is in runs. For
								// example, 150 against 132 reads "LOSE BY 18 RUNS" for the away
								// team.
								GameObject.Find ("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " LOSE BY " + (Team1Score - Team2Score) + " RUNS";
							}
							
							else if (PlaySceneUI.Lose) {
								PlaySceneUI.Win = false;
								PlaySceneUI.Tie = false;
								// The chasing side wins by wickets in hand. For example, 4 wickets
								// lost reads "WIN BY 6 WICKETS".
								GameObject.Find ("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " WIN BY " + (10 - Team2Wickets) + " WICKETS";
							}
							
							else if (PlaySceneUI.Tie) {
								PlaySceneUI.Win = false;
								PlaySceneUI.Lose = false;
								GameObject.Find ("SimRemarkText").guiText.text = "MATCH TIED";
							}
						}//Win Lose Tie ends
						
						//Go back to tournament after 2 seconds
						if (TimeAfterTeam2SimulationEnded < 2f) {
							TimeAfterTeam2SimulationEnded = TimeAfterTeam2SimulationEnded + Time.deltaTime;
							
							//To save data when simulating scores
							if (StartScript.TournamentName == "ASIA CUP 2014") {
								TournamentHomeUI.saveAsiaCupMatch ();
							}
							
							else if (StartScript.TournamentName == "WORLD T20 2014") {
								TournamentHomeUI.saveWT20Match ();
							}
						} else if (TimeAfterTeam2SimulationEnded >= 2f) {
							//Winner for asia cup
							if (StartScript.TournamentName == "ASIA CUP 2014") //Asia Cup
							{
								// The counter is raised before the comparisons below, so they see
								// the total including this match. When this is the eleventh match,
								// the count reads 11 and the winner is decided.
								TournamentHomeUI.matchesCompleted++;
								TournamentHomeUI.MatchInProgress = false;

                                // Run rates are updated only for the first ten matches. The
                                // eleventh match decides Winner instead.
                                if (TournamentHomeUI.matchesCompleted <= 10)
                                {
								    TournamentHomeUI.RunRateCalculation ();
                                }
								
								if (StartScript.TournamentName == "ASIA CUP 2014")
                                {
									TournamentHomeUI.SortAsiaCup ();
									TournamentHomeUI.AsiaCupFixtures ();
									
									//Finding if winner or not
									if (TournamentHomeUI.matchesCompleted == 11) {
										if (PlaySceneUI.Win) {
											TournamentHomeUI.Winner = StartScript.HomeTeamName;
										} else if (PlaySceneUI.Lose) {
											TournamentHomeUI.Winner = StartScript.AwayTeamName;
										}
										
										if (PlaySceneUI.Tie) {
											TournamentHomeUI.Winner = "SHARED";
										}
									}
									
									TournamentHomeUI.SaveAsiaCup ();
								}
							} //end of if ASIACUP
							else if (StartScript.TournamentName == "WORLD T20 2014") //World T20
							{
								TournamentHomeUI.matchesCompleted++;
								TournamentHomeUI.MatchInProgress = false;

                                // Matches 1 to 20 feed the run rates. Matches 21 and 22 each fill
                                // one Finalist slot, and match 23 sets Winner.
                                if (TournamentHomeUI.matchesCompleted <= 20)
                                {
                                    TournamentHomeUI.RunRateCalculation();
                                } 
                                else if (TournamentHomeUI.matchesCompleted == 21)
                                {
									if (PlaySceneUI.Win) {
										TournamentHomeUI.Finalist [0] = StartScript.HomeTeamName;
									} else if (PlaySceneUI.Lose) {
										TournamentHomeUI.Finalist [0] = StartScript.AwayTeamName;
									}
									
									if (PlaySceneUI.Tie) {
										// A tied match 21 puts the home team into the first
										// Finalist slot, the same as a home win.
										TournamentHomeUI.Finalist [0] = StartScript.HomeTeamName;
									}
								} //match 21 ends
								else if (TournamentHomeUI.matchesCompleted == 22)
                                {
									if (PlaySceneUI.Win) {
										TournamentHomeUI.Finalist [1] = StartScript.HomeTeamName;
									} else if (PlaySceneUI.Lose) {
										TournamentHomeUI.Finalist [1] = StartScript.AwayTeamName;
									}
									
									if (PlaySceneUI.Tie) {
										// A tied match 22 puts the home team into the second
										// Finalist slot.
										TournamentHomeUI.Finalist [1] = StartScript.HomeTeamName;
									}
								} //match 22 ends
								else if (TournamentHomeUI.matchesCompleted == 23)
                                {
									if (PlaySceneUI.Win) {
										TournamentHomeUI.Winner = StartScript.HomeTeamName;
									} else if (PlaySceneUI.Lose) {
										TournamentHomeUI.Winner = StartScript.AwayTeamName;
									}
									
									if (PlaySceneUI.Tie) {
										// A tied match 23 makes Winner "SHARED".
										TournamentHomeUI.Winner = "SHARED";
									}
								}
								
								// Sorting, fixtures and the save run after every WT20 match,
								// whichever count branch ran above.
								TournamentHomeUI.SortWT20 ();
								TournamentHomeUI.WT20Fixtures ();
								TournamentHomeUI.SaveWT20 ();
							} //end of world T20
							
							// Runs only after the Win, Lose and Tie flags have been read for
							// Winner and Finalist. The bookkeeping above must stay before this
							// call.
							PlaySceneUI.ResetMatch ();	
							
							// The scene name must match a scene included in the build.
							Application.LoadLevel ("TournamentHome");
						}//After 2 sec TimeAfterTeam2SimulationEnded
					}//Team2SimulationEnded==true
				}//TimeAfterTeam1SimulationEnded
			}//end of Team1SimulationEnded == true
		}//Team1 ends
		
		// Mirrors the branch above, with the away side batting first and the home side chasing.
		// The flags still describe the home side, so the home side going ahead sets Win.
		if (Toss == "BOWL") {
			if (Team2SimulationEnded == false) {
				//Print Score Rate
				if (Team2Balls == 1 && Team2Overs == 0) {
					TournamentHomeUI.MatchInProgress = true;
					
					if (StartScript.TournamentName == "ASIA CUP 2014") {
						TournamentHomeUI.SaveAsiaCup ();
					}
					
					else if (StartScript.TournamentName == "WORLD T20 2014") {
						TournamentHomeUI.SaveWT20 ();
					}
				}//MatchInProgress
				
				if (Team2Balls >= 1) {
					// The same rounded run rate as the home innings, using the away counters, e.g.
					// 30 off 12 balls shows 15.
					GameObject.Find ("SimRemarkText").guiText.text = "SCORING AT " + Mathf.Round(((float)Team2Score / Team2Balls * 6)*10)/10 + " RUNS AN OVER"; 
				}
				
				// The away innings ends after MaxOvers overs or ten wickets, on the frame after
				// its last ball.
				if (Team2Overs < StartScript.MaxOvers && Team2Wickets <= 9) //team2 has not completed
				{
					if (TimeAfterEachSimulation < 0.03f) {
						TimeAfterEachSimulation = TimeAfterEachSimulation + Time.deltaTime;
					} else if (TimeAfterEachSimulation >= 0.03f) {
						SimulateTeam2Score ();
						//To save data when simulating scores
						if (StartScript.TournamentName == "ASIA CUP 2014") {
							TournamentHomeUI.saveAsiaCupMatch ();
						}
						
						else if (StartScript.TournamentName == "WORLD T20 2014") {
							TournamentHomeUI.saveWT20Match ();
						}
					} //Inside else  //TimeAfterEachSimulation
				} else if (Team2Overs == StartScript.MaxOvers || Team2Wickets > 9) {
					Team2SimulationEnded = true;
					
					//To save data when simulating scores
					if (StartScript.TournamentName == "ASIA CUP 2014") {
						TournamentHomeUI.saveAsiaCupMatch ();
					}
					
					else if (StartScript.TournamentName == "WORLD T20 2014") {
						TournamentHomeUI.saveWT20Match ();
					}
				} //Team2 completed
			}//Team2SimulationEnded ==false
			else if (Team2SimulationEnded == true) {
				// TimeAfterTeam2SimulationEnded times this break. TimeAfterTeam1SimulationEnded
				// times the result pause later in this branch.
				if (TimeAfterTeam2SimulationEnded < 2f) {
					TimeAfterTeam2SimulationEnded = TimeAfterTeam2SimulationEnded + Time.deltaTime;
				} else if (TimeAfterTeam2SimulationEnded >= 2f) {
					if (Team1SimulationEnded == false) {
						// The home target is the away total plus one. For example, an away total
						// of 140 with 100 scored reads "NEED 41".
						GameObject.Find ("SimRemarkText").guiText.text = "" + StartScript.HomeTeamName + " NEED " + ((Team2Score + 1) - Team1Score) + " TO WIN OFF " + ((StartScript.MaxOvers * 6) - Team1Balls) + " BALLS";
						
						// The home chase is checked before each ball and stops on the frame after
						// the home side goes ahead, setting Win.
						if (Team1Score > Team2Score) //Win
						{
							PlaySceneUI.Win = true;
							PlaySceneUI.Lose = false; 
							PlaySceneUI.Tie = false;
							Team1SimulationEnded = true;
						} else if (Team1Score == Team2Score) //Tie
						{
							// Level scores keep the home chase running. It is a tie only if the
							// home innings runs out while still level.
							if (Team1Overs < StartScript.MaxOvers && Team1Wickets <= 9) {
								if (TimeAfterEachSimulation < 0.03f) {
									TimeAfterEachSimulation = TimeAfterEachSimulation + Time.deltaTime;
								} else if (TimeAfterEachSimulation >= 0.03f) {
									SimulateTeam1Score ();
									
									//To save data when simulating scores
									if (StartScript.TournamentName == "ASIA CUP 2014") {
										TournamentHomeUI.saveAsiaCupMatch ();
									}
									
									else if (StartScript.TournamentName == "WORLD T20 2014") {
										TournamentHomeUI.saveWT20Match ();
									}
								} //Inside else  //TimeAfterEachSimulation
							} else if (Team1Overs == StartScript.MaxOvers || Team1Wickets > 9) {
								PlaySceneUI.Tie = true;
								PlaySceneUI.Win = false;
								PlaySceneUI.Lose = false;
								Team1SimulationEnded = true;
								
								//To save data when simulating scores
								if (StartScript.TournamentName == "ASIA CUP 2014") {
									TournamentHomeUI.saveAsiaCupMatch ();
								}
								
								else if (StartScript.TournamentName == "WORLD T20 2014") {
									TournamentHomeUI.saveWT20Match ();
								}
							}
						} else if (Team1Score < Team2Score) {
							// If the home side is still behind when its overs or wickets run out,
							// the away side wins and Lose is set.
							if (Team1Overs < StartScript.MaxOvers && Team1Wickets <= 9) {
								if (TimeAfterEachSimulation < 0.03f) {
									TimeAfterEachSimulation = TimeAfterEachSimulation + Time.deltaTime;
								} else if (TimeAfterEachSimulation >= 0.03f) {
									SimulateTeam1Score ();
									
									//To save data when simulating scores
									if (StartScript.TournamentName == "ASIA CUP 2014") {
										TournamentHomeUI.saveAsiaCupMatch ();
									}
									
									else if (StartScript.TournamentName == "WORLD T20 2014") {
										TournamentHomeUI.saveWT20Match ();
									}
								} //Inside else  //TimeAfterEachSimulation
							} else if (Team1Overs == StartScript.MaxOvers || Team1Wickets > 9) {
								PlaySceneUI.Lose = true;
								PlaySceneUI.Win = false;
								PlaySceneUI.Tie = false;
								Team1SimulationEnded = true;
								
								//To save data when simulating scores
								if (StartScript.TournamentName == "ASIA CUP 2014") {
									TournamentHomeUI.saveAsiaCupMatch ();
								}
								
								else if (StartScript.TournamentName == "WORLD T20 2014") {
									TournamentHomeUI.saveWT20Match ();
								}
							}
						}//Match simulation ends
					} //end of team1SimulationEnded=false
					else if (Team1SimulationEnded == true) {
						if (PlaySceneUI.Win || PlaySceneUI.Lose || PlaySceneUI.Tie) {
							if (PlaySceneUI.Win) {
								PlaySceneUI.Lose = false;
								PlaySceneUI.Tie = false;
								// The home side chased, so its margin is wickets in hand: 10 minus
								// wickets lost.
								GameObject.Find ("SimRemarkText").guiText.text = "" + StartScript.HomeTeamName + " WIN BY " + (10 - Team1Wickets) + " WICKETS";
							}
							
							else if (PlaySceneUI.Lose) {
								PlaySceneUI.Win = false;
								PlaySceneUI.Tie = false;
								// The away side batted first, so its margin is the run difference.
								// For example, 140 against 125 reads "WIN BY 15 RUNS".
								GameObject.Find ("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " WIN BY " + (Team2Score - Team1Score) + " RUNS";
							}
							
							else if (PlaySceneUI.Tie) {
								PlaySceneUI.Win = false;
								PlaySceneUI.Lose = false;
								GameObject.Find ("SimRemarkText").guiText.text = "MATCH TIED";
							}
						}//Win Lose Tie ends
						
						//Go back to tournament after 2 seconds
						if (TimeAfterTeam1SimulationEnded < 2f) {
							TimeAfterTeam1SimulationEnded = TimeAfterTeam1SimulationEnded + Time.deltaTime;
							
							//To save data when simulating scores
							if (StartScript.TournamentName == "ASIA CUP 2014") {
								TournamentHomeUI.saveAsiaCupMatch ();
							}
							
							else if (StartScript.TournamentName == "WORLD T20 2014") {
								TournamentHomeUI.saveWT20Match ();
							}
						} else if (TimeAfterTeam1SimulationEnded >= 2f) {
							//Winner for asia cup
							if (StartScript.TournamentName == "ASIA CUP 2014") //Asia Cup
							{
								// Same order as the other batting order: count the match, clear
								// the in-progress flag, then update the tables.
								TournamentHomeUI.matchesCompleted++;
								TournamentHomeUI.MatchInProgress = false;
								
								if (TournamentHomeUI.matchesCompleted <= 10) {
									TournamentHomeUI.RunRateCalculation ();
								}
								
								if (StartScript.TournamentName == "ASIA CUP 2014") {
									TournamentHomeUI.SortAsiaCup ();
									TournamentHomeUI.AsiaCupFixtures ();
									
									//Finding if winner or not
									if (TournamentHomeUI.matchesCompleted == 11) {
										if (PlaySceneUI.Win) {
											TournamentHomeUI.Winner = StartScript.HomeTeamName;
										} else if (PlaySceneUI.Lose) {
											TournamentHomeUI.Winner = StartScript.AwayTeamName;
										}
										
										if (PlaySceneUI.Tie) {
											TournamentHomeUI.Winner = "SHARED";
										}
									}
									
									TournamentHomeUI.SaveAsiaCup ();
								}
							} //end of if ASIACUP
							else if (StartScript.TournamentName == "WORLD T20 2014") //World T20
							{
								TournamentHomeUI.matchesCompleted++;
								TournamentHomeUI.MatchInProgress = false;
								
								// WT20 stages follow the same counts as the other branch: 20 group
								// matches, matches 21 and 22 for the two Finalist slots, then 23
								// for Winner.
								if (TournamentHomeUI.matchesCompleted <= 20) {
									TournamentHomeUI.RunRateCalculation ();
								} else if (TournamentHomeUI.matchesCompleted == 21) {
									if (PlaySceneUI.Win) {
										TournamentHomeUI.Finalist [0] = StartScript.HomeTeamName;
									} else if (PlaySceneUI.Lose) {
										TournamentHomeUI.Finalist [0] = StartScript.AwayTeamName;
									}
									
									if (PlaySceneUI.Tie) {
										TournamentHomeUI.Finalist [0] = StartScript.HomeTeamName;
									}
								} //match 21 ends
								else if (TournamentHomeUI.matchesCompleted == 22) {
									if (PlaySceneUI.Win) {
										TournamentHomeUI.Finalist [1] = StartScript.HomeTeamName;
									} else if (PlaySceneUI.Lose) {
										TournamentHomeUI.Finalist [1] = StartScript.AwayTeamName;
									}
									
									if (PlaySceneUI.Tie) {
										TournamentHomeUI.Finalist [1] = StartScript.HomeTeamName;
									}
								} //match 22 ends
								else if (TournamentHomeUI.matchesCompleted == 23) {
									if (PlaySceneUI.Win) {
										TournamentHomeUI.Winner = StartScript.HomeTeamName;
									} else if (PlaySceneUI.Lose) {
										TournamentHomeUI.Winner = StartScript.AwayTeamName;
									}
									
									if (PlaySceneUI.Tie) {
										TournamentHomeUI.Winner = "SHARED";
									}
								}
								
								TournamentHomeUI.SortWT20 ();
								TournamentHomeUI.WT20Fixtures ();
								TournamentHomeUI.SaveWT20 ();
							} //end of world T20
							
							// Called after the result flags have been used above, before the
							// tournament scene loads.
							PlaySceneUI.ResetMatch ();	
							
							Application.LoadLevel ("TournamentHome");
						}//After 2 sec TimeAfterTeam1SimulationEnded
					}//Team1SimulationEnded==true
				}//TimeAfterTeam2SimulationEnded
			}//end of Team2SimulationEnded == true
		}//Team2 ends
	
	}
	
	/// <summary>
	/// Simulates one home ball. The first ball always uses the medium table. After that, the
	/// rounded run rate is compared with a threshold set by MaxOvers: 13 for 5 and 8 overs, 15 for
	/// 10, 10 for 15 and 20, 8 for 25, and 6 for 30 to 60. At or above the threshold the low table
	/// is used, below it the medium table. Any other MaxOvers value calls no table, so the ball is
	/// counted with no runs or wicket.
	/// </summary>
	public static void SimulateTeam1Score ()
	{
		// With zero balls the run rate would divide by zero, so this case is taken before any rate
		// is computed.
		if (Team1Balls == 0) {
			Team1MedRisk ();
		} else if (StartScript.MaxOvers == 5) {
			// In a 5-over match, 20 runs off 8 balls is 20 / 8 * 6 = 15.0, which is at least 13,
			// so the low table is used. Ten runs off 8 balls is 7.5, so the medium table is used.
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 13) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 13) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 8) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 13) {					
				Team1MedRisk ();
				
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 13) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 10) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 15) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 15) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 15) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 10) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 10) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 20) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 10) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 10) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 25) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 8) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 8) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 30) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 6) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 6) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 40) {			
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 6) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 6) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 50) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 6) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 6) {
				Team1LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 60) {
			if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) < 6) {
				Team1MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team1Score / Team1Balls * 6 * 10) / 10) >= 6) {
				Team1LowRisk ();
			}
		}
		
		// Remainders 0 to 4 only add a ball. A remainder of 5 means this is the over's sixth ball,
		// so the over also rises: Team1Balls 11 becomes 12 and Team1Overs 1 becomes 2.
		if (Team1Balls % 6 < 5) {
			Team1Balls++;
		} //When balls is less than 5, add to balls
		else if (Team1Balls % 6 >= 5) {
			Team1Balls++;
			Team1Overs++;
		} // When balls is greater then 4, add balls and over		
		
		// Clearing the timer makes Update wait another 0.03 seconds before the next ball.
		TimeAfterEachSimulation = 0;
	}
	
	/// <summary>
	/// The draw is replaced by 1 before the checks, so only the first branch runs and each call
	/// adds exactly one run.
	/// </summary>
	public static void Team1VeryLowRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		//testing
		random = 1;
		
		//1-over to 9 overs
		if (random == 1) {
			Team1Score += 1;
		} else if (random == 1.1f) {
			Team1Score += 1;
		} else if (random == 1.2f) {
			Team1Score += 1;
		} else if (random == 1.3f) {
			Team1Score = Team1Score;
		} else if (random == 1.4f) {
			Team1Score = Team1Score;
		} else if (random == 1.5f) {
			Team1Score = Team1Score;
		} else if (random == 1.6f) {
			Team1Score += 1;
		} else if (random == 1.7f) {
			Team1Wickets += 1;
		} else if (random == 1.8f) {
			Team1Score += 2;
		} else if (random == 1.9f) {
			Team1Score += 4;
		}
	}
	
	/// <summary>
	/// Rounding a draw from [1, 1.9] gives ten values from 1.0 to 1.9. The end values 1.0 and 1.9
	/// each cover only 0.05 of the span, about 5.6 percent, while the others cover 11.1 percent
	/// each. Neither table here takes a wicket. With fewer than six wickets down, expected runs are
	/// about 0.67 a ball, or 4 an over. With six or more down, a four becomes possible and the rate
	/// rises to about 0.89 a ball, or 5.3 an over.
	/// </summary>
	public static void Team1LowRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		if (Team1Wickets < 6) {
			if (random == 1) {
				Team1Score += 1;
			} else if (random == 1.1f) {
				Team1Score += 2;
			} else if (random == 1.2f) {
				// Leaving the score unchanged counts a ball with no runs, and the ball is still
				// added by SimulateTeam1Score.
				Team1Score = Team1Score;
			} else if (random == 1.3f) {
				Team1Score = Team1Score;
			} else if (random == 1.4f) {
				Team1Score += 2;
			} else if (random == 1.5f) {
				Team1Score = Team1Score;
			} else if (random == 1.6f) {
				Team1Score += 1;
			} else if (random == 1.7f) {
				Team1Score = Team1Score;
			} else if (random == 1.8f) {
				Team1Score = Team1Score;
			} else if (random == 1.9f) {
				Team1Score += 1;
			}
			
		} else if (Team1Wickets >= 6) {
			if (random == 1) {
				Team1Score += 1;
			} else if (random == 1.1f) {
				Team1Score = Team1Score;
			} else if (random == 1.2f) {
				Team1Score = Team1Score;
			} else if (random == 1.3f) {
				Team1Score = Team1Score;
			} else if (random == 1.4f) {
				Team1Score = Team1Score;
			} else if (random == 1.5f) {
				Team1Score = Team1Score;
			} else if (random == 1.6f) {
				Team1Score += 1;
			} else if (random == 1.7f) {
				Team1Score += 2;
			} else if (random == 1.8f) {
				Team1Score += 4;
			} else if (random == 1.9f) {
				Team1Score += 1;
			}
		}
	}
	
	/// <summary>
	/// Uses the same ten rounded outcomes and end-value odds as the low table. With fewer than six
	/// wickets down, only 1.7 takes a wicket (11.1 percent), and expected runs are about 1.89 a
	/// ball, or 11.3 an over. With six or more down, 1.1 also takes a wicket, raising wicket odds
	/// to 22.2 percent and lowering expected runs to about 1.67 a ball.
	/// </summary>
	public static void Team1MedRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		if (Team1Wickets < 6) {
			if (random == 1) {
				Team1Score += 1;
			} else if (random == 1.1f) {
				Team1Score += 2;
			} else if (random == 1.2f) {
				Team1Score += 2;
			} else if (random == 1.3f) {
				Team1Score = Team1Score;
			} else if (random == 1.4f) {
				Team1Score += 2;
			} else if (random == 1.5f) {
				Team1Score = Team1Score;
			} else if (random == 1.6f) {
				Team1Score += 6;
			} else if (random == 1.7f) {
				Team1Wickets += 1;
			} else if (random == 1.8f) {
				Team1Score += 4;
			} else if (random == 1.9f) {
				Team1Score += 1;
			}
			
		} else if (Team1Wickets >= 6) {
			if (random == 1) {
				Team1Score += 1;
			} else if (random == 1.1f) {
				Team1Wickets += 1;
			} else if (random == 1.2f) {
				Team1Score += 2;
			} else if (random == 1.3f) {
				Team1Score = Team1Score;
			} else if (random == 1.4f) {
				Team1Score += 2;
			} else if (random == 1.5f) {
				Team1Score = Team1Score;
			} else if (random == 1.6f) {
				Team1Score += 6;
			} else if (random == 1.7f) {
				Team1Wickets += 1;
			} else if (random == 1.8f) {
				Team1Score += 4;
			} else if (random == 1.9f) {
				Team1Score += 1;
			}
		}
	}
	
	/// <summary>
	/// A rounded 1.0 (about 5.6 percent) adds four wickets in one call. Rounded 1.3 and 1.7 add one
	/// wicket each, and the other values give boundaries or no runs.
	/// </summary>
	public static void Team1HighRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		if (random == 1) {
			Team1Wickets += 4;
		} else if (random == 1.1f) {
			Team1Score += 4;
		} else if (random == 1.2f) {
			Team1Score += 6;
		} else if (random == 1.3f) {
			Team1Wickets += 1;
		} else if (random == 1.4f) {
			Team1Score += 6;
		} else if (random == 1.5f) {
			Team1Score += 4;
		} else if (random == 1.6f) {
			Team1Score = Team1Score;
		} else if (random == 1.7f) {
			Team1Wickets += 1;
		} else if (random == 1.8f) {
			Team1Score += 4;
		} else if (random == 1.9f) {
			Team1Score += 6;
		}
	}
	
	/// <summary>
	/// Simulates one away ball using Team2's counters, with the same first-ball rule, the same
	/// MaxOvers thresholds and the same ball and over counting as SimulateTeam1Score. It shares
	/// TimeAfterEachSimulation with the home innings.
	/// </summary>
	public static void SimulateTeam2Score ()
	{	
		// Handles the first ball before any run rate is computed, which would divide by zero.
		if (Team2Balls == 0) {
			Team2MedRisk ();
		} else if (StartScript.MaxOvers == 5) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 13) {
				Team2MedRisk ();
			} else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 13) {
				Team2LowRisk ();
			}
		} else if (StartScript.MaxOvers == 8) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 13) {					
				Team2MedRisk ();
				
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 13) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 10) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 15) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 15) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 15) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 10) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 10) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 20) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 10) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 10) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 25) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 8) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 8) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 30) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 6) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 6) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 40) {			
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 6) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 6) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 50) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 6) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 6) {
				Team2LowRisk ();
			}
		}
		
		else if (StartScript.MaxOvers == 60) {
			if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) < 6) {
				Team2MedRisk ();
			}
			
			else if ((Mathf.Round((float)Team2Score / Team2Balls * 6 * 10) / 10) >= 6) {
				Team2LowRisk ();
			}
		}
		
		// A remainder of 5 marks the sixth ball of an over, so Team2Overs rises as Team2Balls
		// reaches the next multiple of six.
		if (Team2Balls % 6 < 5) {
			Team2Balls++;
		} //When balls is less than 5, add to balls
		else if (Team2Balls % 6 >= 5) {
			Team2Balls++;
			Team2Overs++;
		} // When balls is greater then 4, add balls and over		
		
		TimeAfterEachSimulation = 0;
	}
	
	/// <summary>
	/// Because random is set to 1 after the draw, each call adds one run to Team2Score.
	/// </summary>
	public static void Team2VeryLowRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		//testing
		random = 1;
		
		//1-over to 9 overs
		if (random == 1) {
			Team2Score += 1;
		} else if (random == 1.1f) {
			Team2Score += 1;
		} else if (random == 1.2f) {
			Team2Score += 1;
		} else if (random == 1.3f) {
			Team2Score = Team2Score;
		} else if (random == 1.4f) {
			Team2Score = Team2Score;
		} else if (random == 1.5f) {
			Team2Score = Team2Score;
		} else if (random == 1.6f) {
			Team2Score += 1;
		} else if (random == 1.7f) {
			Team2Wickets += 1;
		} else if (random == 1.8f) {
			Team2Score += 2;
		} else if (random == 1.9f) {
			Team2Score += 4;
		}
	}
	
	/// <summary>
	/// Uses the same outcome odds and run tables as Team1LowRisk, applied to Team2's score. The
	/// table switches at six wickets, and no outcome takes a wicket.
	/// </summary>
	public static void Team2LowRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		if (Team2Wickets < 6) {
			if (random == 1) {
				Team2Score += 1;
			} else if (random == 1.1f) {
				Team2Score += 2;
			} else if (random == 1.2f) {
				Team2Score = Team2Score;
			} else if (random == 1.3f) {
				Team2Score = Team2Score;
			} else if (random == 1.4f) {
				Team2Score += 2;
			} else if (random == 1.5f) {
				Team2Score = Team2Score;
			} else if (random == 1.6f) {
				Team2Score += 1;
			} else if (random == 1.7f) {
				Team2Score = Team2Score;
			} else if (random == 1.8f) {
				Team2Score = Team2Score;
			} else if (random == 1.9f) {
				Team2Score += 1;
			}
			
		} else if (Team2Wickets >= 6) {
			if (random == 1) {
				Team2Score += 1;
			} else if (random == 1.1f) {
				Team2Score = Team2Score;
			} else if (random == 1.2f) {
				Team2Score = Team2Score;
			} else if (random == 1.3f) {
				Team2Score = Team2Score;
			} else if (random == 1.4f) {
				Team2Score = Team2Score;
			} else if (random == 1.5f) {
				Team2Score = Team2Score;
			} else if (random == 1.6f) {
				Team2Score += 1;
			} else if (random == 1.7f) {
				Team2Score += 2;
			} else if (random == 1.8f) {
				Team2Score += 4;
			} else if (random == 1.9f) {
				Team2Score += 1;
			}
		}
	}
	
	/// <summary>
	/// Uses the same outcome odds as Team1MedRisk. With six or more wickets down, outcome 1.1
	/// becomes a wicket, so wicket odds double from 11.1 to 22.2 percent.
	/// </summary>
	public static void Team2MedRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		if (Team2Wickets < 6) {
			if (random == 1) {
				Team2Score += 1;
			} else if (random == 1.1f) {
				Team2Score += 2;
			} else if (random == 1.2f) {
				Team2Score += 2;
			} else if (random == 1.3f) {
				Team2Score = Team2Score;
			} else if (random == 1.4f) {
				Team2Score += 2;
			} else if (random == 1.5f) {
				Team2Score = Team2Score;
			} else if (random == 1.6f) {
				Team2Score += 6;
			} else if (random == 1.7f) {
				Team2Wickets += 1;
			} else if (random == 1.8f) {
				Team2Score += 4;
			} else if (random == 1.9f) {
				Team2Score += 1;
			}
			
		} else if (Team2Wickets >= 6) {
			if (random == 1) {
				Team2Score += 1;
			} else if (random == 1.1f) {
				Team2Wickets += 1;
			} else if (random == 1.2f) {
				Team2Score += 2;
			} else if (random == 1.3f) {
				Team2Score = Team2Score;
			} else if (random == 1.4f) {
				Team2Score += 2;
			} else if (random == 1.5f) {
				Team2Score = Team2Score;
			} else if (random == 1.6f) {
				Team2Score += 6;
			} else if (random == 1.7f) {
				Team2Wickets += 1;
			} else if (random == 1.8f) {
				Team2Score += 4;
			} else if (random == 1.9f) {
				Team2Score += 1;
			}
		}
	}
	
	/// <summary>
	/// Uses the same outcomes as Team1HighRisk, applied to Team2. A rounded 1.0 adds four away
	/// wickets at once.
	/// </summary>
	public static void Team2HighRisk () //Rate per over
	{		
		//random variable
		float random = UnityEngine.Random.Range (1f, 1.9f);
		random = Mathf.Round (random * 10) / 10;
		
		if (random == 1) {
			Team2Wickets += 4;
		} else if (random == 1.1f) {
			Team2Score += 4;
		} else if (random == 1.2f) {
			Team2Score += 6;
		} else if (random == 1.3f) {
			Team2Wickets += 1;
		} else if (random == 1.4f) {
			Team2Score += 6;
		} else if (random == 1.5f) {
			Team2Score += 4;
		} else if (random == 1.6f) {
			Team2Score = Team2Score;
		} else if (random == 1.7f) {
			Team2Wickets += 1;
		} else if (random == 1.8f) {
			Team2Score += 4;
		} else if (random == 1.9f) {
			Team2Score += 6;
		}
	}
}
