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

	/// <summary>SetPrefs at the title screen: the defaults on the first launch only.</summary>
	protected static void FirstLaunch()
	{
		UnityHost.Scene(() => Make<SetPrefs>("Prefs"));
	}

	/// <summary>
	/// The run scenes (Vehicule_0v, Perso_00, Level_00) after the first launch's save: the Velo with
	/// its systems and wheels, Grumpy, the level, the pedals, bars and labels, the ads and the music.
	/// </summary>
	protected static GameObject Run(int vehicule = 0, System.Action<GameObject> setup = null)
	{
		FirstLaunch();
		PlayerPrefs.SetInt("CurrVehicule", vehicule);
		GameObject velo = null;
		UnityHost.Scene(() =>
		{
			velo = Make("Velo", "Vehicule_0" + vehicule);
			velo.AddComponent<AudioSource>();
			velo.AddComponent<BikeControl>().rigidbody.useGravity = false;
			foreach (string side in new[] { "Forward", "Back" })
			{
				Suspension suspension = Make<Suspension>(side + "Suspension", "Untagged", velo.transform);
				suspension.type = side == "Back" ? SuspensionType.BACK : SuspensionType.FORWARD;
				suspension.transform.localPosition = new Vector3(side == "Back" ? -1 : 1, 0, 0);
				Make<Wheel>(side + "Wheel", "Untagged", suspension.transform).type = side == "Back" ? WheelType.BACK : WheelType.FORWARD;
			}
			Make<ParticleSystem>("Velo_GasLeak", "Untagged", velo.transform);
			Make<ParticleSystem>("CFXM_GasLeak Green", "Untagged", velo.transform);
			velo.AddComponent<V2DInputController>().audioClipFart = new AudioClip();
			velo.AddComponent<SystemeFart>();
			velo.AddComponent<SystemePower>();
			velo.AddComponent<SystemePieces>();
			velo.AddComponent<SystemeMetrique>();
			velo.AddComponent<SystemeCheckPoint>().audioClip = new AudioClip();
			velo.AddComponent<VehiculeSound>();
			if (vehicule < 4)
				velo.AddComponent(System.Type.GetType("Vehicule_0" + vehicule + "_Upgrade, Assembly-CSharp"));
			if (setup != null)
				setup(velo);

			Make<Renderer>("Grumpy", "Perso_00").gameObject.AddComponent<Perso_Animation>();
			Make<GroundCollision>("Line001");
			Make<Rigidbody>("Follow").useGravity = false;
			Make<AudioSource>("Level", "Level_00");
			Make<AudioSource>("Alarm");
			Make<AudioSource>("Game Music");
			Make<Renderer>("Icones_Essence");
			Make("Forward");
			Make("Backward");
			foreach (string bar in new[] { "FartBar", "EssenceBar" })
				Make<UISlider>(bar);
			foreach (string label in new[] { "CoinLabel", "MeterLabel", "BestMeterLabel", "CheckPoint" })
				Make<UILabel>(label);
			Make<AndroidAdMobController>("AndroidAdMobController");
			Make<AndroidGoogleAds>("Interstitial Ad");
		});
		UnityHost.Frame();
		return velo;
	}

	/// <summary>A pickup as the level holds it: a tagged trigger with its particles, under a parent.</summary>
	protected static GameObject Pickup(string tag)
	{
		GameObject pickup = null;
		UnityHost.Scene(() =>
		{
			pickup = Make(tag, tag, Make(tag + " Root").transform);
			pickup.AddComponent<Renderer>();
			pickup.AddComponent<Collider>();
			Make<ParticleSystem>("Particles", "Untagged", pickup.transform);
		});
		return pickup;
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
