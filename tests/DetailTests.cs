/*
 * Drives the run's side systems through UnityHost and checks what each one shows or changes: the
 * rider's face, ground contact, vehicle sounds, parallax scenery, the background and camera,
 * culling groups and looped effects, the tuning and info panels, the vehicle chooser and the ad
 * rewards. A test builds its scene with Run or UnityHost.Scene and pokes components by SendMessage
 * or by setting fields. It then advances time with Frame or Seconds and asserts on textures,
 * positions, GUI texts, PlayerPrefs or loaded levels. GameTest's constructor resets the host, so
 * every test starts from a clean engine state.
 */
using UnityEngine;
using Xunit;

/// <summary>Run details, scenery, tools and ads.</summary>
public class DetailTests : GameTest
{
	/// <summary>
	/// Builds ground that other objects can land on: it is tagged Sol and given a Collider, so its
	/// collider can be passed to trigger messages.
	/// </summary>
	static GameObject Ground()
	{
		GameObject ground = Make("Ground", "Sol");
		ground.AddComponent<Collider>();
		return ground;
	}

	/// <summary>
	/// Changes one input at a time so each expected face follows from a single step. The velo
	/// starts in the air (Jump), then lands (Neutral), then Middle is set (NoFart), then it speeds
	/// to 6 on x (Speed). It leaves the ground while still fast, and Jump wins over Speed. Then
	/// comes PowerSprite (Bonus), and last a nearly empty barDisplay (Mort). Two frames let each
	/// input reach the material.
	/// </summary>
	[Fact]
	public void TheFaceFollowsTheRidersState()
	{
		GameObject velo = Run();
		Perso_Animation face = Find<Perso_Animation>("Grumpy");
		face.Neutral = new Texture();
		face.Speed = new Texture();
		face.Jump = new Texture();
		face.NoFart = new Texture();
		face.Bonus = new Texture();
		face.Mort = new Texture();
		// The face is read from the material of Grumpy's renderer, the object that Run tags
		// Perso_00.
		Material look = GameObject.Find("Grumpy").renderer.material;
		GroundCollision ground = Find<GroundCollision>("Line001");

		UnityHost.Frame(2);
		Assert.Same(face.Jump, look.mainTexture);
		ground.collision = 1;
		UnityHost.Frame(2);
		Assert.Same(face.Neutral, look.mainTexture);
		velo.GetComponent<V2DInputController>().Middle = 1;
		UnityHost.Frame(2);
		Assert.Same(face.NoFart, look.mainTexture);
		velo.rigidbody.velocity = new Vector3(6, 0, 0);
		UnityHost.Frame(2);
		Assert.Same(face.Speed, look.mainTexture);
		ground.collision = 0;
		UnityHost.Frame(2);
		Assert.Same(face.Jump, look.mainTexture);
		velo.GetComponent<SystemePower>().PowerSprite = 1;
		UnityHost.Frame(2);
		Assert.Same(face.Bonus, look.mainTexture);
		velo.GetComponent<SystemePower>().barDisplay = 0.015f;
		UnityHost.Frame(3);
		Assert.Same(face.Mort, look.mainTexture);
	}

	/// <summary>
	/// A collider that is not tagged Sol leaves collision at 0. After an exit, collision stays 1
	/// for just under half a second: it is still 1 at 0.45 s and 0 by 0.55 s.
	/// </summary>
	[Fact]
	public void GroundContactLastsHalfASecondAfterLeaving()
	{
		GroundCollision contact = null;
		UnityHost.Scene(() => contact = Make<GroundCollision>("Line001"));
		Collider ground = Ground().collider;
		contact.SendMessage("OnTriggerStay", Make<Collider>("Rock"));
		Assert.Equal(0, contact.collision);

		contact.SendMessage("OnTriggerStay", ground);
		Assert.Equal(1, contact.collision);
		contact.SendMessage("OnTriggerExit", ground);
		UnityHost.Seconds(0.45f);
		Assert.Equal(1, contact.collision);
		UnityHost.Seconds(0.1f);
		Assert.Equal(0, contact.collision);

		// Touching the ground again 0.2 s after an exit cancels the pending reset: 0.5 s later,
		// 0.7 s after the exit, contact is still 1.
		contact.SendMessage("OnTriggerStay", ground);
		contact.SendMessage("OnTriggerExit", ground);
		UnityHost.Seconds(0.2f);
		contact.SendMessage("OnTriggerStay", ground);
		UnityHost.Seconds(0.5f);
		Assert.Equal(1, contact.collision);
	}

