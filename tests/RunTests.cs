/*
 * Drives the garage upgrade shop and a running level end to end. Each test builds scene objects
 * inside UnityHost.Scene with Make, advances simulated time with UnityHost.Frame or
 * UnityHost.Seconds, and then reads the results back from PlayerPrefs, UI labels and sliders,
 * component fields and the list of loaded levels. State passes between systems through PlayerPrefs
 * keys such as "coins", "OldCoins" and the per-vehicle stat keys. Tests that need saved values
 * call FirstLaunch, seed those keys, and only then build the scene. Trigger and game-over messages
 * are sent directly with SendMessage, so their effects can be checked at once or after the frames
 * a test advances.
 */
using UnityEngine;
using Xunit;

/// <summary>The garage and the run, through the Velo's systems as the run scenes join them.</summary>
public class RunTests : GameTest
{
	/// <summary>
	/// Builds a minimal garage with a coin label and the upgrade system, then runs one frame so the
	/// components start and the label shows the saved coin count before any test reads it.
	/// </summary>
	void Garage()
	{
		UnityHost.Scene(() =>
		{
			Make<UILabel>("CoinLabel");
			Make<SystemeUpgrade>("SystemeUpgrade");
		});
		UnityHost.Frame();
	}

	[Fact]
	public void AnUpgradeBuysTheNextLevelWhenTheCoinsCoverIt()
	{
		FirstLaunch();
		// The coins are seeded after FirstLaunch and before the garage is built, so the label
		// reads 7000 on its first frame.
		PlayerPrefs.SetInt("coins", 7000);
		Garage();
		SystemeUpgrade upgrade = Find<SystemeUpgrade>("SystemeUpgrade");
		Assert.Equal("7000", Text("CoinLabel"));

		// From 7000 coins the first speed purchase costs 2000: the level becomes 2, the balance
		// 5000, and the upgrade pop-up level loads.
		upgrade.SpeedLevelVehicule_00();
		// A frame runs before the label check so that the label reflects the new balance.
		UnityHost.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("Vehicule_00_Speed"));
		Assert.Equal(5000, PlayerPrefs.GetInt("coins"));
		Assert.Equal("PopUp_Upgrade", Application.loadedLevelName);
		Assert.Equal("5000", Text("CoinLabel"));

