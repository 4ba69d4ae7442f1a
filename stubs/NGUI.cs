// Stand-in for the NGUI widgets, a UI library for Unity: the values the scripts set and read,
// nothing drawn. NGUITools.PlaySound plays the clip on one AudioSource kept across loads.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISlider : MonoBehaviour
{
	float current;

	/// <summary>Kept within 0 to 1, as NGUI does.</summary>
	public float value { get { return current; } set { current = Mathf.Clamp(value, 0, 1); } }
}

public class UIToggle : MonoBehaviour
{
	public bool value;
}

public class UIScrollBar : MonoBehaviour
{
	public float value;
}

public class UI2DSprite : MonoBehaviour
{
	public float alpha = 1;
}

public static class NGUITools
{
	static AudioSource source;

	public static AudioSource PlaySound(AudioClip clip, float volume = 1, float pitch = 1)
	{
		if (clip == null)
			return null;
		if (source == null)
		{
			GameObject go = new GameObject("NGUITools Sound");
			Object.DontDestroyOnLoad(go);
			source = go.AddComponent<AudioSource>();
		}
		source.clip = clip;
		source.volume = volume;
		source.pitch = pitch;
		source.Play();
		return source;
	}
}
