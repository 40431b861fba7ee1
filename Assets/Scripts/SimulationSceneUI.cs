/*
 * Runs a simulated away-team innings one ball at a time and shows it next to the home team's real
 * score. Update runs every frame: it redraws the names and both scorelines and works out the away
 * run rate. While SimulationEnded is false, it calls SimulateScore about every 0.03 seconds.
 * SimulateScore picks MedRisk or LowRisk from the run rate, then moves the ball and over counters
 * on. In a chase it sets PlaySceneUI's Win, Lose or Tie flags. Once the simulation ends it waits
 * four seconds, records the result for a friendly or a tournament and loads the next scene.
 */
using UnityEngine;



	//	Simulations
	//	Simulations scores with Balls and Wickets




public class SimulationSceneUI : MonoBehaviour {
	
	/// <summary>
	/// Once true, Update stops calling SimulateScore and switches to the result and scene-change
	/// branch. Nothing in this class sets it back to false.
	/// </summary>
	public static bool SimulationEnded = false;			//	Test if simulation is complete or not

	public static int SimScore;							//	Variable to store simulated score
	public static int SimWickets;						//	Variable to store simulated wickets
	
	/// <summary>
	/// Counts every ball of the innings. The scoreline shows SimBalls%6 as the balls of the current
	/// over, so 14 balls with SimOvers at 2 reads as 2.2.
	/// </summary>
	public static int SimBalls;							//  Total balls bowled by away team in simulation
	/// <summary>
	/// Raised by SimulateScore when the sixth ball of an over is counted. The innings stops once it
	/// reaches StartScript.MaxOvers.
	/// </summary>
	public static int SimOvers;							//	Total overs runups by away team in simulation

	/// <summary>
	/// SimulateScore resets this to zero after each ball, so it measures the time since the last
	/// simulated ball.
	/// </summary>
	public static float TimeAfterEachSimulation;		//	Store time inbetween each simulation
	/// <summary>
	/// Counts up to four seconds after the end before the next scene is loaded.
	/// </summary>
	public static float TimeAfterSimulationEnded;		//	Store time after simulation is complete

	/// <summary>
	/// Runs per over, rounded to one decimal. SimulateScore compares it with a threshold for the
	/// match length to choose between MedRisk and LowRisk.
	/// </summary>
	public static float SimRunRate;						//	Store then current run rates for away team

