/*
 * Plays the result banner for a delivery and applies that result to the score. While
 * AnimateOutAndRunTiming is set and the batsmen are not running, each frame picks the banner named
 * after BatsmanScript.currentRun and grows it in fixed steps to full size. It then counts time at
 * full size, and after more than one second the whole routine stops. The ScoreUpdated flag guards
 * the score, wicket and strike changes, so they are applied only while it is still false. All
 * banners share the one BannerScale vector.
 */
using UnityEngine;

public class Out_RunBanners2DAnimation : MonoBehaviour {
	
	/// <summary>
	/// Seconds the current banner has stayed at full size. It grows only in frames where the banner
	/// was already full, and a value above 1 ends the animation.
	/// </summary>
	public static float TimeAfterAnimating = 0;
	/// <summary>
	/// Master switch for Update. It turns false once TimeAfterAnimating passes 1, after which
	/// Update does nothing.
	/// </summary>
	public static bool AnimateOutAndRunTiming = true;
	/// <summary>
	/// Scale written to whichever banner is showing. It grows by (0.05, 0.0125) per frame from
	/// zero, reaching full size (0.5, 0.125, 1) after about ten frames, with z left at 0 until the
	/// snap.
	/// </summary>
	public static Vector3 BannerScale = new Vector3 (0, 0, 0);
	public static Vector3 ResetPos = new Vector3 (0, 0, 0);

