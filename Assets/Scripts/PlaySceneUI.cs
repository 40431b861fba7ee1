/*
 * Runs the batting play scene. Static fields hold per-ball, per-innings and result state that this
 * class and other scene scripts read and write. Start dresses the scene with textures kept in
 * TitleSceneUI. Update turns that state into the bowling marker, the remark line and the close of
 * each delivery. Six seconds after a score update, Update switches strike and calls ChooseBowler
 * when an over ends, saves progress, and calls Reset. Reset clears per-ball flags, repositions
 * every player and calls ResetField, which rolls the next ball line and field layout. ResetMatch
 * clears match-wide totals without touching scene objects.
 */
using UnityEngine;
using System;


/// <summary>
/// Attached to a scene object so that Unity calls Start and Update. Most methods are static and
/// callable from other scripts, but Reset, setBatsman and ResetField find every object by name with
/// GameObject.Find, so they work only while this scene is loaded.
/// </summary>
public class PlaySceneUI : MonoBehaviour
{

    public static string CurrentBattingMode = "SLOG";
    /// <summary>
    /// resetPos is a shared scratch vector: Reset, setBatsman and ResetField overwrite it before
    /// each use, so its value between calls means nothing. Only zeroSize gets an explicit value,
    /// and setting a banner's localScale to it hides that banner.
    /// </summary>
    public static Vector3 resetPos, zeroSize = new Vector3(0, 0, 0);
    private Vector3 resetSize = new Vector3(2, 1, 0.5f);
    /// <summary>
    /// BowlerType holds a bowler code such as RF, LM or LOS. ChooseBowler replaces it from the away
    /// team's bowling list, and Reset reads it to place the bowler and keeper and to pick the
    /// bowler icon. The default is what Reset sees if nothing has assigned it yet.
    /// </summary>
    public static string BowlerType = "LOS";
    public static string BowlerMode = "OVER";
    public static string BallLength = "FULL";
    /// <summary>
    /// ResetField assigns only OFFWIDE, OFFSTUMP or LEGSTUMP here, once per ball. Update reads the
    /// value to choose the bowling-marker texture.
    /// </summary>
    public static string BallLine = "LEGSTUMP";
    /// <summary>
    /// Gates the bowling marker in Update. Start, Reset and ResetMatch all set it back to false.
    /// </summary>
    public static bool ReadyToHit = false;
    /// <summary>
    /// This flag, the ball-progress flags below it and the TimeAfter counters near them are all
    /// cleared at the start of every ball by Reset.
    /// </summary>
    public static float TimeAfterReadyToHit = 0;
    public static bool BallInstanced = false;
    public static bool BallBowled = false;
    public static bool BallPitched = false;
    public static bool BallInPosition = false;
    public static bool BallHitGround = false;
    public static bool BallFielded = false;
    public static bool BallCaught = false;
    public static bool BallCollected = false;
    public static bool BallThrown = false;
    public static float TimeAfterBallCollected = 0;
    public static float TimeAfterBallThrown = 0;
    public static bool BallBackToKeeper = false;
    public static bool KeeperHitStumps = false;
    public static bool RunOutAttempted = false;
    public static bool Running = false;
    public static bool ShotPlayed = false;
    public static string ShotTiming = "NONE";
    public static bool BallHitStumpsStriker = false;
    public static bool BallHitStumpsNonStriker = false;
    public static string ShotType = string.Empty;
    public static string ShotDirection = string.Empty;
    public Vector2 TextPos;

    public static bool Paused = false;

    public static bool AnimateFielder = false;
    /// <summary>
    /// Twenty near/far flags, two for each of ten fielding zones. ResetField sets them from one of
    /// five preset layouts and then shows or hides one named fielder per flag, so each flag stands
    /// for exactly one fielder object.
    /// </summary>
    public static bool SOFar = false, SONear = false, POFar = false, PONear = false, COFar = false, CONear = false, ECOFar = false, ECONear = false, LOFar = false, LONear = false,
        SLFar = false, SLNear = false, PLFar = false, PLNear = false, CLFar = false, CLNear = false, ECLFar = false, ECLNear = false, LLFar = false, LLNear = false;

    /// <summary>
    /// TeamName through NonStriker100 describe the innings as a whole. Reset never touches them,
    /// only ResetMatch does, so they carry over from ball to ball. SwitchStrike and StrikerOut are
    /// the methods here that rearrange the batsman fields.
    /// </summary>
    public static string TeamName = string.Empty;
    public static string StrikerName = string.Empty;
    public static string StrikerBat = string.Empty;
    public static string NonStrikerName = string.Empty;
    public static string NonStrikerBat = string.Empty;
    public static int Score = 0;
    public static int Wickets = 0;
    /// <summary>
    /// Counts every ball of the innings, not just the current over. Update divides Score by it for
    /// a run rate, uses Balls % 6 to detect an over boundary and subtracts it from MaxOvers * 6 to
    /// get the balls remaining.
    /// </summary>
    public static int Balls = 0;
    public static int Overs = 0;
    public static int StrikerScore = 0;
    public static int StrikerBalls = 0;
    public static int NonStrikerScore = 0;
    public static int NonStrikerBalls = 0;
    public static bool Striker50 = false;
    public static bool Striker100 = false;
    public static bool NonStriker50 = false;
    public static bool NonStriker100 = false;
    /// <summary>
    /// These counters accumulate seconds, and each goes back to 0 on every Reset.
    /// </summary>
    public static float TimeAfterBallBackToKeeper = 0;
    public static float TimeAfterBallCaught = 0;
    public static float TimeAfterBallHittingFour = 0;
    public static float TimeAfterBallHittingSix = 0;
    public static float TimeAfterBallStroked = 0;

    /// <summary>
    /// Opens a six-second window in Update, timed by TimeAfterScoreUpdate, during which the
    /// innings-end checks run. When the window closes with a BAT or BOWL toss decision, Update
    /// calls Reset, which clears both values. As a result the closing work runs once per ball.
    /// </summary>
    public static bool ScoreUpdated = false;
    public static float TimeAfterScoreUpdate = 0;
    /// <summary>
    /// Set in Update. In the chasing case, each branch that sets one of Win, Lose or Tie also
    /// clears the other two and sets InningsEnded.
    /// </summary>
    public static bool InningsEnded = false;
    public static bool Win = false;
    public static bool Lose = false;
    public static bool Tie = false;
    /// <summary>
    /// One slot for each home player index 0 to 10 that StrikerOut uses. StrikerOut takes the
    /// lowest slot still false and sets it true when that player is sent in.
    /// </summary>
    public static bool[] BatsmanOut = new bool[11];
    public static bool BatsmanIn = true;

