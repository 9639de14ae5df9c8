using System;
using System.IO;
using UnityEngine;
using Xunit;

// PlayerPrefs and the scene are shared: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene and no saved values, and builds its scene with
/// the example's commands.</summary>
public abstract class GameTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		Scene.Reset();
		PlayerPrefs.DeleteAll();
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}

	/// <summary>Runs the commands, one a line, and returns what they printed.</summary>
	protected string Run(string script)
	{
		output.GetStringBuilder().Clear();
		foreach (string line in script.Split('\n'))
			Program.Execute(line);
		return output.ToString();
	}

	protected static GameObject Find(string name)
	{
		return Scene.objects.Find(o => o.name == name);
	}

	protected static T Get<T>(string name)
	{
		return Find(name).GetComponent<T>();
	}

	protected static logic1 Logic
	{
		get { return Get<logic1>("Main Camera"); }
	}

	protected static int Count(string name)
	{
		return Scene.objects.FindAll(o => o.name == name).Count;
	}
}
