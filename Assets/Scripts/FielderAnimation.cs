/*
 * Picks a fielder to move along a prefab waypoint path once a shot is played, then steps that
 * fielder through catch, collect, throw and standing animations. Start makes one path object for
 * each direction, depth and side combination and registers each with WaypointManager. SendFielder
 * chooses one of them by building its field name from the shot direction, the placement flags and
 * the shot timing, and reads that field by reflection. Update is driven by flags held in
 * PlaySceneUI. It sends a fielder once, then advances at most one stage per frame, waiting one
 * second before the throw and one second before the fielder returns to standing.
 */
using UnityEngine;

/*
FAR-FRONT			||				NEAR-RIGHT			||				NEAR-LEFT					
SO_PATH,			||				SO_PATH,			||				PO_PATH,			
PO_PATH,			||				PO_PATH,			||				CO_PATH,			
CO_PATH,			||				CO_PATH,			||				ECO_PATH,			
ECO_PATH,			||				ECO_PATH,			||				LO_PATH,			
LO_PATH,			||				LO_PATH,			||				SL_PATH,			
SL_PATH,			||				PL_PATH,			||				PL_PATH,			
PL_PATH,			||				CL_PATH,			||				CL_PATH,			
CL_PATH,			||				ECL_PATH,			||				ECL_PATH,			
ECL_PATH,			||				LL_PATH,			||				LL_PATH,			
LL_PATH,			||											||						
															
FAR-RIGHT			||											||	
SO_PATH,			||											||	
PO_PATH,			||											||	
CO_PATH,			||											||	
ECO_PATH,			||											||	
LO_PATH,			||											||	
PL_PATH,			||											||	
CL_PATH,			||											||	
ECL_PATH,			||											||	
LL_PATH,			||											||	
													
FAR-LEFT			||											||	
PO_PATH,			||											||	
CO_PATH,			||											||	
ECO_PATH,			||											||	
LO_PATH,			||											||	
SL_PATH,			||											||	
PL_PATH,			||											||	
CL_PATH,			||											||	
ECL_PATH,			||											||	
LL_PATH,			||											||	
*/


public class FielderAnimation : MonoBehaviour {
	/// <summary>
	/// Public static so other classes can read them. They are set to true here, and nothing in this
	/// class sets them back to false, so each stage in Update fires only until something clears its
	/// flag.
	/// </summary>
	public static bool CatchAnimationComplete = false;
	public static bool CollectAnimationComplete;
	public static bool ThrowAnimationComplete;
	/// <summary>
	/// Path prefabs are assigned in the Inspector, one per direction and side. Only the
	/// combinations listed in the table above exist, so for example there is no SO_FAR_LEFT or
	/// SL_FAR_RIGHT.
	/// </summary>
	public GameObject SO_FAR_FRONT_Prefab;
	public GameObject PO_FAR_FRONT_Prefab;
	public GameObject CO_FAR_FRONT_Prefab;
	public GameObject ECO_FAR_FRONT_Prefab;
	public GameObject LO_FAR_FRONT_Prefab;
	public GameObject SL_FAR_FRONT_Prefab;
	public GameObject PL_FAR_FRONT_Prefab;
	public GameObject CL_FAR_FRONT_Prefab;
	public GameObject ECL_FAR_FRONT_Prefab;
	public GameObject LL_FAR_FRONT_Prefab;
	
	public GameObject SO_FAR_RIGHT_Prefab;
	public GameObject PO_FAR_RIGHT_Prefab;
	public GameObject CO_FAR_RIGHT_Prefab;
	public GameObject ECO_FAR_RIGHT_Prefab;
	public GameObject LO_FAR_RIGHT_Prefab;
	public GameObject PL_FAR_RIGHT_Prefab;
	public GameObject CL_FAR_RIGHT_Prefab;
	public GameObject ECL_FAR_RIGHT_Prefab;
	public GameObject LL_FAR_RIGHT_Prefab;
	