	/// <summary>
	/// Re-arms the animation and clears the shared scale when the scene starts. TimeAfterAnimating
	/// is not touched here.
	/// </summary>
	void Start () {
		AnimateOutAndRunTiming = true;
		BannerScale = new Vector3 (0, 0, 0);
		ResetPos = new Vector3 (0, 0, 0);
	}
	 
	
	void Update () {
		if (AnimateOutAndRunTiming == true) {
			// Stop once the banner has been at full size for more than one second of frame time.
			if (TimeAfterAnimating > 1) {
					AnimateOutAndRunTiming = false;
			} else if (TimeAfterAnimating <= 1) {
				// Nothing happens while the batsmen are running, so the result waits until they
				// stop.
				if (PlaySceneUI.Running) { } else if (!PlaySceneUI.Running) {
					if (BatsmanScript.currentRun == "BOWLED") {
							// Growth is judged on the banner's actual localScale, which matches
							// BannerScale after the first write. GameObject.Find returns null for
							// a missing or inactive object, so each named banner must be active in
							// the scene.
							if (GameObject.Find ("BOWLEDBANNER2D").transform.localScale.x < 0.5f) {
									BannerScale.x += 0.05f; 
									if (GameObject.Find ("BOWLEDBANNER2D").transform.localScale.y < 0.125f) {
											BannerScale.y += 0.0125f; } GameObject.Find ("BOWLEDBANNER2D").transform.localScale = BannerScale;
							} else if (GameObject.Find ("BOWLEDBANNER2D").transform.localScale.x >= 0.5f) {
									// Snap to the exact full size, and only now add frame time, so
									// the one-second hold starts after growth ends.
									BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
							("BOWLEDBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
							// Bowled adds one wicket and calls StrikerOut. When Balls is a
							// multiple of six (e.g. 12, or 0), it also switches strike and chooses
							// a bowler. This runs on the first frame alongside the animation, not
							// after it.
							if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Wickets += 1; PlaySceneUI.StrikerOut ();
							if (PlaySceneUI.Balls % 6 == 0) {
									PlaySceneUI.SwitchStrike ();
									PlaySceneUI.ChooseBowler (); }
							PlaySceneUI.ScoreUpdated = true; }
					} else if (BatsmanScript.currentRun == "RUNOUT" || BatsmanScript.currentRun == "FOUR" ||
						BatsmanScript.currentRun == "SIX" || BatsmanScript.currentRun == "CAUGHT") {
							// RUNOUT adds a wicket only. It does not call StrikerOut here.
							if (BatsmanScript.currentRun == "RUNOUT") {
									if (GameObject.Find ("RUNOUTBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("RUNOUTBANNER2D").transform.localScale.y < 0.125f) {
													BannerScale.y += 0.0125f; } GameObject.Find ("RUNOUTBANNER2D").transform.localScale = BannerScale;
									} else if (GameObject.Find ("RUNOUTBANNER2D").transform.localScale.x >= 0.5f) {
											BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
								("RUNOUTBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
									if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Wickets += 1;
									PlaySceneUI.ScoreUpdated = true; }
							} if (BatsmanScript.currentRun == "FOUR") {
									if (GameObject.Find ("FOURBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("FOURBANNER2D").transform.localScale.y < 0.125f) {
													BannerScale.y += 0.0125f; } GameObject.Find ("FOURBANNER2D").transform.localScale = BannerScale;
									} else if (GameObject.Find ("FOURBANNER2D").transform.localScale.x >= 0.5f) { 
											BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
								("FOURBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
									// A four adds 4 to both the team and striker totals without
									// changing strike.
									if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Score += 4; PlaySceneUI.StrikerScore += 4; PlaySceneUI.ScoreUpdated = true; }
							} else if (BatsmanScript.currentRun == "SIX") {
									if (GameObject.Find ("SIXBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("SIXBANNER2D").transform.localScale.y < 0.125f) {
													BannerScale.y += 0.0125f; } GameObject.Find ("SIXBANNER2D").transform.localScale = BannerScale;
									} else if (GameObject.Find ("SIXBANNER2D").transform.localScale.x >= 0.5f) {
											BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
								("SIXBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
									if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Score += 6;
									PlaySceneUI.StrikerScore += 6; PlaySceneUI.ScoreUpdated = true; }
							} else if (BatsmanScript.currentRun == "CAUGHT") {
									if (GameObject.Find ("CAUGHTBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("CAUGHTBANNER2D").transform.localScale.y < 0.125f) {
													BannerScale.y += 0.0125f; } GameObject.Find ("CAUGHTBANNER2D").transform.localScale = BannerScale;
									} else if (GameObject.Find ("CAUGHTBANNER2D").transform.localScale.x >= 0.5f) {
											BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
								("CAUGHTBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
									// Caught adds one wicket and calls StrikerOut.
									if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Wickets += 1; 
									PlaySceneUI.StrikerOut();
									PlaySceneUI.ScoreUpdated = true; }
							} } else if (BatsmanScript.currentRun == "ZERO" || BatsmanScript.currentRun == "SINGLE" ||
						         BatsmanScript.currentRun == "TWO" || BatsmanScript.currentRun == "THREE") {
								// Run results are shown only once the ball is back with the
								// keeper.
								if (PlaySceneUI.BallBackToKeeper == true) {
									if (BatsmanScript.currentRun == "ZERO") {
										if (GameObject.Find ("NORUNBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("NORUNBANNER2D").transform.localScale.y < 0.125f) {
												BannerScale.y += 0.0125f; } GameObject.Find ("NORUNBANNER2D").transform.localScale = BannerScale;
										} else if (GameObject.Find ("NORUNBANNER2D").transform.localScale.x >= 0.5f) { 
											BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
												("NORUNBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
										// A dot ball changes no totals but still sets
										// ScoreUpdated.
										PlaySceneUI.ScoreUpdated = true;
									} else if (BatsmanScript.currentRun == "SINGLE") {
										if (GameObject.Find ("SINGLEBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("SINGLEBANNER2D").transform.localScale.y < 0.125f) {
												BannerScale.y += 0.0125f; } GameObject.Find ("SINGLEBANNER2D").transform.localScale = BannerScale;
										} else if (GameObject.Find ("SINGLEBANNER2D").transform.localScale.x >= 0.5f) { 
											BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
												("SINGLEBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
										// SINGLE and THREE call SwitchStrike after scoring, while
										// TWO leaves the striker unchanged.
										if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Score += 1; PlaySceneUI.StrikerScore += 1; PlaySceneUI.SwitchStrike(); PlaySceneUI.ScoreUpdated = true; }
									} else if (BatsmanScript.currentRun == "TWO") {
										if (GameObject.Find ("DOUBLEBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("DOUBLEBANNER2D").transform.localScale.y < 0.125f) {
												BannerScale.y += 0.0125f; } GameObject.Find ("DOUBLEBANNER2D").transform.localScale = BannerScale;
										} else if (GameObject.Find ("DOUBLEBANNER2D").transform.localScale.x >= 0.5f) { 
											BannerScale = new Vector3 (0.5f, 0.125f, 1f); GameObject.Find 
												("DOUBLEBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
										if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Score += 2; PlaySceneUI.StrikerScore += 2;
										PlaySceneUI.ScoreUpdated = true; }
									} else if (BatsmanScript.currentRun == "THREE") {
										if (GameObject.Find ("TRIPLEBANNER2D").transform.localScale.x < 0.5f) {
											BannerScale.x += 0.05f; if (GameObject.Find ("TRIPLEBANNER2D").transform.localScale.y < 0.125f) {
												BannerScale.y += 0.0125f; } GameObject.Find ("TRIPLEBANNER2D").transform.localScale = BannerScale;
										} else if (GameObject.Find ("TRIPLEBANNER2D").transform.localScale.x >= 0.5f) { 
											BannerScale = new Vector3 (0.5f, 0.125f, 1f);  GameObject.Find 
												("TRIPLEBANNER2D").transform.localScale = BannerScale; TimeAfterAnimating += Time.deltaTime; }
										if (PlaySceneUI.ScoreUpdated == false) { PlaySceneUI.Score += 3; 
										PlaySceneUI.StrikerScore += 3; PlaySceneUI.SwitchStrike(); PlaySceneUI.ScoreUpdated = true; }
									} } }
								} }
						} else if (AnimateOutAndRunTiming == false) {
		}
	} 
	
}
