// The start: Unity's part, done once. It builds the objects of the run scenes (Vehicule_00,
// Perso_00, Level_00) as the scripts look them up, holds the pedal, delivers one coin contact and
// prints the meter, coins and fuel every second of game time until GameOver is added.
using System;
using UnityEngine;

/// <summary>
/// Builds the run objects by name and tag, sends the Forward message, feeds in one coin contact,
/// then steps game time one second at a time and prints the labels after each step.
/// </summary>
static class Program
{
	/// <summary>
	/// Creates a named object with the given tag, under the given parent if there is one. The tags
	/// matter: Loader.Retry reloads the scenes named by the tags of Velo, Grumpy and Level.
	/// </summary>
	static GameObject Make(string name, string tag = "Untagged", Transform parent = null)
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		if (parent != null)
			go.transform.parent = parent;
		return go;
	}

	/// <summary>
	/// Makes a root-level, untagged object that carries one component of type T, and returns that
	/// component rather than the object.
	/// </summary>
	static T Widget<T>(string name) where T : Component
	{
		return Make(name).AddComponent<T>();
	}

	static void Main()
	{
		UnityHost.Scene(() => Make("Prefs").AddComponent<SetPrefs>());

		GameObject velo = null, coin = null;
		UnityHost.Scene(() =>
		{
			velo = Make("Velo", "Vehicule_00");
			velo.AddComponent<AudioSource>();
			// Turns gravity off on the Rigidbody of Velo. The chained call needs a Rigidbody to be
			// present on Velo once BikeControl has been added.
			velo.AddComponent<BikeControl>().rigidbody.useGravity = false;
			foreach (string side in new[] { "Forward", "Back" })
			{
				// Each side builds the chain Velo → Suspension → Wheel, Forward side first, so
				// both pairs end up under Velo in that order.
				Suspension suspension = Make(side + "Suspension", "Untagged", velo.transform).AddComponent<Suspension>();
				suspension.type = side == "Back" ? SuspensionType.BACK : SuspensionType.FORWARD;
				Wheel wheel = Make(side + "Wheel", "Untagged", suspension.transform).AddComponent<Wheel>();
				wheel.type = side == "Back" ? WheelType.BACK : WheelType.FORWARD;
			}
			Make("Velo_GasLeak", "Untagged", velo.transform).AddComponent<ParticleSystem>();
			Make("CFXM_GasLeak Green", "Untagged", velo.transform).AddComponent<ParticleSystem>();
			velo.AddComponent<V2DInputController>();
			velo.AddComponent<SystemeFart>();
			velo.AddComponent<SystemePower>();
			velo.AddComponent<SystemePieces>();
			velo.AddComponent<SystemeMetrique>();
			velo.AddComponent<Vehicule_00_Upgrade>();

			Make("Grumpy", "Perso_00");
			Make("Level", "Level_00").AddComponent<AudioSource>();
			Widget<AudioSource>("Alarm");
			Widget<Renderer>("Icones_Essence");
			Make("Forward");
			Make("Backward");
			Widget<UISlider>("FartBar");
			Widget<UISlider>("EssenceBar");
			Widget<UILabel>("CoinLabel");
			Widget<UILabel>("MeterLabel");
			Widget<UILabel>("BestMeterLabel");

			coin = Make("Coin", "Coin100");
			coin.AddComponent<Renderer>();
			coin.AddComponent<Collider>();
			Make("Sparkles", "Untagged", coin.transform).AddComponent<ParticleSystem>();
		});

		UnityHost.Frame();
		// Sent once, before the loop, to every MonoBehaviour on Velo.
		velo.SendMessage("Forward");
		// Stops when GameOver appears in LevelsLoaded or after 600 one-second steps, whichever
		// comes first.
		for (int second = 1; !UnityHost.LevelsLoaded.Contains("GameOver") && second <= 600; second++)
		{
			if (second == 3)
				velo.SendMessage("OnTriggerEnter", coin.collider);
			UnityHost.Seconds(1);
			// The three widgets are looked up by name on every pass, and Find returns only active
			// objects.
			Console.WriteLine("{0,3} s   meter: {1,-8} coins: {2,-6} fuel: {3:F2}", second,
				GameObject.Find("MeterLabel").GetComponent<UILabel>().text,
				GameObject.Find("CoinLabel").GetComponent<UILabel>().text,
				GameObject.Find("EssenceBar").GetComponent<UISlider>().value);
		}
		Console.WriteLine("Fuel out; {0} added, time scale {1}.", Application.loadedLevelName, Time.timeScale);
	}
}