    /// <summary>
    /// Lays out the GUI for the current screen size and gives each element its texture before the
    /// first ball. The bowler-type icon is made square from the screen width using integer
    /// division: on a 1280 by 720 screen its inset is x -426, y 120, 128 by 128 pixels. ReadyToHit
    /// is then cleared, and setBatsman and Reset put the players, the field and the first ball line
    /// in place.
    /// </summary>
    private void Start()
    {

        //FindObjects//
        GameObject.Find("BowlerType").guiTexture.pixelInset = new Rect(-Screen.width / 3, Screen.height / 6, Screen.width / 10, Screen.width / 10);
        // Every texture assigned below comes from a static field of TitleSceneUI, so the scene
        // shows whatever those fields hold when Start runs.
        GameObject.Find("ScorePanel").guiTexture.texture = TitleSceneUI.ScorePanel;
        GameObject.Find("Pitch").renderer.material.mainTexture = TitleSceneUI.Pitch;

        // The run and out banners in this group get their textures here, but Reset immediately
        // scales them to zeroSize. They stay hidden until something else enlarges them.
        GameObject.Find("EARLYBANNER2D").guiTexture.texture = TitleSceneUI.Early;
        GameObject.Find("GOODBANNER2D").guiTexture.texture = TitleSceneUI.Good;
        GameObject.Find("LATEBANNER2D").guiTexture.texture = TitleSceneUI.Late;
        GameObject.Find("PERFECTBANNER2D").guiTexture.texture = TitleSceneUI.Perfect;
        GameObject.Find("NORUNBANNER2D").guiTexture.texture = TitleSceneUI.NoRun;
        GameObject.Find("SINGLEBANNER2D").guiTexture.texture = TitleSceneUI.Single;
        GameObject.Find("DOUBLEBANNER2D").guiTexture.texture = TitleSceneUI.Double;
        GameObject.Find("TRIPLEBANNER2D").guiTexture.texture = TitleSceneUI.Triple;
        GameObject.Find("FOURBANNER2D").guiTexture.texture = TitleSceneUI.Four;
        GameObject.Find("SIXBANNER2D").guiTexture.texture = TitleSceneUI.Six;
        GameObject.Find("BOWLEDBANNER2D").guiTexture.texture = TitleSceneUI.Bowled;
        GameObject.Find("RUNOUTBANNER2D").guiTexture.texture = TitleSceneUI.Runout;
        GameObject.Find("CAUGHTBANNER2D").guiTexture.texture = TitleSceneUI.Caught;

        GameObject.Find("ReadyToPlayButton").guiTexture.texture = TitleSceneUI.TouchIfReady;

        // The VJ controls take the Slog, Drive, Defend and Run images plus the outer and inner
        // joystick images.
        GameObject.Find("VJSlog").guiTexture.texture = TitleSceneUI.Slog;
        GameObject.Find("VJDrive").guiTexture.texture = TitleSceneUI.Drive;
        GameObject.Find("VJDefend").guiTexture.texture = TitleSceneUI.Defend;
        GameObject.Find("VJRun").guiTexture.texture = TitleSceneUI.Run;
        GameObject.Find("VJOuter").guiTexture.texture = TitleSceneUI.JoyBack;
        GameObject.Find("VJInner").guiTexture.texture = TitleSceneUI.Joy;

        GameObject.Find("Exit").guiTexture.texture = TitleSceneUI.Exit;
        //FindObjects//

        ReadyToHit = false;

        // RadarGround reuses GroundTexture so that it matches the main ground.
        GameObject.Find("Fatullah").renderer.material.mainTexture = TitleSceneUI.FatullahTexture;
        GameObject.Find("skybox").renderer.material.mainTexture = TitleSceneUI.SkyTexture;
        GameObject.Find("Ground").renderer.material.mainTexture = TitleSceneUI.GroundTexture;
        GameObject.Find("RadarGround").renderer.material.mainTexture = TitleSceneUI.GroundTexture;

        // RemarkText placement scales with the screen. On 1280 by 720 the offset is about (-85.3,
        // 320), and the font size is 1280 / 30 = 42 with integer division.
        TextPos = new Vector2(-Screen.width / 15.0f, Screen.height / 2.25f);
        GameObject.Find("RemarkText").guiText.fontSize = Screen.width / 30;

        GameObject.Find("RemarkText").guiText.pixelOffset = TextPos;

        // The kit texture goes on the material of the first SkinnedMeshRenderer found under
        // UmpireVLP.
        GameObject.Find("UmpireVLP").GetComponentInChildren<SkinnedMeshRenderer>().renderer.material.mainTexture = TitleSceneUI.UmpireKit;

        // Reset first places BatsmanVLP in the right-hander pose and ends with its own setBatsman
        // call. That final call is what mirrors the striker for a left-hander, so this earlier
        // call is overridden.
        setBatsman();

        Reset();
    }

