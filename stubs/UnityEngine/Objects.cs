// Stand-in for the Unity 4 engine (UnityEngine.dll), which no registry serves: the objects, components and
// scripts of a scene, with only the members the game's scripts call. Scenes and prefabs are not here: what a
// script asks for is made blank on demand (see Host.cs). Not Unity's code; written from the scripts' calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool removed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.removed; }

		/// <summary>
		/// Only a GameObject can be copied and the rotation is ignored, unlike Unity, which clones
		/// any object and applies the rotation.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = ((GameObject)original).Copy(null);
			copy.transform.position = position;
			Host.scene.Add(copy);
			return copy;
		}

		public static void Destroy(Object obj)
		{
			if (obj) Host.toRemove.Add(obj);
		}

		internal Object Shallow() { return (Object)MemberwiseClone(); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
		}

		// The newest live object of that name (a blank one made earlier stays behind a newer real one).
		public static GameObject Find(string name)
		{
			for (int i = Host.scene.Count - 1; i >= 0; i--)
				if (Host.scene[i] && Host.scene[i].name == name) return Host.scene[i];
			// A name with no live object gives a new empty scene object, unlike Unity, which
			// returns null.
			return Host.Make(name);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>
		/// A missing component is added and returned, unlike Unity, which returns null, so the
		/// renderer, guiText and similar getters never give null.
		/// </summary>
		public Component GetComponent(Type type) { return Existing(type) ?? AddComponent(type); }

		internal Component Existing(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		/// <summary>
		/// Direct children are searched before the object itself and grandchildren not at all,
		/// unlike Unity, which checks the object first and then all descendants.
		/// </summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			foreach (Transform child in transform.children)
				foreach (Component c in child.gameObject.components)
					if (c is T) return (T)c;
			return GetComponent<T>();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(string className) { return AddComponent(Host.TypeNamed(className)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
				GetComponent(need.type);
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		internal GameObject Copy(Transform parent)
		{
			GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
			copy.components.Clear();
			foreach (Component c in components)
			{
				Component d = (Component)c.Shallow();
				d.gameObject = copy;
				d.Copied();
				copy.components.Add(d);
			}
			copy.transform.parent = parent;
			foreach (Transform child in transform.children)
				copy.transform.children.Add(child.gameObject.Copy(copy.transform).transform);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return gameObject.animation; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public Camera camera { get { return gameObject.GetComponent<Camera>(); } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }

		internal virtual void Copied() { }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override void Copied() { started = false; }

		public static void print(object message) { Console.WriteLine(message); }
	}

	public class Transform : Component
	{
		/// <summary>
		/// This is a plain field, so moving a parent does not move its children, unlike Unity.
		/// </summary>
		public Vector3 position;
		public Vector3 eulerAngles;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal Transform parent;
		internal List<Transform> children = new List<Transform>();

		internal override void Copied() { children = new List<Transform>(); }

		public void LookAt(Vector3 target)
		{
			Vector3 d = target - position;
			float flat = (float)Math.Sqrt(d.x * d.x + d.z * d.z);
			eulerAngles = new Vector3((float)(-Math.Atan2(d.y, flat) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
		}

		public void Rotate(Vector3 angles) { eulerAngles = eulerAngles + angles; }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		public bool isOrthoGraphic;

		public static Camera main { get { return GameObject.Find("Main Camera").GetComponent<Camera>(); } }

		public Ray ScreenPointToRay(Vector3 position) { return new Ray(); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override void Copied() { material = new Material { mainTexture = material.mainTexture }; }
	}

	public class SkinnedMeshRenderer : Renderer { }

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
		public Color color = new Color(1, 1, 1);
		public Vector2 pixelOffset;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;
		public Color color = new Color(0.5f, 0.5f, 0.5f);
	}

	public class Animation : Behaviour
	{
		internal Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		internal override void Copied() { states = new Dictionary<string, AnimationState>(); }

		public AnimationState this[string clip]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(clip, out state)) states[clip] = state = new AnimationState();
				return state;
			}
		}

		public bool Play(string clip)
		{
			this[clip].playing = true;
			return true;
		}

		public void Stop(string clip)
		{
			this[clip].playing = false;
			this[clip].time = 0;
		}
	}

	public class AnimationState
	{
		public float speed = 1;
		public float time;
		internal bool playing;

		/// <summary>
		/// Gives the time in seconds, unlike Unity, where it is a fraction of the clip length.
		/// </summary>
		public float normalizedTime { get { return time; } }
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip, float volumeScale) { Console.WriteLine("sound: " + clip.name); }
	}

	public class AudioClip : Object { }

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
	}

	public class CharacterController : Collider { }

	public class Rigidbody : Component
	{
		public float mass = 1;
		public bool isKinematic;
		public bool useGravity = true;
	}

	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts;
	}

	public struct ContactPoint
	{
		public Collider otherCollider;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type type;
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}
}
