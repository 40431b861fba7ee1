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


public partial class FielderAnimation : MonoBehaviour {
	public static bool CatchAnimationComplete = false;
	public static bool CollectAnimationComplete;
	public static bool ThrowAnimationComplete;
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
	
	public static iMove FielderiM;


	// Use this for initialization
	void Start () {
		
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
}