    /// <summary>
    /// Each frame runs four independent steps in order: the bowling marker, a first-ball save, the
    /// post-ball window that closes each delivery, and the RemarkText line. All four read static
    /// state shared with other scene scripts.
    /// </summary>
    private void Update()
    {
        // The marker shows the incoming line only while the batsman is ready and has not played a
        // shot. After a shot its texture is cleared. While ReadyToHit is false the marker keeps
        // whatever it last showed.
        if (ReadyToHit && !ShotPlayed)
        {
            if (!BallInstanced)
            {
                GameObject.Find("BowlingMarker").guiTexture.texture = TitleSceneUI.YetToBowl;
            }
            else if (BallInstanced)
            {
                // Line names are fixed for a right-hander. For a left-hander, OFFWIDE and LEGSTUMP
                // swap images, so a ball drawn as OFFWIDE shows LegBall to a left-handed striker,
                // while OFFSTUMP shows StraightBall for both. A StrikerBat other than RIGHT or
                // LEFT leaves the marker unchanged.
                if (StrikerBat == "RIGHT")
                {
                    if (BallLine == "OFFWIDE")
                    {
                        GameObject.Find("BowlingMarker").guiTexture.texture = TitleSceneUI.OffBall;
                    }
                    else if (BallLine == "OFFSTUMP")
                    {
                        GameObject.Find("BowlingMarker").guiTexture.texture = TitleSceneUI.StraightBall;
                    }
                    else if (BallLine == "LEGSTUMP")
                    {
                        GameObject.Find("BowlingMarker").guiTexture.texture = TitleSceneUI.LegBall;
                    }
                }
                else if (StrikerBat == "LEFT")
                {
                    if (BallLine == "OFFWIDE")
                    {
                        GameObject.Find("BowlingMarker").guiTexture.texture = TitleSceneUI.LegBall;
                    }
                    else if (BallLine == "OFFSTUMP")
                    {
                        GameObject.Find("BowlingMarker").guiTexture.texture = TitleSceneUI.StraightBall;
                    }
                    else if (BallLine == "LEGSTUMP")
                    {
                        GameObject.Find("BowlingMarker").guiTexture.texture = TitleSceneUI.OffBall;
                    }
                }
            }
        }
        else if (ReadyToHit && ShotPlayed)
        {
            GameObject.Find("BowlingMarker").guiTexture.texture = null;
        }

        // This block runs on every frame while the innings stands at one ball and no completed
        // overs. Each time it marks the tournament match as in progress and saves tournament
        // state. A friendly match has no branch here, so nothing is saved for it.
        if (Balls == 1 && Overs == 0)
        {
            TournamentHomeUI.MatchInProgress = true;
            if (StartScript.TournamentName == "ASIA CUP 2014")
            {
                TournamentHomeUI.SaveAsiaCup();
            }
            else if (StartScript.TournamentName == "WORLD T20 2014")
            {
                TournamentHomeUI.SaveWT20();
            }
        }

        // For the first six seconds after a score update, the innings-end tests run every frame,
        // so the result can be set while that score is still on show. Moving on to the next ball
        // waits until the window closes.
        if (ScoreUpdated)
        {
            if (TimeAfterScoreUpdate < 6)
            {
                TimeAfterScoreUpdate += Time.deltaTime;
                // Batting first, the innings ends on reaching MaxOvers overs or ten wickets
                // (Wickets > 9). No Win, Lose or Tie is set on this path.
                if (CoinTossSceneUI.TossDecision == "BAT")
                {
                    if (Overs == StartScript.MaxOvers || Wickets > 9)
                    {
                        print("L2");
                        InningsEnded = true;
                    }
                }
                else if (CoinTossSceneUI.TossDecision == "BOWL")
                {
                    // Chasing SimScore, passing it wins at once whatever overs remain. A level or
                    // lower score is settled as a tie or loss only when overs or wickets run out;
                    // the empty branches keep the chase open. With SimScore 140 and MaxOvers 20,
                    // reaching 141 in the fifteenth over wins, and 140 after twenty overs ties.
                    if (Score > SimulationSceneUI.SimScore)
                    {
                        print(Overs);
                        Win = true;
                        Tie = false;
                        Lose = false;
                        InningsEnded = true;
                    }
                    else if (Score == SimulationSceneUI.SimScore)
                    {
                        if (Overs < StartScript.MaxOvers && Wickets <= 9)
                        {
                        }
                        else if (Overs == StartScript.MaxOvers || Wickets > 9)
                        {
                            Tie = true;
                            Lose = false;
                            Win = false;
                            InningsEnded = true;
                        }
                    }
                    else if (Score < SimulationSceneUI.SimScore)
                    {
                        if (Overs < StartScript.MaxOvers && Wickets <= 9)
                        {
                        }
                        else if (Overs == StartScript.MaxOvers || Wickets > 9)
                        {
                            Lose = true;
                            Tie = false;
                            Win = false;
                            InningsEnded = true;
                        }
                    }
                }
            }
            else if (TimeAfterScoreUpdate >= 6)
            {
                // After the window this branch runs once, because every BAT or BOWL path below
                // ends in Reset, which clears ScoreUpdated. When Balls is a multiple of six,
                // SwitchStrike and ChooseBowler run before Reset. Reset therefore positions the
                // bowler, keeper and batsman for the new striker and bowler.
                if (Balls % 6 == 0)
                {
                    SwitchStrike();
                    ChooseBowler();
                    // After an over boundary, the ad placement is shown only when Overs is even
                    // and ApplifierImpactTest._campaignsAvailable is true.
                    if (Overs % 2 == 0 && ApplifierImpactTest._campaignsAvailable)
                    {
                        ApplifierImpactMobile.showImpact("YOUR_GAME_ID-default");
                    }
                }

                // Batting first, the two checks are separate ifs. Reset does not change
                // InningsEnded, so only one of them runs: either a save and Reset for the next
                // ball, or the same save and Reset followed by loading EndOfInnings.
                if (CoinTossSceneUI.TossDecision == "BAT")
                {
                    if (!InningsEnded)
                    {
                        // The tournament name picks the save routine. A name matching none of the
                        // three branches saves nothing, but Reset still runs.
                        if (StartScript.TournamentName == "FRIENDLY MATCH")
                        {
                            StartScript.saveMatch();
                        }
                        else if (StartScript.TournamentName == "ASIA CUP 2014")
                        {
                            TournamentHomeUI.saveAsiaCupPlayMatch();
                        }
                        else if (StartScript.TournamentName == "WORLD T20 2014")
                        {
                            TournamentHomeUI.saveWT20PlayMatch();
                        }
                        Reset();
                    }
                    if (InningsEnded)
                    {
                        if (StartScript.TournamentName == "FRIENDLY MATCH")
                        {
                            StartScript.saveMatch();
                        }
                        else if (StartScript.TournamentName == "ASIA CUP 2014")
                        {
                            TournamentHomeUI.saveAsiaCupPlayMatch();
                        }
                        else if (StartScript.TournamentName == "WORLD T20 2014")
                        {
                            TournamentHomeUI.saveWT20PlayMatch();
                        }
                        Reset();
                        Application.LoadLevel("EndOfInnings");
                    }
                }
                else if (CoinTossSceneUI.TossDecision == "BOWL")
                {
                    // While the chase is still open, the ball is saved and reset exactly as in the
                    // batting-first case.
                    if (!InningsEnded)
                    {
                        if (StartScript.TournamentName == "FRIENDLY MATCH")
                        {
                            StartScript.saveMatch();
                        }
                        else if (StartScript.TournamentName == "ASIA CUP 2014")
                        {
                            TournamentHomeUI.saveAsiaCupPlayMatch();
                        }
                        else if (StartScript.TournamentName == "WORLD T20 2014")
                        {
                            TournamentHomeUI.saveWT20PlayMatch();
                        }
                        Reset();
                    }
                    else if (InningsEnded)
                    {
                        // The finished chase ends the match. A friendly only saves. A tournament
                        // match counts itself as completed, clears MatchInProgress and uses
                        // matchesCompleted to decide whether it feeds the run-rate table or
                        // settles a later stage.
                        if (StartScript.TournamentName == "FRIENDLY MATCH")
                        {
                            StartScript.saveMatch();
                        }
                        else if (StartScript.TournamentName == "ASIA CUP 2014")
                        {
                            // Under the Asia Cup name, completed matches 1 to 10 update run rates,
                            // and the eleventh sets Winner. A win names the home team and unlocks
                            // and saves the trophy setting, a loss names the away team, and a tie
                            // stores SHARED.
                            TournamentHomeUI.matchesCompleted++;
                            TournamentHomeUI.MatchInProgress = false;
                            if (TournamentHomeUI.matchesCompleted <= 10)
                            {
                                TournamentHomeUI.RunRateCalculation();
                            }
                            if (TournamentHomeUI.matchesCompleted == 11)
                            {
                                if (Win)
                                {
                                    TournamentHomeUI.Winner = StartScript.HomeTeamName;
                                    StartScript.AsiaCupTrophyUnlocked = true;
                                    StartScript.saveSettings();
                                }
                                else if (Lose)
                                {
                                    TournamentHomeUI.Winner = StartScript.AwayTeamName;
                                }
                                // Tie is tested with a separate if. The branches in Update that
                                // set Win, Lose or Tie clear the other two, so at most one of
                                // these assignments runs.
                                if (Tie)
                                {
                                    TournamentHomeUI.Winner = "SHARED";
                                }
                            }
                        }
                        else if (StartScript.TournamentName == "WORLD T20 2014")
                        {
                            // Under the World T20 name, completed matches 1 to 19 update run
                            // rates. Matches 21 and 22 each fill one Finalist slot, with a tie
                            // sending the home team through. Match 23 sets Winner as the Asia
                            // Cup's eleventh match does, trophy unlock included. A count of 20
                            // takes none of these branches.
                            TournamentHomeUI.matchesCompleted++;
                            TournamentHomeUI.MatchInProgress = false;
                            if (TournamentHomeUI.matchesCompleted <= 19)
                            {
                                TournamentHomeUI.RunRateCalculation();
                            }
                            else if (TournamentHomeUI.matchesCompleted == 21)
                            {
                                if (Win)
                                {
                                    TournamentHomeUI.Finalist[0] = StartScript.HomeTeamName;
                                }
                                else if (Lose)
                                {
                                    TournamentHomeUI.Finalist[0] = StartScript.AwayTeamName;
                                }
                                if (Tie)
                                {
                                    TournamentHomeUI.Finalist[0] = StartScript.HomeTeamName;
                                }
                            }
                            else if (TournamentHomeUI.matchesCompleted == 22)
                            {
                                if (Win)
                                {
                                    TournamentHomeUI.Finalist[1] = StartScript.HomeTeamName;
                                }
                                else if (Lose)
                                {
                                    TournamentHomeUI.Finalist[1] = StartScript.AwayTeamName;
                                }
                                if (Tie)
                                {
                                    TournamentHomeUI.Finalist[1] = StartScript.HomeTeamName;
                                }
                            }
                            else if (TournamentHomeUI.matchesCompleted == 23)
                            {
                                if (Win)
                                {
                                    TournamentHomeUI.Winner = StartScript.HomeTeamName;
                                    StartScript.WT20TrophyUnlocked = true;
                                    StartScript.saveSettings();
                                }
                                else if (Lose)
                                {
                                    TournamentHomeUI.Winner = StartScript.AwayTeamName;
                                }
                                if (Tie)
                                {
                                    TournamentHomeUI.Winner = "SHARED";
                                }
                            }
                        }
                        // Reset runs before the scene change so that per-ball flags and the field
                        // layout start cleared. The innings totals, InningsEnded and the result
                        // flags are left as they are.
                        Reset();
                        Application.LoadLevel("EndOfMatch");
                    }
                }
            }
        }

        // Batting first, RemarkText shows the run rate to one decimal once Balls is at least 1,
        // which also keeps the division away from zero. For example, 23 runs off 14 balls gives 23
        // / 14 * 6 = 9.857; times 10 that rounds to 99, shown as SCORING AT 9.9 AN OVER.
        if (CoinTossSceneUI.TossDecision == "BAT")
        {
            if (Balls >= 1)
            {
                GameObject.Find("RemarkText").guiText.text = "SCORING AT " + (Mathf.Round((float)Score / Balls * 6 * 10) / 10f) + " AN OVER";
            }
        }
        else if (CoinTossSceneUI.TossDecision == "BOWL")
        {
            // While no result is set, the text shows runs needed, SimScore + 1 - Score, and balls
            // left, MaxOvers * 6 - Balls. SimScore 120, Score 100, MaxOvers 20 and Balls 90 give
            // NEED 21 TO WIN OFF 30.
            if (!Win && !Lose && !Tie)
            {
                GameObject.Find("RemarkText").guiText.text = "NEED " + ((SimulationSceneUI.SimScore + 1) - Score) + " TO WIN OFF " + ((StartScript.MaxOvers * 6) - Balls);
            }
            else if (Win || Lose || Tie)
            {
                // A result reuses the same text. A win reads as 10 - Wickets wickets, and a loss
                // as SimScore - Score runs, so SimScore 150 and Score 130 show LOSE BY 20 RUNS.
                if (Win)
                {
                    GameObject.Find("RemarkText").guiText.text = "WIN BY " + (10 - Wickets) + " WICKETS";
                }
                else if (Lose)
                {
                    GameObject.Find("RemarkText").guiText.text = "LOSE BY " + (SimulationSceneUI.SimScore - Score) + " RUNS";
                }
                else if (Tie)
                {
                    GameObject.Find("RemarkText").guiText.text = "MATCH TIED";
                }
            }
        }
    }

