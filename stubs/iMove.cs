// Stand-in for iMove of the Simple Waypoint System (an Asset Store package, not served by any registry):
// walks its object along a registered path's waypoints at `speed` units a second. Written from the scripts' calls.
using UnityEngine;

public class iMove : MonoBehaviour {
	public enum LoopType { none }

	public float speed = 5f;
	public bool moveToPath;
	public LoopType looptype;
	public int currentPoint;
	PathManager path;
	bool moving;

	public void SetPath(PathManager newPath)
	{
		Stop();
		path = newPath;
		currentPoint = 0;
		moving = true;
		if(!moveToPath && path.waypoints.Length > 0)
			transform.position = path.waypoints[0].position;
	}

	public void Stop()
	{
		moving = false;
	}

	void Update()
	{
		if(!moving || path.waypoints.Length == 0)
			return;
		Vector3 target = path.waypoints[currentPoint].position;
		Vector3 way = target - transform.position;
		float distance = (float)System.Math.Sqrt(way.x * way.x + way.y * way.y + way.z * way.z);
		float step = speed * Time.deltaTime;
		if(distance > step)
		{
			transform.position += new Vector3(way.x * step / distance, way.y * step / distance, way.z * step / distance);
			return;
		}
		transform.position = target;
		if(currentPoint < path.waypoints.Length - 1)
			currentPoint++;
		else
			Stop();
	}
}