		// The second purchase costs exactly the remaining 5000, which shows that a price equal to
		// the balance is accepted and leaves 0.
		upgrade.SpeedLevelVehicule_00();
		Assert.Equal(3, PlayerPrefs.GetInt("Vehicule_00_Speed"));
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
	}

	/// <summary>
	/// Each row gives the upgrade method, its PlayerPrefs key, a starting level and the price of
	/// the next level from there. For example, Speed on vehicle 00 at level 14 costs 119000 to
	/// reach 15.
	/// </summary>
	[Theory]
	[InlineData("SpeedLevelVehicule_00", "Vehicule_00_Speed", 14, 119000)]
	[InlineData("FartLevelVehicule_00", "Vehicule_00_Fart", 1, 15000)]
	[InlineData("GripLevelVehicule_00", "Vehicule_00_Grip", 7, 35000)]
	[InlineData("EssenceLevelVehicule_00", "Vehicule_00_Essence", 1, 2000)]
	[InlineData("AccelerationLevelVehicule_00", "Vehicule_00_Acc", 2, 5000)]
	[InlineData("SpeedLevelVehicule_01", "Vehicule_01_Speed", 14, 212000)]
	[InlineData("FartLevelVehicule_01", "Vehicule_01_Fart", 1, 30000)]
	[InlineData("GripLevelVehicule_01", "Vehicule_01_Grip", 3, 8000)]
	[InlineData("EssenceLevelVehicule_01", "Vehicule_01_Essence", 3, 11000)]
	[InlineData("AccelerationLevelVehicule_01", "Vehicule_01_Acc", 1, 2000)]
	[InlineData("SpeedLevelVehicule_02", "Vehicule_02_Speed", 5, 2500)]
	[InlineData("FartLevelVehicule_02", "Vehicule_02_Fart", 1, 4000)]
	[InlineData("GripLevelVehicule_02", "Vehicule_02_Grip", 14, 7000)]
	[InlineData("EssenceLevelVehicule_02", "Vehicule_02_Essence", 14, 0)]
	[InlineData("AccelerationLevelVehicule_02", "Vehicule_02_Acc", 9, 4500)]
	public void EachStatSellsItsNextLevelAtItsPriceOnly(string method, string key, int level, int price)
	{
		FirstLaunch();
		Garage();
		GameObject upgrade = GameObject.Find("SystemeUpgrade");
		// Fart stats are capped at 2 and every other stat at 15; the cap is used below to check
		// that a maxed stat sells nothing.
		int top = key.EndsWith("Fart") ? 2 : 15;

		// One coin short of the price: the level and coins stay unchanged and the not-enough-coins
		// pop-up loads.
		PlayerPrefs.SetInt(key, level);
		PlayerPrefs.SetInt("coins", price - 1);
		upgrade.SendMessage(method);
		Assert.Equal(level, PlayerPrefs.GetInt(key));
		Assert.Equal(price - 1, PlayerPrefs.GetInt("coins"));
		Assert.Equal("PopUp_Need", Application.loadedLevelName);

		// Exactly the price: the level rises by one and the balance drops to 0.
		// EssenceLevelVehicule_02 at 14 costs 0, so it is refused at -1 coins and succeeds at 0.
		PlayerPrefs.SetInt("coins", price);
		upgrade.SendMessage(method);
		Assert.Equal(level + 1, PlayerPrefs.GetInt(key));
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal("PopUp_Upgrade", Application.loadedLevelName);

		// At the cap, even a large balance buys nothing. The loaded-level record is cleared first
		// so the test can check that no pop-up loads at all.
		PlayerPrefs.SetInt(key, top);
		PlayerPrefs.SetInt("coins", 1000000);
		UnityHost.LevelsLoaded.Clear();
		upgrade.SendMessage(method);
		Assert.Equal(top, PlayerPrefs.GetInt(key));
		Assert.Equal(1000000, PlayerPrefs.GetInt("coins"));
		Assert.Empty(UnityHost.LevelsLoaded);
	}

	/// <summary>
	/// Creates the five stat sliders and five level labels that a per-vehicle gauge reader fills
	/// in. It runs no frame, so callers add the reader and then advance.
	/// </summary>
	void Gauges()
	{
		UnityHost.Scene(() =>
		{
			foreach (string bar in new[] { "SpeedBar", "AccBar", "GripBar", "FartBar", "EssenceBar" })
				Make<UISlider>(bar);
			foreach (string label in new[] { "Acceleration", "Speed", "Fart", "Grip", "Essence" })
				Make<UILabel>("Level_" + label);
		});
	}

	[Fact]
	public void TheGaugesShowTheSavedLevelsAndTheNextPrice()
	{
		FirstLaunch();
		// Vehicle 00 gets Acc 2, Speed at its cap of 15 and Fart at its cap of 2; Grip keeps the
		// value it has after FirstLaunch.
		PlayerPrefs.SetInt("Vehicule_00_Acc", 2);
		PlayerPrefs.SetInt("Vehicule_00_Speed", 15);
		PlayerPrefs.SetInt("Vehicule_00_Fart", 2);
		Gauges();
		UnityHost.Scene(() => Make<GetPlayerPrefs_Vehicule_00>("Gauges"));
		UnityHost.Frame();

		// Sliders show level over 15. Acc 2 gives 2/15, about 0.13333, and Grip 1 gives 1/15,
		// about 0.06666. Each label holds the next level's price, such as 5.000 for Acc at level
		// 2.
		Assert.Equal(0.13333f, Find<UISlider>("AccBar").value);
		Assert.Equal("5.000", Text("Level_Acceleration"));
		// A capped stat fills its bar and shows X in place of a price.
		Assert.Equal(1, Find<UISlider>("SpeedBar").value);
		Assert.Equal("X", Text("Level_Speed"));
		Assert.Equal("X", Text("Level_Fart"));
		Assert.Equal(0.06666f, Find<UISlider>("GripBar").value);
		Assert.Equal("2.000", Text("Level_Grip"));

		// Vehicle 03 labels show the level over the cap, then the price on a new line. The garage
		// level for that vehicle is loaded before its keys are seeded.
		Application.LoadLevel("GarageVehicule_03");
		PlayerPrefs.SetInt("Vehicule_03_Acc", 3);
		Gauges();
		UnityHost.Scene(() => Make<GetPlayerPrefs_Vehicule_03>("Gauges"));
		UnityHost.Frame();
		Assert.Equal("Level 3/15\n8000", Text("Level_Acceleration"));
		// Fart on vehicle 03 shows a cap of 4, unlike the cap of 2 used for vehicles 00 to 02.
		Assert.Equal("Level 1/4\n2000", Text("Level_Fart"));

		// On both vehicles 03 and 04, level 14 of Acc and Speed is priced at 210000. The reader
		// type differs per vehicle, so it is resolved by name from Assembly-CSharp.
		for (int v = 3; v <= 4; v++)
		{
			Application.LoadLevel("GarageVehicule_0" + v);
			PlayerPrefs.SetInt("Vehicule_0" + v + "_Acc", 14);
			PlayerPrefs.SetInt("Vehicule_0" + v + "_Speed", 14);
			Gauges();
			UnityHost.Scene(() => Make("Gauges").AddComponent(System.Type.GetType("GetPlayerPrefs_Vehicule_0" + v + ", Assembly-CSharp")));
			UnityHost.Frame();
			Assert.Equal("Level 14/15\n210000", Text("Level_Acceleration"));
			Assert.Equal("Level 14/15\n210000", Text("Level_Speed"));
		}
	}

	[Fact]
	public void TheSavedUpgradesTuneTheVelo()
	{
		FirstLaunch();
		// The saved levels are seeded before Run so the run's components can read them as the Velo
		// is built.
		PlayerPrefs.SetInt("Vehicule_00_Speed", 3);
		PlayerPrefs.SetInt("Vehicule_00_Acc", 15);
		PlayerPrefs.SetInt("Vehicule_00_Grip", 2);
		PlayerPrefs.SetInt("Vehicule_00_Essence", 5);
		PlayerPrefs.SetInt("Vehicule_00_Fart", 2);
		GameObject velo = Run();
		BikeControl bike = velo.GetComponent<BikeControl>();

		// Speed 3 gives a top wheel spin of 57, Acc 15 a torque of 18, Grip 2 a back-wheel
		// tenacity of 0.15, Essence 5 a fuel drain of -0.016 and Fart 2 a boost rate of 0.5.
		Assert.Equal(57, bike.maxWheelsRotationSpeed);
		Assert.Equal(18, bike.torque);
		Assert.Equal(2, bike.physics.maxAngularVelocity);
		Assert.Equal(0.15f, velo.GetComponent<BikeParts>().backWheel.tenacity);
		Assert.Equal(-0.016f, velo.GetComponent<SystemePower>().speed);
		Assert.Equal(0.5f, velo.GetComponent<SystemeFart>().speed);
	}

	[Fact]
	public void GasDrivesTheVeloForwardAndTheBrakeHoldsItsSpin()
	{
		GameObject velo = Run();
		BikeControl bike = velo.GetComponent<BikeControl>();
		V2DInputController input = velo.GetComponent<V2DInputController>();
		Wheel back = velo.GetComponent<BikeParts>().backWheel;

		input.Forward();
		// Two simulated seconds of gas are enough for each throttle effect to show. The speed
		// check waits a further ten seconds so the Velo can near its top speed.
		UnityHost.Seconds(2);
		Assert.Equal(10, bike.currentTorgue);
		Assert.True(velo.transform.position.x > 5);
		Assert.InRange(back.angularSpeed, 10, bike.maxWheelsRotationSpeed);
		Assert.True(bike.physics.angularVelocity.z < 0);
		Assert.True(input.Sound.pitch > 1.9f);
		Assert.True(GameObject.Find("Velo_GasLeak").particleSystem.isPlaying);

		UnityHost.Seconds(10);
		Assert.InRange(bike.speed, 19.9f, bike.maxSpeed);

		// The pitch is captured before release so that the drop is measured against it rather than
		// against a fixed value.
		float pitch = input.Sound.pitch;
		input.StopForward();
		UnityHost.Seconds(1);
		Assert.Equal(0, bike.currentTorgue);
		Assert.True(input.Sound.pitch < pitch - 0.5f);

		// While braking, the torque is -2, the body's angular limit is 2 and the spin turns
		// positive. Releasing the brake sets the limit to 0.5.
		input.Backward();
		UnityHost.Seconds(1);
		Assert.Equal(-2, bike.currentTorgue);
		Assert.Equal(2, bike.physics.maxAngularVelocity);
		Assert.True(bike.physics.angularVelocity.z > 0);
		input.StopBackward();
		Assert.Equal(0.5f, bike.physics.maxAngularVelocity);
		Assert.Equal(0, input.Fart);
	}

	[Fact]
	public void TheBrakeLeavesTheSpinOfVehicleTwo()
	{
		// On vehicle 2 the brake leaves the angular limit at 0.1 instead of raising it to 2.
		GameObject velo = Run(2);
		velo.GetComponent<V2DInputController>().Backward();
		Assert.Equal(0.1f, velo.GetComponent<BikeControl>().physics.maxAngularVelocity);
	}

	[Fact]
	public void TheForksFollowTheSuspensionsAndTheFollowerThePlayer()
	{
		// The transforms are captured inside the build callback so the asserts can reach the parts
		// attached to the Velo.
		Transform fork = null, partFork = null, backFork = null, modFork = null, aimedFork = null, follower = null;
		GameObject velo = Run(0, v =>
		{
			BikeControl bike = v.GetComponent<BikeControl>();
			// The fork starts at y 0.5 and the part fork at y -0.5. After the forward suspension
			// moves to y 0.3, they are expected at 0.8 and -0.2, so both shift by 0.3.
			bike.Fork = fork = Make("Fork", "Untagged", v.transform).transform;
			fork.localPosition = new Vector3(1, 0.5f, 0);
			BikeFork part = Make<BikeFork>("PartFork", "Untagged", v.transform);
			part.fork = part.gameObject;
			part.suspension = GameObject.Find("ForwardSuspension");
			partFork = part.transform;
			partFork.localPosition = new Vector3(1, -0.5f, 0);
			bike.backFork = backFork = Make("BackFork", "Untagged", v.transform).transform;
			GameObject back = GameObject.Find("BackSuspension");
			BikeBackForkMod mod = Make<BikeBackForkMod>("ModFork", "Untagged", v.transform);
			mod.backFork = modFork = mod.transform;
			mod.suspension = back;
			BikeBackFork aim = Make<BikeBackFork>("AimedFork", "Untagged", v.transform);
			aim.fork = aim.gameObject;
			aim.suspension = back;
			aimedFork = aim.transform;
			aimedFork.localPosition = new Vector3(0, 2, 0);
			// The follower is created after the Velo is tagged Player, and its x is later expected
			// to match the Velo's.
			v.tag = "Player";
			follower = Make<BikeFollowObject>("Camera Follow").transform;
		});
		Transform suspension = GameObject.Find("ForwardSuspension").transform;
		suspension.localPosition = new Vector3(1, 0.3f, 0);
		velo.transform.position = new Vector3(4, 1, 0);
		// Two frames give the fork and follower components time to update after the suspension and
		// Velo are moved.
		UnityHost.Frame(2);

		Assert.Equal(0.8f, fork.localPosition.y, 4);
		Assert.Equal(-0.2f, partFork.localPosition.y, 4);
		// The back fork is compared with the mod fork's rotation on the x and y angles only.
		Assert.Equal(modFork.rotation.eulerAngles.x, backFork.rotation.eulerAngles.x, 3);
		Assert.Equal(modFork.rotation.eulerAngles.y, backFork.rotation.eulerAngles.y, 3);
		// The aimed fork must face the back suspension: its forward axis matches the normalized
		// direction to it in x and y.
		Vector3 toSuspension = (GameObject.Find("BackSuspension").transform.position - aimedFork.position).normalized;
		Vector3 facing = aimedFork.rotation * Vector3.forward;
		Assert.Equal(toSuspension.y, facing.y, 3);
		Assert.Equal(toSuspension.x, facing.x, 3);
		Assert.Equal(velo.transform.position.x, follower.position.x, 3);
	}

	[Fact]
	public void ABoostPushesTheVeloUpAndEmptiesTheBar()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("Vehicule_00_Fart", 2);
		GameObject velo = Run();
		V2DInputController input = velo.GetComponent<V2DInputController>();
		SystemeFart fart = velo.GetComponent<SystemeFart>();

		// A boost sets an upward velocity of 1500 at once, before any frame runs. With Fart at
		// level 2, the bar reads 0.5 two frames later.
		input.FartPlay();
		Assert.Equal(1500, velo.rigidbody.velocity.y);
		Assert.True(GameObject.Find("CFXM_GasLeak Green").particleSystem.isPlaying);
		Assert.Same(input.audioClipFart, GameObject.Find("NGUITools Sound").GetComponent<AudioSource>().clip);
		UnityHost.Frame(2);
		Assert.Equal(0.5f, fart.barDisplay);
		Assert.Equal(0.5f, Find<UISlider>("FartBar").value);
		input.FartStop();
		Assert.Equal(0, input.Middle);

		GameObject pickup = Pickup("Fart");
		// From 0.75 a fart pickup adds 0.5, so the bar briefly holds 1.25 and is clamped to 1 on
		// the next frame.
		fart.barDisplay = 0.75f;
		velo.SendMessage("OnTriggerEnter", pickup.collider);
		Assert.Equal(1.25f, fart.barDisplay);
		UnityHost.Frame();
		Assert.Equal(1, fart.barDisplay);
		Assert.False(pickup.renderer.enabled);
		Assert.False(pickup.collider.enabled);
		Assert.True(pickup.GetComponentsInChildren<ParticleSystem>()[0].isPlaying);
		// FartSprite marks the pickup icon and is cleared a little over a second later.
		Assert.Equal(1, fart.FartSprite);
		UnityHost.Seconds(1.1f);
		Assert.Equal(0, fart.FartSprite);
	}

	[Fact]
	public void ABoostIsRefusedWithTheBarAtOneTenth()
	{
		GameObject velo = Run();
		// With the bar at exactly 0.1, the boost is refused: there is no lift, nothing is spent
		// and FartValue stays 0.
		velo.GetComponent<SystemeFart>().barDisplay = 0.1f;
		velo.GetComponent<V2DInputController>().FartPlay();
		UnityHost.Frame();
		Assert.Equal(0, velo.rigidbody.velocity.y);
		Assert.Equal(0.1f, velo.GetComponent<SystemeFart>().barDisplay);
		Assert.Equal(0, velo.GetComponent<V2DInputController>().FartValue);
	}

	[Fact]
	public void FuelDrainsWarnsRefillsAndRunsOut()
	{
		GameObject velo = Run();
		SystemePower power = velo.GetComponent<SystemePower>();
		// Ten seconds of drain bring the fuel bar to about 0.8 while the alarm stays muted.
		UnityHost.Seconds(10);
		Assert.InRange(Find<UISlider>("EssenceBar").value, 0.79f, 0.81f);
		Assert.True(Find<AudioSource>("Alarm").mute);

		// At 0.3 the fuel icon blinks and the alarm unmutes. Forty frames are sampled, and a
		// single frame with the icon hidden counts as a blink.
		power.barDisplay = 0.3f;
		bool blinked = false;
		for (int i = 0; i < 40; i++)
		{
			UnityHost.Frame();
			blinked |= !GameObject.Find("Icones_Essence").renderer.enabled;
		}
		Assert.True(blinked);
		Assert.False(Find<AudioSource>("Alarm").mute);

		// A fuel pickup sets the bar to 1, marks its sprite and stops its particles from looping.
		GameObject pickup = Pickup("Power");
		velo.SendMessage("OnTriggerEnter", pickup.collider);
		Assert.Equal(1, power.barDisplay);
		Assert.Equal(1, power.PowerSprite);
		Assert.False(pickup.GetComponentsInChildren<ParticleSystem>()[0].loop);
		UnityHost.Seconds(1.1f);
		Assert.Equal(0, power.PowerSprite);

		// At 0.015 the tank counts as empty: input and bike control are disabled and the Forward
		// object moves out to x 100.
		power.barDisplay = 0.015f;
		UnityHost.Frame();
		Assert.False(velo.GetComponent<V2DInputController>().enabled);
		Assert.False(velo.GetComponent<BikeControl>().enabled);
		Assert.Equal(100, GameObject.Find("Forward").transform.localPosition.x);
		// Game over comes about five seconds after the tank empties. It has not happened at 4.9
		// seconds, but it has by 5.1, when time scale also drops to 0.
		UnityHost.Seconds(4.9f);
		Assert.Equal(0, Find<UISlider>("EssenceBar").value);
		Assert.DoesNotContain("GameOver", UnityHost.LevelsLoaded);
		UnityHost.Seconds(0.2f);
		Assert.Contains("GameOver", UnityHost.LevelsLoaded);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void FuelFoundWithinTheFiveSecondsSavesTheRun()
	{
		GameObject velo = Run();
		SystemePower power = velo.GetComponent<SystemePower>();
		// The same empty state, refuelled within the five seconds, cancels the game over,
		// re-enables input and returns Forward to x 1.24.
		power.barDisplay = 0.015f;
		UnityHost.Frame();
		velo.SendMessage("OnTriggerEnter", Pickup("Power").collider);
		UnityHost.Seconds(6);
		Assert.Empty(UnityHost.LevelsLoaded);
		Assert.True(velo.GetComponent<V2DInputController>().enabled);
		Assert.Equal(1.24f, GameObject.Find("Forward").transform.localPosition.x);

		// A drain of -1 is steep enough that one frame from 0.025 empties the tank again, so the
		// empty check still runs after a rescue.
		power.speed = -1;
		power.barDisplay = 0.025f;
		UnityHost.Frame();
		Assert.False(velo.GetComponent<V2DInputController>().enabled);
	}

	[Fact]
	public void ACoinAddsItsValueSavedAndShown()
	{
		GameObject velo = Run();
		SystemePieces pieces = velo.GetComponent<SystemePieces>();
		// A Coin500 pickup adds 500 to the saved coins and the label, hides and disables itself,
		// and plays its particles.
		GameObject coin = Pickup("Coin500");
		velo.SendMessage("OnTriggerEnter", coin.collider);

		Assert.Equal(500, PlayerPrefs.GetInt("coins"));
		Assert.Equal("500", Text("CoinLabel"));
		Assert.False(coin.renderer.enabled);
		Assert.False(coin.collider.enabled);
		Assert.True(coin.GetComponentsInChildren<ParticleSystem>()[0].isPlaying);
		Assert.Equal(1, pieces.ScoreSprite);
		UnityHost.Seconds(1.1f);
		Assert.Equal(0, pieces.ScoreSprite);

		// Coin100 and Coin200 bring the total to 800, and a fart pickup adds nothing to the coins.
		velo.SendMessage("OnTriggerEnter", Pickup("Coin100").collider);
		velo.SendMessage("OnTriggerEnter", Pickup("Coin200").collider);
		velo.SendMessage("OnTriggerEnter", Pickup("Fart").collider);
		Assert.Equal(800, PlayerPrefs.GetInt("coins"));
	}

	[Fact]
	public void TheMeterCountsTheDistanceAndKeepsTheBest()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("Level_00_BestScore_Vehicule_00", 40);
		GameObject velo = Run();
		SystemeMetrique meter = velo.GetComponent<SystemeMetrique>();
		Vector3 start = velo.transform.position;
		// The score is twice the horizontal distance, rounded, and vertical motion does not count:
		// 12.3 units gives 24.6, shown as 25 m.
		velo.transform.position = start + new Vector3(12.3f, 5, 0);
		UnityHost.Frame();
		Assert.Equal(25, meter.score);
		Assert.Equal("25 m", Text("MeterLabel"));
		Assert.Equal("40 m", Text("BestMeterLabel"));

		// Thirty units left still counts as 60 m, so the distance has no sign. It beats the best
		// of 40, so both labels read 60.
		velo.transform.position = start + new Vector3(-30, 0, 0);
		UnityHost.Frame();
		Assert.Equal("60 m", Text("MeterLabel"));
		Assert.Equal("60 m", Text("BestMeterLabel"));
		// Moving back to 10 units keeps 60, so the score never goes down.
		velo.transform.position = start + new Vector3(10, 0, 0);
		UnityHost.Frame();
		Assert.Equal(60, meter.score);

		// Once the tank is empty, the meter stops counting, even after a move to 100.
		velo.GetComponent<SystemePower>().barDisplay = 0.015f;
		UnityHost.Frame();
		velo.transform.position = start + new Vector3(100, 0, 0);
		UnityHost.Frame();
		Assert.Equal(60, meter.score);

		// OnGameOver sends the Velo back to its starting x.
		velo.SendMessage("OnGameOver");
		Assert.Equal(start.x, velo.transform.position.x);
	}

	[Fact]
	public void CheckpointsAnnounceTheirLevelAndGoOnceLeft()
	{
		GameObject velo = Run();
		// The checkpoint's name and tag are both CheckPoint_03. Entering it shows its level and
		// plays the checkpoint clip; leaving clears the text and removes the checkpoint.
		GameObject checkpoint = Make("CheckPoint_03", "CheckPoint_03");
		Collider trigger = checkpoint.AddComponent<Collider>();
		velo.SendMessage("OnTriggerEnter", trigger);
		Assert.Equal("Level 03 !", Text("CheckPoint"));
		Assert.Same(velo.GetComponent<SystemeCheckPoint>().audioClip, GameObject.Find("NGUITools Sound").GetComponent<AudioSource>().clip);

		velo.SendMessage("OnTriggerExit", trigger);
		Assert.Equal("", Text("CheckPoint"));
		Assert.Null(GameObject.Find("CheckPoint_03"));

		// The End trigger shows its own message on exit and, unlike a checkpoint, stays in the
		// scene.
		GameObject end = Make("End", "End");
		velo.SendMessage("OnTriggerEnter", end.AddComponent<Collider>());
		velo.SendMessage("OnTriggerExit", end.collider);
		Assert.Equal("NeXt pArt\ncOmiNg sOon !", Text("CheckPoint"));
		Assert.NotNull(GameObject.Find("End"));
	}

	[Fact]
	public void TheSecondTriggerGivesThePickupsEffects()
	{
		GameObject velo = Run();
		// Pickups entered through this child trigger still reach the Velo's systems: fuel fills to
		// 1, fart adds 0.5 to 0.25, and the coin raises its sprite, yet the saved coins stay at 0.
		UnityHost.Scene(() => Make<PowerTriggerFix>("Pickup Trigger", "Untagged", velo.transform));
		UnityHost.Frame();
		GameObject trigger = GameObject.Find("Pickup Trigger");
		SystemePower power = velo.GetComponent<SystemePower>();
		SystemeFart fart = velo.GetComponent<SystemeFart>();
		power.barDisplay = 0.5f;
		fart.barDisplay = 0.25f;

		GameObject fuel = Pickup("Power");
		trigger.SendMessage("OnTriggerEnter", fuel.collider);
		trigger.SendMessage("OnTriggerEnter", Pickup("Fart").collider);
		trigger.SendMessage("OnTriggerEnter", Pickup("Coin200").collider);
		Assert.Equal(1, power.barDisplay);
		Assert.Equal(0.75f, fart.barDisplay);
		Assert.False(fuel.renderer.enabled);
		Assert.True(fuel.GetComponentsInChildren<ParticleSystem>()[0].isPlaying);
		Assert.Equal(1, power.PowerSprite);
		Assert.Equal(1, fart.FartSprite);
		Assert.Equal(1, velo.GetComponent<SystemePieces>().ScoreSprite);
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));

		UnityHost.Seconds(1.1f);
		Assert.Equal(0, power.PowerSprite);
		Assert.Equal(0, fart.FartSprite);
		Assert.Equal(0, velo.GetComponent<SystemePieces>().ScoreSprite);
	}

	[Fact]
	public void PauseAndHelpStopTimeAndShowTheirAds()
	{
		Run();
		UnityHost.Scene(() => Make<LoaderInGame>("LoaderInGame"));
		UnityHost.Frame();
		LoaderInGame menu = Find<LoaderInGame>("LoaderInGame");
		AndroidGoogleAds b2 = Find<AndroidGoogleAds>("Interstitial Ad");

		// Pause stops time, loads the Pause level, shows both ads and sets the Ad counter to 1.
		menu.Pause();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("Pause", Application.loadedLevelName);
		Assert.True(Find<AndroidAdMobController>("AndroidAdMobController").isInterstitialShowing);
		Assert.True(b2.isB2Showing);
		Assert.Equal(1, PlayerPrefs.GetInt("Ad"));

		// With the second ad hidden and the counter at 7, Help resets the counter to 1 and leaves
		// the interstitial loaded rather than shown.
		b2.B2Hide();
		Time.timeScale = 1;
		PlayerPrefs.SetInt("Ad", 7);
		menu.Help();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("Help", Application.loadedLevelName);
		Assert.False(b2.isB2Showing);
		Assert.True(Find<AndroidAdMobController>("AndroidAdMobController").isInterstitialLoaded);
		Assert.Equal(1, PlayerPrefs.GetInt("Ad"));
	}

	[Fact]
	public void PauseIsIgnoredWhileFollowFalls()
	{
		Run();
		UnityHost.Scene(() =>
		{
			Make<LoaderInGame>("LoaderInGame");
			Make<FadeInAndOut>("Loader", "Fade").gameObject.AddComponent<Loader>();
		});
		UnityHost.Frame();
		// While Follow falls under gravity, both menus ignore Pause and Help: time keeps running,
		// no level loads and the Ad counter stays 0.
		GameObject.Find("Follow").rigidbody.useGravity = true;
		Find<LoaderInGame>("LoaderInGame").Pause();
		Find<LoaderInGame>("LoaderInGame").Help();
		Find<Loader>("Loader").Pause();
		Find<Loader>("Loader").Help();
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(UnityHost.LevelsLoaded);
		Assert.Equal(0, PlayerPrefs.GetInt("Ad"));
	}

	[Fact]
	public void TheRunMenuPausesResumesAndRetries()
	{
		GameObject velo = Run();
		UnityHost.Scene(() =>
		{
			Make<FadeInAndOut>("Loader", "Fade").gameObject.AddComponent<Loader>();
			GameObject root = Make("UI Root", "PopUpBuy");
			Make<UI2DSprite>("PopFond", "Untagged", root.transform);
			Make<PopUpAnim>("Menus Pop Up", "Untagged", root.transform);
		});
		UnityHost.Frame();
		Loader loader = Find<Loader>("Loader");
		AudioSource level = Find<AudioSource>("Level");
		// Audio is muted and slowed beforehand so the test can check that Resume restores it.
		level.mute = velo.GetComponent<AudioSource>().mute = true;
		level.pitch = 0.5f;
		PlayerPrefs.SetInt("coins", 700);

		loader.Pause();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("Pause", Application.loadedLevelName);
		// The second ad is shown by hand so the test can check that Resume hides it.
		Find<AndroidGoogleAds>("Interstitial Ad").B2Show();
		loader.Resume();
		Assert.Equal(1, Time.timeScale);
		Assert.False(level.mute);
		Assert.False(velo.GetComponent<AudioSource>().mute);
		Assert.Equal(1, level.pitch);
		Assert.Equal(1, Find<PopUpAnim>("Menus Pop Up").Exit);
		Assert.False(Find<AndroidGoogleAds>("Interstitial Ad").isB2Showing);
		Assert.True(Find<AndroidAdMobController>("AndroidAdMobController").isInterstitialShowing);
		Assert.Equal(1, PlayerPrefs.GetInt("Ad"));

		// Retry is called with time stopped. It restores time scale, stores the 700 coins as
		// OldCoins and loads the vehicle, character and level scenes after Pause, which removes
		// the old Velo.
		Time.timeScale = 0;
		loader.Retry();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(700, PlayerPrefs.GetInt("OldCoins"));
		Assert.Equal(new[] { "Pause", "Vehicule_00", "Perso_00", "Level_00" }, UnityHost.LevelsLoaded);
		Assert.Null(GameObject.Find("Velo"));
		Assert.Equal(2, PlayerPrefs.GetInt("Ad"));
	}

	/// <summary>
	/// Builds the game-over labels, banners and scorer, giving the scorer a coin clip, and runs one
	/// frame so it evaluates the finished run.
	/// </summary>
	static GameOverScore GameOver()
	{
		UnityHost.Scene(() =>
		{
			Make<UILabel>("Scores");
			Make<UILabel>("CoinsScore");
			foreach (string banner in new[] { "Over", "Fuel", "Congrats", "BestScore" })
				Make<UI2DSprite>(banner);
			Make<GameOverScore>("GameOverScore").Coins = new AudioClip();
		});
		UnityHost.Frame();
		return Find<GameOverScore>("GameOverScore");
	}

	/// <summary>
	/// A banner counts as shown when its sprite is enabled.
	/// </summary>
	static bool Shown(string banner)
	{
		return Find<UI2DSprite>(banner).enabled;
	}

	[Fact]
	public void GameOverSavesTheBestAndCountsTheCoinsWon()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("Level_00_BestScore_Vehicule_00", 10);
		GameObject velo = Run();
		// Moving 15 units right scores 30 m, which beats the saved 10 and is written back as the
		// new best.
		velo.transform.position = velo.transform.position + new Vector3(15, 0, 0);
		UnityHost.Frame();
		// Coins won are coins minus OldCoins, 450 - 200 = 250. They count up by 100 per frame and
		// stop at 250: +100, +200, then +250.
		PlayerPrefs.SetInt("OldCoins", 200);
		PlayerPrefs.SetInt("coins", 450);
		GameOver();

		Assert.Equal(30, PlayerPrefs.GetInt("Level_00_BestScore_Vehicule_00"));
		Assert.Equal("30 m", Text("Scores"));
		Assert.True(Shown("Congrats"));
		Assert.False(Shown("Over"));
		Assert.False(Shown("Fuel"));
		Assert.True(Shown("BestScore"));
		Assert.True(Find<AndroidAdMobController>("AndroidAdMobController").isInterstitialShowing);
		Assert.True(Find<AndroidGoogleAds>("Interstitial Ad").isB2Showing);
		Assert.Equal("+ 100", Text("CoinsScore"));
		UnityHost.Frame();
		Assert.Equal("+ 200", Text("CoinsScore"));
		UnityHost.Frame(5);
		Assert.Equal("+ 250", Text("CoinsScore"));
	}

	[Fact]
	public void GameOverPicksOneBannerAndHidesABeatenBest()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("Level_00_BestScore_Vehicule_00", 90);
		GameObject velo = Run();
		// A falling Follow marks a crash: only Over shows, the 0 m score leaves the best of 90
		// untouched and no coins are won.
		GameObject.Find("Follow").rigidbody.useGravity = true;
		GameOver();
		Assert.True(Shown("Over"));
		Assert.False(Shown("Fuel"));
		Assert.False(Shown("Congrats"));
		Assert.False(Shown("BestScore"));
		Assert.Equal("0 m", Text("Scores"));
		Assert.Equal(90, PlayerPrefs.GetInt("Level_00_BestScore_Vehicule_00"));
		Assert.Equal("+ 0", Text("CoinsScore"));

		// The Retry level is loaded before a fresh Run builds the next Velo.
		Application.LoadLevel("Retry");
		velo = Run();
		// An empty tank selects the Fuel banner instead of Over.
		velo.GetComponent<SystemePower>().barDisplay = 0;
		GameOver();
		Assert.True(Shown("Fuel"));
		Assert.False(Shown("Over"));
		Assert.False(Shown("Congrats"));
	}
}
