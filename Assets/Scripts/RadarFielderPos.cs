/*
 * Copies the positions of twenty named fielders onto their radar markers, each named "Radar" plus
 * the fielder's name, and shows those markers. It does this once, while the static RadarFielders
 * flag is false. ResetRadarField hides the markers again.
 */
using UnityEngine;

public class RadarFielderPos : MonoBehaviour {

	public static bool RadarFielders = false;
	static string[] Fielders = { "ThirdMan", "FlySlip", "Sweeper", "Point", "DeepCover", "Cover", "DeepExtraCover", "ExtraCover",
		"LongOff", "MidOff", "LongOn", "MidOn", "CowCorner", "ShortCowCorner", "DeepMidWicket", "MidWicket",
		"DeepSquareLeg", "SquareLeg", "DeepFineLeg", "ShortFineLeg" };

	// Shows the fielders on the radar once a ball: a marker for each fielder on the ground.
	void Update () {
		if(!RadarFielders)
		{
			foreach(string fielder in Fielders)
			{
				GameObject.Find("Radar" + fielder).transform.position = GameObject.Find(fielder).transform.position;
				GameObject.Find("Radar" + fielder).renderer.enabled = true;
			}
			RadarFielders = true;
		}
	}

	/// <summary>
	/// Only hides the markers and leaves RadarFielders set, so Update copies positions again only
	/// after that flag is cleared.
	/// </summary>
	public static void ResetRadarField () {
		foreach(string fielder in Fielders)
		{
			GameObject.Find("Radar" + fielder).renderer.enabled = false;
		}
	}
}