	public GameObject PO_FAR_LEFT_Prefab;
	public GameObject CO_FAR_LEFT_Prefab;
	public GameObject ECO_FAR_LEFT_Prefab;
	public GameObject LO_FAR_LEFT_Prefab;
	public GameObject SL_FAR_LEFT_Prefab;
	public GameObject PL_FAR_LEFT_Prefab;
	public GameObject CL_FAR_LEFT_Prefab;
	public GameObject ECL_FAR_LEFT_Prefab;
	public GameObject LL_FAR_LEFT_Prefab;
	
	/// <summary>
	/// Scene instances of the prefabs above. SendFielder finds these fields by name through
	/// reflection, so each must keep the exact form direction_FAR-or-NEAR_side_path. A renamed
	/// field is not found and silently falls through to the fallback path.
	/// </summary>
	private GameObject SO_FAR_FRONT_path;
	private GameObject PO_FAR_FRONT_path;
	private GameObject CO_FAR_FRONT_path;
	private GameObject ECO_FAR_FRONT_path;
	private GameObject LO_FAR_FRONT_path;
	private GameObject SL_FAR_FRONT_path;
	private GameObject PL_FAR_FRONT_path;
	private GameObject CL_FAR_FRONT_path;
	private GameObject ECL_FAR_FRONT_path;
	private GameObject LL_FAR_FRONT_path;
	
	private GameObject SO_FAR_RIGHT_path;
	private GameObject PO_FAR_RIGHT_path;
	private GameObject CO_FAR_RIGHT_path;
	private GameObject ECO_FAR_RIGHT_path;
	private GameObject LO_FAR_RIGHT_path;
	private GameObject PL_FAR_RIGHT_path;
	private GameObject CL_FAR_RIGHT_path;
	private GameObject ECL_FAR_RIGHT_path;
	private GameObject LL_FAR_RIGHT_path;
	
	private GameObject PO_FAR_LEFT_path;
	private GameObject CO_FAR_LEFT_path;
	private GameObject ECO_FAR_LEFT_path;
	private GameObject LO_FAR_LEFT_path;
	private GameObject SL_FAR_LEFT_path;
	private GameObject PL_FAR_LEFT_path;
	private GameObject CL_FAR_LEFT_path;
	private GameObject ECL_FAR_LEFT_path;
	private GameObject LL_FAR_LEFT_path;
	
	public GameObject SO_NEAR_RIGHT_Prefab;
	public GameObject PO_NEAR_RIGHT_Prefab;
	public GameObject CO_NEAR_RIGHT_Prefab;
	public GameObject ECO_NEAR_RIGHT_Prefab;
	public GameObject LO_NEAR_RIGHT_Prefab;
	public GameObject PL_NEAR_RIGHT_Prefab;
	public GameObject CL_NEAR_RIGHT_Prefab;
	public GameObject ECL_NEAR_RIGHT_Prefab;
	public GameObject LL_NEAR_RIGHT_Prefab;

	public GameObject PO_NEAR_LEFT_Prefab;
	public GameObject CO_NEAR_LEFT_Prefab;
	public GameObject ECO_NEAR_LEFT_Prefab;
	public GameObject LO_NEAR_LEFT_Prefab;
	public GameObject SL_NEAR_LEFT_Prefab;
	public GameObject PL_NEAR_LEFT_Prefab;
	public GameObject CL_NEAR_LEFT_Prefab;
	public GameObject ECL_NEAR_LEFT_Prefab;
	public GameObject LL_NEAR_LEFT_Prefab;
	
	private GameObject SO_NEAR_RIGHT_path;
	private GameObject PO_NEAR_RIGHT_path;
	private GameObject CO_NEAR_RIGHT_path;
	private GameObject ECO_NEAR_RIGHT_path;
	private GameObject LO_NEAR_RIGHT_path;
	private GameObject PL_NEAR_RIGHT_path;
	private GameObject CL_NEAR_RIGHT_path;
	private GameObject ECL_NEAR_RIGHT_path;
	private GameObject LL_NEAR_RIGHT_path;
	
