using UnityEngine;

public class MoveCapsule : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// GetKeyDown is true only on the frame the R key goes down, not while it is held.
		if(Input.GetKeyDown("r"))
		{
		}
	}
}
