// Stand-in for Joystickcsharp, a C# port of the old Unity Standard Assets mobile joystick (not served by any
// registry): a tap inside the touch zone (the GUITexture's inset while no zone is set) this frame gives
// tapCount 1 and a position from -1 to 1 on each axis, from the tap's offset to the zone's centre.
using UnityEngine;

public class Joystickcsharp : MonoBehaviour {
	public Rect touchZone;

	public int tapCount
	{
		// Gives at most 1, unlike the Standard Assets joystick, which counts repeated taps.
		get { return TapIndex() < 0 ? 0 : 1; }
	}

	public Vector2 position
	{
		get
		{
			int index = TapIndex();
			if(index < 0)
				return new Vector2(0, 0);
			Rect zone = Zone();
			Vector2 tap = Input.GetTouch(index).position;
			return new Vector2(Clamp((tap.x - zone.x - zone.width / 2) / (zone.width / 2)), Clamp((tap.y - zone.y - zone.height / 2) / (zone.height / 2)));
		}
	}

	Rect Zone()
	{
		return touchZone.width > 0 ? touchZone : guiTexture.pixelInset;
	}

	int TapIndex()
	{
		Rect zone = Zone();
		for(int i = 0; i < Input.touchCount; i++)
			if(zone.width > 0 && zone.height > 0 && zone.Contains(Input.GetTouch(i).position))
				return i;
		return -1;
	}

	static float Clamp(float value)
	{
		return value < -1 ? -1 : (value > 1 ? 1 : value);
	}
}
