// Stand-in for WaypointManager and PathManager of the Simple Waypoint System (an Asset Store package, not
// served by any registry): paths registered by name, each with its waypoints. Written from the scripts' calls.
using System.Collections.Generic;
using UnityEngine;

public class WaypointManager : MonoBehaviour {
	public static readonly Dictionary<string, PathManager> Paths = new Dictionary<string, PathManager>();

	// Registers a path instance under its name, with the waypoints its PathManager holds.
	public static void AddPath(GameObject path)
	{
		Paths[path.name] = path.GetComponent<PathManager>();
	}
}

public class PathManager : MonoBehaviour {
	public Transform[] waypoints = new Transform[0];
}