	/// <summary>
	/// One bounce plays per landing. Pickups play their own clips, and a new bounce needs the
	/// half-second ground contact to have run out first.
	/// </summary>
	[Fact]
	public void TheVeloPlaysPickupSoundsAndOneBounceAfterEachLanding()
	{
		GameObject velo = Run();
		VehiculeSound sound = velo.GetComponent<VehiculeSound>();
		sound.audioClipRebond = new AudioClip();
		sound.audioClipPieces100 = new AudioClip();
		sound.audioClipPower = new AudioClip();
		Collider ground = Ground().collider;
		GameObject line = GameObject.Find("Line001");

		velo.SendMessage("OnTriggerEnter", Pickup("Power").collider);
		// Sounds play through the object named NGUITools Sound, and its AudioSource is checked for
		// every later clip in this test.
		AudioSource played = GameObject.Find("NGUITools Sound").GetComponent<AudioSource>();
		Assert.Same(sound.audioClipPower, played.clip);
		Assert.Equal(0.5f, played.volume);

		// Line001 must report ground contact, and two frames must pass, before the velo's trigger
		// with the ground plays the bounce clip.
		line.SendMessage("OnTriggerStay", ground);
		UnityHost.Frame(2);
		velo.SendMessage("OnTriggerEnter", ground);
		Assert.Same(sound.audioClipRebond, played.clip);
		// After a Coin100 pickup, a second touch of the same ground leaves the Coin100 clip in
		// place, because that landing already bounced.
		velo.SendMessage("OnTriggerEnter", Pickup("Coin100").collider);
		UnityHost.Frame(2);
		velo.SendMessage("OnTriggerEnter", ground);
		Assert.Same(sound.audioClipPieces100, played.clip);

		// Waiting 0.6 s after the exit outlasts the half-second grace period, so the next touch
		// counts as a new landing and bounces again.
		line.SendMessage("OnTriggerExit", ground);
		UnityHost.Seconds(0.6f);
		line.SendMessage("OnTriggerStay", ground);
		UnityHost.Frame(2);
		velo.SendMessage("OnTriggerEnter", ground);
		Assert.Same(sound.audioClipRebond, played.clip);
	}

