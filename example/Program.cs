// The example: plays the engine's part for the game's scripts. It reads commands, one a line,
// builds a scene with them, runs frames, and hands the scripts the touches, keys, button presses,
// animation events and hits that a player and the physics would. See README.md for the commands.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program
{
	static readonly CultureInfo C = CultureInfo.InvariantCulture;

	public static void Main(string[] args)
	{
		TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
		string line;
		while ((line = input.ReadLine()) != null)
			Execute(line);
	}

	/// <summary>Carries out one command; a mistake in it is printed as one line.</summary>
	public static void Execute(string line)
	{
		// A word is either a double-quoted run, given without its quotes and allowed to hold
		// spaces or be empty, or a run of non-space characters. For example, pref name "a b" gives
		// the words pref, name and a b, with only the third marked as quoted.
		MatchCollection words = Regex.Matches(line, "\"([^\"]*)\"|\\S+");
		string[] w = words.Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToArray();
		bool[] quoted = words.Select(m => m.Groups[1].Success).ToArray();
		// Blank lines and lines whose first non-space character is # do nothing.
		if (w.Length == 0 || line.TrimStart().StartsWith("#"))
			return;
		try
		{
			Run(w, quoted);
		}
		catch (IndexOutOfRangeException)
		{
			// Reading a word past the end of w throws this, so a command with too few words is
			// reported here instead of as a raw exception.
			Console.WriteLine("error: " + w[0] + " needs more values");
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + e.Message);
		}
	}

	static void Run(string[] w, bool[] quoted)
	{
		switch (w[0])
		{
			case "object":
			case "prefab":
				// All component types are resolved before the object is made, so an unknown type
				// name leaves no half-built object behind.
				Type[] types = w.Skip(2).Select(TypeOf).ToArray();
				GameObject made = w[0] == "object" ? new GameObject(w[1]) : GameObject.Prefab(w[1]);
				foreach (Type type in types)
					made.AddComponent(type);
				break;
			case "set":
				Component part = Part(Find(w[1]), w[2]);
				// A public field takes precedence over a property of the same name, and a property
				// is set only if it has a public setter.
				FieldInfo field = part.GetType().GetField(w[3]);
				PropertyInfo property = part.GetType().GetProperty(w[3]);
				if (field != null)
					field.SetValue(part, Value(field.FieldType, w[4]));
				else if (property != null && property.GetSetMethod() != null)
					property.SetValue(part, Value(property.PropertyType, w[4]));
				else
					throw new ArgumentException(w[2] + " has no public field or property " + w[3]);
				break;
			case "off":
				Find(w[1]).SetActive(false);
				break;
			case "child":
				Find(w[1]).transform.parent = Find(w[2]).transform;
				break;
			case "at":
				Find(w[1]).transform.position = new Vector3(Number(w[2]), Number(w[3]), Number(w[4]));
				break;
			case "pref":
				int whole;
				float real;
				// The value's type decides which setter is used: quoted text is always a string,
				// otherwise an int is tried, then a float, then a string. For example, 3 is stored
				// as an int, 2.5 as a float and "3" as a string.
				if (quoted[2])
					PlayerPrefs.SetString(w[1], w[2]);
				else if (int.TryParse(w[2], NumberStyles.Integer, C, out whole))
					PlayerPrefs.SetInt(w[1], whole);
				else if (float.TryParse(w[2], NumberStyles.Float, C, out real))
					PlayerPrefs.SetFloat(w[1], real);
				else
					PlayerPrefs.SetString(w[1], w[2]);
				break;
			case "send":
				Find(w[1]).SendMessage(w[2]);
				break;
			case "trigger":
				Scene.Trigger(Find(w[1]), Find(w[2]));
				break;
			case "collide":
				Scene.Collide(Find(w[1]), Find(w[2]));
				break;
			case "touch":
				// Each touch is a vertical drag in the Moved phase; only its y delta is given.
				Input.AddTouch(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(0, Number(w[1])) });
				break;
			case "key":
				Input.PressKey(w[1]);
				break;
			case "ad":
				// The word none means that no ad is ready, so IsReady returns false.
				Advertisement.nextResult = w[1] == "none" ? (ShowResult?)null : Named<ShowResult>(w[1]);
				break;
			case "place":
				// The edge offset is optional, but a fourth word is required once a third is
				// given.
				Vector2 edge = w.Length > 3 ? new Vector2(Number(w[3]), Number(w[4])) : Vector2.zero;
				Find(w[1]).ScreenPlacement(Named<ScreenPosition>(w[2]), edge);
				break;
			case "frames":
				int count = int.Parse(w[1], C);
				// Each frame lasts 0.02 seconds unless a length is given, and a count of zero runs
				// no frames.
				float seconds = w.Length > 2 ? Number(w[2]) : 0.02f;
				for (int i = 0; i < count; i++)
					Scene.Frame(seconds);
				break;
			case "show":
				Show(Find(w[1]));
				break;
			case "prefs":
				foreach (var pref in PlayerPrefs.all)
					Console.WriteLine(pref.Key + " " + Text(pref.Value));
				break;
			default:
				throw new ArgumentException("unknown command " + w[0]);
		}
	}

	static Type TypeOf(string name)
	{
		// Game scripts are looked up by bare name in the assembly that holds logic1, and only then
		// as UnityEngine.<name>, so a game class takes precedence over a built-in class of the
		// same name.
		Type type = typeof(logic1).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name);
		if (type == null || !typeof(Component).IsAssignableFrom(type))
			throw new ArgumentException("no component type " + name);
		return type;
	}

	// A scene object, active or not, else a prefab.
	static GameObject Find(string name)
	{
		// When several objects share a name, the earliest one made is returned.
		GameObject found = Scene.objects.Find(o => o.name == name) ?? Scene.prefabs.Find(o => o.name == name);
		if (found == null)
			throw new ArgumentException("no object " + name);
		return found;
	}

	static Component Part(GameObject o, string typeName)
	{
		// The first component whose class is the named type or derives from it is returned.
		Component part = o.GetComponent(TypeOf(typeName));
		if (part == null)
			throw new ArgumentException(o.name + " has no " + typeName);
		return part;
	}

	static float Number(string text)
	{
		return float.Parse(text, NumberStyles.Float, C);
	}

	static T Named<T>(string name) where T : struct
	{
		T value;
		// TryParse also accepts a number such as 7, which IsDefined then rejects because 7 is not
		// a member of the enum.
		if (!Enum.TryParse(name, out value) || !Enum.IsDefined(typeof(T), value))
			throw new ArgumentException("no " + typeof(T).Name + " " + name);
		return value;
	}

	// A field's value from its text, as the engine's inspector would set it.
	static object Value(Type type, string text)
	{
		if (type == typeof(int))
			return int.Parse(text, C);
		if (type == typeof(float))
			return Number(text);
		if (type == typeof(bool))
			return bool.Parse(text);
		if (type == typeof(string))
			return text;
		if (type == typeof(AudioClip))
			return new AudioClip(text);
		if (type == typeof(GameObject))
			return Find(text);
		if (type == typeof(GameObject[]))
			return text.Split(',').Select(Find).ToArray();
		if (typeof(Component).IsAssignableFrom(type))
			return Part(Find(text), type.Name);
		throw new ArgumentException("cannot set a field of type " + type.Name);
	}

	static void Show(GameObject o)
	{
		Transform t = o.transform;
		Console.WriteLine(o.name + ": active " + o.activeSelf + ", position " + t.position + ", rotation " + t.eulerAngles + ", scale " + t.localScale);
		// Only the component kinds listed below are printed; Transform, Camera, Renderer and the
		// rest are skipped by the continue.
		foreach (Component c in o.GetComponents<Component>())
		{
			string state;
			if (c is Animator animator)
				state = "enabled=" + animator.enabled + string.Concat(animator.bools.Select(b => " " + b.Key + "=" + b.Value));
			else if (c is AudioSource audio)
				state = "enabled=" + audio.enabled;
			else if (c is Rigidbody body)
				state = "force=" + body.force + " torque=" + body.torque + " relativeForce=" + body.relativeForce + " relativeTorque=" + body.relativeTorque + " isKinematic=" + body.isKinematic + " useGravity=" + body.useGravity;
			else if (c is Animation animation)
				state = "playing=" + Text(animation.playing);
			else if (c is MonoBehaviour script)
				state = "enabled=" + script.enabled + string.Concat(script.GetType().GetFields().Select(f => " " + f.Name + "=" + Text(f.GetValue(script))));
			else
				continue;
			Console.WriteLine("  " + c.GetType().Name + " " + state);
		}
	}

	static string Text(object value)
	{
		// A destroyed or null engine object prints as none, because of the implicit bool
		// conversion.
		if (value is UnityEngine.Object unity)
			return unity ? unity.name : "none";
		// Strings are excluded here because a string is itself an IEnumerable of characters.
		if (value is IEnumerable list && !(value is string))
			return string.Join(",", list.Cast<object>().Select(Text));
		if (value is float real)
			return real.ToString("0.0#####", C);
		return value == null ? "none" : Convert.ToString(value, C);
	}
}
