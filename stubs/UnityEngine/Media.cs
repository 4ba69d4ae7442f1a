// Stand-in for the Unity engine (4.x API): drawing and sound kept as data. Nothing is drawn or
// heard; GUI keeps the texts of the last OnGUI pass and answers one tap from the host.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Camera : Behaviour
	{
		public Matrix4x4 projectionMatrix;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000;

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
					if (go.camera != null && go.camera.enabled)
						return go.camera;
				return null;
			}
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public float panLevel = 1;
		public float volume = 1;
		public bool mute;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			// isPlaying never turns false again in this stub, since no sound runs; in Unity it
			// goes back to false once a clip that does not loop has finished.
			isPlaying = clip != null;
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class ParticleSystem : Component
	{
		public bool loop = true;
		public bool isPlaying { get; private set; }

		public void Play(bool withChildren = true)
		{
			Set(true, withChildren);
		}

		public void Stop(bool withChildren = true)
		{
			Set(false, withChildren);
		}

		void Set(bool playing, bool withChildren)
		{
			if (!withChildren)
			{
				isPlaying = playing;
				return;
			}
			foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>())
				p.isPlaying = playing;
		}
	}

	public static class GUI
	{
		public static Color color = Color.white;
		internal static Vector2? tap;
		internal static readonly List<string> texts = new List<string>();
		internal static readonly List<Color> colors = new List<Color>();

		internal static void BeginPass()
		{
			texts.Clear();
			colors.Clear();
		}

		internal static void Reset()
		{
			BeginPass();
			tap = null;
			color = Color.white;
		}

		static void Show(string text)
		{
			texts.Add(text);
			colors.Add(color);
		}

		/// <summary>Takes the pending tap when it falls inside the rectangle.</summary>
		static Vector2? Take(Rect position)
		{
			Vector2? hit = tap;
			if (hit == null || !position.Contains(hit.Value))
				return null;
			tap = null;
			return hit;
		}

		public static bool Button(Rect position, string text)
		{
			Show(text);
			return Take(position) != null;
		}

		public static int Toolbar(Rect position, int selected, string[] texts)
		{
			foreach (string t in texts)
				Show(t);
			Vector2? hit = Take(position);
			return hit == null ? selected : (int)((hit.Value.x - position.x) / (position.width / texts.Length));
		}

		public static void Box(Rect position, string text)
		{
			Show(text);
		}

		public static void Label(Rect position, string text)
		{
			Show(text);
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			Vector2? hit = Take(position);
			return hit == null ? value : leftValue + (hit.Value.x - position.x) / position.width * (rightValue - leftValue);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}
}
