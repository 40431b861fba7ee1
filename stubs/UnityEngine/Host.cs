// Stand-in for the Unity 4 engine's player loop, the part a host program drives: the loaded scene, the frame
// (Start once, then Update, in scene order), input for the next frame, contacts, Destroy and LoadLevel at the
// end of the frame. Not Unity's code: scenes are made by the host's scene list, and what they lack is made blank.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static Action<string> sceneMaker = delegate { };
		public static string loadedLevel = "";
		public static bool quit;
		public static readonly List<Exception> errors = new List<Exception>();
		public static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> toRemove = new List<Object>();
		internal static string pendingLevel;
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
		internal static readonly List<Touch> touches = new List<Touch>();
		internal static GameObject pointer;
		static readonly List<GameObject[]> contacts = new List<GameObject[]>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public static void Seed(int seed) { Random.source = new System.Random(seed); }

		public static GameObject Make(string name)
		{
			GameObject o = new GameObject(name);
			scene.Add(o);
			return o;
		}

		// A script as the scene holds it: its unset public object fields get blank placeholders named after them.
		public static Component Add(GameObject o, Type script)
		{
			Component c = o.AddComponent(script);
			foreach (FieldInfo f in script.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(c) != null) continue;
				// Unity leaves an unassigned reference field null; here a GameObject field gets a
				// new object named after the field that is not added to the scene, and a component
				// field gets one on a new scene object.
				if (f.FieldType == typeof(GameObject)) f.SetValue(c, new GameObject(f.Name));
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(c, Make(f.Name).GetComponent(f.FieldType));
				else if (typeof(Object).IsAssignableFrom(f.FieldType))
				{
					Object blank = (Object)Activator.CreateInstance(f.FieldType);
					blank.name = f.Name;
					f.SetValue(c, blank);
				}
			}
			return c;
		}

		public static T Peek<T>(GameObject o) where T : Component { return (T)o.Existing(typeof(T)); }

		public static void Load(string level)
		{
			foreach (GameObject o in scene) o.removed = true;
			scene.Clear();
			pendingLevel = null;
			loadedLevel = level;
			sceneMaker(level);
		}

		public static void Press(KeyCode key) { down.Add(key); }
		public static void Hold(KeyCode key, bool on) { if (on) held.Add(key); else held.Remove(key); }
		public static void Tap(float x, float y) { touches.Add(new Touch { position = new Vector2(x, y) }); }
		public static void Click(GameObject o) { pointer = o; Tap(-1, -1); }
		public static void Contact(GameObject a, GameObject b) { contacts.Add(new[] { a, b }); }

		public static KeyCode Key(string name)
		{
			foreach (KeyCode k in Enum.GetValues(typeof(KeyCode)))
				if (k.ToString().Equals(name, StringComparison.OrdinalIgnoreCase)) return k;
			throw new ArgumentException("no key " + name);
		}

		public static Type TypeNamed(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
				if (t != null) return t;
			}
			throw new ArgumentException("no class " + name);
		}

		/// <summary>
		/// Only OnCollisionEnter, Start and Update are called, unlike Unity, which also calls
		/// Awake, FixedUpdate, LateUpdate, OnGUI and others. Collisions come only from Contact, not
		/// from moving colliders.
		/// </summary>
		public static void Frame()
		{
			foreach (GameObject[] pair in contacts.ToArray())
				if (Touchable(pair[0]) && Touchable(pair[1]))
				{
					Call(pair[0], "OnCollisionEnter", pair[1]);
					Call(pair[1], "OnCollisionEnter", pair[0]);
				}
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in scene.ToArray())
				foreach (Component c in o.components.ToArray())
					if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
			foreach (MonoBehaviour s in scripts)
				if (s.enabled && s.gameObject && !s.started)
				{
					s.started = true;
					Invoke(s, "Start");
				}
			foreach (MonoBehaviour s in scripts)
				if (s.enabled && s.gameObject) Invoke(s, "Update");
			// Animations only advance a time counter, with no pose or clip length involved, unlike
			// Unity.
			foreach (GameObject o in scene)
				foreach (Component c in o.components)
					if (c is Animation)
						foreach (AnimationState state in ((Animation)c).states.Values)
							if (state.playing) state.time += Time.deltaTime * state.speed;
			down.Clear();
			touches.Clear();
			contacts.Clear();
			pointer = null;
			foreach (Object o in toRemove)
			{
				o.removed = true;
				if (o is GameObject) scene.Remove((GameObject)o);
			}
			toRemove.Clear();
			if (pendingLevel != null) Load(pendingLevel);
		}

		internal static bool Touchable(GameObject o)
		{
			if (!o) return false;
			foreach (Component c in o.components)
				if (c is Collider && !((Collider)c).enabled) return false;
			return true;
		}

		static void Call(GameObject o, string method, GameObject other)
		{
			Collision collision = new Collision { gameObject = other, contacts = new[] { new ContactPoint { otherCollider = other.GetComponent<Collider>() } } };
			foreach (Component c in o.components.ToArray())
				if (c is MonoBehaviour) Invoke((MonoBehaviour)c, method, collision);
		}

		static void Invoke(MonoBehaviour s, string method, params object[] args)
		{
			string key = s.GetType().FullName + "." + method;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
				methods[key] = m = s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try { m.Invoke(s, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e)
			{
				// As Unity does: the error is logged and the frame goes on.
				errors.Add(e.InnerException);
				Console.Error.WriteLine(key + ": " + e.InnerException);
			}
		}
	}
}
