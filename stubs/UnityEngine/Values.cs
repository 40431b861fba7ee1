// Stand-in for the Unity 4 engine (UnityEngine.dll): value types and the static services the game's scripts
// call (input, screen, time, physics, resources, application). Not Unity's code; written from the scripts' calls.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public override string ToString() { return string.Format("({0:0.00}, {1:0.00}, {2:0.00})", x, y, z); }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x <= x + width && point.y >= y && point.y <= y + height; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b) : this(r, g, b, 1) { }
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	// What a raycast hits comes from the input (see Physics.Raycast), not from the ray.
	public struct Ray { }

	public struct RaycastHit
	{
		public Collider collider;
	}

	public struct Touch
	{
		public Vector2 position;
	}

	public enum KeyCode { Space, LeftShift, UpArrow, DownArrow, LeftArrow, RightArrow, S, D, R, X }

	public static class Input
	{
		public static bool GetKey(KeyCode key) { return Host.held.Contains(key) || Host.down.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return Host.down.Contains(key); }
		public static bool GetKeyDown(string name) { return Host.down.Contains(Host.Key(name)); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Host.touches.Count > 0; }
		public static Vector3 mousePosition { get { return Host.touches.Count > 0 ? new Vector3(Host.touches[0].position.x, Host.touches[0].position.y, 0) : new Vector3(); } }
		public static int touchCount { get { return Host.touches.Count; } }
		public static Touch GetTouch(int index) { return Host.touches[index]; }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 800 by 480, unlike Unity, which reports the actual screen.
		/// </summary>
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
	}

	public static class Time
	{
		/// <summary>
		/// A fixed step, unlike Unity, where it is the measured length of the last frame.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Mathf
	{
		public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
	}

	public static class Random
	{
		internal static System.Random source = new System.Random();
		public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
		public static int Range(int min, int max) { return max > min ? source.Next(min, max) : min; }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			GameObject o = Host.pointer;
			if (!Host.scene.Contains(o) || !Host.Touchable(o)) return false;
			hit.collider = o.GetComponent<Collider>();
			return true;
		}
	}

	public static class Resources
	{
		/// <summary>
		/// Any path gives a new texture named after it, unlike Unity, which returns null for a
		/// missing asset.
		/// </summary>
		public static Object Load(string path) { return new Texture2D { name = path }; }
	}

	public static class Application
	{
		public static string persistentDataPath = ".";
		public static void LoadLevel(string name) { Host.pendingLevel = name; }
		public static void OpenURL(string url) { Console.WriteLine("open: " + url); }
		public static void Quit() { Host.quit = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