	[Fact]
	public void TheScenerySlidesWithTheVeloOnlyAtNormalSpeed()
	{
		Rigidbody velo = null;
		// The two Piece objects are built inside the scene lambda and read after it. One sits
		// under Plan_01 and the other under Plan_AV_01.
		Transform[] pieces = new Transform[2];
		UnityHost.Scene(() =>
		{
			velo = Make<Rigidbody>("Velo");
			foreach (string name in new[] { "BackgroundFond", "Plan_AR_A", "Plan_AR_B", "Plan_AR_C", "Plan_AV_03",
				"Nuages01", "Nuages02", "Nuages03", "Plan_00", "Plan_02", "Plan_03" })
				Make(name);
			pieces[0] = Make("Piece", "Untagged", Make("Plan_01").transform).transform;
			pieces[1] = Make("Piece", "Untagged", Make("Plan_AV_01").transform).transform;
			Make("Plan_AV");
			Make<Parralax>("Parralax");
			Make<Parralax1>("Parralax1");
		});
		// With the velo at x = 100 and moving at 10 on x, a single frame puts each layer at its
		// own position relative to the velo.
		velo.transform.position = new Vector3(100, 3, 0);
		velo.velocity = new Vector3(10, 2, 0);
		UnityHost.Frame();

		Assert.Equal(100, GameObject.Find("BackgroundFond").transform.position.x);
		Assert.Equal(25, GameObject.Find("Plan_AR_A").transform.position.x);
		Assert.Equal(15, GameObject.Find("Plan_AR_C").transform.position.x, 4);
		Assert.Equal(-45, GameObject.Find("Plan_AV_01").transform.position.x, 4);
		Assert.Equal(-0.005f, GameObject.Find("Nuages01").transform.position.x);

		// Parralax1 moves a piece on each OnTriggerStay according to its parent. The piece under
		// Plan_01 shifts 0.01 right, and the one under Plan_AV_01 shifts 0.06 left and 0.012 down.
		GameObject trigger = GameObject.Find("Parralax1");
		Vector3 before = pieces[0].position;
		trigger.SendMessage("OnTriggerStay", pieces[0].gameObject.AddComponent<Collider>());
		Assert.Equal(before.x + 0.01f, pieces[0].position.x, 4);
		before = pieces[1].position;
		pieces[1].gameObject.AddComponent<Collider>();
		trigger.SendMessage("OnTriggerStay", pieces[1].gameObject.collider);
		Assert.Equal(before.x - 0.06f, pieces[1].position.x, 4);
		Assert.Equal(before.y - 0.012f, pieces[1].position.y, 4);

		// At a time scale of 0.5 neither the layers nor the pieces move. Plan_AR_A stays at 25
		// even though the velo jumped to x = 200.
		Time.timeScale = 0.5f;
		velo.transform.position = new Vector3(200, 0, 0);
		before = pieces[1].position;
		UnityHost.Frame();
		trigger.SendMessage("OnTriggerStay", pieces[1].gameObject.collider);
		Assert.Equal(25, GameObject.Find("Plan_AR_A").transform.position.x);
		Assert.Equal(before.x, pieces[1].position.x);
	}

	/// <summary>
	/// The projection matrix is orthographic. m00 = 2/width gives a width of 3.54, and m11 =
	/// 2/height gives a height of 2. m22 = -2/(far - near) with far at 100 leaves near at 0.3.
	/// </summary>
	[Fact]
	public void TheBackgroundTurnsAndTheCameraGetsAFixedView()
	{
		UnityHost.Scene(() =>
		{
			Make<FondRotation>("Fond");
			Camera camera = Make<Camera>("Main Camera", "MainCamera");
			camera.farClipPlane = 100;
			camera.gameObject.AddComponent<Strech>();
		});
		UnityHost.Frame(10);
		// After ten frames the background has turned to 358 degrees, which is -2 wrapped into the
		// 0 to 360 range.
		Assert.Equal(358, GameObject.Find("Fond").transform.rotation.eulerAngles.z, 2);
		Matrix4x4 view = Camera.main.projectionMatrix;
		Assert.Equal(2 / 3.54f, view.m00, 5);
		Assert.Equal(1, view.m11, 5);
		Assert.Equal(-2 / 99.7f, view.m22, 5);
	}

	/// <summary>
	/// The Performance trigger switches a Perfs group's children on only while the group is inside
	/// it, so they are off after the first frame.
	/// </summary>
	[Fact]
	public void GroupsAreOnOnlyWhileInsideAndPassedPickupsGo()
	{
		GameObject group = null, child = null;
		CFX3_AutoStopLoopedEffect effect = null;
		UnityHost.Scene(() =>
		{
			Make<Camera>("Main Camera");
			group = Make("Group", "Perfs");
			group.AddComponent<Collider>();
			child = Make("Tree", "Untagged", group.transform);
			effect = Make<CFX3_AutoStopLoopedEffect>("Effect", "Untagged", group.transform);
			effect.effectDuration = 1;
			Make<Performance>("Performance");
		});
		UnityHost.Frame();
		GameObject culling = GameObject.Find("Performance");
		Assert.False(child.activeSelf);

		// Each entry switches the group on again, and its effect runs its full duration again.
		for (int entry = 0; entry < 2; entry++)
		{
			culling.SendMessage("OnTriggerEnter", group.collider);
			Assert.True(child.activeSelf);
			effect.particleSystem.Play();
			UnityHost.Seconds(0.9f);
			Assert.True(effect.particleSystem.isPlaying);
			UnityHost.Seconds(0.2f);
			Assert.False(effect.particleSystem.isPlaying);
			culling.SendMessage("OnTriggerExit", group.collider);
			Assert.False(child.activeSelf);
		}

		// A pickup leaving the trigger is destroyed along with its Root parent. coin == null uses
		// Unity's overloaded equality, which is true for destroyed objects.
		GameObject coin = Pickup("Coin200");
		culling.SendMessage("OnTriggerExit", coin.collider);
		Assert.Null(GameObject.Find("Coin200 Root"));
		Assert.True(coin == null);
	}

