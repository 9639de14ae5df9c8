// Stand-in for the Unity engine (4.x API): objects, components and scripts. It keeps what the
// scripts set so that a host or a test can read it; it draws, sounds and simulates nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		// A destroyed object tests false and equals null, as in the engine.
		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (!a || !b)
				return !a && !b;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object o)
		{
			return ReferenceEquals(this, o);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Only a GameObject can be copied here; a Component original throws, unlike Unity, which
		/// clones the component's whole object. Child objects are not copied either.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject;
			if (!source)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject copy = new GameObject(source.name + "(Clone)", source.activeSelf);
			copy.transform.localScale = source.transform.localScale;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in source.components)
			{
				if (c is Transform)
					continue;
				Component clone = c.Clone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour script)
					script.awoken = script.started = false;
				copy.components.Add(clone);
			}
			copy.Awake();
			return copy;
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0);
		}

		public static void Destroy(Object obj, float t)
		{
			Scene.destroys.Add(new KeyValuePair<Object, double>(obj, Time.now + t));
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Rigidbody rigidbody
		{
			get { return GetComponent<Rigidbody>(); }
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Clone()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>
		/// This returns nothing, unlike Unity, which returns a Coroutine.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Scene.Resume(new Scene.Coroutine { owner = this, routine = routine });
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		readonly bool inScene;

		public Transform transform { get; }
		public bool activeSelf { get; private set; }

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool active, bool inScene = true)
		{
			this.name = name;
			this.inScene = inScene;
			activeSelf = active;
			transform = AddComponent<Transform>();
			(inScene ? Scene.objects : Scene.prefabs).Add(this);
		}

		/// <summary>For a host: a prefab, kept out of the scene for Instantiate to copy.</summary>
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, true, false);
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public Rigidbody rigidbody
		{
			get { return GetComponent<Rigidbody>(); }
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			Add(c);
			return c;
		}

		internal void Add(Component c)
		{
			components.Add(c);
			Awake();
		}

		// Awake runs once a script stands on an active scene object.
		internal void Awake()
		{
			if (!activeSelf || !inScene)
				return;
			foreach (Component c in components.ToArray())
			{
				if (c is MonoBehaviour script && !script.awoken)
				{
					script.awoken = true;
					Scene.Call(script, "Awake", null);
				}
			}
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T found)
					return found;
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			Awake();
		}

		public static GameObject Find(string name)
		{
			return Scene.objects.Find(o => o.activeSelf && o.name == name);
		}

		public void SendMessage(string methodName)
		{
			if (!SendMessage(methodName, null))
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>Calls the method on each script of this object; false when none has it.</summary>
		public bool SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour script)
					received |= Scene.Call(script, methodName, value);
			return received;
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		/// <summary>
		/// Setting the parent here links nothing: a child's position does not follow its parent,
		/// unlike in Unity.
		/// </summary>
		public Transform parent { get; set; }

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = new Quaternion { eulerAngles = value }; }
		}
	}
}
