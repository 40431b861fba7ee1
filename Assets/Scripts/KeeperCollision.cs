using UnityEngine;

public class KeeperCollision : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only an object named exactly "STUMPS STRIKER" counts, and the flag is never cleared here.
	/// </summary>
	void OnCollisionEnter(Collision other)
	{
		if(other.gameObject.name=="STUMPS STRIKER")
		{
			PlaySceneUI.KeeperHitStumps=true;
		}
	}
}