	/// <summary>
	/// The effect stops its particles once effectDuration (1 s) has passed: they are still playing
	/// at 0.9 s and stopped at 1.1 s. It also disables CFX3_Demo_Translate on the same object.
	/// </summary>
	[Fact]
	public void ALoopedEffectStopsItselfAndStartsOverWhenEnabledAgain()
	{
		CFX3_AutoStopLoopedEffect effect = null;
		UnityHost.Scene(() =>
		{
			effect = Make<CFX3_AutoStopLoopedEffect>("Effect");
			effect.effectDuration = 1;
			effect.gameObject.AddComponent<CFX3_Demo_Translate>();
		});
		effect.particleSystem.Play();
		UnityHost.Seconds(0.9f);
		Assert.True(effect.particleSystem.isPlaying);
		UnityHost.Seconds(0.2f);
		Assert.False(effect.particleSystem.isPlaying);
		Assert.False(effect.GetComponent<CFX3_Demo_Translate>().enabled);

		// Turning enabled off and on restarts the timer, so a second play again runs its full
		// second.
		effect.enabled = false;
		effect.enabled = true;
		effect.particleSystem.Play();
		UnityHost.Seconds(0.9f);
		Assert.True(effect.particleSystem.isPlaying);
		UnityHost.Seconds(0.2f);
		Assert.False(effect.particleSystem.isPlaying);
	}

	/// <summary>
	/// Runs a frame after the tap so the GUI code handles it before the next assertions read
	/// GuiTexts.
	/// </summary>
	static void Tap(float x, float y)
	{
		UnityHost.Tap(x, y);
		UnityHost.Frame();
	}

	/// <summary>
	/// Taps hit the panel's buttons: (20, 20) opens it, (150, 20) switches to the wheel tab and
	/// (380, 20) closes it. The taps inside a tab set mass to 50.5, wheel size to 1.05 and
	/// suspension maximum force to 0.
	/// </summary>
	[Fact]
	public void TheTuningPanelSetsTheVehicleAndItsWheels()
	{
		GameObject velo = Run();
		velo.AddComponent<V2DGameSettingPanel>();
		BikeControl bike = velo.GetComponent<BikeControl>();
		UnityHost.Frame();
		Assert.Contains("Open Settings", UnityHost.GuiTexts);

		Tap(20, 20);
		Assert.Contains("Max Wheels Rotation Speed:", UnityHost.GuiTexts);
		Tap(165, 100);
		Assert.Contains("Close Settings", UnityHost.GuiTexts);
		Assert.Equal(50.5f, bike.mass, 3);
		// The rigidbody takes on the new mass one frame after BikeControl's mass field does.
		UnityHost.Frame();
		Assert.Equal(50.5f, bike.rigidbody.mass, 3);

		Tap(150, 20);
		Assert.Contains("Suspension Damper:", UnityHost.GuiTexts);
		Tap(155, 100);
		foreach (Wheel2D w in bike.parts.wheels)
			Assert.Equal(1.05f, w.size, 3);
		Tap(155, 250);
		foreach (Wheel2D w in bike.parts.wheels)
			Assert.Equal(0, w.suspension.maximumForce, 3);

		// Closing removes the tabs at once, and one frame later only the Open Settings button is
		// drawn.
		Tap(380, 20);
		Assert.DoesNotContain("General", UnityHost.GuiTexts);
		UnityHost.Frame();
		Assert.Equal(new[] { "Open Settings" }, UnityHost.GuiTexts);
	}

