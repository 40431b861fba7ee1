/*
 * Runs one batting turn frame by frame. It lays out the on-screen controls for the chosen
 * controller type, reads a shot choice from keys, the joystick position or direction buttons, and
 * grades the press by the ball's z position. It then plays the matching bat clip and sound, and
 * moves the batsman and runner figures along waypoint paths while runs are taken. Most of the
 * state it acts on is public static, either on PlaySceneUI (ReadyToHit, ShotPlayed, Running,
 * ShotType, ShotDirection, ShotTiming, BallLine, StrikerBat) or on this class (ShotKeyPressed,
 * ShotAnimationPlayed, BatsmaniM, RunneriM, currentRun). Update moves through fixed phases: idle,
 * shot selection, clip playback with a run request, then path movement, and each phase hands over
 * only by flipping one of these flags. KeyPressfunc is the one place that records a press and
 * grades it, and the path instances that Start creates must exist before any run begins, because
 * movement looks them up by name.
 */
using UnityEngine;

/// <summary>
/// Unity adds a CharacterController when this component is attached. The body also uses the legacy
/// animation, audio and guiTexture shortcuts, so the object needs an Animation holding every named
/// clip and an AudioSource. Every Joystickcsharp field must also sit on an object with a
/// GUITexture; otherwise those property reads return null and the layout code throws.
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class BatsmanScript : MonoBehaviour {
	/// <summary>
	/// Becomes true when a bat clip has been started for the current shot. Each clip block in
	/// Update checks it first, so a shot starts at most one clip even though Update runs every
	/// frame. Nothing in this class sets it back to false, and being static it keeps its value
	/// across scene loads unless other code clears it.
	/// </summary>
	public static bool ShotAnimationPlayed = false;
	/// <summary>
	/// Set only by KeyPressfunc, and only when the ball's z is between 0 and 16 inclusive at the
	/// press. While it is false, Update reads shot input every frame. Once it is true, input is
	/// ignored and Update just waits for the ball to reach z 16 before setting
	/// PlaySceneUI.ShotPlayed.
	/// </summary>
	public static bool ShotKeyPressed = false;
	/// <summary>
	/// Raised together with ShotAnimationPlayed whenever a clip starts; this class only writes it
	/// and never reads it.
	/// </summary>
	public static bool AnimateShotTiming = false;
	/// <summary>
	/// Seconds spent in the post-shot phase. It grows by Time.deltaTime only while it is below 2,
	/// so it stops just past 2 (for example 1.98 + 0.03 = 2.01). Start puts it back to 0, and clip
	/// playback is only attempted while it is under 2.
	/// </summary>
	public static float TimeAfterPlayingShot = 0f;
	
	/// <summary>
	/// Prefabs for the batsman's waypoint paths for the first, second and third run. Start
	/// instantiates one of each and registers it with WaypointManager; the movement phase then
	/// selects each by its instance name.
	/// </summary>
	public GameObject SINGLE_Prefab;
	public GameObject TWO_Prefab;
	public GameObject THREE_Prefab;
	
	/// <summary>
	/// The runner figure's counterparts of the three batsman paths, instantiated and registered in
	/// Start in the same way.
	/// </summary>
	public GameObject SINGLE_RUNNER_Prefab;
	public GameObject TWO_RUNNER_Prefab;
	public GameObject THREE_RUNNER_Prefab;
	
	/// <summary>
	/// Scene instances created in Start. Their name property is the key used to read
	/// WaypointManager.Paths, so it must match the key under which AddPath stored each path.
	/// </summary>
	private GameObject SINGLE_path;
	private GameObject TWO_path;
	private GameObject THREE_path;

	private GameObject SINGLE_RUNNER_path;
	private GameObject TWO_RUNNER_path;
	private GameObject THREE_RUNNER_path;
	
	/// <summary>
	/// Mover component on the object named BatsmanVLP, shared statically. The movement phase
	/// fetches it when it is null, gives it the path for the current run, and clears it again when
	/// the batsman reaches waypoint 4 of the first or second run. That makes the next run fetch it
	/// again and assign the next path.
	/// </summary>
	public static iMove BatsmaniM;
	/// <summary>
	/// Mover component on BatsmanRunnerVLP. It is cleared whenever a new run is requested, so on
	/// the next frame the movement phase fetches it and assigns that run's path. Reaching waypoint
	/// 4 only stops it; it stays set until the next request.
	/// </summary>
	public static iMove RunneriM;
	
	// For movement and orientation control
	public Joystickcsharp joystickBG;
	/// <summary>
	/// Movement stick. Its position is read as x and y between -1 and 1 and split into the ten
	/// direction zones used both for the indicators and for slog and drive shots in Joystick mode.
	/// </summary>
	public Joystickcsharp joystick;
	/// <summary>
	/// Tap buttons. A tapCount of exactly 1 on defend plays a stroke, on slog or drive confirms
	/// that shot type in Joystick mode, and on run starts a run. In DirectionButtons mode a slog or
	/// drive tap of 1 or more switches PlaySceneUI.CurrentBattingMode instead.
	/// </summary>
	public Joystickcsharp defendJoystick;
	public Joystickcsharp driveJoystick;
	public Joystickcsharp slogJoystick;
	public Joystickcsharp runJoystick;	
	/// <summary>
	/// Scratch rectangle reused for one control after another. Rect is a struct, so each pixelInset
	/// gets its own copy and the next control can overwrite this variable freely.
	/// </summary>
	Rect joystickRect;
	/// <summary>
	/// Direction buttons, one per shot direction, placed on screen only in DirectionButtons mode.
	/// Their tap counts drive the indicators and, together with CurrentBattingMode, fire the slog
	/// or drive shot in that direction.
	/// </summary>
	public Joystickcsharp SOJoystick;
	public Joystickcsharp POJoystick;
	public Joystickcsharp COJoystick;
	public Joystickcsharp ECOJoystick;
	public Joystickcsharp LOJoystick;
	public Joystickcsharp SLJoystick;
	public Joystickcsharp PLJoystick;
	public Joystickcsharp CLJoystick;
	public Joystickcsharp ECLJoystick;
	public Joystickcsharp LLJoystick;
	
	/// <summary>
	/// Public static run state. ZERO holds before any run, then SINGLE, TWO and THREE as the
	/// batsman completes each run. FOUR, SIX, CAUGHT and RUNOUT stop both figures. Besides choosing
	/// the movement branch, it selects which PlaySceneUI outcome timer advances and blocks a new
	/// run once it reads THREE.
	/// </summary>
	public static string currentRun = "ZERO";
	
	/// <summary>
	/// HitSound plays for a connected shot. MissSound plays for the ball-line and bat pairs that
	/// are also forced to MISSED at selection time. Both are played through PlayOneShot at full
	/// volume.
	/// </summary>
	public AudioClip HitSound;
	public AudioClip MissSound;
	
	void OnGUI ()
	{
	}
	
	// Use this for initialization
	void Start () {
		// Start resets only these two statics of the class. ShotKeyPressed, ShotAnimationPlayed,
		// AnimateShotTiming and the two movers keep whatever value they already had.
		TimeAfterPlayingShot = 0;
		currentRun = "ZERO";
		
		// Each path prefab is placed at the origin with no rotation, so the prefab's own layout is
		// neither shifted nor turned.
		SINGLE_path = (GameObject)Instantiate(SINGLE_Prefab,new Vector3(0,0,0),Quaternion.identity);
		TWO_path = (GameObject)Instantiate(TWO_Prefab,new Vector3(0,0,0),Quaternion.identity);
		THREE_path = (GameObject)Instantiate(THREE_Prefab,new Vector3(0,0,0),Quaternion.identity);

		SINGLE_RUNNER_path = (GameObject)Instantiate(SINGLE_RUNNER_Prefab,new Vector3(0,0,0),Quaternion.identity);
		TWO_RUNNER_path = (GameObject)Instantiate(TWO_RUNNER_Prefab,new Vector3(0,0,0),Quaternion.identity);
		THREE_RUNNER_path = (GameObject)Instantiate(THREE_RUNNER_Prefab,new Vector3(0,0,0),Quaternion.identity);
		
		// All six instances are registered before any run can start. The movement phase reads them
		// back through WaypointManager.Paths by each instance's name.
		WaypointManager.AddPath(SINGLE_path);
		WaypointManager.AddPath(TWO_path);
		WaypointManager.AddPath(THREE_path);

		WaypointManager.AddPath(SINGLE_RUNNER_path);
		WaypointManager.AddPath(TWO_RUNNER_path);
		WaypointManager.AddPath(THREE_RUNNER_path);
		
		// The stick's own inset is set only here. Update's Joystick layout positions joystickBG
		// but never the stick itself, so this is where the stick gets its square.
		if(StartScript.ControllerType == "Joystick")
		{
			// A square one third of the screen height wide, offset by a sixth and an eighth of the
			// height. On a 720 pixel tall screen this gives x 120, y 90 and size 240.
			joystickRect = new Rect(Screen.height/6f,Screen.height/8f,Screen.height/3f,Screen.height/3f);
			joystick.guiTexture.pixelInset = joystickRect;
		}
		else if(StartScript.ControllerType == "DirectionButtons")
		{
			joystickRect = new Rect(Screen.height/6f,Screen.height/8f,Screen.height/3f,Screen.height/3f);
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{			
		// Each frame, Update first lays out the controls for the active ControllerType, then
		// advances the FOUR, SIX or CAUGHT timer. Finally it runs one phase chosen by PlaySceneUI
		// flags: idle when not ReadyToHit, shot selection while ShotPlayed is false, clip playback
		// and run request while ShotPlayed is true and Running is false, and movement while
		// Running is true. Layout is recomputed from Screen.width and Screen.height every frame,
		// so a resolution change shows on the next frame.
		if(StartScript.ControllerType == "Joystick")
		{			
			// Joystick mode hides all ten direction buttons by giving their textures a zero-size
			// inset, which draws nothing.
			SOJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			POJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			COJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			ECOJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			LOJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			SLJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			PLJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			CLJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			ECLJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			LLJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			
			// Their touch zones are collapsed to empty rectangles as well, matching the hidden
			// textures.
			SOJoystick.touchZone = new Rect(0,0,0,0);
			POJoystick.touchZone = new Rect(0,0,0,0);
			COJoystick.touchZone = new Rect(0,0,0,0);
			ECOJoystick.touchZone = new Rect(0,0,0,0);
			LOJoystick.touchZone = new Rect(0,0,0,0);
			SLJoystick.touchZone = new Rect(0,0,0,0);
			PLJoystick.touchZone = new Rect(0,0,0,0);
			CLJoystick.touchZone = new Rect(0,0,0,0);
			ECLJoystick.touchZone = new Rect(0,0,0,0);
			LLJoystick.touchZone = new Rect(0,0,0,0);
			
			// The stick's background gets the same square that Start gave the stick, so the two
			// line up.
			joystickRect = new Rect(Screen.height/6f,Screen.height/8f,Screen.height/3f,Screen.height/3f);
			joystickBG.guiTexture.pixelInset = joystickRect;
			
			// The defend button anchors the right-hand cluster: a square one fifth of the height,
			// placed a quarter of the height in from the right edge. At 1280 by 720 it sits at x
			// 1100, y 180, size 144. Drive, slog and run are placed from its inset, so it has to
			// be set first.
			joystickRect = new Rect(Screen.width-Screen.height/4f,Screen.height/4f,Screen.height/5f,Screen.height/5f);
			defendJoystick.guiTexture.pixelInset = joystickRect;
			
			joystickRect = new Rect(
				defendJoystick.guiTexture.pixelInset.x - Screen.height/5f,
				defendJoystick.guiTexture.pixelInset.y - Screen.height/8f,
				Screen.height/5f,Screen.height/5f);
				// Drive sits one button width left of defend, with y smaller by an eighth of the
				// height. In the 1280 by 720 example it lands at x 956, y 90.
				driveJoystick.guiTexture.pixelInset = joystickRect;
			
			joystickRect = new Rect(
				driveJoystick.guiTexture.pixelInset.x - Screen.height/5f,
				defendJoystick.guiTexture.pixelInset.y,
				Screen.height/5f,Screen.height/5f);
				// Slog goes one more button width left of drive, on defend's y: x 812, y 180 in
				// the example. It reads drive's inset, so drive has to be updated before it in the
				// same frame.
				slogJoystick.guiTexture.pixelInset = joystickRect;
			
			joystickRect = new Rect(
				defendJoystick.guiTexture.pixelInset.x - Screen.height/5f,
				defendJoystick.guiTexture.pixelInset.y + Screen.height/8f,
				Screen.height/5f,Screen.height/5f);
				// Run shares drive's x, with y larger than defend's by an eighth of the height: x
				// 956, y 270 in the example.
				runJoystick.guiTexture.pixelInset = joystickRect;
			
			// The touch zones are written field by field with the same numbers as the insets just
			// set, so each touch area and drawn button share one rectangle. Moving a button means
			// changing both places.
			defendJoystick.touchZone.width = Screen.height/5f;
			defendJoystick.touchZone.height = Screen.height/5f;
			defendJoystick.touchZone.x = Screen.width-Screen.height/4f;
			defendJoystick.touchZone.y = Screen.height/4f;
			
			driveJoystick.touchZone.width = Screen.height/5f;
			driveJoystick.touchZone.height = Screen.height/5f;
			driveJoystick.touchZone.x = defendJoystick.guiTexture.pixelInset.x - Screen.height/5f;
			driveJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y - Screen.height/8f;
			
			slogJoystick.touchZone.width = Screen.height/5f;
			slogJoystick.touchZone.height = Screen.height/5f;
			slogJoystick.touchZone.x = driveJoystick.guiTexture.pixelInset.x - Screen.height/5f;
			slogJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y;
			
			runJoystick.touchZone.width = Screen.height/5f;
			runJoystick.touchZone.height = Screen.height/5f;
			runJoystick.touchZone.x = defendJoystick.guiTexture.pixelInset.x - Screen.height/5f;
			runJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y + Screen.height/8f;
			
		}
		else if(StartScript.ControllerType == "DirectionButtons")
		{
			// A slog or drive tap switches the batting mode before the layout below reads it, so
			// the new mode's sizes and colours show in the same frame. Slog is tested first, so
			// tapping both in one frame selects SLOG.
			if(slogJoystick.tapCount >= 1)
			{
				PlaySceneUI.CurrentBattingMode = "SLOG";
			}
			else if(driveJoystick.tapCount >= 1)
			{
				PlaySceneUI.CurrentBattingMode = "DRIVE";
			}
			
			// In this mode the stick, its background and the four tap buttons are first collapsed.
			// Defend and run are laid out again below, and so are slog and drive when a mode is
			// set, so the stick and its background stay hidden.
			defendJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			driveJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			slogJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			runJoystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			joystickBG.guiTexture.pixelInset = new Rect(0,0,0,0);
			joystick.guiTexture.pixelInset = new Rect(0,0,0,0);
			
			// The four tap buttons' touch zones are zeroed the same way before being set again
			// further down.
			defendJoystick.touchZone.width = 0;
			defendJoystick.touchZone.height = 0;
			defendJoystick.touchZone.x = 0;
			defendJoystick.touchZone.y = 0;
			
			driveJoystick.touchZone.width = 0;
			driveJoystick.touchZone.height = 0;
			driveJoystick.touchZone.x = 0;
			driveJoystick.touchZone.y = 0;
			
			slogJoystick.touchZone.width = 0;
			slogJoystick.touchZone.height = 0;
			slogJoystick.touchZone.x = 0;
			slogJoystick.touchZone.y = 0;
			
			runJoystick.touchZone.width = 0;
			runJoystick.touchZone.height = 0;
			runJoystick.touchZone.x = 0;
			runJoystick.touchZone.y = 0;
			
			// Left column of five direction buttons, each a square one eighth of the height wide,
			// at x = height/3. Rows start at height/10 and step by height/8. On a 720 pixel screen
			// LO is at y 72, ECO 162, CO 252, PO 342 and SO 432, all at x 240 with size 90.
			SOJoystick.guiTexture.pixelInset = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			POJoystick.guiTexture.pixelInset = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			COJoystick.guiTexture.pixelInset = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			ECOJoystick.guiTexture.pixelInset = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
			
			LOJoystick.guiTexture.pixelInset = new Rect(
				Screen.height/3f,
				Screen.height/10f,
				Screen.height/8f,Screen.height/8f);
				
			
			// The right column mirrors the left one at x = width − height/3 − height/10, which is
			// 968 at 1280 by 720. SL, PL, CL, ECL and LL use the same rows as SO, PO, CO, ECO and
			// LO.
			SLJoystick.guiTexture.pixelInset = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			PLJoystick.guiTexture.pixelInset = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			CLJoystick.guiTexture.pixelInset = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			ECLJoystick.guiTexture.pixelInset = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
			
			LLJoystick.guiTexture.pixelInset = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f,
				Screen.height/8f,Screen.height/8f);
				
			
			// Shot Direction buttons
			SOJoystick.touchZone = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			// Each direction button's touch zone repeats its inset exactly; SO's zone is set just
			// above, and the rest follow in the same column order.
			POJoystick.touchZone = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			COJoystick.touchZone = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			ECOJoystick.touchZone = new Rect(
				Screen.height/3f,
				Screen.height/10f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
			
			LOJoystick.touchZone = new Rect(
				Screen.height/3f,
				Screen.height/10f,
				Screen.height/8f,Screen.height/8f);
			
			SLJoystick.touchZone = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			PLJoystick.touchZone = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			CLJoystick.touchZone = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
				
			ECLJoystick.touchZone = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f + Screen.height/8f,
				Screen.height/8f,Screen.height/8f);
			
			LLJoystick.touchZone = new Rect(
				Screen.width - Screen.height/3f - Screen.height/10f,
				Screen.height/10f,
				Screen.height/8f,Screen.height/8f);
			
			// Defend and Run Buttons
			joystickRect = new Rect(Screen.width-Screen.height/4f,Screen.height/6f,Screen.height/5f,Screen.height/5f);
			// Here defend sits lower than in Joystick mode, at a sixth of the height instead of a
			// quarter: x 1100, y 120 at 1280 by 720. Run is placed from this inset, so defend is
			// set first.
			defendJoystick.guiTexture.pixelInset = joystickRect;
			
			defendJoystick.touchZone.width = Screen.height/5f;
			defendJoystick.touchZone.height = Screen.height/5f;
			defendJoystick.touchZone.x = Screen.width-Screen.height/4f;
			defendJoystick.touchZone.y = Screen.height/6f;
			
			joystickRect = new Rect(
				Screen.width-Screen.height/4f,
				defendJoystick.guiTexture.pixelInset.y + Screen.height/4f,
				Screen.height/5f,Screen.height/5f);
				// Run shares defend's x, with y larger by a quarter of the height, giving y 300 in
				// the example.
				runJoystick.guiTexture.pixelInset = joystickRect;
			
			runJoystick.touchZone.width = Screen.height/5f;
			runJoystick.touchZone.height = Screen.height/5f;
			runJoystick.touchZone.x = Screen.width-Screen.height/4f;
			runJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y + Screen.height/4f;
			
			// Slog and Drive buttons
			if(PlaySceneUI.CurrentBattingMode == "SLOG")
			{
				// The selected mode's button is drawn at height/4.75 instead of height/5, about
				// 152 rather than 144 pixels at 720, and gets colour 0.5 against 0.1 for the other
				// button. Slog sits at x = height/4 − height/5, which is 36 at 720, on defend's y.
				joystickRect = new Rect(
					Screen.height/4f - Screen.height/5f,
					defendJoystick.guiTexture.pixelInset.y,
					Screen.height/4.75f,Screen.height/4.75f);
					slogJoystick.guiTexture.pixelInset = joystickRect;
				
				slogJoystick.touchZone.width = Screen.height/4.75f;
				slogJoystick.touchZone.height = Screen.height/4.75f;
				slogJoystick.touchZone.x = Screen.height/4f - Screen.height/5f;
				slogJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y;
				
				driveJoystick.guiTexture.color = new Color(0.1f,0.1f,0.1f);
				slogJoystick.guiTexture.color = new Color(0.5f,0.5f,0.5f);
				
				joystickRect = new Rect(
					Screen.height/4f - Screen.height/5f,
					defendJoystick.guiTexture.pixelInset.y + Screen.height/4f,
					Screen.height/5f,Screen.height/5f);
					// Drive keeps the normal height/5 size on run's y: x 36, y 300 in the example.
					driveJoystick.guiTexture.pixelInset = joystickRect;
				
				driveJoystick.touchZone.width = Screen.height/5f;
				driveJoystick.touchZone.height = Screen.height/5f;
				driveJoystick.touchZone.x = Screen.height/4f - Screen.height/5f;
				driveJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y + Screen.height/4f;
				
			}
			else if(PlaySceneUI.CurrentBattingMode == "DRIVE")
			{
				// DRIVE mode swaps the sizes and colours while keeping the positions: slog returns
				// to height/5 and drive grows to height/4.75. If CurrentBattingMode holds neither
				// value, neither button is placed this frame, so both keep the zero-size insets
				// written above.
				joystickRect = new Rect(
					Screen.height/4f - Screen.height/5f,
					defendJoystick.guiTexture.pixelInset.y,
					Screen.height/5f,Screen.height/5f);
					slogJoystick.guiTexture.pixelInset = joystickRect;
				
				slogJoystick.touchZone.width = Screen.height/5f;
				slogJoystick.touchZone.height = Screen.height/5f;
				slogJoystick.touchZone.x = Screen.height/4f - Screen.height/5f;
				slogJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y;
				
				joystickRect = new Rect(
					Screen.height/4f - Screen.height/5f,
					defendJoystick.guiTexture.pixelInset.y + Screen.height/4f,
					Screen.height/4.75f,Screen.height/4.75f);
					driveJoystick.guiTexture.pixelInset = joystickRect;
				
				driveJoystick.touchZone.width = Screen.height/4.75f;
				driveJoystick.touchZone.height = Screen.height/4.75f;
				driveJoystick.touchZone.x = Screen.height/4f - Screen.height/5f;
				driveJoystick.touchZone.y = defendJoystick.guiTexture.pixelInset.y + Screen.height/4f;
				
				slogJoystick.guiTexture.color = new Color(0.1f,0.1f,0.1f);
				driveJoystick.guiTexture.color = new Color(0.5f,0.5f,0.5f);
			}
			
		}
		
		// Only the timer for the outcome in currentRun advances. This step runs before the phase
		// logic, so it counts every frame whatever phase is active.
		if(currentRun == "FOUR") { PlaySceneUI.TimeAfterBallHittingFour += Time.deltaTime; }
		else if(currentRun == "SIX") { PlaySceneUI.TimeAfterBallHittingSix += Time.deltaTime; }
		else if(currentRun == "CAUGHT") { PlaySceneUI.TimeAfterBallCaught += Time.deltaTime; }
		
		// Idle phase. The ready-stance clip plays at three quarters speed and all ten shot
		// indicators are hidden, so nothing is highlighted until shot selection begins.
		if(!PlaySceneUI.ReadyToHit)
		{
			animation.Play("ReadyToPlay");
			animation["ReadyToPlay"].speed = 0.75f;
			
			// Every indicator object must exist and be active in the scene, because
			// GameObject.Find returns null otherwise and reading renderer then throws. The same
			// ten lookups repeat in every indicator block below.
			GameObject.Find ("TriAngleSO").renderer.enabled = false;
			GameObject.Find ("TriAngleSL").renderer.enabled = false;
			GameObject.Find ("TriAnglePO").renderer.enabled = false;
			GameObject.Find ("TriAnglePL").renderer.enabled = false;
			GameObject.Find ("TriAngleCO").renderer.enabled = false;
			GameObject.Find ("TriAngleCL").renderer.enabled = false;
			GameObject.Find ("TriAngleECO").renderer.enabled = false;
			GameObject.Find ("TriAngleECL").renderer.enabled = false;
			GameObject.Find ("TriAngleLO").renderer.enabled = false;
			GameObject.Find ("TriAngleLL").renderer.enabled = false;
		}
		else if(PlaySceneUI.ReadyToHit)
		{
			// For Shot Selection and Playing
			if(!PlaySceneUI.ShotPlayed)
			{
				// For choosing/indicating strokes
				{
					// Joystick-mode shot selection. Each frame first lights the indicator for the
					// current aim and then checks for a press. For the stick both parts use the
					// same zones, so the lit indicator is the direction a slog or drive would take
					// at that moment.
					if(StartScript.ControllerType == "Joystick")
					{
						// If not hit yet
						if(!ShotKeyPressed)
						{		
							////////////////////////////////////////////////////////////
							if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
							   (joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 0.5f && joystick.position.y > 0f))
							{
								// PO zone: the key chord LeftShift+Up+Left+S, or the stick in the
								// left band (x from −1 up to but not including −0.5) with y above
								// 0 and at most 0.5. In C# && binds tighter than ||, so either the
								// whole chord or the whole stick test is enough. This chord
								// contains the SO chord, so PO must be tested before SO.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = true;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.S) ||
							   (joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 1f && joystick.position.y > 0.5f))
							{
								// SO zone: the left band with y above 0.5 up to 1, or
								// LeftShift+Up+S. For example, a stick at (−0.8, 0.7) lights SO.
								GameObject.Find ("TriAngleSO").renderer.enabled = true;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
							   (joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= -0.5f && joystick.position.y >= -1f))
							{
								// ECO zone: the left band with y from −1 to −0.5 inclusive, or
								// LeftShift+Down+Left+S. It comes before CO and LO because their
								// chords, LeftShift+Left+S and LeftShift+Down+S, are contained in
								// this one.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = true;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
							   (joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 0f && joystick.position.y > -0.5f))
							{
								// CO zone: the left band with y above −0.5 up to 0 inclusive, so y
								// exactly 0 counts as CO rather than PO. The chord is
								// LeftShift+Left+S.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = true;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.S) ||
							   (joystick.position.x >= -0.5f && joystick.position.x < 0f) && (joystick.position.y <= 1f && joystick.position.y >= -1f))
							{
								// LO zone: the inner left band, x from −0.5 inclusive to 0
								// exclusive, at any y; the chord is LeftShift+Down+S. Because y is
								// ignored, a stick at (−0.5, 0.9) is LO, not SO.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = true;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
							   (joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 0.5f && joystick.position.y > 0f))
							{
								// PL zone: the right band (x above 0.5 up to 1) with y above 0 up
								// to 0.5, or LeftShift+Up+Right+D. It is tested before SL because
								// LeftShift+Up+D is contained in this chord.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = true;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.D) ||
							   (joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 1f && joystick.position.y > 0.5f))
							{
								// SL zone: the right band with y above 0.5; the chord is
								// LeftShift+Up+D.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = true;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
							   (joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= -0.5f && joystick.position.y >= -1f))
							{
								// ECL zone: the right band with y from −1 to −0.5. Its chord
								// LeftShift+Down+Right+D contains the CL and LL chords tested
								// after it.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = true;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
							   (joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 0f && joystick.position.y > -0.5f))
							{
								// CL zone: the right band with y above −0.5 up to 0; the chord is
								// LeftShift+Right+D.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = true;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.D) ||
							   (joystick.position.x >= 0f && joystick.position.x <= 0.5f) && (joystick.position.y <= 1f && joystick.position.y >= -1f))
							{
								// LL zone: the inner right band, x from 0 to 0.5 inclusive, at any
								// y; the chord is LeftShift+Down+D. A stick at exactly (0, 0)
								// lands here, because LO needs x below 0 and PL needs x above 0.5.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = true;
							}
							else
							{
								// For x and y both within −1 to 1, the zones above leave no gap.
								// This branch therefore runs only when no chord is held and the
								// stick reports a position outside that square.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							
							///////////////////////////////////////////////////////
							// Key Press
							if(Input.GetKeyDown(KeyCode.X) || defendJoystick.tapCount == 1)
							{
								// A defend tap or X is tested first, so it wins over every
								// direction chord. It sets STROKE without touching ShotDirection,
								// which keeps its earlier value; KeyPressfunc then records and
								// grades the press.
								PlaySceneUI.ShotType = "STROKE";
								KeyPressfunc();
							}
							// PO Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 0.5f && joystick.position.y > 0f) &&
								slogJoystick.tapCount == 1)
							{
								// Slog shots. The key chords match the indicator chords (with
								// LeftShift), while the stick needs both its zone and a slog tap
								// of exactly 1. The slog branches come before the drive branches
								// because each drive chord is a slog chord without LeftShift, so
								// holding LeftShift would also satisfy a drive test. After
								// KeyPressfunc grades the press, the ball line and bat decide
								// whether it is forced to MISSED.
								PlaySceneUI.ShotDirection = "PO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								// For PO the forced misses are a LEGSTUMP ball to a RIGHT bat and
								// an OFFWIDE ball to a LEFT bat; an OFFSTUMP ball is never forced.
								// This runs after KeyPressfunc, so MISSED replaces the grade from
								// z, and it stops later presses from regrading, because
								// KeyPressfunc grades only from NONE.
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										// Example: with the chord held while the ball is still at
										// z −2, KeyPressfunc leaves ShotKeyPressed false and
										// ShotTiming NONE, but this line still sets MISSED. That
										// value then survives the presses repeated on later
										// frames.
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT") {}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// SO Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 1f && joystick.position.y > 0.5f) &&
								slogJoystick.tapCount == 1)
							{
								// SO slog has the same miss pairs as PO. Its chord LeftShift+Up+S
								// is reached only when Left is not also held, because PO above
								// would match first.
								PlaySceneUI.ShotDirection = "SO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// ECO Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= -0.5f && joystick.position.y >= -1f) &&
								slogJoystick.tapCount == 1)
							{
								// ECO slog uses the off-side miss pairs. It comes ahead of CO and
								// LO for the same chord-containment reason as in the indicators.
								PlaySceneUI.ShotDirection = "ECO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// CO Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 0f && joystick.position.y > -0.5f) &&
								slogJoystick.tapCount == 1)
							{
								// CO slog, chord LeftShift+Left+S, with the same two forced-miss
								// cases.
								PlaySceneUI.ShotDirection = "CO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// LO Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -0.5f && joystick.position.x < 0f) && (joystick.position.y <= 1f && joystick.position.y >= -1f) &&
								slogJoystick.tapCount == 1)
							{
								// LO slog: besides LEGSTUMP with a RIGHT bat, an OFFWIDE ball is
								// forced to MISSED for either bat. Only OFFSTUMP, or LEGSTUMP with
								// a LEFT bat, keeps the graded timing.
								PlaySceneUI.ShotDirection = "LO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// PL Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 0.5f && joystick.position.y > 0f) &&
								slogJoystick.tapCount == 1)
							{
								// PL slog: the forced misses flip sides compared with PO, becoming
								// LEGSTUMP with a LEFT bat and OFFWIDE with a RIGHT bat. The clip
								// tables below use the same pairs to choose MissSound.
								PlaySceneUI.ShotDirection = "PL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// SL Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 1f && joystick.position.y > 0.5f) &&
								slogJoystick.tapCount == 1)
							{
								// SL slog has the same miss pairs as PL. It is reached only when
								// Right is not held, because PL's chord contains this one.
								PlaySceneUI.ShotDirection = "SL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// ECL Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= -0.5f && joystick.position.y >= -1f) &&
								slogJoystick.tapCount == 1)
							{
								// ECL slog has the PL miss pairs and is tested ahead of CL and LL,
								// whose chords it contains.
								PlaySceneUI.ShotDirection = "ECL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// CL Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 0f && joystick.position.y > -0.5f) &&
								slogJoystick.tapCount == 1)
							{
								// CL slog, chord LeftShift+Right+D, with the PL miss pairs.
								PlaySceneUI.ShotDirection = "CL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// LL Slog
							else if(Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x >= 0f && joystick.position.x <= 0.5f) && (joystick.position.y <= 1f && joystick.position.y >= -1f) &&
								slogJoystick.tapCount == 1)
							{
								// LL slog: LEGSTUMP with a LEFT bat and OFFWIDE with either bat
								// are forced to MISSED, the mirror of LO.
								PlaySceneUI.ShotDirection = "LL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							//////////////////////////////////////////////
							// Drive
							// PO Drive
							else if(Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 0.5f && joystick.position.y > 0f) &&
								driveJoystick.tapCount == 1)
							{
								// Drive shots use the slog chords without LeftShift, or the stick
								// zone plus a drive tap of exactly 1. A full chord with LeftShift
								// never gets here, because the slog branch with the same keys
								// matches first. Each direction's miss pairs are identical to its
								// slog ones.
								PlaySceneUI.ShotDirection = "PO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										// As in the slog table, MISSED overrides the z grade. For
										// example, a stick at (−0.8, 0.3) with a drive tap on a
										// LEGSTUMP ball to a RIGHT bat is graded first, then
										// forced to MISSED, and the later run request is refused.
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT") {}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// SO Drive
							else if(Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 1f && joystick.position.y > 0.5f) &&
								driveJoystick.tapCount == 1)
							{
								// SO drive, chord Up+S. It is reached only when Left is not held,
								// because PO drive would match first.
								PlaySceneUI.ShotDirection = "SO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// ECO Drive
							else if(Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= -0.5f && joystick.position.y >= -1f) &&
								driveJoystick.tapCount == 1)
							{
								// ECO drive, chord Down+Left+S, is tested before CO (Left+S) and
								// LO (Down+S), which it contains.
								PlaySceneUI.ShotDirection = "ECO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// CO Drive
							else if(Input.GetKey(KeyCode.LeftArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -1 && joystick.position.x < -0.5f) && (joystick.position.y <= 0f && joystick.position.y > -0.5f) &&
								driveJoystick.tapCount == 1)
							{
								// CO drive: LEGSTUMP with RIGHT and OFFWIDE with LEFT are forced
								// to MISSED, as for the other off-side drives.
								PlaySceneUI.ShotDirection = "CO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// LO Drive
							else if(Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.S) ||
								(joystick.position.x >= -0.5f && joystick.position.x < 0f) && (joystick.position.y <= 1f && joystick.position.y >= -1f) &&
								driveJoystick.tapCount == 1)
							{
								// LO drive: OFFWIDE is forced to MISSED for both bats, and so is
								// LEGSTUMP with RIGHT.
								PlaySceneUI.ShotDirection = "LO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// PL Drive
							else if(Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 0.5f && joystick.position.y > 0f) &&
								driveJoystick.tapCount == 1)
							{
								// PL drive, chord Up+Right+D, contains SL's Up+D and so comes
								// first.
								PlaySceneUI.ShotDirection = "PL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// SL Drive
							else if(Input.GetKey(KeyCode.UpArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 1f && joystick.position.y > 0.5f) &&
								driveJoystick.tapCount == 1)
							{
								// SL drive: the forced misses are LEGSTUMP with LEFT and OFFWIDE
								// with RIGHT.
								PlaySceneUI.ShotDirection = "SL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// ECL Drive
							else if(Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= -0.5f && joystick.position.y >= -1f) &&
								driveJoystick.tapCount == 1)
							{
								// ECL drive, chord Down+Right+D, is tested ahead of CL and LL.
								PlaySceneUI.ShotDirection = "ECL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// CL Drive
							else if(Input.GetKey(KeyCode.RightArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x > 0.5f && joystick.position.x <= 1f) && (joystick.position.y <= 0f && joystick.position.y > -0.5f) &&
								driveJoystick.tapCount == 1)
							{
								// CL drive, chord Right+D, with the leg-side miss pairs.
								PlaySceneUI.ShotDirection = "CL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// LL Drive
							else if(Input.GetKey(KeyCode.DownArrow) && Input.GetKey(KeyCode.D) ||
								(joystick.position.x >= 0f && joystick.position.x <= 0.5f) && (joystick.position.y <= 1f && joystick.position.y >= -1f) &&
								driveJoystick.tapCount == 1)
							{
								// LL drive is the last test in the chain. With no matching chord,
								// stick zone or tap, nothing is recorded and the same checks run
								// again next frame.
								PlaySceneUI.ShotDirection = "LL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
						}
						// If already hit, check if the batsman is running or not
						else if(ShotKeyPressed)
						{
							// Once a press has been recorded, the shot counts as played when the
							// ball reaches z 16, the same point where KeyPressfunc stops accepting
							// presses. Until then nothing else happens in this phase.
							if(GameObject.Find("Ball").transform.position.z >= 16)
							{
								PlaySceneUI.ShotPlayed = true;
							}
						}
					}
					else if(StartScript.ControllerType == "DirectionButtons")
					{
						// If not hit yet
						if(!ShotKeyPressed)
						{						
							///////////////////////////////////////////////////////
							// Indication
							// PO
							if(POJoystick.tapCount >= 1)
							{
								// DirectionButtons indicators follow tap counts in a fixed
								// priority: PO, SO, ECO, CO, LO, PL, SL, ECL, CL, LL. If two
								// buttons report taps in the same frame, the earlier one in this
								// list is lit. Any tap count of 1 or more counts here, unlike the
								// exactly-1 test on defend.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = true;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// SO
							else if(SOJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = true;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// ECO
							else if(ECOJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = true;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// CO
							else if(COJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = true;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// LO
							else if(LOJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = true;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// PL
							else if(PLJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = true;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// SL
							else if(SLJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = true;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// ECL
							else if(ECLJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = true;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// CL
							else if(CLJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = true;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							// LL
							else if(LLJoystick.tapCount >= 1)
							{
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = true;
							}
							else
							{
								// No direction button is tapped this frame, so every indicator is
								// hidden; a highlight lasts only for frames in which some tapCount
								// is at least 1.
								GameObject.Find ("TriAngleSO").renderer.enabled = false;
								GameObject.Find ("TriAngleSL").renderer.enabled = false;
								GameObject.Find ("TriAnglePO").renderer.enabled = false;
								GameObject.Find ("TriAnglePL").renderer.enabled = false;
								GameObject.Find ("TriAngleCO").renderer.enabled = false;
								GameObject.Find ("TriAngleCL").renderer.enabled = false;
								GameObject.Find ("TriAngleECO").renderer.enabled = false;
								GameObject.Find ("TriAngleECL").renderer.enabled = false;
								GameObject.Find ("TriAngleLO").renderer.enabled = false;
								GameObject.Find ("TriAngleLL").renderer.enabled = false;
							}
							
							///////////////////////////////////////////////////////
							// Key Press
							// Stroke
							if(Input.GetKeyDown(KeyCode.X)|| defendJoystick.tapCount == 1)
							{
								// Stroke is tested first here too, so a defend tap wins over any
								// direction tap in the same frame.
								PlaySceneUI.ShotType = "STROKE";
								KeyPressfunc();
							}
							// Slog
							// PO Slog
							else if((POJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								// In this mode a direction tap both aims and fires. The slog
								// branch fires when CurrentBattingMode is SLOG and the drive
								// branch further down when it is DRIVE; with any other mode
								// string, direction taps only light the indicators. Each
								// direction's forced-miss table matches Joystick mode.
								PlaySceneUI.ShotDirection = "PO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT") {}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// SO Slog
							else if((SOJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								// SO slog button. With several taps at once, the same priority
								// order as the indicator list decides which one fires.
								PlaySceneUI.ShotDirection = "SO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// ECO Slog
							else if((ECOJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								PlaySceneUI.ShotDirection = "ECO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// CO Slog
							else if((COJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								PlaySceneUI.ShotDirection = "CO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// LO Slog
							else if((LOJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								// LO slog button: OFFWIDE to either bat and LEGSTUMP to a RIGHT
								// bat become MISSED.
								PlaySceneUI.ShotDirection = "LO";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// PL Slog
							else if((PLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								PlaySceneUI.ShotDirection = "PL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// SL Slog
							else if((SLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								PlaySceneUI.ShotDirection = "SL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// ECL Slog
							else if((ECLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								PlaySceneUI.ShotDirection = "ECL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// CL Slog
							else if((CLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								PlaySceneUI.ShotDirection = "CL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// LL Slog
							else if((LLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "SLOG"))
							{
								// LL slog button, the last slog test. With mode SLOG, a tap here
								// is only seen when no earlier direction button was tapped in the
								// same frame.
								PlaySceneUI.ShotDirection = "LL";
								PlaySceneUI.ShotType = "SLOG";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							
							//////////////////////////////////////////////////////
							// Drive
							// PO Drive
							else if((POJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								// A drive branch is reached for a direction tap only when the
								// matching slog branch failed its mode test, so at most one of the
								// two fires for a tap.
								PlaySceneUI.ShotDirection = "PO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT") {}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// SO Drive
							else if((SOJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								PlaySceneUI.ShotDirection = "SO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// ECO Drive
							else if((ECOJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								PlaySceneUI.ShotDirection = "ECO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// CO Drive
							else if((COJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								PlaySceneUI.ShotDirection = "CO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// LO Drive
							else if((LOJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								// LO drive button, with the same three forced misses as LO slog.
								PlaySceneUI.ShotDirection = "LO";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
							// PL Drive
							else if((PLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								PlaySceneUI.ShotDirection = "PL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// SL Drive
							else if((SLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								PlaySceneUI.ShotDirection = "SL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// ECL Drive
							else if((ECLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								PlaySceneUI.ShotDirection = "ECL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// CL Drive
							else if((CLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								PlaySceneUI.ShotDirection = "CL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
							}
							// LL Drive
							else if((LLJoystick.tapCount >= 1) && (PlaySceneUI.CurrentBattingMode == "DRIVE"))
							{
								// LL drive button, the final test of the chain.
								PlaySceneUI.ShotDirection = "LL";
								PlaySceneUI.ShotType = "DRIVE";
								KeyPressfunc();
								
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										
									}
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										PlaySceneUI.ShotTiming = "MISSED";
									}
								}
							}
						}
						// If already hit, check if the batsman is running or not
						else if(ShotKeyPressed)
						{
							if(GameObject.Find("Ball").transform.position.z >= 16)
							{
								// Same hand-over as in Joystick mode: ShotPlayed becomes true when
								// the ball reaches z 16.
								PlaySceneUI.ShotPlayed = true;
							}
						}
					}
				}
			}// Shot played
			// If Shot Played
			else if(PlaySceneUI.ShotPlayed && !PlaySceneUI.Running)
			{
				// Run detection for slog and drive
				if(PlaySceneUI.ShotType == "SLOG" || PlaySceneUI.ShotType == "DRIVE")
				{
					// A run can be requested only after a slog or drive, never after a stroke, and
					// only when the press was graded EARLY, GOOD, PERFECT or LATE. A MISSED or
					// still-NONE timing blocks it.
					if(PlaySceneUI.ShotTiming == "EARLY" || PlaySceneUI.ShotTiming == "GOOD" || PlaySceneUI.ShotTiming == "PERFECT" || PlaySceneUI.ShotTiming == "LATE")
					{
						// The request is also refused while PlaySceneUI.ScoreUpdated is true, or
						// once currentRun is THREE, which caps counted runs at three.
						if(!PlaySceneUI.ScoreUpdated && currentRun != "THREE")
						{
							if(Input.GetKey(KeyCode.R) || runJoystick.tapCount == 1)
							{
								// Setting Running moves Update into the movement phase from the
								// next frame.
								PlaySceneUI.Running = true;
								// Clearing RunneriM makes the movement phase fetch the runner's
								// mover again and give it the path for the run now starting.
								// BatsmaniM is cleared separately when a run completes.
								RunneriM = null;
							}
						}
					}
				}
				
				// Animations
				if(TimeAfterPlayingShot < 2f)
				{
					// The clip blocks below are attempted only within the first 2 seconds of this
					// phase; after that, the phase only listens for a run request. The counter
					// pauses while Running is true, since this branch does not run then.
					TimeAfterPlayingShot += Time.deltaTime;
					
					// For Stroke Play, i.e., if Shot is Played
					if(PlaySceneUI.ShotType == "STROKE")
					{
						// A stroke uses one clip per ball line, the same clip for both bats,
						// always with HitSound. The clip starts only once the ball has reached z
						// 0; until then the check repeats every frame.
						if(!ShotAnimationPlayed)
						{
							// Start Shot Animations when the ball reaches a specific position
							if(GameObject.Find("Ball").transform.position.z >= 0)
							{
								if(PlaySceneUI.BallLine == "OFFSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										animation.Play("OffStumpFullBallStroke");
										animation["OffStumpFullBallStroke"].speed = 3f;
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										animation.Play("OffStumpFullBallStroke");
										animation["OffStumpFullBallStroke"].speed = 3f;
									}
									// This HitSound sits outside the bat test, so an OFFSTUMP
									// stroke plays it even when StrikerBat is neither RIGHT nor
									// LEFT.
									audio.PlayOneShot(HitSound,1f);
								}
								else if(PlaySceneUI.BallLine == "LEGSTUMP")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										animation.Play("LegStumpFullBallStroke");
										animation["LegStumpFullBallStroke"].speed = 3f;
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										animation.Play("LegStumpFullBallStroke");
										animation["LegStumpFullBallStroke"].speed = 3f;
									}
									audio.PlayOneShot(HitSound,1f);
								}
								else if(PlaySceneUI.BallLine == "OFFWIDE")
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										animation.Play("OffWideFullBallStroke");
										animation["OffWideFullBallStroke"].speed = 3f;
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										animation.Play("OffWideFullBallStroke");
										animation["OffWideFullBallStroke"].speed = 3f;
									}
									audio.PlayOneShot(HitSound,1f);
								}
								// Both flags are raised once the ball is past z 0, even if
								// BallLine matched none of the three lines, so the single chance
								// to start a clip is used either way. Clips play at speed 3, three
								// times their authored rate.
								AnimateShotTiming = true;
								ShotAnimationPlayed = true;
							}
						}
					}
					// For Slog
					else if(PlaySceneUI.ShotType == "SLOG")
					{
						// Slog clips are chosen by direction, then ball line, then bat. For the
						// off-side directions SO, PO, CO and ECO, a RIGHT bat uses the direction's
						// own clip and a LEFT bat the clip with the paired name (SO with SL, PO
						// with PL, CO with CL, ECO with ECL).
						if(PlaySceneUI.ShotDirection == "SO")
						{
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									// An OFFSTUMP ball always plays HitSound, whichever bat is
									// set.
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallSOSlog");
											animation["OffStumpFullBallSOSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSLSlog");
											animation["OffStumpFullBallSLSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											// LEGSTUMP to a RIGHT bat is a forced-miss pair, so
											// the off-stump clip plays with MissSound; a LEFT bat
											// gets the leg-stump version of the paired clip and
											// HitSound. The sound depends only on line and bat,
											// not on the graded ShotTiming.
											animation.Play("OffStumpFullBallSOSlog");
											animation["OffStumpFullBallSOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallSLSlog");
											animation["LegStumpFullBallSLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											// OFFWIDE to a RIGHT bat has its own off-wide clip and
											// HitSound. To a LEFT bat it is the other forced-miss
											// pair, so the paired off-stump clip plays with
											// MissSound.
											animation.Play("OffWideFullBallSOSlog");
											animation["OffWideFullBallSOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSLSlog");
											animation["OffStumpFullBallSLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "PO")
						{
							// PO slog follows the SO table exactly, with PO and PL clips in place
							// of SO and SL.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPOSlog");
											animation["OffStumpFullBallPOSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPLSlog");
											animation["OffStumpFullBallPLSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPOSlog");
											animation["OffStumpFullBallPOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}										
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallPLSlog");
											animation["LegStumpFullBallPLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffWideFullBallPOSlog");
											animation["OffWideFullBallPOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPLSlog");
											animation["OffStumpFullBallPLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "CO")
						{
							// CO slog, the same off-side table with CO and CL clips.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCOSlog");
											animation["OffStumpFullBallCOSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCLSlog");
											animation["OffStumpFullBallCLSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCOSlog");
											animation["OffStumpFullBallCOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallCLSlog");
											animation["LegStumpFullBallCLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffWideFullBallCOSlog");
											animation["OffWideFullBallCOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCLSlog");
											animation["OffStumpFullBallCLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "ECO")
						{
							// ECO slog, the same off-side table with ECO and ECL clips.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECOSlog");
											animation["OffStumpFullBallECOSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECLSlog");
											animation["OffStumpFullBallECLSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECOSlog");
											animation["OffStumpFullBallECOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallECLSlog");
											animation["LegStumpFullBallECLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffWideFullBallECOSlog");
											animation["OffWideFullBallECOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECLSlog");
											animation["OffStumpFullBallECLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "LO")
						{
							// LO slog has no per-line clips: a RIGHT bat always plays the LO clip
							// and a LEFT bat the LL clip, and only the sound varies. RIGHT hits
							// only on OFFSTUMP, while LEFT hits on OFFSTUMP and LEGSTUMP, matching
							// the LO forced-miss pairs set at selection.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										animation.Play("OffStumpFullBallLOSlog");
										animation["OffStumpFullBallLOSlog"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										animation.Play("OffStumpFullBallLLSlog");
										animation["OffStumpFullBallLLSlog"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "LL")
						{
							// LL slog is the mirror of LO: RIGHT plays the LL clip and hits on
							// OFFSTUMP and LEGSTUMP, while LEFT plays the LO clip and hits only on
							// OFFSTUMP.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										animation.Play("OffStumpFullBallLLSlog");
										animation["OffStumpFullBallLLSlog"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										animation.Play("OffStumpFullBallLOSlog");
										animation["OffStumpFullBallLOSlog"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "ECL")
						{
							// Leg-side directions swap the roles: a RIGHT bat uses the ECL clips
							// and a LEFT bat the ECO clips. The leg-stump clip with HitSound goes
							// to a RIGHT bat on LEGSTUMP, and the off-wide clip with HitSound to a
							// LEFT bat on OFFWIDE; the two crossed cases play MissSound.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECLSlog");
											animation["OffStumpFullBallECLSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECOSlog");
											animation["OffStumpFullBallECOSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallECLSlog");
											animation["LegStumpFullBallECLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECOSlog");
											animation["OffStumpFullBallECOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECLSlog");
											animation["OffStumpFullBallECLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallECOSlog");
											animation["OffWideFullBallECOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "CL")
						{
							// CL slog, the same leg-side table with CL clips for RIGHT and CO
							// clips for LEFT.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCLSlog");
											animation["OffStumpFullBallCLSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCOSlog");
											animation["OffStumpFullBallCOSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallCLSlog");
											animation["LegStumpFullBallCLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCOSlog");
											animation["OffStumpFullBallCOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCLSlog");
											animation["OffStumpFullBallCLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallCOSlog");
											animation["OffWideFullBallCOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "PL")
						{
							// PL slog, the same leg-side table with PL and PO clips.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPLSlog");
											animation["OffStumpFullBallPLSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPOSlog");
											animation["OffStumpFullBallPOSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallPLSlog");
											animation["LegStumpFullBallPLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPOSlog");
											animation["OffStumpFullBallPOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPLSlog");
											animation["OffStumpFullBallPLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallPOSlog");
											animation["OffWideFullBallPOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "SL")
						{
							// SL slog, the same leg-side table with SL and SO clips.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallSLSlog");
											animation["OffStumpFullBallSLSlog"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSOSlog");
											animation["OffStumpFullBallSOSlog"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallSLSlog");
											animation["LegStumpFullBallSLSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSOSlog");
											animation["OffStumpFullBallSOSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallSLSlog");
											animation["OffStumpFullBallSLSlog"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallSOSlog");
											animation["OffWideFullBallSOSlog"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
					}
					// For Drive
					else if(PlaySceneUI.ShotType == "DRIVE")
					{
						// Drive clips mirror the slog tables direction by direction, using the
						// Drive-named clips, and the same ball-line and bat pairs get MissSound.
						if(PlaySceneUI.ShotDirection == "SO")
						{
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallSODrive");
											animation["OffStumpFullBallSODrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSLDrive");
											animation["OffStumpFullBallSLDrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											// LEGSTUMP to a RIGHT bat on an SO drive plays the
											// off-stump drive clip with MissSound, matching the
											// MISSED forced at selection.
											animation.Play("OffStumpFullBallSODrive");
											animation["OffStumpFullBallSODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallSLDrive");
											animation["LegStumpFullBallSLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffWideFullBallSODrive");
											animation["OffWideFullBallSODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSLDrive");
											animation["OffStumpFullBallSLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "PO")
						{
							// PO drive, the off-side table with PO and PL drive clips.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPODrive");
											animation["OffStumpFullBallPODrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPLDrive");
											animation["OffStumpFullBallPLDrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPODrive");
											animation["OffStumpFullBallPODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallPLDrive");
											animation["LegStumpFullBallPLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffWideFullBallPODrive");
											animation["OffWideFullBallPODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPLDrive");
											animation["OffStumpFullBallPLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "CO")
						{
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCODrive");
											animation["OffStumpFullBallCODrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCLDrive");
											animation["OffStumpFullBallCLDrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCODrive");
											animation["OffStumpFullBallCODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallCLDrive");
											animation["LegStumpFullBallCLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffWideFullBallCODrive");
											animation["OffWideFullBallCODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCLDrive");
											animation["OffStumpFullBallCLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "ECO")
						{
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECODrive");
											animation["OffStumpFullBallECODrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECLDrive");
											animation["OffStumpFullBallECLDrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECODrive");
											animation["OffStumpFullBallECODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("LegStumpFullBallECLDrive");
											animation["LegStumpFullBallECLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffWideFullBallECODrive");
											animation["OffWideFullBallECODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECLDrive");
											animation["OffStumpFullBallECLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "LO")
						{
							// LO drive: one clip per bat, LO for RIGHT and LL for LEFT, with the
							// same sound rule as LO slog.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										animation.Play("OffStumpFullBallLODrive");
										animation["OffStumpFullBallLODrive"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										animation.Play("OffStumpFullBallLLDrive");
										animation["OffStumpFullBallLLDrive"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "LL")
						{
							// LL drive, the mirror of LO drive.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.StrikerBat == "RIGHT")
									{
										animation.Play("OffStumpFullBallLLDrive");
										animation["OffStumpFullBallLLDrive"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.StrikerBat == "LEFT")
									{
										animation.Play("OffStumpFullBallLODrive");
										animation["OffStumpFullBallLODrive"].speed = 3f;
										if(PlaySceneUI.BallLine == "OFFSTUMP")
										{
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.BallLine == "LEGSTUMP")
										{
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.BallLine == "OFFWIDE")
										{
											audio.PlayOneShot(MissSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "ECL")
						{
							// ECL drive, the leg-side table with ECL and ECO drive clips.
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECLDrive");
											animation["OffStumpFullBallECLDrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECODrive");
											animation["OffStumpFullBallECODrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallECLDrive");
											animation["LegStumpFullBallECLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallECODrive");
											animation["OffStumpFullBallECODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallECLDrive");
											animation["OffStumpFullBallECLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallECODrive");
											animation["OffWideFullBallECODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "CL")
						{
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCLDrive");
											animation["OffStumpFullBallCLDrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCODrive");
											animation["OffStumpFullBallCODrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallCLDrive");
											animation["LegStumpFullBallCLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallCODrive");
											animation["OffStumpFullBallCODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallCLDrive");
											animation["OffStumpFullBallCLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallCODrive");
											animation["OffWideFullBallCODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "PL")
						{
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPLDrive");
											animation["OffStumpFullBallPLDrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPODrive");
											animation["OffStumpFullBallPODrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallPLDrive");
											animation["LegStumpFullBallPLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallPODrive");
											animation["OffStumpFullBallPODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallPLDrive");
											animation["OffStumpFullBallPLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallPODrive");
											animation["OffWideFullBallPODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
						else if(PlaySceneUI.ShotDirection == "SL")
						{
							if(!ShotAnimationPlayed)
							{
								if(GameObject.Find("Ball").transform.position.z >= 0)
								{
									if(PlaySceneUI.BallLine == "OFFSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallSLDrive");
											animation["OffStumpFullBallSLDrive"].speed = 3f;
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSODrive");
											animation["OffStumpFullBallSODrive"].speed = 3f;
										}
										audio.PlayOneShot(HitSound,1f);
									}
									else if(PlaySceneUI.BallLine == "LEGSTUMP")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("LegStumpFullBallSLDrive");
											animation["LegStumpFullBallSLDrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffStumpFullBallSODrive");
											animation["OffStumpFullBallSODrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
									}
									else if(PlaySceneUI.BallLine == "OFFWIDE")
									{
										if(PlaySceneUI.StrikerBat == "RIGHT")
										{
											animation.Play("OffStumpFullBallSLDrive");
											animation["OffStumpFullBallSLDrive"].speed = 3f;
											audio.PlayOneShot(MissSound,1f);
										}
										else if(PlaySceneUI.StrikerBat == "LEFT")
										{
											animation.Play("OffWideFullBallSODrive");
											animation["OffWideFullBallSODrive"].speed = 3f;
											audio.PlayOneShot(HitSound,1f);
										}
									}
									AnimateShotTiming = true;
									ShotAnimationPlayed = true;
								}
							}
						}
					}
				}
				else if(TimeAfterPlayingShot >= 2f)
				{
				}
			}
			// Running
			else if(PlaySceneUI.ShotPlayed && PlaySceneUI.Running)
			{
				// Movement for the first run. currentRun names the runs already completed, so ZERO
				// sends the batsman along SINGLE_path and the runner along SINGLE_RUNNER_path.
				if(currentRun == "ZERO")
				{
					// Reflect the image
					if(PlaySceneUI.StrikerBat == "LEFT")
					{
						// For a LEFT striker, the figure's rotation is set to 180 degrees about y
						// on every frame of this state, before the mover is checked.
						GameObject.Find ("BatsmanVLP").transform.eulerAngles = new Vector3 (0,180,0);
					}
					
					// A Unity object tests false when null or destroyed, so this runs on the first
					// frame of the run. The figure is turned by −90 degrees about y, and the mover
					// is fetched and given the first-run path with no looping; later frames take
					// the else branch.
					if(!BatsmaniM)
					{
						GameObject.Find("BatsmanVLP").transform.Rotate(new Vector3 (0,-90,0));
						
						BatsmaniM = GameObject.Find("BatsmanVLP").GetComponent<iMove>();
						
						BatsmaniM.moveToPath = true;
						// The path is read by the name of the instance that Start registered.
						BatsmaniM.SetPath(WaypointManager.Paths[SINGLE_path.name]);
						BatsmaniM.looptype = iMove.LoopType.none;
					}
					else if(BatsmaniM)
					{
						// While a run-out is attempted, the mover is stopped and the figure holds
						// the BatsmanRunningIn pose, because that clip's speed is set to 0.
						// Otherwise the running clip plays at double speed. This choice is made
						// again every frame.
						if(PlaySceneUI.RunOutAttempted)
						{
							BatsmaniM.Stop();
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
						else if(!PlaySceneUI.RunOutAttempted)
						{
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunning");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunning"].speed = 2f;
						}
						
						// Speed control
						if(BatsmaniM.currentPoint < 4)	{ BatsmaniM.speed = 20f; }
						else if(BatsmaniM.currentPoint >= 4)
						{
							// Waypoint index 4 counts as the far end, and speed is 20 on both
							// sides of the test. On arrival Running is cleared, so the next frame
							// returns to the post-shot phase where another run can be requested,
							// and BatsmaniM is cleared so that request fetches it again for the
							// next path.
							BatsmaniM.speed = 20f;
							PlaySceneUI.Running = false;
							BatsmaniM = null;
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunningIn"].speed = 0f;
							
							// The run count is written only when currentRun holds none of the
							// ending outcomes, so those are never replaced by SINGLE.
							if(currentRun != "FOUR" && currentRun != "SIX" && currentRun != "CAUGHT" && currentRun != "RUNOUT")
							{
								currentRun = "SINGLE";
							}
						}
					}
					
					// The runner is set up the same way on its own path, with its rotation set to
					// 0 about y. Its arrival at waypoint 4 stops it but does not end the run,
					// which depends only on the batsman.
					if(!RunneriM)
					{
						// Reflect the image
						GameObject.Find ("BatsmanRunnerVLP").transform.eulerAngles = new Vector3 (0,0,0);
						
						RunneriM = GameObject.Find("BatsmanRunnerVLP").GetComponent<iMove>();
						
						RunneriM.moveToPath = true;
						RunneriM.SetPath(WaypointManager.Paths[SINGLE_RUNNER_path.name]);
						RunneriM.looptype = iMove.LoopType.none;
					}
					else if(RunneriM)
					{
						if(PlaySceneUI.RunOutAttempted)
						{
							RunneriM.Stop();
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
						else if(!PlaySceneUI.RunOutAttempted)
						{
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunning");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunning"].speed = 2f;
						}
						
						// Speed control
						if(RunneriM.currentPoint < 4)	{ RunneriM.speed = 20f; }
						else if(RunneriM.currentPoint >= 4)
						{
							// The runner is stopped at the end but RunneriM stays set, so it is
							// not set up again until a new run request clears it.
							RunneriM.speed = 20f;
							RunneriM.Stop();
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
					}
				}
				else if(currentRun == "SINGLE")
				{
					// Second run: the batsman turns 180 degrees about y and follows TWO_path, and
					// the runner turns the same way and follows TWO_RUNNER_path.
					if(!BatsmaniM)
					{
						// Reflect the image
						GameObject.Find("BatsmanVLP").transform.Rotate(new Vector3 (0,180,0));
						
						BatsmaniM = GameObject.Find("BatsmanVLP").GetComponent<iMove>();
						
						BatsmaniM.moveToPath = true;
						BatsmaniM.SetPath(WaypointManager.Paths[TWO_path.name]);
						BatsmaniM.looptype = iMove.LoopType.none;
					}
					else if(BatsmaniM)
					{
						if(PlaySceneUI.RunOutAttempted)
						{
							BatsmaniM.Stop();
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
						else if(!PlaySceneUI.RunOutAttempted)
						{
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunning");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunning"].speed = 2f;
						}
						
						// Speed control
						if(BatsmaniM.currentPoint < 4)	{ BatsmaniM.speed = 20f; }
						else if(BatsmaniM.currentPoint >= 4)
						{
							// On arrival the run is counted as TWO unless an ending outcome is
							// recorded, and BatsmaniM is cleared for a possible third run.
							BatsmaniM.speed = 20f;
							
							GameObject.Find("BatsmanVLP").transform.Rotate(new Vector3 (0,0,0));
							
							PlaySceneUI.Running = false;
							BatsmaniM = null;
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunningIn"].speed = 0f;
							
							if(currentRun != "FOUR" && currentRun != "SIX" && currentRun != "CAUGHT" && currentRun != "RUNOUT")
							{
								currentRun = "TWO";
							}
						}
					}
					
					if(!RunneriM)
					{
						// Reflect the image
						GameObject.Find("BatsmanRunnerVLP").transform.Rotate(new Vector3 (0,180,0));
						
						RunneriM = GameObject.Find("BatsmanRunnerVLP").GetComponent<iMove>();
						
						RunneriM.moveToPath = true;
						RunneriM.SetPath(WaypointManager.Paths[TWO_RUNNER_path.name]);
						RunneriM.looptype = iMove.LoopType.none;
					}
					else if(RunneriM)
					{
						if(PlaySceneUI.RunOutAttempted)
						{
							RunneriM.Stop();
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
						else if(!PlaySceneUI.RunOutAttempted)
						{
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunning");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunning"].speed = 2f;
						}
						
						// Speed control
						if(RunneriM.currentPoint < 4)	{ RunneriM.speed = 20f; }
						else if(RunneriM.currentPoint >= 4)
						{
							// The runner stops at its waypoint 4 and holds its pose.
							RunneriM.Stop();
							RunneriM.speed = 20f;
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
					}
				}
				else if(currentRun == "TWO")
				{
					// Third run: the batsman turns 180 degrees again and follows THREE_path.
					if(!BatsmaniM)
					{
						GameObject.Find("BatsmanVLP").transform.Rotate(new Vector3 (0,180,0));
						
						BatsmaniM = GameObject.Find("BatsmanVLP").GetComponent<iMove>();
						
						BatsmaniM.moveToPath = true;
						BatsmaniM.SetPath(WaypointManager.Paths[THREE_path.name]);
						BatsmaniM.looptype = iMove.LoopType.none;
					}
					else if(BatsmaniM)
					{
						if(PlaySceneUI.RunOutAttempted)
						{
							BatsmaniM.Stop();
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
						else if(!PlaySceneUI.RunOutAttempted)
						{
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunning");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunning"].speed = 2f;
						}
						
						// Speed control
						if(BatsmaniM.currentPoint < 4)	{ BatsmaniM.speed = 20f; }
						else if(BatsmaniM.currentPoint >= 4)
						{
							// Completing the third run sets THREE, after which the post-shot phase
							// refuses further run requests.
							BatsmaniM.speed = 20f;
							
							GameObject.Find("BatsmanVLP").transform.Rotate(new Vector3 (0,0,0));
			
							PlaySceneUI.Running = false;
							GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanVLP").animation["BatsmanRunningIn"].speed = 0f;
							
							if(currentRun != "FOUR" && currentRun != "SIX" && currentRun != "CAUGHT" && currentRun != "RUNOUT")
							{
								currentRun = "THREE";
							}
						}
					}
					
					if(!RunneriM)
					{
						// Reflect the image
						GameObject.Find("BatsmanRunnerVLP").transform.Rotate(new Vector3 (0,180,0));
						
						RunneriM = GameObject.Find("BatsmanRunnerVLP").GetComponent<iMove>();
						
						RunneriM.moveToPath = true;
						// For the third run the runner uses SINGLE_RUNNER_path, the same path as
						// its first run.
						RunneriM.SetPath(WaypointManager.Paths[SINGLE_RUNNER_path.name]);
						RunneriM.looptype = iMove.LoopType.none;
					}
					else if(RunneriM)
					{
						if(PlaySceneUI.RunOutAttempted)
						{
							RunneriM.Stop();
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
						else if(!PlaySceneUI.RunOutAttempted)
						{
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunning");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunning"].speed = 2f;
						}
						
						// Speed control
						if(RunneriM.currentPoint < 4)	{ RunneriM.speed = 20f; }
						else if(RunneriM.currentPoint >= 4)
						{
							RunneriM.speed = 20f;
							GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunningIn");
							GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunningIn"].speed = 0f;
						}
					}
				}
				
				else if(currentRun == "RUNOUT" || currentRun == "FOUR" || currentRun == "SIX" || currentRun == "CAUGHT" || currentRun == "RUNOUT")
				{
					// Any ending outcome stops both movers if present and holds both figures in
					// the BatsmanRunningIn pose with speed 0.
					if(BatsmaniM) { BatsmaniM.Stop(); }
					GameObject.Find("BatsmanVLP").animation.Play("BatsmanRunningIn");
					GameObject.Find("BatsmanVLP").animation["BatsmanRunningIn"].speed = 0f;
					
					if(RunneriM) { RunneriM.Stop(); }
					GameObject.Find("BatsmanRunnerVLP").animation.Play("BatsmanRunningIn");
					GameObject.Find("BatsmanRunnerVLP").animation["BatsmanRunningIn"].speed = 0f;
					
					// Clearing Running hands control back to the post-shot phase on the next
					// frame.
					PlaySceneUI.Running = false;
				}
			}// If Shot Played and Running==True
		
		} // else if(PlaySceneUI.ReadyToHit)
		
	} // Update
	
	
	// Some Functions
	void KeyPressfunc()
	{
		// Records a shot press and grades it by the ball's z position. A press counts as taken
		// only when z is between 0 and 16 inclusive; outside that range ShotKeyPressed stays false
		// and Update keeps reading input on later frames.
		if(GameObject.Find("Ball").transform.position.z >= 0)
		{
			if(GameObject.Find("Ball").transform.position.z <= 16)
			{
				ShotKeyPressed = true;
			}
		}
		
		// Grading happens only while ShotTiming is NONE, so the first graded press wins and a
		// MISSED set by the selection tables is never overwritten. A press with z below 0 matches
		// no band and leaves the timing at NONE.
		if(PlaySceneUI.ShotTiming == "NONE")
		{
			if(GameObject.Find("Ball").transform.position.z >= 0 && GameObject.Find("Ball").transform.position.z <= 4)
			{
				// Bands: 0 to 4 is EARLY, above 4 to 7 GOOD, above 7 to 9 PERFECT, above 9 to 12
				// GOOD, above 12 to 16 LATE, and above 16 MISSED. For example, z 8.5 grades
				// PERFECT, z 4 is still EARLY and z 12.5 is LATE.
				PlaySceneUI.ShotTiming = "EARLY";
			}
			else if(GameObject.Find("Ball").transform.position.z > 4 && GameObject.Find("Ball").transform.position.z <= 7)
			{
				PlaySceneUI.ShotTiming = "GOOD";
			}
			else if(GameObject.Find("Ball").transform.position.z > 7 && GameObject.Find("Ball").transform.position.z <= 9)
			{
				PlaySceneUI.ShotTiming = "PERFECT";
			}
			else if(GameObject.Find("Ball").transform.position.z > 9 && GameObject.Find("Ball").transform.position.z <= 12)
			{
				PlaySceneUI.ShotTiming = "GOOD";
			}
			else if(GameObject.Find("Ball").transform.position.z > 12 && GameObject.Find("Ball").transform.position.z <= 16)
			{
				PlaySceneUI.ShotTiming = "LATE";
			}
			else if(GameObject.Find("Ball").transform.position.z > 16)
			{
				// A press above z 16 grades MISSED but does not set ShotKeyPressed, so input is
				// still read afterwards, though the timing is now fixed.
				PlaySceneUI.ShotTiming = "MISSED";
			}
		}
	}
}