	void Start () {
		
		// Textures come from TitleSceneUI's static fields. Objects are found by name, so renaming
		// a scene object breaks these lookups.
		GameObject.Find("AwayPlane").renderer.material.mainTexture = TitleSceneUI.MainBar;		//	Apply bar texture in the background						
		GameObject.Find("HomePlane").renderer.material.mainTexture = TitleSceneUI.MainBar;	

        GameObject.Find("AwayTeamBoard").renderer.material.mainTexture = TitleSceneUI.MainBarYellow;     //	Apply yellow bar texture
        GameObject.Find("HomeTeamBoard").renderer.material.mainTexture = TitleSceneUI.MainBarYellow;

        GameObject.Find("SimRemarkBoard").renderer.material.mainTexture = TitleSceneUI.MainBarYellow;     //	Apply yellow bar texture

        GameObject.Find("TournamentBoard").renderer.material.mainTexture = TitleSceneUI.MainBar;            //	Apply bar texture in the background
	}

	
	void Update () {

        print("SimulationScene");


		//	TOURNAMENT NAME
		GameObject.Find("TournamentName").guiText.text = StartScript.TournamentName + " - SIMULATION";							
		// Font sizes scale with screen width; a screen 1080 pixels wide gives 60 for the title and
		// team names.
		GameObject.Find("TournamentName").guiText.fontSize = Screen.width / 18;


		//	TEAMS NAME
		GameObject.Find("HomeTeamNameText").guiText.text = StartScript.HomeTeamName;
		GameObject.Find("AwayTeamNameText").guiText.text = StartScript.AwayTeamName;
		
		GameObject.Find("HomeTeamNameText").guiText.fontSize = Screen.width / 18;
		GameObject.Find("AwayTeamNameText").guiText.fontSize = Screen.width / 18;


		//	TEAM SCORES
        

		GameObject.Find("AwayTeamScoreText").guiText.text ="" + SimScore + " - "+ SimWickets + " IN " + SimOvers + "." + SimBalls%6 + " (" + StartScript.MaxOvers +")";
		GameObject.Find("AwayTeamScoreText").guiText.fontSize = Screen.width / 15;

		// The home line uses the real innings totals kept by PlaySceneUI. Both lines read runs -
		// wickets IN overs.balls (max overs), for example 87 - 3 IN 9.4 (20), and 1080/15 gives
		// size 72.
		GameObject.Find("HomeTeamScoreText").guiText.text ="" + PlaySceneUI.Score + " - "+ PlaySceneUI.Wickets + " IN " + PlaySceneUI.Overs + "." + PlaySceneUI.Balls%6 + " (" + StartScript.MaxOvers +")";
		GameObject.Find("HomeTeamScoreText").guiText.fontSize = Screen.width / 15;


		//	Run Rate Calculation

		if(SimBalls >= 1)
		{
			// Cast to float before dividing so the rate is not truncated; 25 runs off 20 balls
			// gives 25/20*6 = 7.5. The SimBalls guard avoids dividing by zero before the first
			// ball.
			SimRunRate = (float)SimScore / SimBalls * 6;
			// Rounds to one decimal: 10 runs off 7 balls is 8.571, times 10 is 85.71, which rounds
			// to 86 and divides back to 8.6.
			SimRunRate = Mathf.Round(SimRunRate*10) /10;
		}

		//	Play simulation
		if(!SimulationEnded)
		{

		//	If it is a 2nd innings
		if((CoinTossSceneUI.TossDecision == "BAT") && (PlaySceneUI.InningsEnded))
		{

			// The target is the home score plus one. With a home score of 150, 120 scored by the
			// away team and 90 of 120 balls bowled, this shows NEED 31 TO WIN OFF 30 BALLS.
			GameObject.Find("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " NEED " + ((PlaySceneUI.Score+1)-SimScore) + " TO WIN OFF " + ((StartScript.MaxOvers*6)-SimBalls) + " BALLS";

            // This check comes before another ball is simulated, so passing the home total ends
            // the chase at once, even with overs and wickets left.
            if (SimScore > PlaySceneUI.Score)
            {
                //	HOME TEAM LOSE
                PlaySceneUI.Lose = true;
                PlaySceneUI.Win = false;
                PlaySceneUI.Tie = false;

                SimulationEnded = true;
            }
            else if (SimScore == PlaySceneUI.Score)
            {
                //	RUN SIMULATION UNTIL ALL WICKETS FALL OR ALL OVERS ARE COMPLETED
                if ((SimOvers < StartScript.MaxOvers) && (SimWickets <= 9))
                {
                    //	Run SIMULATION until all wickets fall or overs finish

                    if (TimeAfterEachSimulation < 0.03f)
                    {
                        // Waits until 0.03 seconds have built up. SimulateScore resets the timer,
                        // so at most one ball is simulated per frame.
                        TimeAfterEachSimulation += Time.deltaTime;
                    }
                    else if (TimeAfterEachSimulation >= 0.03f)
                    {

                        SimulateScore();

                    }

                }
                else if ((SimOvers == StartScript.MaxOvers) || (SimWickets > 9))
                {
                    //	RESULT TIED
                    PlaySceneUI.Tie = true;
                    // Scores are level and the overs are used up or ten wickets are down, so the
                    // match is tied.
                    PlaySceneUI.Win = false;
                    PlaySceneUI.Lose = false;

                    SimulationEnded = true;
                }
            }
            else if (SimScore < PlaySceneUI.Score)
            {
                //	RUN SIMULATION UNTIL ALL WICKETS FALL OR ALL OVERS ARE COMPLETED
                if ((SimOvers < StartScript.MaxOvers) && (SimWickets <= 9))
                {
                    //	Run SIMULATION until all wickets fall or overs finish

                    if (TimeAfterEachSimulation < 0.03f)
                    {
                        TimeAfterEachSimulation += Time.deltaTime;
                    }
                    else if (TimeAfterEachSimulation >= 0.03f)
                    {

                        SimulateScore();

                    }

                }
                else if ((SimOvers == StartScript.MaxOvers) || (SimWickets > 9))
                {
                    //	HOME TEAM WIN
                    PlaySceneUI.Win = true;
                    // The chase ended short of the target, so the home team wins.
                    PlaySceneUI.Tie = false;
                    PlaySceneUI.Lose = false;

                    SimulationEnded = true;
                }
            }
		}

		//	If it is a 1st innings
		else if(CoinTossSceneUI.TossDecision == "BOWL")
		{

            //	Show run-rate
            if (SimBalls >= 1)
            {
                // Shown only after at least one ball, matching the guard on the run-rate
                // calculation.
                GameObject.Find("SimRemarkText").guiText.text = "SCORING AT " + SimRunRate + " RUNS AN OVER";
            }

			//	Run SIMULATION until all wickets fall or overs finish
			if((SimOvers < StartScript.MaxOvers) && (SimWickets <= 9))
			{
				if(TimeAfterEachSimulation < 0.03f)
				{
					TimeAfterEachSimulation += Time.deltaTime;
				}
				else if (TimeAfterEachSimulation >= 0.03f)
				{

					SimulateScore();
					
				}
				
			}
			else if((SimOvers == StartScript.MaxOvers) || (SimWickets > 9))
			{
				// End of the first innings; no result flags are set on this path.
				SimulationEnded = true;
			}

		}

		}

		//	After simulation is ended
		else if(SimulationEnded)
		{

		//	If it is 2nd innings
		if(CoinTossSceneUI.TossDecision == "BAT")
		{

            if (!PlaySceneUI.Win && !PlaySceneUI.Lose && !PlaySceneUI.Tie)
            {
                GameObject.Find("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " NEED " + ((PlaySceneUI.Score + 1) - SimScore) + " TO WIN OFF " + ((StartScript.MaxOvers * 6) - SimBalls) + " BALLS";
            }
            else if (PlaySceneUI.Win || PlaySceneUI.Lose || PlaySceneUI.Tie)
            {
                if (PlaySceneUI.Win)
                {
                    // The home win margin is in runs; 150 against 138 shows LOSE BY 12 RUNS.
                    GameObject.Find("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " LOSE BY " + (PlaySceneUI.Score - SimScore) + " RUNS";
                }
                else if (PlaySceneUI.Lose)
                {
                    // The away win margin is wickets in hand, so 4 down shows WIN BY 6 WICKETS.
                    GameObject.Find("SimRemarkText").guiText.text = "" + StartScript.AwayTeamName + " WIN BY " + (10 - SimWickets) + " WICKETS";
                }
                else if (PlaySceneUI.Tie)
                {
                    GameObject.Find("SimRemarkText").guiText.text = "MATCH TIED";
                }
            }


			// The result stays on screen for four seconds. After that, the bookkeeping and the
			// scene load happen in the same frame.
			if(TimeAfterSimulationEnded < 4)
			{
				TimeAfterSimulationEnded += Time.deltaTime;
			}
			else if(TimeAfterSimulationEnded >= 4)
			{

				// The competition is chosen by matching these exact name strings from StartScript.
				if(StartScript.TournamentName == "FRIENDLY MATCH")
				{
					StartScript.saveMatch();
				}
				else if(StartScript.TournamentName == "ASIA CUP 2014")
				{
					// The completed-match count decides the stage. Matches up to 10 are league
					// games whose run rates are recalculated, and the 11th sets the winner.
					TournamentHomeUI.matchesCompleted += 1;
				    TournamentHomeUI.MatchInProgress = false;

                    if (TournamentHomeUI.matchesCompleted <= 10)
                    {
                        TournamentHomeUI.RunRateCalculation();
                    }

                    // The table is re-sorted after every match, including the final.
                    TournamentHomeUI.SortAsiaCup();

                    if (TournamentHomeUI.matchesCompleted == 11)
                    {
                        if (PlaySceneUI.Win)
                        {
                            TournamentHomeUI.Winner = StartScript.HomeTeamName;
                            StartScript.AsiaCupTrophyUnlocked = true;
                            StartScript.saveSettings();
                        }
                        else if (PlaySceneUI.Lose)
                        {
                            TournamentHomeUI.Winner = StartScript.AwayTeamName;
                        }
                        if (PlaySceneUI.Tie)
                        {
                            TournamentHomeUI.Winner = "SHARED";
                        }
                    }

					// Saves the updated Asia Cup state before the scene changes.
					TournamentHomeUI.SaveAsiaCup();
				}
				else if(StartScript.TournamentName == "WORLD T20 2014")
				{
					// Stages by count: matches 1 to 20 are group games, 21 and 22 fill the two
					// finalist slots, and 23 decides the winner.
					TournamentHomeUI.matchesCompleted += 1;
					TournamentHomeUI.MatchInProgress = false;

                    if (TournamentHomeUI.matchesCompleted <= 20)
                    {
                        TournamentHomeUI.RunRateCalculation();
                    }
                    else if (TournamentHomeUI.matchesCompleted == 21)
                    {
                        if (PlaySceneUI.Win)
                        {
                            TournamentHomeUI.Finalist[0] = StartScript.HomeTeamName;
                        }
                        else if(PlaySceneUI.Lose)
                        {
                            TournamentHomeUI.Finalist[0] = StartScript.AwayTeamName;
                        }
                        if (PlaySceneUI.Tie)
                        {
                            // A tied knockout sends the home team to the final.
                            TournamentHomeUI.Finalist[0] = StartScript.HomeTeamName;
                        }
                    }
                    else if (TournamentHomeUI.matchesCompleted == 22)
                    {
                        if (PlaySceneUI.Win)
                        {
                            TournamentHomeUI.Finalist[1] = StartScript.HomeTeamName;
                        }
                        else if (PlaySceneUI.Lose)
                        {
                            TournamentHomeUI.Finalist[1] = StartScript.AwayTeamName;
                        }
                        if (PlaySceneUI.Tie)
                        {
                            TournamentHomeUI.Finalist[1] = StartScript.HomeTeamName;
                        }
                    }
                    else if (TournamentHomeUI.matchesCompleted == 23)
                    {
                        if (PlaySceneUI.Win)
                        {
                            TournamentHomeUI.Winner = StartScript.HomeTeamName;
                            // Winning the 23rd match unlocks the trophy and saves the settings at
                            // once.
                            StartScript.WT20TrophyUnlocked = true;
                            StartScript.saveSettings();
                        }
                        else if (PlaySceneUI.Lose)
                        {
                            TournamentHomeUI.Winner = StartScript.AwayTeamName;
                        }
                        if (PlaySceneUI.Tie)
                        {
                            TournamentHomeUI.Winner = "SHARED";
                        }
                    }

					// Sorted and saved after every match, in every stage.
					TournamentHomeUI.SortWT20();
					TournamentHomeUI.SaveWT20();

				}

				Application.LoadLevel("EndOfMatch");
			}
		}

		//	If it is 1st innings
		else if(CoinTossSceneUI.TossDecision == "BOWL")
		{
			// The home team's target is one more than the simulated total.
			GameObject.Find("SimRemarkText").guiText.text = "" + StartScript.HomeTeamName + " NEED " + (SimScore+1) + " RUNS TO WIN"; 

			if(TimeAfterSimulationEnded < 4)
			{
				TimeAfterSimulationEnded += Time.deltaTime;
			}
			else if(TimeAfterSimulationEnded >= 4)
			{

                if (StartScript.TournamentName == "FRIENDLY MATCH")
                {
                    StartScript.saveMatch();
                }
                else if (StartScript.TournamentName == "ASIA CUP 2014")
                {
                    // In a tournament, only the play state is saved here, because the match is
                    // still half played.
                    TournamentHomeUI.saveAsiaCupPlayMatch();
                }
                else if (StartScript.TournamentName == "WORLD T20 2014")
                {
                    TournamentHomeUI.saveWT20PlayMatch();
                }
					
				// After the first innings the game moves to EndOfInnings.
				Application.LoadLevel("EndOfInnings");
			}
		}

		}

	}


	//	SIMULATION SECTION

	public static void SimulateScore()
	{

		//	Run Simulation Pattern
		
		if(StartScript.MaxOvers == 5)
		{
			// Each match length has a run-rate threshold: below it MedRisk runs, and at or above
			// it LowRisk runs. In a 20-over match a rate of 9.5 uses MedRisk and 10 uses LowRisk.
			// For a MaxOvers value not listed, neither runs, but the ball is still counted.
			if(SimRunRate < 13)
			{
				MedRisk();
			}
			else if(SimRunRate >= 13)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 8)
		{
			if(SimRunRate < 13)
			{
				MedRisk();
			}
			else if(SimRunRate >= 13)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 10)
		{
			if(SimRunRate < 15)
			{
				MedRisk();
			}
			else if(SimRunRate >= 15)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 15)
		{
			if(SimRunRate < 10)
			{
				MedRisk();
			}
			else if(SimRunRate >= 10)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 20)
		{
			if(SimRunRate < 10)
			{
				MedRisk();
			}
			else if(SimRunRate >= 10)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 25)
		{
			if(SimRunRate < 8)
			{
				MedRisk();
			}
			else if(SimRunRate >= 8)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 30)
		{
			if(SimRunRate < 6)
				{
					MedRisk();
				}
				else if(SimRunRate >= 6)
				{
					LowRisk();
				}
		}
		else if(StartScript.MaxOvers == 40)
		{
			if(SimRunRate < 6)
			{
				MedRisk();
			}
			else if(SimRunRate >= 6)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 50)
		{
			if(SimRunRate < 6)
			{
				MedRisk();
			}
			else if(SimRunRate >= 6)
			{
				LowRisk();
			}
		}
		else if(StartScript.MaxOvers == 60)
		{
			if(SimRunRate < 6)
			{
				MedRisk();
			}
			else if(SimRunRate >= 6)
			{
				LowRisk();
			}
		}

		//	Run after each simulation
		if(SimBalls%6 < 5)
		{
			// A SimBalls%6 of 0 to 4 means the over goes on. At 5, the ball being added is the
			// sixth, so SimOvers also rises; SimBalls 11 becomes 12 and SimOvers 1 becomes 2.
			SimBalls += 1;
		}
		else if(SimBalls%6 >= 5)
		{
			SimBalls += 1;
			SimOvers += 1;
		}

		
		// Restarts the delay, so Update waits another 0.03 seconds before the next ball.
		TimeAfterEachSimulation = 0;
	}


	
	/// <summary>
	/// Outcome table: one run on four values, a dot on three, and one value each for a wicket, a
	/// two and a four.
	/// </summary>
	public static void VeryLowRisk()
	{
		// Random.Range with floats includes both ends. Rounding to one decimal gives ten values
		// from 1.0 to 1.9, and 1.0 and 1.9 get half the width of the others, since only draws
		// below 1.05 or from 1.85 reach them.
		float Result = Random.Range(1f, 1.9f);
		Result = Mathf.Round(Result*10)/10;
		
		if(Result == 1)
		{
			SimScore = SimScore + 1;
		}
		else if(Result == 1.1f)
		{
			SimScore = SimScore +1;
		}
		else if(Result == 1.2f)
		{
			SimScore = SimScore + 1;
		}
		else if(Result == 1.3f)
		{
			SimScore = SimScore + 0;
		}
		else if(Result == 1.4f)
		{
			SimScore = SimScore + 0;
		}
		else if(Result == 1.5f)
		{
			SimScore = SimScore + 0;
		}
		else if(Result == 1.6f)
		{
			SimScore = SimScore + 1;
		}
		else if(Result == 1.7f)
		{
			SimWickets = SimWickets + 1;
		}
		else if(Result == 1.8f)
		{
			SimScore = SimScore + 2;
		}
		else if(Result == 1.9f)
		{
			SimScore = SimScore + 4;
		}
	}

	/// <summary>
	/// Changes only SimScore, so this pattern never takes a wicket. With fewer than six down it
	/// gives 0 on five values, 1 on three and 2 on two. From six down it gives 0 on five, 1 on
	/// three, and one 2 and one 4.
	/// </summary>
	public static void LowRisk()
	{
		float Result = Random.Range(1f, 1.9f);
		Result = Mathf.Round(Result*10)/10;
		
		if(SimWickets < 6)
		{
			if(Result == 1)
			{
				SimScore = SimScore + 1;
			}
			else if(Result == 1.1f)
			{
				SimScore = SimScore + 2;
			}
			else if(Result == 1.2f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.3f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.4f)
			{
				SimScore = SimScore + 2;
			}
			else if(Result == 1.5f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.6f)
			{
				SimScore = SimScore + 1;
			}
			else if(Result == 1.7f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.8f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.9f)
			{
				SimScore = SimScore + 1;
			}
		}
		else if(SimWickets >= 6)
		{
			if(Result == 1)
			{
				SimScore = SimScore + 1;
			}
			else if(Result == 1.1f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.2f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.3f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.4f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.5f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.6f)
			{
				SimScore = SimScore + 1;
			}
			else if(Result == 1.7f)
			{
				SimScore = SimScore + 2;
			}
			else if(Result == 1.8f)
			{
				SimScore = SimScore + 4;
			}
			else if(Result == 1.9f)
			{
				SimScore = SimScore + 1;
			}
		}
	}

	/// <summary>
	/// Allows fours and sixes. With fewer than six down, a wicket falls only on 1.7. From six down,
	/// 1.1 also takes a wicket, so the last batters fall faster.
	/// </summary>
	public static void MedRisk()
	{
		float Result = Random.Range(1f, 1.9f);
		Result = Mathf.Round(Result*10)/10;
		
		if(SimWickets < 6)
		{
			if(Result == 1)
			{
				SimScore = SimScore + 1;
			}
			else if(Result == 1.1f)
			{
				SimScore = SimScore +2;
			}
			else if(Result == 1.2f)
			{
				SimScore = SimScore + 2;
			}
			else if(Result == 1.3f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.4f)
			{
				SimScore = SimScore + 2;
			}
			else if(Result == 1.5f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.6f)
			{
				SimScore = SimScore + 6;
			}
			else if(Result == 1.7f)
			{
				SimWickets = SimWickets + 1;
			}
			else if(Result == 1.8f)
			{
				SimScore = SimScore + 4;
			}
			else if(Result == 1.9f)
			{
				SimScore = SimScore + 1;
			}
		}
		else if(SimWickets >= 6)
		{
			if(Result == 1)
			{
				SimScore = SimScore + 1;
			}
			else if(Result == 1.1f)
			{
				SimWickets = SimWickets + 1;
			}
			else if(Result == 1.2f)
			{
				SimScore = SimScore + 2;
			}
			else if(Result == 1.3f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.4f)
			{
				SimScore = SimScore + 2;
			}
			else if(Result == 1.5f)
			{
				SimScore = SimScore + 0;
			}
			else if(Result == 1.6f)
			{
				SimScore = SimScore + 6;
			}
			else if(Result == 1.7f)
			{
				SimWickets = SimWickets + 1;
			}
			else if(Result == 1.8f)
			{
				SimScore = SimScore + 4;
			}
			else if(Result == 1.9f)
			{
				SimScore = SimScore + 1;
			}
		}
	}

	/// <summary>
	/// Mostly boundaries: 1.0 adds four wickets at once, 1.3 and 1.7 add one each, 1.6 is a dot,
	/// and the other values score 4 or 6.
	/// </summary>
	public static void HighRisk()
	{
		float Result = Random.Range(1f, 1.9f);
		Result = Mathf.Round(Result*10)/10;
		
		if(Result == 1)
		{
			SimWickets = SimWickets + 4;
		}
		else if(Result == 1.1f)
		{
			SimScore = SimScore + 4;
		}
		else if(Result == 1.2f)
		{
			SimScore = SimScore + 6;
		}
		else if(Result == 1.3f)
		{
			SimWickets = SimWickets + 1;
		}
		else if(Result == 1.4f)
		{
			SimScore = SimScore + 6;
		}
		else if(Result == 1.5f)
		{
			SimScore = SimScore + 4;
		}
		else if(Result == 1.6f)
		{
			SimScore = SimScore + 0;
		}
		else if(Result == 1.7f)
		{
			SimWickets = SimWickets + 1;
		}
		else if(Result == 1.8f)
		{
			SimScore = SimScore + 4;
		}
		else if(Result == 1.9f)
		{
			SimScore = SimScore + 6;
		}
	}

}



	// END OF SIMULATION SCRIPT