	/// <summary>
	/// Wheel heights of 0.12 and 0.19 are shown as 60% and 95%, drawn yellow and red, while the
	/// wheel names stay white.
	/// </summary>
	[Fact]
	public void TheInfoTabColoursEachWheelsCompression()
	{
		GameObject velo = Run();
		velo.AddComponent<V2DGameSettingPanel>();
		UnityHost.Frame();
		Tap(20, 20);
		GameObject.Find("ForwardWheel").transform.localPosition = new Vector3(0, 0.12f, 0);
		GameObject.Find("BackWheel").transform.localPosition = new Vector3(0, 0.19f, 0);
		Tap(250, 20);

		Assert.Contains("Speed:", UnityHost.GuiTexts);
		Assert.Contains("Torgue:", UnityHost.GuiTexts);
		int forward = UnityHost.GuiTexts.IndexOf("60%");
		int back = UnityHost.GuiTexts.IndexOf("95%");
		Assert.Equal(Color.yellow, UnityHost.GuiColors[forward]);
		Assert.Equal(Color.red, UnityHost.GuiColors[back]);
		Assert.Equal(Color.white, UnityHost.GuiColors[UnityHost.GuiTexts.IndexOf("BackWheel")]);

		// After a wheel is destroyed, the info list is empty for one frame and then redrawn with
		// only BackWheel. BikeParts also drops the destroyed wheel.
		Object.Destroy(GameObject.Find("ForwardWheel"));
		UnityHost.Frame();
		Assert.DoesNotContain("BackWheel", UnityHost.GuiTexts);
		UnityHost.Frame();
		Assert.Contains("BackWheel", UnityHost.GuiTexts);
		Assert.DoesNotContain("ForwardWheel", UnityHost.GuiTexts);
		Assert.Single(velo.GetComponent<BikeParts>().wheels);
	}

	/// <summary>
	/// Vehicle object names in the order the chooser's buttons map to them: a tap on button 3 shows
	/// Moto.
	/// </summary>
	static readonly string[] Vehicles = { "Coupe", "PickUp", "BigFoot", "Moto", "Bike" };

	/// <summary>
	/// Builds the chooser with its five vehicles and a spawn point at (5, 1, 0). It is called again
	/// after each reload, because the load removes the chooser.
	/// </summary>
	static void ChooserScene()
	{
		UnityHost.Scene(() =>
		{
			VehicleChoose chooser = Make<VehicleChoose>("VehicleChoose");
			chooser.Coupe = Make("Coupe");
			chooser.PickUp = Make("PickUp");
			chooser.BigFoot = Make("BigFoot");
			chooser.Moto = Make("Moto");
			chooser.Bike = Make("Bike");
			chooser.spawnPoint = Make("Spawn");
			chooser.spawnPoint.transform.position = new Vector3(5, 1, 0);
		});
	}

	/// <summary>
	/// Returns the vehicle names whose objects still exist, in Vehicles order.
	/// </summary>
	static string[] Shown()
	{
		return System.Array.FindAll(Vehicles, v => GameObject.Find(v) != null);
	}

