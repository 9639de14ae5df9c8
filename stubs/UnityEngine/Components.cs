// Stand-in for the Unity engine's built-in components: each keeps what the scripts set on it
// (forces, Animator bools, the clip playing) for a host to read; nothing moves, plays or renders.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
		public Vector3 force, torque, relativeForce, relativeTorque;

		public void AddForce(float x, float y, float z)
		{
			force += new Vector3(x, y, z);
		}

		public void AddTorque(float x, float y, float z)
		{
			torque += new Vector3(x, y, z);
		}

		public void AddRelativeForce(float x, float y, float z)
		{
			relativeForce += new Vector3(x, y, z);
		}

		public void AddRelativeTorque(float x, float y, float z)
		{
			relativeTorque += new Vector3(x, y, z);
		}
	}

	public class Animator : Behaviour
	{
		public Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		internal override Component Clone()
		{
			Animator copy = (Animator)base.Clone();
			copy.bools = new Dictionary<string, bool>(bools);
			return copy;
		}
	}

	public enum WrapMode { Default, Once }

	public class AnimationState
	{
		public WrapMode wrapMode { get; set; }
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		/// <summary>The clip last played, or null.</summary>
		public string playing;

		// No clips are authored here, so a state stands ready under any name.
		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
					states[name] = state = new AnimationState();
				return state;
			}
		}

		public bool Play(string animation)
		{
			playing = animation;
			return true;
		}

		internal override Component Clone()
		{
			Animation copy = (Animation)base.Clone();
			copy.states = new Dictionary<string, AnimationState>();
			return copy;
		}
	}

	public class AudioClip : Object
	{
		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Debug.Log("sound " + clip.name);
		}
	}

	/// <summary>An orthographic camera looking along +z over the whole screen.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get
			{
				foreach (GameObject o in Scene.objects)
				{
					Camera c = o.GetComponent<Camera>();
					if (c != null && o.activeSelf)
						return c;
				}
				return null;
			}
		}

		float PixelsPerUnit
		{
			get { return Screen.height / (2 * orthographicSize); }
		}

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x - Screen.width / 2f) / PixelsPerUnit, c.y + (p.y - Screen.height / 2f) / PixelsPerUnit, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3((p.x - c.x) * PixelsPerUnit + Screen.width / 2f, (p.y - c.y) * PixelsPerUnit + Screen.height / 2f, p.z - c.z);
		}
	}

	/// <summary>Draws nothing; its bounds are a unit cube scaled by the transform.</summary>
	public class Renderer : Component
	{
		public Bounds bounds
		{
			get { return new Bounds(transform.position, transform.localScale); }
		}
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}
}
