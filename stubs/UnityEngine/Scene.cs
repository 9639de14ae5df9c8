// Stand-in for the Unity engine's player loop: the scene's objects, one frame at a time, and the
// physics messages that a host delivers. Nothing is simulated: a host says what hits what.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Scene
	{
		internal class Coroutine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public double resumeAt;
		}

		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<GameObject> prefabs = new List<GameObject>();
		internal static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static bool levelLoading;

		/// <summary>Empties the scene and the engine's state; PlayerPrefs stay.</summary>
		public static void Reset()
		{
			Clear();
			prefabs.Clear();
			Time.now = 0;
			Time.deltaTime = 0;
			Input.Clear();
			Application.loadedLevelName = "";
			Advertisements.Advertisement.Reset();
		}

		static void Clear()
		{
			foreach (GameObject o in objects)
				o.destroyed = true;
			objects.Clear();
			destroys.Clear();
			coroutines.Clear();
			levelLoading = false;
		}

		/// <summary>One frame of the given length: Start, FixedUpdate, Update, coroutines, then
		/// the due Destroys, a level load, and the input cleared.</summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds;
			Time.now += seconds;
			foreach (MonoBehaviour script in Running())
				if (!script.started)
				{
					script.started = true;
					Call(script, "Start", null);
				}
			foreach (string message in new[] { "FixedUpdate", "Update" })
				foreach (MonoBehaviour script in Running())
					if (script.started)
						Call(script, message, null);
			foreach (Coroutine c in coroutines.ToArray())
				if (Time.now >= c.resumeAt)
				{
					coroutines.Remove(c);
					if (c.owner)
						Resume(c);
				}
			foreach (KeyValuePair<Object, double> due in destroys.ToArray())
				if (due.Value <= Time.now)
				{
					destroys.Remove(due);
					Remove(due.Key);
				}
			if (levelLoading)
				Clear();
			Input.Clear();
		}

		// The enabled scripts on active scene objects, read as the loop reaches each one.
		static IEnumerable<MonoBehaviour> Running()
		{
			foreach (GameObject o in objects.ToArray())
				foreach (Component c in o.components.ToArray())
					if (c is MonoBehaviour script && o.activeSelf && !o.destroyed && script.enabled)
						yield return script;
		}

		static void Remove(Object obj)
		{
			if (!obj)
				return;
			obj.destroyed = true;
			if (obj is GameObject o)
			{
				objects.Remove(o);
				foreach (Component c in o.components)
					c.destroyed = true;
			}
			else if (obj is Component c)
				c.gameObject.components.Remove(c);
		}

		internal static void Resume(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Report(c.owner, "coroutine", e);
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.resumeAt = Time.now + (wait != null ? wait.seconds : 1e-9);
			coroutines.Add(c);
		}

		/// <summary>OTHER enters NAME's trigger: OnTriggerEnter on both, each given the other.</summary>
		public static void Trigger(GameObject a, GameObject b)
		{
			a.SendMessage("OnTriggerEnter", new Collider { gameObject = b });
			b.SendMessage("OnTriggerEnter", new Collider { gameObject = a });
		}

		/// <summary>OnCollisionEnter on both, each given the other.</summary>
		public static void Collide(GameObject a, GameObject b)
		{
			a.SendMessage("OnCollisionEnter", new Collision { gameObject = b });
			b.SendMessage("OnCollisionEnter", new Collision { gameObject = a });
		}

		// Calls a script's method by name, public or private, with no argument or one; an
		// exception is printed, as the engine logs it, and the caller goes on.
		internal static bool Call(MonoBehaviour script, string name, object value)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (MethodInfo m in script.GetType().GetMethods(flags))
			{
				if (m.Name != name || m.GetParameters().Length > 1)
					continue;
				try
				{
					m.Invoke(script, m.GetParameters().Length == 0 ? null : new[] { value });
				}
				catch (TargetInvocationException e)
				{
					Report(script, name, e.InnerException);
				}
				return true;
			}
			return false;
		}

		static void Report(MonoBehaviour script, string name, Exception e)
		{
			Debug.Log("error in " + script.GetType().Name + "." + name + ": " + e.GetType().Name + ": " + e.Message);
		}
	}
}
