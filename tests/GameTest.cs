using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time, each from a clean state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test on a quit game and builds objects as a scene would hold them.</summary>
public abstract class GameTest
{
	protected GameTest()
	{
		UnityHost.Reset();
	}

	protected static GameObject Make(string name, string tag = "Untagged", Transform parent = null)
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		if (parent != null)
			go.transform.parent = parent;
		return go;
	}

	protected static T Make<T>(string name, string tag = "Untagged", Transform parent = null) where T : Component
	{
		return Make(name, tag, parent).AddComponent<T>();
	}

	protected static T Find<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static string Text(string label)
	{
		return Find<UILabel>(label).text;
	}
}
