// Stand-in for the Unity engine (4.x API): Time, PlayerPrefs, Application and Screen, and
// UnityHost, the host's side (not Unity's API) that builds scenes, runs frames and sends taps.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
		public static int frameCount { get; internal set; }
		public static float fixedDeltaTime { get { return 0.02f; } }
		internal static float fixedTime;
	}

	/// <summary>The save, kept in memory.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		/// <summary>Destroys every object not kept by DontDestroyOnLoad. Scenes are not written, so
		/// nothing is created: the host builds what it needs.</summary>
		public static void LoadLevel(string name)
		{
			foreach (GameObject go in GameObject.all.ToArray())
				if (!go.destroyed && go.transform.parent == null && !go.kept)
					go.DestroyTree();
			LoadLevelAdditive(name);
		}

		public static void LoadLevelAdditive(string name)
		{
			loadedLevelName = name;
			UnityHost.levelsLoaded.Add(name);
		}

		public static void OpenURL(string url)
		{
			UnityHost.openedUrl = url;
		}

		internal static void Reset()
		{
			loadedLevelName = "";
		}
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}

	/// <summary>
	/// The host's side: what Unity's player does around the scripts. It builds a scene's objects and
	/// wakes them together, runs frames at 60 a second of game time (FixedUpdate 50 a second of
	/// scaled time) and stands for the device: taps, opened URLs, installed packages.
	/// </summary>
	public static class UnityHost
	{
		const float FrameTime = 1 / 60f;
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static List<GameObject> building;
		internal static readonly List<string> levelsLoaded = new List<string>();
		internal static string openedUrl;

		/// <summary>Every level loaded since the reset, additive or not, in order.</summary>
		public static IList<string> LevelsLoaded { get { return levelsLoaded; } }

		/// <summary>The last URL the device was asked to open.</summary>
		public static string OpenedUrl { get { return openedUrl; } }

		/// <summary>The packages installed on the device, by name.</summary>
		public static readonly List<string> InstalledPackages = new List<string>();

		/// <summary>The texts and colours of the labels, boxes and buttons of the last OnGUI pass.</summary>
		public static IList<string> GuiTexts { get { return GUI.texts; } }
		public static IList<Color> GuiColors { get { return GUI.colors; } }

		/// <summary>Quits the game and starts over: no objects, time 0, an empty save.</summary>
		public static void Reset()
		{
			foreach (GameObject go in GameObject.all.ToArray())
				go.SendMessage("OnApplicationQuit");
			foreach (GameObject go in GameObject.all.ToArray())
				if (!go.destroyed)
					go.DestroyTree();
			coroutines.Clear();
			building = null;
			Time.timeScale = 1;
			Time.time = Time.fixedTime = Time.deltaTime = 0;
			Time.frameCount = 0;
			PlayerPrefs.DeleteAll();
			Application.Reset();
			levelsLoaded.Clear();
			openedUrl = null;
			InstalledPackages.Clear();
			GUI.Reset();
			AudioListener.pause = false;
			UnityEngine.Advertisements.Advertisement.isInitialized = false;
		}

		/// <summary>Builds a scene: the objects made in build wake together once it returns.</summary>
		public static void Scene(Action build)
		{
			List<GameObject> made = building = new List<GameObject>();
			try
			{
				build();
			}
			finally
			{
				building = null;
			}
			foreach (GameObject go in made)
				if (go.activeInHierarchy)
					Wake(go, false);
		}

		/// <summary>Runs frames: Start, FixedUpdate, Update, coroutines, LateUpdate, OnGUI.</summary>
		public static void Frame(int count = 1)
		{
			for (int i = 0; i < count; i++)
				OneFrame();
		}

		/// <summary>Runs the frames of so many seconds of real time.</summary>
		public static void Seconds(float seconds)
		{
			Frame((int)Math.Round(seconds / FrameTime));
		}

		/// <summary>A tap at a screen point, answered in the next OnGUI pass.</summary>
		public static void Tap(float x, float y)
		{
			GUI.tap = new Vector2(x, y);
		}

		static void OneFrame()
		{
			Time.frameCount++;
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			float frameDelta = Time.deltaTime;
			Starts();
			while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
			{
				Time.fixedTime += Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				Broadcast("FixedUpdate");
				foreach (Rigidbody body in Components<Rigidbody>())
					body.Step(Time.fixedDeltaTime);
				Resume(true);
			}
			Time.deltaTime = frameDelta;
			Broadcast("Update");
			Resume(false);
			Broadcast("LateUpdate");
			GUI.BeginPass();
			Broadcast("OnGUI");
			GUI.tap = null;
		}

		static void Starts()
		{
			foreach (MonoBehaviour mb in Components<MonoBehaviour>())
				if (!mb.started && mb.enabled && mb.awoken && !mb.destroyed && mb.gameObject.activeInHierarchy)
				{
					mb.started = true;
					Messages.Send(mb, "Start", null);
				}
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour mb in Components<MonoBehaviour>())
				if (mb.started && mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy)
					Messages.Send(mb, message, null);
		}

		static List<T> Components<T>() where T : Component
		{
			List<T> found = new List<T>();
			foreach (GameObject go in GameObject.all.ToArray())
				foreach (Component c in go.Components)
					if (c is T)
						found.Add((T)c);
			return found;
		}

		internal static void Created(GameObject go)
		{
			if (building != null)
				building.Add(go);
		}

		/// <summary>Awake once, then OnEnable, for the behaviours of an object and its active children;
		/// on re-activation (again) OnEnable is sent to those already awake too.</summary>
		internal static void Wake(GameObject go, bool again)
		{
			if (building != null)
				return;
			foreach (Component c in go.Components)
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || (mb.awoken && !again) || mb.destroyed || !go.activeInHierarchy)
					continue;
				if (!mb.awoken)
				{
					mb.awoken = true;
					Messages.Send(mb, "Awake", null);
				}
				if (mb.enabled && !mb.destroyed && go.activeInHierarchy)
					Messages.Send(mb, "OnEnable", null);
			}
			foreach (Transform child in go.transform)
				if (child.gameObject.activeInHierarchy)
					Wake(child.gameObject, again);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Advance(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			coroutines.RemoveAll(c => c.owner == owner);
		}

		static void Advance(Coroutine c)
		{
			if (!c.routine.MoveNext())
			{
				coroutines.Remove(c);
				return;
			}
			object wait = c.routine.Current;
			WaitForSeconds seconds = wait as WaitForSeconds;
			c.fixedStep = wait is WaitForFixedUpdate;
			c.frame = Time.frameCount;
			c.resumeAt = seconds != null ? Time.time + seconds.seconds : 0;
		}

		static void Resume(bool fixedStep)
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy)
					coroutines.Remove(c);
				else if (c.fixedStep == fixedStep && (fixedStep || (c.frame < Time.frameCount && Time.time >= c.resumeAt - 1e-5f)))
					Advance(c);
			}
		}
	}
}