    /// <summary>
    /// Picks the bowler code for the over in Overs in two steps. The over is mapped to a rotation
    /// slot, then the away team's name maps that slot to an index in AwayPlayerBowl. Only the
    /// MaxOvers values listed below are handled. Any other MaxOvers, or an Overs value outside 0 to
    /// MaxOvers - 1, leaves BowlerNumber at 0; no team branch then matches, and BowlerType keeps
    /// its previous code.
    /// </summary>
    public static void ChooseBowler()
    {



        // A slot label, not a quantity. It becomes 1.0, 1.1, 1.2, 1.3 or 1.4 as Overs % 5 is 0 to
        // 4. The comparisons below use the same float literals, so matching labels compare equal.
        float BowlerNumber = 0;

        // With MaxOvers 20 and Overs 7, 7 % 5 = 2 gives slot 1.2. Five bowlers therefore rotate,
        // and each bowls four of the twenty overs. With MaxOvers 8, slots 1.0 to 1.2 get two overs
        // each and slots 1.3 and 1.4 one each.
        if (StartScript.MaxOvers == 5)
        {
            if (Overs == 0) { BowlerNumber = 1.0f; }
            else if (Overs == 1) { BowlerNumber = 1.1f; }
            else if (Overs == 2) { BowlerNumber = 1.2f; }
            else if (Overs == 3) { BowlerNumber = 1.3f; }
            else if (Overs == 4) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 8)
        {
            if (Overs == 0 || Overs == 5) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7) { BowlerNumber = 1.2f; }
            else if (Overs == 3) { BowlerNumber = 1.3f; }
            else if (Overs == 4) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 10)
        {
            if (Overs == 0 || Overs == 5) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 15)
        {
            if (Overs == 0 || Overs == 5 || Overs == 10) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6 || Overs == 11) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7 || Overs == 12) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8 || Overs == 13) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9 || Overs == 14) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 20)
        {
            if (Overs == 0 || Overs == 5 || Overs == 10 || Overs == 15) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6 || Overs == 11 || Overs == 16) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7 || Overs == 12 || Overs == 17) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8 || Overs == 13 || Overs == 18) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9 || Overs == 14 || Overs == 19) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 25)
        {
            if (Overs == 0 || Overs == 5 || Overs == 10 || Overs == 15 || Overs == 20) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6 || Overs == 11 || Overs == 16 || Overs == 21) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7 || Overs == 12 || Overs == 17 || Overs == 22) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8 || Overs == 13 || Overs == 18 || Overs == 23) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9 || Overs == 14 || Overs == 19 || Overs == 24) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 30)
        {
            if (Overs == 0 || Overs == 5 || Overs == 10 || Overs == 15 || Overs == 20 || Overs == 25) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6 || Overs == 11 || Overs == 16 || Overs == 21 || Overs == 26) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7 || Overs == 12 || Overs == 17 || Overs == 22 || Overs == 27) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8 || Overs == 13 || Overs == 18 || Overs == 23 || Overs == 28) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9 || Overs == 14 || Overs == 19 || Overs == 24 || Overs == 29) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 40)
        {
            if (Overs == 0 || Overs == 5 || Overs == 10 || Overs == 15 || Overs == 20 || Overs == 25 || Overs == 30 || Overs == 35) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6 || Overs == 11 || Overs == 16 || Overs == 21 || Overs == 26 || Overs == 31 || Overs == 36) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7 || Overs == 12 || Overs == 17 || Overs == 22 || Overs == 27 || Overs == 32 || Overs == 37) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8 || Overs == 13 || Overs == 18 || Overs == 23 || Overs == 28 || Overs == 33 || Overs == 38) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9 || Overs == 14 || Overs == 19 || Overs == 24 || Overs == 29 || Overs == 34 || Overs == 39) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 50)
        {
            if (Overs == 0 || Overs == 5 || Overs == 10 || Overs == 15 || Overs == 20 || Overs == 25 || Overs == 30 || Overs == 35 || Overs == 40 || Overs == 45) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6 || Overs == 11 || Overs == 16 || Overs == 21 || Overs == 26 || Overs == 31 || Overs == 36 || Overs == 41 || Overs == 46) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7 || Overs == 12 || Overs == 17 || Overs == 22 || Overs == 27 || Overs == 32 || Overs == 37 || Overs == 42 || Overs == 47) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8 || Overs == 13 || Overs == 18 || Overs == 23 || Overs == 28 || Overs == 33 || Overs == 38 || Overs == 43 || Overs == 48) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9 || Overs == 14 || Overs == 19 || Overs == 24 || Overs == 29 || Overs == 34 || Overs == 39 || Overs == 44 || Overs == 49) { BowlerNumber = 1.4f; }
        }
        else if (StartScript.MaxOvers == 60)
        {
            if (Overs == 0 || Overs == 5 || Overs == 10 || Overs == 15 || Overs == 20 || Overs == 25 || Overs == 30 || Overs == 35 || Overs == 40 || Overs == 45 || Overs == 50 || Overs == 55) { BowlerNumber = 1.0f; }
            else if (Overs == 1 || Overs == 6 || Overs == 11 || Overs == 16 || Overs == 21 || Overs == 26 || Overs == 31 || Overs == 36 || Overs == 41 || Overs == 46 || Overs == 51 || Overs == 56) { BowlerNumber = 1.1f; }
            else if (Overs == 2 || Overs == 7 || Overs == 12 || Overs == 17 || Overs == 22 || Overs == 27 || Overs == 32 || Overs == 37 || Overs == 42 || Overs == 47 || Overs == 52 || Overs == 57) { BowlerNumber = 1.2f; }
            else if (Overs == 3 || Overs == 8 || Overs == 13 || Overs == 18 || Overs == 23 || Overs == 28 || Overs == 33 || Overs == 38 || Overs == 43 || Overs == 48 || Overs == 53 || Overs == 58) { BowlerNumber = 1.3f; }
            else if (Overs == 4 || Overs == 9 || Overs == 14 || Overs == 19 || Overs == 24 || Overs == 29 || Overs == 34 || Overs == 39 || Overs == 44 || Overs == 49 || Overs == 54 || Overs == 59) { BowlerNumber = 1.4f; }
        }




        // Slot-to-index tables differ per team. Ten of the sixteen named teams send slots 1.0 to
        // 1.4 to indices 10, 9, 8, 7 and 6, so MaxOvers 20 with Overs 10 bowls AwayPlayerBowl[10]
        // for them. An away team name with no branch here leaves BowlerType unchanged.
        if (StartScript.AwayTeamName == "AFGHANISTAN")
        {
            // For this team, slots 1.0 to 1.4 use indices 10, 9, 7, 8 and 5.
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[5]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[1]; }
        }
        else if (StartScript.AwayTeamName == "AUSTRALIA")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[4]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[3]; }
        }
        else if (StartScript.AwayTeamName == "BANGLADESH")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[4]; }
        }
        else if (StartScript.AwayTeamName == "ENGLAND")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[5]; }
        }
        else if (StartScript.AwayTeamName == "HONG KONG")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[1]; }
        }
        else if (StartScript.AwayTeamName == "INDIA")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[4]; }
        }
        else if (StartScript.AwayTeamName == "IRELAND")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[4]; }
        }
        else if (StartScript.AwayTeamName == "NEPAL")
        {
            // This team reorders the whole rotation: slots 1.0 to 1.4 use indices 1, 9, 10, 3 and
            // 8.
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[1]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[3]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
        }
        else if (StartScript.AwayTeamName == "NETHERLAND")
        {
            // Here slot 1.0 uses index 0, and the later slots take 7, 5, 8 and 9.
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[0]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[5]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
        }
        else if (StartScript.AwayTeamName == "NEWZEALAND")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[5]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[4]; }
        }
        else if (StartScript.AwayTeamName == "PAKISTAN")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[2]; }
        }
        else if (StartScript.AwayTeamName == "SOUTH AFRICA")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[3]; }
        }
        else if (StartScript.AwayTeamName == "SRI LANKA")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[5]; }
        }
        else if (StartScript.AwayTeamName == "UNITED ARAB EMIRATES")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[2]; }
        }
        else if (StartScript.AwayTeamName == "WEST INDIES")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[6]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[3]; }
        }
        else if (StartScript.AwayTeamName == "ZIMBABWE")
        {
            if (BowlerNumber == 1.0f) { BowlerType = StartScript.AwayPlayerBowl[10]; }
            else if (BowlerNumber == 1.1f) { BowlerType = StartScript.AwayPlayerBowl[9]; }
            else if (BowlerNumber == 1.2f) { BowlerType = StartScript.AwayPlayerBowl[8]; }
            else if (BowlerNumber == 1.3f) { BowlerType = StartScript.AwayPlayerBowl[7]; }
            else if (BowlerNumber == 1.4f) { BowlerType = StartScript.AwayPlayerBowl[3]; }
            else if (BowlerNumber == 1.5f) { BowlerType = StartScript.AwayPlayerBowl[1]; }
        }
    }

    /// <summary>
    /// Returns the scene to its pre-delivery state. It clears per-ball flags and timers, hides
    /// banners, repositions and idles every player, destroys the ball and rolls a new line and
    /// field through ResetField. It reads BowlerType and StrikerBat, so a caller that changes the
    /// striker or bowler must do so first, as Update does at an over boundary. Innings totals are
    /// left alone.
    /// </summary>
    public static void Reset()
    {
        ReadyToHitSound.BHSAudioPlayed = false;
        ShotSound.BHSAudioPlayed = false;
        OutAndRunSound.BHSAudioPlayed = false;
        FielderSound.BHSAudioPlayed = false;
        CoinTossSound.BHSAudioPlayed = false;
        RunOutSound.BHSAudioPlayed = false;
        MatchIntroSound.BHSAudioPlayed = false;

        ReadyToHit = false;
        TimeAfterReadyToHit = 0;
        BallInstanced = false;
        BallBowled = false;
        BallPitched = false;
        BallInPosition = false;
        BallHitGround = false;
        BallFielded = false;
        BallCaught = false;
        BallCollected = false;
        BallThrown = false;
        TimeAfterBallCollected = 0;
        TimeAfterBallThrown = 0;
        BallBackToKeeper = false;
        KeeperHitStumps = false;
        RunOutAttempted = false;
        Running = false;
        ShotPlayed = false;
        ShotTiming = "NONE";
        BallHitStumpsStriker = false;
        BallHitStumpsNonStriker = false;
        ShotType = string.Empty;
        ShotDirection = string.Empty;

        Paused = false;

        AnimateFielder = false;
        SOFar = false;
        SONear = false;
        POFar = false;
        PONear = false;
        COFar = false;
        CONear = false;
        ECOFar = false;
        ECONear = false;
        LOFar = false;
        LONear = false;
        SLFar = false;
        SLNear = false;
        PLFar = false;
        PLNear = false;
        CLFar = false;
        CLNear = false;
        ECLFar = false;
        ECLNear = false;
        LLFar = false;
        LLNear = false;

        ScoreUpdated = false;
        TimeAfterScoreUpdate = 0;
        TimeAfterBallBackToKeeper = 0;
        TimeAfterBallCaught = 0;
        TimeAfterBallHittingFour = 0;
        TimeAfterBallHittingSix = 0;
        TimeAfterBallStroked = 0;

        // Only the nine run and out banners are shrunk here. The EARLY, GOOD, LATE and PERFECT
        // banners are not touched by this method.
        GameObject.Find("TRIPLEBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("SIXBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("SINGLEBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("RUNOUTBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("NORUNBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("FOURBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("DOUBLEBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("CAUGHTBANNER2D").transform.localScale = zeroSize;
        GameObject.Find("BOWLEDBANNER2D").transform.localScale = zeroSize;

        // Both delivery clips are rewound to time 0 and the bowler idles in BowlerStanding, so the
        // next FastBowling or SpinBowling play starts from its first frame.
        GameObject.Find("BowlerVLP").animation["FastBowling"].time = 0;
        GameObject.Find("BowlerVLP").animation["SpinBowling"].time = 0;
        GameObject.Find("BowlerVLP").animation.Play("BowlerStanding");


        // Pace codes (RF, LF, RM, LM) start the bowler at z -52 with the keeper back at z 50. Spin
        // codes (ROS, LOS, RLS, LLS) start the bowler at z -26 with the keeper up at z 22. The
        // bowler's x is -1.5 for a right-handed striker and 1.5 for a left-handed one. Any other
        // code leaves bowler and keeper where they were.
        if (BowlerType == "RF" || BowlerType == "LF" || BowlerType == "RM" || BowlerType == "LM")
        {
            if (StrikerBat == "RIGHT") { resetPos = new Vector3(-1.5f, 0.5f, -52); }
            else if (StrikerBat == "LEFT") { resetPos = new Vector3(1.5f, 0.5f, -52); }
            GameObject.Find("BowlerVLP").transform.position = resetPos;

            // Left-arm codes mirror the bowler model with a localScale x of -1, and right-arm
            // codes set it back to 1. This matters because the same object bowls every over.
            if (BowlerType == "LF" || BowlerType == "LM") { resetPos = new Vector3(-1, 1, 1); GameObject.Find("BowlerVLP").transform.localScale = resetPos; }
            else if (BowlerType == "RF" || BowlerType == "RM") { resetPos = new Vector3(1, 1, 1); GameObject.Find("BowlerVLP").transform.localScale = resetPos; }

            // For pace, the keeper stands at x -2 whatever the batsman's hand and keeps its
            // current scale.
            resetPos = new Vector3(-2, 0.5f, 50);
            GameObject.Find("KeeperVLP").transform.position = resetPos;
            GameObject.Find("KeeperVLP").animation.Play("KeeperWaitingFast");
        }
        else if (BowlerType == "ROS" || BowlerType == "LOS" || BowlerType == "RLS" || BowlerType == "LLS")
        {
            if (BowlerType == "LOS" || BowlerType == "LLS") { print("N1"); resetPos = new Vector3(-1, 1, 1); GameObject.Find("BowlerVLP").transform.localScale = resetPos; }
            else if (BowlerType == "ROS" || BowlerType == "RLS") { print("N2"); resetPos = new Vector3(1, 1, 1); GameObject.Find("BowlerVLP").transform.localScale = resetPos; }

            if (StrikerBat == "RIGHT") { resetPos = new Vector3(-1.5f, 0.5f, -26); }
            else if (StrikerBat == "LEFT") { resetPos = new Vector3(1.5f, 0.5f, -26); }
            GameObject.Find("BowlerVLP").transform.position = resetPos;

            // Up at the stumps, the keeper goes to x -0.5 with normal scale for a right-hander, or
            // to x 0.5 mirrored for a left-hander.
            if (StrikerBat == "RIGHT") { resetPos = new Vector3(-0.5f, 0.5f, 22); GameObject.Find("KeeperVLP").transform.position = resetPos; resetPos = new Vector3(1, 1, 1); GameObject.Find("KeeperVLP").transform.localScale = resetPos; }
            else if (StrikerBat == "LEFT") { resetPos = new Vector3(0.5f, 0.5f, 22); GameObject.Find("KeeperVLP").transform.position = resetPos; resetPos = new Vector3(-1, 1, 1); GameObject.Find("KeeperVLP").transform.localScale = resetPos; }

            GameObject.Find("KeeperVLP").animation.Play("KeeperWaitingFast");

        }

        // The umpire's bowling flag is cleared, and the umpire returns to UmpireStopBowling.
        UmpireAnimation.BowlingLet = false;
        GameObject.Find("UmpireVLP").animation.Play("UmpireStopBowling");




        // The striker is first placed as a right-hander at x 0.5 facing y 270; the setBatsman call
        // at the end mirrors this for a left-hander. The runner waits at (5, 0.5, -17) with zero
        // rotation, playing RunnerStanding.
        Vector3 EulerAngles = new Vector3(0, 270, 0);
        resetPos = new Vector3(0.5f, 0.5f, 18);
        GameObject.Find("BatsmanVLP").transform.position = resetPos;
        GameObject.Find("BatsmanVLP").transform.eulerAngles = EulerAngles;

        resetPos = new Vector3(5, 0.5f, -17);
        GameObject.Find("BatsmanRunnerVLP").transform.position = resetPos;
        resetPos = new Vector3(0, 0, 0);
        GameObject.Find("BatsmanRunnerVLP").transform.eulerAngles = resetPos;
        GameObject.Find("BatsmanRunnerVLP").animation.Play("RunnerStanding");

        GameObject.Find("STUMPS STRIKER").animation.Play("NoAnimation");

        //FindObjects//
        FielderAnimation.FielderiM = null;
        // Cached object references held in other scripts' statics are nulled along with the
        // keeper's stumping and celebration flags, so no script carries a reference from the last
        // ball into the next one.
        KeeperAnimation.KeeperiM = null;
        KeeperAnimation.StumpingAnimationComplete = false;
        KeeperAnimation.KeeperCelebrationPlayed = false;
        PlayScene_InstantiateBall.BalliM = null;
        BatsmanScript.BatsmaniM = null;

        // BatsmanScript goes back to no run, no key press and a zero shot timer, and the bowler's
        // recovery and celebration flags are cleared.
        BatsmanScript.currentRun = "ZERO";
        BatsmanScript.TimeAfterPlayingShot = 0;
        BatsmanScript.ShotAnimationPlayed = false;
        BatsmanScript.ShotKeyPressed = false;
        BatsmanScript.AnimateShotTiming = false;
        PlaySceneBowlerScript.RecoveryAnimationPlayed = false;
        PlaySceneBowlerScript.BowlerCelebrationPlayed = false;

        // All twenty fielders return to FielderStanding, including those ResetField will hide a
        // few lines later.
        GameObject.Find("ThirdMan").animation.Play("FielderStanding");
        GameObject.Find("FlySlip").animation.Play("FielderStanding");
        GameObject.Find("Sweeper").animation.Play("FielderStanding");
        GameObject.Find("Point").animation.Play("FielderStanding");
        GameObject.Find("DeepCover").animation.Play("FielderStanding");
        GameObject.Find("Cover").animation.Play("FielderStanding");
        GameObject.Find("DeepExtraCover").animation.Play("FielderStanding");
        GameObject.Find("ExtraCover").animation.Play("FielderStanding");
        GameObject.Find("LongOff").animation.Play("FielderStanding");
        GameObject.Find("MidOff").animation.Play("FielderStanding");
        GameObject.Find("DeepFineLeg").animation.Play("FielderStanding");
        GameObject.Find("ShortFineLeg").animation.Play("FielderStanding");
        GameObject.Find("DeepSquareLeg").animation.Play("FielderStanding");
        GameObject.Find("SquareLeg").animation.Play("FielderStanding");
        GameObject.Find("DeepMidWicket").animation.Play("FielderStanding");
        GameObject.Find("MidWicket").animation.Play("FielderStanding");
        GameObject.Find("CowCorner").animation.Play("FielderStanding");
        GameObject.Find("ShortCowCorner").animation.Play("FielderStanding");
        GameObject.Find("LongOn").animation.Play("FielderStanding");
        GameObject.Find("MidOn").animation.Play("FielderStanding");
        //FindObjects//

        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallStroke"].time = 0;

        // Every slog and drive clip is rewound to time 0, so whichever one the next shot plays
        // starts from its first frame. Their suffixes SO to SL use the same ten zone prefixes as
        // the near/far flags. A new shot clip must be added here to be rewound too.
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallSOSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallPOSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallCOSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallECOSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallLOSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallLLSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallECLSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallCLSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallPLSlog"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallSLSlog"].time = 0;

        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallSODrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallPODrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallCODrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallECODrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallLODrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallLLDrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallECLDrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallCLDrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallPLDrive"].time = 0;
        GameObject.Find("BatsmanVLP").animation["OffStumpFullBallSLDrive"].time = 0;

        // Unity carries out Destroy after the current update rather than at once.
        Destroy(GameObject.Find("Ball"));

        FielderAnimation.CatchAnimationComplete = false;
        FielderAnimation.CollectAnimationComplete = false;
        FielderAnimation.ThrowAnimationComplete = false;

        // ResetField both repositions the fielders and rolls the next BallLine, so the line that
        // Update's marker shows for the coming ball is decided here.
        ResetField();

        // The radar copy of the field is reset after ResetField has chosen the new layout.
        RadarFielderPos.RadarFielders = false;
        RadarFielderPos.ResetRadarField();

        // Banner animation timers and scales go back to zero, and AnimateOutAndRunTiming is set
        // true again.
        Out_RunBanners2DAnimation.TimeAfterAnimating = 0;
        Out_RunBanners2DAnimation.AnimateOutAndRunTiming = true;
        Out_RunBanners2DAnimation.BannerScale = new Vector3(0, 0, 0);
        Out_RunBanners2DAnimation.ResetPos = new Vector3(0f, 0f, 0f);
        TimingBanner2DAnimation.TimeAfterAnimating = 0;

        // MiddleStump is stopped and NoAnimation played, repeating the NoAnimation call made
        // earlier in this method.
        StumpStrikerScript.StumpAnimationComplete = false;

        GameObject.Find("STUMPS STRIKER").animation.Stop("MiddleStump");
        GameObject.Find("STUMPS STRIKER").animation.Play("NoAnimation");

        // The bowler icon follows BowlerType. A code outside the eight handled here keeps the
        // previous icon.
        if (BowlerType == "RF")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.RF;
        }
        else if (BowlerType == "LF")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.LF;
        }
        else if (BowlerType == "RM")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.RM;
        }
        else if (BowlerType == "LM")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.LM;
        }
        else if (BowlerType == "ROS")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.ROS;
        }
        else if (BowlerType == "RLS")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.RLS;
        }
        else if (BowlerType == "LOS")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.LOS;
        }
        else if (BowlerType == "LLS")
        {
            GameObject.Find("BowlerType").guiTexture.texture = TitleSceneUI.LLS;
        }

        // setBatsman comes last so that the right-hander placement made above is corrected for a
        // left-handed StrikerBat.
        setBatsman();
    }

    /// <summary>
    /// Swaps name, score, balls faced and batting hand between striker and non-striker through
    /// temporaries. A striker on 12 off 9 and a non-striker on 30 off 20 trade places, so the 30
    /// off 20 batsman now faces. Striker50, Striker100 and their non-striker pair stay where they
    /// are. Update calls this at each over boundary, before ChooseBowler and Reset.
    /// </summary>
    public static void SwitchStrike()
    {
        string sName = StrikerName;
        int sScore = StrikerScore;
        int sBalls = StrikerBalls;
        string sBat = StrikerBat;

        StrikerName = NonStrikerName;
        StrikerScore = NonStrikerScore;
        StrikerBalls = NonStrikerBalls;
        StrikerBat = NonStrikerBat;

        NonStrikerName = sName;
        NonStrikerScore = sScore;
        NonStrikerBalls = sBalls;
        NonStrikerBat = sBat;
    }

    /// <summary>
    /// Brings in the next home batsman as striker. It walks BatsmanOut from index 0, takes the
    /// first slot still false, copies that player's name and hand, and marks the slot true, so a
    /// true slot means the player has been sent in. The new striker starts on 0 off 0. Wickets is
    /// not changed here. With all eleven slots true, the name and hand stay as they were, but score
    /// and balls are still zeroed.
    /// </summary>
    public static void StrikerOut()
    {
        print("OUT");

        if (!BatsmanOut[0])
        {
            StrikerName = StartScript.HomePlayerName[0];
            StrikerBat = StartScript.HomePlayerBat[0];
            BatsmanOut[0] = true;
        }
        else if (!BatsmanOut[1])
        {
            StrikerName = StartScript.HomePlayerName[1];
            StrikerBat = StartScript.HomePlayerBat[1];
            BatsmanOut[1] = true;
        }
        else if (!BatsmanOut[2])
        {
            StrikerName = StartScript.HomePlayerName[2];
            StrikerBat = StartScript.HomePlayerBat[2];
            BatsmanOut[2] = true;
        }
        else if (!BatsmanOut[3])
        {
            StrikerName = StartScript.HomePlayerName[3];
            StrikerBat = StartScript.HomePlayerBat[3];
            BatsmanOut[3] = true;
        }
        else if (!BatsmanOut[4])
        {
            StrikerName = StartScript.HomePlayerName[4];
            StrikerBat = StartScript.HomePlayerBat[4];
            BatsmanOut[4] = true;
        }
        else if (!BatsmanOut[5])
        {
            StrikerName = StartScript.HomePlayerName[5];
            StrikerBat = StartScript.HomePlayerBat[5];
            BatsmanOut[5] = true;
        }
        else if (!BatsmanOut[6])
        {
            StrikerName = StartScript.HomePlayerName[6];
            StrikerBat = StartScript.HomePlayerBat[6];
            BatsmanOut[6] = true;
        }
        else if (!BatsmanOut[7])
        {
            StrikerName = StartScript.HomePlayerName[7];
            StrikerBat = StartScript.HomePlayerBat[7];
            BatsmanOut[7] = true;
        }
        else if (!BatsmanOut[8])
        {
            StrikerName = StartScript.HomePlayerName[8];
            StrikerBat = StartScript.HomePlayerBat[8];
            BatsmanOut[8] = true;
        }
        else if (!BatsmanOut[9])
        {
            StrikerName = StartScript.HomePlayerName[9];
            StrikerBat = StartScript.HomePlayerBat[9];
            BatsmanOut[9] = true;
        }
        else if (!BatsmanOut[10])
        {
            StrikerName = StartScript.HomePlayerName[10];
            StrikerBat = StartScript.HomePlayerBat[10];
            BatsmanOut[10] = true;
        }

        StrikerBalls = 0;
        StrikerScore = 0;
    }

    /// <summary>
    /// Poses BatsmanVLP from StrikerBat, both hands at z 18. A left-hander stands at x -0.5, turned
    /// to y 90 and mirrored with localScale x -1. A right-hander stands at x 0.5, turned to y 270
    /// with scale 1. Any other value, such as the empty string left by ResetMatch, leaves the
    /// transform unchanged.
    /// </summary>
    public static void setBatsman()
    {
        if (StrikerBat == "LEFT") { resetPos = new Vector3(-0.5f, 0.5f, 18); GameObject.Find("BatsmanVLP").transform.position = resetPos; resetPos = new Vector3(0, 90, 0); GameObject.Find("BatsmanVLP").transform.eulerAngles = resetPos; resetPos = new Vector3(-1, 1, 1); GameObject.Find("BatsmanVLP").transform.localScale = resetPos; }
        else if (StrikerBat == "RIGHT") { resetPos = new Vector3(0.5f, 0.5f, 18); GameObject.Find("BatsmanVLP").transform.position = resetPos; resetPos = new Vector3(0, 270, 0); GameObject.Find("BatsmanVLP").transform.eulerAngles = resetPos; resetPos = new Vector3(1, 1, 1); GameObject.Find("BatsmanVLP").transform.localScale = resetPos; }
    }

    /// <summary>
    /// Puts all twenty fielders at fixed spots, then rolls the next BallLine and one of five
    /// layouts, then shows or hides each fielder from its flag. The first ten fielders placed all
    /// sit at negative x, and the last ten roughly mirror them at positive x; ThirdMan and
    /// DeepFineLeg, for example, share z 120.6583 at x -97.5 and 97.0.
    /// </summary>
    public static void ResetField()
    {
        resetPos = new Vector3(-97.52239f, 0.5f, 120.6583f);
        GameObject.Find("ThirdMan").transform.position = resetPos;

        resetPos = new Vector3(-51.0299f, 0.5f, 77.53489f);
        GameObject.Find("FlySlip").transform.position = resetPos;

        resetPos = new Vector3(-153.5604f, 0.5f, 25.5435f);
        GameObject.Find("Sweeper").transform.position = resetPos;

        resetPos = new Vector3(-82.57374f, 0.5f, 25.88889f);
        GameObject.Find("Point").transform.position = resetPos;

        resetPos = new Vector3(-153.8282f, 0.5f, -25.75768f);
        GameObject.Find("DeepCover").transform.position = resetPos;

        resetPos = new Vector3(-80.93692f, 0.5f, -4.383904f);
        GameObject.Find("Cover").transform.position = resetPos;

        resetPos = new Vector3(-127.0317f, 0.5f, -88.75071f);
        GameObject.Find("DeepExtraCover").transform.position = resetPos;

        resetPos = new Vector3(-73.52956f, 0.5f, -34.0187f);
        GameObject.Find("ExtraCover").transform.position = resetPos;

        resetPos = new Vector3(-68.83844f, 0.5f, -137.9556f);
        GameObject.Find("LongOff").transform.position = resetPos;

        resetPos = new Vector3(-36.4939f, 0.5f, -45.00999f);
        GameObject.Find("MidOff").transform.position = resetPos;

        resetPos = new Vector3(96.98422f, 0.5f, 120.6583f);
        GameObject.Find("DeepFineLeg").transform.position = resetPos;

        resetPos = new Vector3(50.1048f, 0.5f, 77.53489f);
        GameObject.Find("ShortFineLeg").transform.position = resetPos;

        resetPos = new Vector3(152.8957f, 0.5f, 25.5435f);
        GameObject.Find("DeepSquareLeg").transform.position = resetPos;

        resetPos = new Vector3(81.93621f, 0.5f, 25.88889f);
        GameObject.Find("SquareLeg").transform.position = resetPos;

        resetPos = new Vector3(152.812f, 0.5f, -26.66285f);
        GameObject.Find("DeepMidWicket").transform.position = resetPos;

        resetPos = new Vector3(80.33379f, 0.5f, -4.383904f);
        GameObject.Find("MidWicket").transform.position = resetPos;

        resetPos = new Vector3(126.5f, 0.5f, -88.65f);
        GameObject.Find("CowCorner").transform.position = resetPos;

        resetPos = new Vector3(72.91721f, 0.5f, -34.24599f);
        GameObject.Find("ShortCowCorner").transform.position = resetPos;

        resetPos = new Vector3(35.61617f, 0.5f, -45.00999f);
        GameObject.Find("MidOn").transform.position = resetPos;

        resetPos = new Vector3(68.83844f, 0.5f, -137.9556f);
        GameObject.Find("LongOn").transform.position = resetPos;

        // Random.Range on floats includes both ends, so after rounding to one decimal the roll is
        // one of 1.0 to 1.9. The values 1.0 and 1.9 are about half as likely as the others. For
        // example, 1.46 becomes 14.6, rounds to 15 and gives 1.5, OFFSTUMP. OFFSTUMP covers four
        // of the ten values, and OFFWIDE and LEGSTUMP three each.
        float PitchPointLength = UnityEngine.Random.Range(1f, 1.9f);
        PitchPointLength = Mathf.Round(PitchPointLength * 10f) / 10f;
        if (PitchPointLength == 1.0f)
        {
            BallLine = "OFFSTUMP";
        }
        else if (PitchPointLength == 1.1f)
        {
            BallLine = "OFFWIDE";
        }
        else if (PitchPointLength == 1.2f)
        {
            BallLine = "OFFSTUMP";
        }
        else if (PitchPointLength == 1.3f)
        {
            BallLine = "OFFWIDE";
        }
        else if (PitchPointLength == 1.4f)
        {
            BallLine = "LEGSTUMP";
        }
        else if (PitchPointLength == 1.5f)
        {
            BallLine = "OFFSTUMP";
        }
        else if (PitchPointLength == 1.6f)
        {
            BallLine = "LEGSTUMP";
        }
        else if (PitchPointLength == 1.7f)
        {
            BallLine = "LEGSTUMP";
        }
        else if (PitchPointLength == 1.8f)
        {
            BallLine = "OFFWIDE";
        }
        else if (PitchPointLength == 1.9f)
        {
            BallLine = "OFFSTUMP";
        }

        // The same rounding gives a layout number from 1.0 to 1.4. Each of the five layouts sets
        // exactly nine of the twenty flags and never both flags of one zone, so exactly one zone
        // is left with neither fielder. In layout 1.0 that zone is ECO, so ExtraCover and
        // DeepExtraCover both stay hidden.
        float FieldingLength = UnityEngine.Random.Range(1f, 1.4f);
        FieldingLength = Mathf.Round(FieldingLength * 10f) / 10f;
        if (FieldingLength == 1f)
        {
            SONear = true;
            SOFar = false;
            PONear = false;
            POFar = true;
            CONear = true;
            COFar = false;
            ECONear = false;
            ECOFar = false;
            LONear = false;
            LOFar = true;
            LLNear = true;
            LLFar = false;
            ECLNear = false;
            ECLFar = true;
            CLNear = true;
            CLFar = false;
            PLNear = false;
            PLFar = true;
            SLNear = true;
            SLFar = false;
        }
        else if (FieldingLength == 1.1f)
        {
            SONear = false;
            SOFar = true;
            PONear = true;
            POFar = false;
            CONear = false;
            COFar = false;
            ECONear = false;
            ECOFar = true;
            LONear = true;
            LOFar = false;
            LLNear = true;
            LLFar = false;
            ECLNear = false;
            ECLFar = true;
            CLNear = true;
            CLFar = false;
            PLNear = true;
            PLFar = false;
            SLNear = false;
            SLFar = true;
        }
        else if (FieldingLength == 1.2f)
        {
            SONear = false;
            SOFar = true;
            PONear = true;
            POFar = false;
            CONear = false;
            COFar = true;
            ECONear = true;
            ECOFar = false;
            LONear = false;
            LOFar = true;
            LLNear = false;
            LLFar = true;
            ECLNear = true;
            ECLFar = false;
            CLNear = false;
            CLFar = false;
            PLNear = false;
            PLFar = true;
            SLNear = true;
            SLFar = false;
        }
        else if (FieldingLength == 1.3f)
        {
            SONear = false;
            SOFar = true;
            PONear = true;
            POFar = false;
            CONear = false;
            COFar = false;
            ECONear = false;
            ECOFar = true;
            LONear = true;
            LOFar = false;
            LLNear = false;
            LLFar = true;
            ECLNear = false;
            ECLFar = true;
            CLNear = true;
            CLFar = false;
            PLNear = false;
            PLFar = true;
            SLNear = true;
            SLFar = false;
        }
        else if (FieldingLength == 1.4f)
        {
            SONear = true;
            SOFar = false;
            PONear = false;
            POFar = true;
            CONear = false;
            COFar = false;
            ECONear = true;
            ECOFar = false;
            LONear = false;
            LOFar = true;
            LLNear = false;
            LLFar = true;
            ECLNear = true;
            ECLFar = false;
            CLNear = false;
            CLFar = true;
            PLNear = true;
            PLFar = false;
            SLNear = false;
            SLFar = true;
        }


        // Each flag drives one fielder: true enables its skinned mesh renderer and BoxCollider,
        // and false disables both, so a hidden fielder is neither drawn nor collided with. SO, PO,
        // CO, ECO and LO control ThirdMan/FlySlip, Sweeper/Point, DeepCover/Cover,
        // DeepExtraCover/ExtraCover and LongOff/MidOff, Far before Near.
        if (SOFar == false)
        {
            GameObject.Find("ThirdMan").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("ThirdMan").GetComponent<BoxCollider>().enabled = false;
        }
        else if (SOFar == true)
        {
            GameObject.Find("ThirdMan").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("ThirdMan").GetComponent<BoxCollider>().enabled = true;
        }
        if (SONear == false)
        {
            GameObject.Find("FlySlip").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("FlySlip").GetComponent<BoxCollider>().enabled = false;
        }
        else if (SONear == true)
        {
            GameObject.Find("FlySlip").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("FlySlip").GetComponent<BoxCollider>().enabled = true;
        }
        if (POFar == false)
        {
            GameObject.Find("Sweeper").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("Sweeper").GetComponent<BoxCollider>().enabled = false;
        }
        else if (POFar == true)
        {
            GameObject.Find("Sweeper").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("Sweeper").GetComponent<BoxCollider>().enabled = true;
        }
        if (PONear == false)
        {
            GameObject.Find("Point").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("Point").GetComponent<BoxCollider>().enabled = false;
        }
        else if (PONear == true)
        {
            GameObject.Find("Point").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("Point").GetComponent<BoxCollider>().enabled = true;
        }
        if (COFar == false)
        {
            GameObject.Find("DeepCover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("DeepCover").GetComponent<BoxCollider>().enabled = false;
        }
        else if (COFar == true)
        {
            GameObject.Find("DeepCover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("DeepCover").GetComponent<BoxCollider>().enabled = true;
        }
        if (CONear == false)
        {
            GameObject.Find("Cover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("Cover").GetComponent<BoxCollider>().enabled = false;
        }
        else if (CONear == true)
        {
            GameObject.Find("Cover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("Cover").GetComponent<BoxCollider>().enabled = true;
        }
        if (ECOFar == false)
        {
            GameObject.Find("DeepExtraCover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("DeepExtraCover").GetComponent<BoxCollider>().enabled = false;
        }
        else if (ECOFar == true)
        {
            GameObject.Find("DeepExtraCover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("DeepExtraCover").GetComponent<BoxCollider>().enabled = true;
        }
        if (ECONear == false)
        {
            GameObject.Find("ExtraCover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("ExtraCover").GetComponent<BoxCollider>().enabled = false;
        }
        else if (ECONear == true)
        {
            GameObject.Find("ExtraCover").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("ExtraCover").GetComponent<BoxCollider>().enabled = true;
        }
        if (LOFar == false)
        {
            GameObject.Find("LongOff").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("LongOff").GetComponent<BoxCollider>().enabled = false;
        }
        else if (LOFar == true)
        {
            GameObject.Find("LongOff").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("LongOff").GetComponent<BoxCollider>().enabled = true;
        }
        if (LONear == false)
        {
            GameObject.Find("MidOff").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("MidOff").GetComponent<BoxCollider>().enabled = false;
        }
        else if (LONear == true)
        {
            GameObject.Find("MidOff").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("MidOff").GetComponent<BoxCollider>().enabled = true;
        }
        // SL, PL, CL, ECL and LL control DeepFineLeg/ShortFineLeg, DeepSquareLeg/SquareLeg,
        // DeepMidWicket/MidWicket, CowCorner/ShortCowCorner and LongOn/MidOn, Far before Near.
        if (SLFar == false)
        {
            GameObject.Find("DeepFineLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("DeepFineLeg").GetComponent<BoxCollider>().enabled = false;
        }
        else if (SLFar == true)
        {
            GameObject.Find("DeepFineLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("DeepFineLeg").GetComponent<BoxCollider>().enabled = true;
        }
        if (SLNear == false)
        {
            GameObject.Find("ShortFineLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("ShortFineLeg").GetComponent<BoxCollider>().enabled = false;
        }
        else if (SLNear == true)
        {
            GameObject.Find("ShortFineLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("ShortFineLeg").GetComponent<BoxCollider>().enabled = true;
        }
        if (PLFar == false)
        {
            GameObject.Find("DeepSquareLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("DeepSquareLeg").GetComponent<BoxCollider>().enabled = false;
        }
        else if (PLFar == true)
        {
            GameObject.Find("DeepSquareLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("DeepSquareLeg").GetComponent<BoxCollider>().enabled = true;
        }
        if (PLNear == false)
        {
            GameObject.Find("SquareLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("SquareLeg").GetComponent<BoxCollider>().enabled = false;
        }
        else if (PLNear == true)
        {
            GameObject.Find("SquareLeg").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("SquareLeg").GetComponent<BoxCollider>().enabled = true;
        }
        if (CLFar == false)
        {
            GameObject.Find("DeepMidWicket").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("DeepMidWicket").GetComponent<BoxCollider>().enabled = false;
        }
        else if (CLFar == true)
        {
            GameObject.Find("DeepMidWicket").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("DeepMidWicket").GetComponent<BoxCollider>().enabled = true;
        }
        if (CLNear == false)
        {
            GameObject.Find("MidWicket").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("MidWicket").GetComponent<BoxCollider>().enabled = false;
        }
        else if (CLNear == true)
        {
            GameObject.Find("MidWicket").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("MidWicket").GetComponent<BoxCollider>().enabled = true;
        }
        if (ECLFar == false)
        {
            GameObject.Find("CowCorner").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("CowCorner").GetComponent<BoxCollider>().enabled = false;
        }
        else if (ECLFar == true)
        {
            GameObject.Find("CowCorner").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("CowCorner").GetComponent<BoxCollider>().enabled = true;
        }
        if (ECLNear == false)
        {
            GameObject.Find("ShortCowCorner").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("ShortCowCorner").GetComponent<BoxCollider>().enabled = false;
        }
        else if (ECLNear == true)
        {
            GameObject.Find("ShortCowCorner").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("ShortCowCorner").GetComponent<BoxCollider>().enabled = true;
        }
        if (LLFar == false)
        {
            GameObject.Find("LongOn").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("LongOn").GetComponent<BoxCollider>().enabled = false;
        }
        else if (LLFar == true)
        {
            GameObject.Find("LongOn").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("LongOn").GetComponent<BoxCollider>().enabled = true;
        }
        if (LLNear == false)
        {
            GameObject.Find("MidOn").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = false;
            GameObject.Find("MidOn").GetComponent<BoxCollider>().enabled = false;
        }
        else if (LLNear == true)
        {
            GameObject.Find("MidOn").GetComponentInChildren<SkinnedMeshRenderer>().renderer.enabled = true;
            GameObject.Find("MidOn").GetComponent<BoxCollider>().enabled = true;
        }

    }

    /// <summary>
    /// Clears what a new match needs: names, totals, milestone and result flags, the
    /// SimulationSceneUI figures the chase is measured against, and the same per-ball flags and
    /// external statics that Reset clears. It makes no GameObject.Find calls, so it does not depend
    /// on this scene's objects. It moves nothing and rolls no field; Start's call to Reset does
    /// that when the scene loads.
    /// </summary>
    public static void ResetMatch()
    {
        TeamName = string.Empty;
        StrikerName = string.Empty;
        StrikerBat = string.Empty;
        NonStrikerName = string.Empty;
        NonStrikerBat = string.Empty;
        Score = 0;
        Wickets = 0;
        Balls = 0;
        Overs = 0;
        StrikerScore = 0;
        StrikerBalls = 0;
        NonStrikerScore = 0;
        NonStrikerBalls = 0;
        Striker50 = false;
        Striker100 = false;
        NonStriker50 = false;
        NonStriker100 = false;
        InningsEnded = false;
        Win = false;
        Lose = false;
        Tie = false;
        BatsmanIn = true;
        // Zeroing SimScore affects more than the display, because Update compares Score with it to
        // decide Win, Tie and Lose when chasing.
        SimulationSceneUI.SimScore = 0;
        SimulationSceneUI.SimWickets = 0;
        SimulationSceneUI.SimBalls = 0;
        SimulationSceneUI.SimOvers = 0;
        SimulationSceneUI.SimRunRate = 0;
        SimulationSceneUI.SimulationEnded = false;
        SimulationSceneUI.TimeAfterEachSimulation = 0;
        SimulationSceneUI.TimeAfterSimulationEnded = 0;

        // This block repeats Reset's per-ball clearing, so a flag added to one list belongs in the
        // other too.
        ReadyToHit = false;
        TimeAfterReadyToHit = 0;
        BallInstanced = false;
        BallBowled = false;
        BallPitched = false;
        BallInPosition = false;
        BallHitGround = false;
        BallFielded = false;
        BallCaught = false;
        BallCollected = false;
        BallThrown = false;
        TimeAfterBallCollected = 0;
        TimeAfterBallThrown = 0;
        BallBackToKeeper = false;
        KeeperHitStumps = false;
        RunOutAttempted = false;
        Running = false;
        ShotPlayed = false;
        ShotTiming = "NONE";
        BallHitStumpsStriker = false;
        BallHitStumpsNonStriker = false;
        ShotType = string.Empty;
        ShotDirection = string.Empty;

        Paused = false;

        AnimateFielder = false;
        SOFar = false;
        SONear = false;
        POFar = false;
        PONear = false;
        COFar = false;
        CONear = false;
        ECOFar = false;
        ECONear = false;
        LOFar = false;
        LONear = false;
        SLFar = false;
        SLNear = false;
        PLFar = false;
        PLNear = false;
        CLFar = false;
        CLNear = false;
        ECLFar = false;
        ECLNear = false;
        LLFar = false;
        LLNear = false;

        ScoreUpdated = false;
        TimeAfterScoreUpdate = 0;
        TimeAfterBallBackToKeeper = 0;
        TimeAfterBallCaught = 0;
        TimeAfterBallHittingFour = 0;
        TimeAfterBallHittingSix = 0;
        TimeAfterBallStroked = 0;

        // Unlike Reset, this method only nulls these static references. It neither destroys the
        // Ball object nor calls RadarFielderPos.ResetRadarField.
        FielderAnimation.FielderiM = null;
        KeeperAnimation.KeeperiM = null;
        KeeperAnimation.StumpingAnimationComplete = false;
        KeeperAnimation.KeeperCelebrationPlayed = false;
        PlayScene_InstantiateBall.BalliM = null;
        BatsmanScript.BatsmaniM = null;

        BatsmanScript.currentRun = "ZERO";
        BatsmanScript.TimeAfterPlayingShot = 0;
        BatsmanScript.ShotAnimationPlayed = false;
        BatsmanScript.ShotKeyPressed = false;
        BatsmanScript.AnimateShotTiming = false;

        FielderAnimation.CatchAnimationComplete = false;
        FielderAnimation.CollectAnimationComplete = false;
        FielderAnimation.ThrowAnimationComplete = false;

        RadarFielderPos.RadarFielders = false;

        Out_RunBanners2DAnimation.TimeAfterAnimating = 0;
        Out_RunBanners2DAnimation.AnimateOutAndRunTiming = true;
        Out_RunBanners2DAnimation.BannerScale = new Vector3(0, 0, 0);
        Out_RunBanners2DAnimation.ResetPos = new Vector3(0f, 0f, 0f);
        TimingBanner2DAnimation.TimeAfterAnimating = 0;
    }
}