	private GameObject PO_NEAR_LEFT_path;
	private GameObject CO_NEAR_LEFT_path;
	private GameObject ECO_NEAR_LEFT_path;
	private GameObject LO_NEAR_LEFT_path;
	private GameObject SL_NEAR_LEFT_path;
	private GameObject PL_NEAR_LEFT_path;
	private GameObject CL_NEAR_LEFT_path;
	private GameObject ECL_NEAR_LEFT_path;
	private GameObject LL_NEAR_LEFT_path;
	
	/// <summary>
	/// Static mover of the fielder that was sent. While it is null, Update keeps calling
	/// SendFielder every frame.
	/// </summary>
	public static iMove FielderiM;


	// Use this for initialization
	void Start () {
		
		// Every path is spawned at the origin with no rotation. A prefab left unassigned makes
		// Instantiate throw, which stops the rest of Start, so no later path is created or
		// registered.
		SO_FAR_FRONT_path = (GameObject)Instantiate(SO_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PO_FAR_FRONT_path = (GameObject)Instantiate(PO_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CO_FAR_FRONT_path = (GameObject)Instantiate(CO_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECO_FAR_FRONT_path = (GameObject)Instantiate(ECO_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LO_FAR_FRONT_path = (GameObject)Instantiate(LO_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		SL_FAR_FRONT_path = (GameObject)Instantiate(SL_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PL_FAR_FRONT_path = (GameObject)Instantiate(PL_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CL_FAR_FRONT_path = (GameObject)Instantiate(CL_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECL_FAR_FRONT_path = (GameObject)Instantiate(ECL_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LL_FAR_FRONT_path = (GameObject)Instantiate(LL_FAR_FRONT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		
		SO_FAR_RIGHT_path = (GameObject)Instantiate(SO_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PO_FAR_RIGHT_path = (GameObject)Instantiate(PO_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CO_FAR_RIGHT_path = (GameObject)Instantiate(CO_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECO_FAR_RIGHT_path = (GameObject)Instantiate(ECO_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LO_FAR_RIGHT_path = (GameObject)Instantiate(LO_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PL_FAR_RIGHT_path = (GameObject)Instantiate(PL_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CL_FAR_RIGHT_path = (GameObject)Instantiate(CL_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECL_FAR_RIGHT_path = (GameObject)Instantiate(ECL_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LL_FAR_RIGHT_path = (GameObject)Instantiate(LL_FAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		
		PO_FAR_LEFT_path = (GameObject)Instantiate(PO_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CO_FAR_LEFT_path = (GameObject)Instantiate(CO_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECO_FAR_LEFT_path = (GameObject)Instantiate(ECO_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LO_FAR_LEFT_path = (GameObject)Instantiate(LO_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		SL_FAR_LEFT_path = (GameObject)Instantiate(SL_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PL_FAR_LEFT_path = (GameObject)Instantiate(PL_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CL_FAR_LEFT_path = (GameObject)Instantiate(CL_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECL_FAR_LEFT_path = (GameObject)Instantiate(ECL_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LL_FAR_LEFT_path = (GameObject)Instantiate(LL_FAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		
		SO_NEAR_RIGHT_path = (GameObject)Instantiate(SO_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PO_NEAR_RIGHT_path = (GameObject)Instantiate(PO_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CO_NEAR_RIGHT_path = (GameObject)Instantiate(CO_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECO_NEAR_RIGHT_path = (GameObject)Instantiate(ECO_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LO_NEAR_RIGHT_path = (GameObject)Instantiate(LO_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PL_NEAR_RIGHT_path = (GameObject)Instantiate(PL_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CL_NEAR_RIGHT_path = (GameObject)Instantiate(CL_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECL_NEAR_RIGHT_path = (GameObject)Instantiate(ECL_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LL_NEAR_RIGHT_path = (GameObject)Instantiate(LL_NEAR_RIGHT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		
		PO_NEAR_LEFT_path = (GameObject)Instantiate(PO_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CO_NEAR_LEFT_path = (GameObject)Instantiate(CO_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECO_NEAR_LEFT_path = (GameObject)Instantiate(ECO_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LO_NEAR_LEFT_path = (GameObject)Instantiate(LO_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		SL_NEAR_LEFT_path = (GameObject)Instantiate(SL_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		PL_NEAR_LEFT_path = (GameObject)Instantiate(PL_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		CL_NEAR_LEFT_path = (GameObject)Instantiate(CL_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		ECL_NEAR_LEFT_path = (GameObject)Instantiate(ECL_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		LL_NEAR_LEFT_path = (GameObject)Instantiate(LL_NEAR_LEFT_Prefab, new Vector3(0, 0, 0), Quaternion.identity);
		
		// Registration must finish before a fielder is sent, because SendFielder reads
		// WaypointManager.Paths using these instances' names.
		WaypointManager.AddPath(SO_FAR_FRONT_path);
		WaypointManager.AddPath(PO_FAR_FRONT_path);
		WaypointManager.AddPath(CO_FAR_FRONT_path);
		WaypointManager.AddPath(ECO_FAR_FRONT_path);
		WaypointManager.AddPath(LO_FAR_FRONT_path);
		WaypointManager.AddPath(SL_FAR_FRONT_path);
		WaypointManager.AddPath(PL_FAR_FRONT_path);
		WaypointManager.AddPath(CL_FAR_FRONT_path);
		WaypointManager.AddPath(ECL_FAR_FRONT_path);
		WaypointManager.AddPath(LL_FAR_FRONT_path);
		
		WaypointManager.AddPath(SO_FAR_RIGHT_path);
		WaypointManager.AddPath(PO_FAR_RIGHT_path);
		WaypointManager.AddPath(CO_FAR_RIGHT_path);
		WaypointManager.AddPath(ECO_FAR_RIGHT_path);
		WaypointManager.AddPath(LO_FAR_RIGHT_path);
		WaypointManager.AddPath(PL_FAR_RIGHT_path);
		WaypointManager.AddPath(CL_FAR_RIGHT_path);
		WaypointManager.AddPath(ECL_FAR_RIGHT_path);
		WaypointManager.AddPath(LL_FAR_RIGHT_path);
		
		WaypointManager.AddPath(PO_FAR_LEFT_path);
		WaypointManager.AddPath(CO_FAR_LEFT_path);
		WaypointManager.AddPath(ECO_FAR_LEFT_path);
		WaypointManager.AddPath(LO_FAR_LEFT_path);
		WaypointManager.AddPath(SL_FAR_LEFT_path);
		WaypointManager.AddPath(PL_FAR_LEFT_path);
		WaypointManager.AddPath(CL_FAR_LEFT_path);
		WaypointManager.AddPath(ECL_FAR_LEFT_path);
		WaypointManager.AddPath(LL_FAR_LEFT_path);
		
		WaypointManager.AddPath(SO_NEAR_RIGHT_path);
		WaypointManager.AddPath(PO_NEAR_RIGHT_path);
		WaypointManager.AddPath(CO_NEAR_RIGHT_path);
		WaypointManager.AddPath(ECO_NEAR_RIGHT_path);
		WaypointManager.AddPath(LO_NEAR_RIGHT_path);
		WaypointManager.AddPath(PL_NEAR_RIGHT_path);
		WaypointManager.AddPath(CL_NEAR_RIGHT_path);
		WaypointManager.AddPath(ECL_NEAR_RIGHT_path);
		WaypointManager.AddPath(LL_NEAR_RIGHT_path);
		
		WaypointManager.AddPath(PO_NEAR_LEFT_path);
		WaypointManager.AddPath(CO_NEAR_LEFT_path);
		WaypointManager.AddPath(ECO_NEAR_LEFT_path);
		WaypointManager.AddPath(LO_NEAR_LEFT_path);
		WaypointManager.AddPath(SL_NEAR_LEFT_path);
		WaypointManager.AddPath(PL_NEAR_LEFT_path);
		WaypointManager.AddPath(CL_NEAR_LEFT_path);
		WaypointManager.AddPath(ECL_NEAR_LEFT_path);
		WaypointManager.AddPath(LL_NEAR_LEFT_path);
		
	}

	/// <summary>
	/// The index of a direction here is shared by FarFielders, NearFielders and the near and far
	/// flag arrays in SendFielder, so all five must keep the same order and length.
	/// </summary>
	static string[] Directions = { "SO", "PO", "CO", "ECO", "LO", "SL", "PL", "CL", "ECL", "LL" };
	/// <summary>
	/// Names of scene objects that GameObject.Find looks up. Entry d is the deep fielder for
	/// Directions[d], and in NearFielders it is the close one.
	/// </summary>
	static string[] FarFielders = { "ThirdMan", "Sweeper", "DeepCover", "DeepExtraCover", "LongOff", "DeepFineLeg", "DeepSquareLeg", "DeepMidWicket", "CowCorner", "LongOn" };
	static string[] NearFielders = { "FlySlip", "Point", "Cover", "ExtraCover", "MidOff", "ShortFineLeg", "SquareLeg", "MidWicket", "ShortCowCorner", "MidOn" };
	/// <summary>
	/// The fielder sent by SendFielder. Update plays every later animation on it.
	/// </summary>
	GameObject Fielder;

	// Update is called once per frame: once the shot nears the field, a fielder runs to the ball, catches it, or
	// collects it and throws it back to the keeper.
	void Update () {
		// Nothing happens until the play scene allows fielder animation.
		if(!PlaySceneUI.AnimateFielder)
		{
			return;
		}
		// This uses Unity's object-to-bool test, so a destroyed mover also counts as missing. If
		// SendFielder returns without choosing anyone, this branch runs again on the next frame.
		if(!FielderiM)
		{
			SendFielder();
			return;
		}
		// A catch outranks every other stage. The else-if chain below means only one stage can
		// advance in a single frame.
		if(PlaySceneUI.BallCaught)
		{
			// The flag makes the stop and the catch clip run once rather than restarting on every
			// frame.
			if(!CatchAnimationComplete)
			{
				FielderiM.Stop();
				Fielder.animation.Play("FielderCatch");
				CatchAnimationComplete = true;
			}
		}
		else if(PlaySceneUI.BallFielded && !PlaySceneUI.BallCollected)
		{
			// Both the fielder's mover and the ball's mover are stopped so the ball stays where it
			// is collected. Setting BallCollected moves the next frame into the throw branch.
			FielderiM.Stop();
			PlayScene_InstantiateBall.BalliM.Stop();
			Fielder.animation.Play("FielderCollect");
			PlaySceneUI.BallCollected = true;
		}
		else if(PlaySceneUI.BallCollected && !PlaySceneUI.BallThrown)
		{
			// The wait is counted from frame times, so it lasts about one second at any frame
			// rate, for example roughly 60 frames at 60 fps.
			PlaySceneUI.TimeAfterBallCollected += Time.deltaTime;
			if(PlaySceneUI.TimeAfterBallCollected >= 1.0f)
			{
				CollectAnimationComplete = true;
				Fielder.animation.Play("FielderThrow");
				// The ball is placed on the fielder so the throw starts from his hands. This
				// requires a scene object named Ball.
				GameObject.Find("Ball").transform.position = Fielder.transform.position;
				// The throw code takes the ball on a new path.
				PlayScene_InstantiateBall.BalliM = null;
				PlaySceneUI.BallThrown = true;
			}
		}
		else if(PlaySceneUI.BallThrown && !ThrowAnimationComplete)
		{
			// This is the second one-second wait, after which the fielder goes back to the
			// standing clip and the sequence ends.
			PlaySceneUI.TimeAfterBallThrown += Time.deltaTime;
			if(PlaySceneUI.TimeAfterBallThrown >= 1.0f)
			{
				Fielder.animation.Play("FielderStanding");
				ThrowAnimationComplete = true;
			}
		}
	}

	// The near fielder goes for an early shot, the far one for the others, where the field has them; he runs
	// FRONT to a well timed shot, RIGHT to an early one and LEFT to a late one, as the path table allows.
	void SendFielder () {
		// IndexOf uses an exact, case-sensitive match. A direction that is not in the table gives
		// -1, and nobody is sent.
		int d = System.Array.IndexOf(Directions, PlaySceneUI.ShotDirection);
		if(d < 0)
		{
			return;
		}
		// These two arrays follow the order of Directions, so near[d] and far[d] tell whether a
		// close or deep fielder is placed for the shot's direction.
		bool[] near = { PlaySceneUI.SONear, PlaySceneUI.PONear, PlaySceneUI.CONear, PlaySceneUI.ECONear, PlaySceneUI.LONear,
			PlaySceneUI.SLNear, PlaySceneUI.PLNear, PlaySceneUI.CLNear, PlaySceneUI.ECLNear, PlaySceneUI.LLNear };
		bool[] far = { PlaySceneUI.SOFar, PlaySceneUI.POFar, PlaySceneUI.COFar, PlaySceneUI.ECOFar, PlaySceneUI.LOFar,
			PlaySceneUI.SLFar, PlaySceneUI.PLFar, PlaySceneUI.CLFar, PlaySceneUI.ECLFar, PlaySceneUI.LLFar };
		// Example: with far and near both placed, an EARLY shot gives goesFar false, so the near
		// fielder goes. A LATE shot gives true, so the far fielder goes. If only the far fielder
		// is placed, he goes even on an EARLY shot.
		bool goesFar = far[d] && (PlaySceneUI.ShotTiming != "EARLY" || !near[d]);
		// If there is no fielder at either depth for this direction, the ball is left unfielded by
		// this script.
		if(!goesFar && !near[d])
		{
			return;
		}
		// Any timing other than EARLY or LATE sends the far fielder FRONT and the near fielder
		// RIGHT. A near fielder therefore never gets a FRONT path.
		string side = goesFar ? "FRONT" : "RIGHT";
		if(PlaySceneUI.ShotTiming == "EARLY")
		{
			side = "RIGHT";
		}
		else if(PlaySceneUI.ShotTiming == "LATE")
		{
			side = "LEFT";
		}
		// This builds a name such as CO_NEAR_RIGHT. FielderPath appends _path to it.
		GameObject path = FielderPath(Directions[d] + (goesFar ? "_FAR_" : "_NEAR_") + side);
		if(path == null)
		{
			// The first lookup fails only for SO_FAR_LEFT, SL_FAR_RIGHT, SO_NEAR_LEFT or
			// SL_NEAR_RIGHT. Their fallbacks are SO_FAR_FRONT, SL_FAR_FRONT, SO_NEAR_RIGHT and
			// SL_NEAR_LEFT, all of which exist. For example, a LATE shot to SO by the deep fielder
			// runs SO_FAR_FRONT.
			path = FielderPath(Directions[d] + (goesFar ? "_FAR_FRONT" : (side == "RIGHT" ? "_NEAR_LEFT" : "_NEAR_RIGHT")));
		}
		// The fielder object must be active in the scene under exactly this name and must carry an
		// iMove component, or the next lines fail.
		Fielder = GameObject.Find(goesFar ? FarFielders[d] : NearFielders[d]);
		// Once this is set, Update stops calling SendFielder and moves on to the stage checks.
		FielderiM = Fielder.GetComponent<iMove>();
		FielderiM.moveToPath = true;
		// The key is the spawned instance's own name, which is the same object passed to AddPath
		// in Start.
		FielderiM.SetPath(WaypointManager.Paths[path.name]);
		FielderiM.speed = 20f;
		// The fielder runs the path once at a fixed speed without looping, and stays where it ends
		// until a later stage stops him.
		FielderiM.looptype = iMove.LoopType.none;
		// The legacy Animation component must contain clips named FielderRunning, FielderCatch,
		// FielderCollect, FielderThrow and FielderStanding.
		Fielder.animation.Play("FielderRunning");
	}

	GameObject FielderPath (string name) {
		// The lookup searches only private instance fields of the runtime type. A name with no
		// matching field gives null, which makes SendFielder use the fallback.
		System.Reflection.FieldInfo field = GetType().GetField(name + "_path", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		return field == null ? null : (GameObject)field.GetValue(this);
	}
}