	/// <summary>
	/// Buttons sit 130 px apart from x = 10, and each tap lands 5 px inside one. Button 3 (x = 405)
	/// picks Moto. Button 5 (x = 665), past the five vehicles, brings back all of them, and none is
	/// moved to the spawn point.
	/// </summary>
	[Fact]
	public void TheChooserKeepsTheChoiceAcrossTheReload()
	{
		// v2D is static and outlives this test, so it is set here and set back at the end.
		VehicleChoose.v2D = "ShowBike";
		Application.LoadLevel("Demo");
		ChooserScene();
		Assert.Equal(new[] { "Bike" }, Shown());
		Assert.Equal(5, GameObject.Find("Bike").transform.position.x);

		Tap(10 + 3 * 130 + 5, 700);
		Assert.Equal(new[] { "Demo", "Demo" }, UnityHost.LevelsLoaded);
		Assert.Null(GameObject.Find("VehicleChoose"));
		ChooserScene();
		Assert.Equal(new[] { "Moto" }, Shown());
		Assert.Equal(1, GameObject.Find("Moto").transform.position.y);

		Tap(10 + 5 * 130 + 5, 700);
		ChooserScene();
		Assert.Equal(Vehicles, Shown());
		Assert.Equal(0, GameObject.Find("Coupe").transform.position.x);
		VehicleChoose.v2D = "ShowBike";
	}

	/// <summary>
	/// AdvertisementTest is found by name in the Assembly-CSharp assembly. The reward lands one
	/// frame after the Ads message: coins are 0 at first, then 10000 with PopUp_Thanks loaded.
	/// </summary>
	[Fact]
	public void AFinishedVideoGivesTenThousandCoins()
	{
		UnityHost.Scene(() =>
		{
			Make<AndroidGoogleAds>("Interstitial Ad");
			Make<AdvertisementStart>("Ads Start");
			Make("Ads").AddComponent(System.Type.GetType("AdvertisementTest, Assembly-CSharp"));
		});
		UnityHost.Frame();
		GameObject.Find("Ads").SendMessage("Ads");
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		UnityHost.Frame();
		Assert.Equal(10000, PlayerPrefs.GetInt("coins"));
		Assert.Equal("PopUp_Thanks", Application.loadedLevelName);
	}

	/// <summary>
	/// This setup differs from the previous test only by leaving out AdvertisementStart. The video
	/// then pays nothing and loads no level.
	/// </summary>
	[Fact]
	public void AFailedVideoGivesNothingAndRemoveHidesTheB2Ad()
	{
		UnityHost.Scene(() =>
		{
			Make<AndroidGoogleAds>("Interstitial Ad");
			Make("Ads").AddComponent(System.Type.GetType("AdvertisementTest, Assembly-CSharp"));
		});
		UnityHost.Frame();
		GameObject.Find("Ads").SendMessage("Ads");
		UnityHost.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Empty(UnityHost.LevelsLoaded);

		AndroidGoogleAds ads = Find<AndroidGoogleAds>("Interstitial Ad");
		ads.B2Show();
		UnityHost.Frame();
		Assert.True(ads.isB2Showing);
		// Setting Remove to 1 hides the B2 ad by the next frame without any further call.
		PlayerPrefs.SetInt("Remove", 1);
		UnityHost.Frame();
		Assert.False(ads.isB2Showing);
	}

	/// <summary>
	/// The first Banner survives the load of Garage. The copy built in the next scene is removed,
	/// so exactly one object named Banner stays, and with Remove set the banner is no longer shown.
	/// </summary>
	[Fact]
	public void TheSmartBannerShowsUnlessRemovedAndOneCopyStays()
	{
		UnityHost.Scene(() =>
		{
			Make<AndroidGoogleAds>("Interstitial Ad");
			Make<SmartControl>("Smart");
			Make<SmartBanner>("Banner");
		});
		UnityHost.Frame();
		Assert.True(Find<AndroidGoogleAds>("Interstitial Ad").isSmartBannerShowing);

		Application.LoadLevel("Garage");
		GameObject first = GameObject.Find("Banner");
		Assert.NotNull(first);
		PlayerPrefs.SetInt("Remove", 1);
		UnityHost.Scene(() =>
		{
			Make<AndroidGoogleAds>("Interstitial Ad");
			Make<SmartControl>("Smart");
			Make<SmartBanner>("Banner");
		});
		UnityHost.Frame();
		Assert.False(Find<AndroidGoogleAds>("Interstitial Ad").isSmartBannerShowing);
		Assert.Same(first, GameObject.Find("Banner"));
		Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Banner");
	}
}
