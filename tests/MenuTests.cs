/*
 * Drives the menus, shop, pop-ups, skins and sound switches by calling Loader's public methods the
 * way its buttons do. Menu builds a scene with the ad controllers, muted game music, a Loader with
 * a one-second FadeInAndOut and, if asked, the three selection carousels. It stores the Loader and
 * the AdMob controller in fields for the tests to drive. Saved state lives in PlayerPrefs. Tests
 * set keys such as CurrChar or coins before building, call Loader, advance time with FadeThrough
 * or Frame, then read keys, label texts, positions and UnityHost.LevelsLoaded back.
 */
using UnityEngine;
using Xunit;

/// <summary>Menus and shop, driven through Loader's buttons as the scenes join them.</summary>
public class MenuTests : GameTest
{
	/// <summary>
	/// Set inside Menu's scene lambda; each call to Menu replaces them with the new scene's
	/// components.
	/// </summary>
	Loader loader;
	AndroidAdMobController banner;

	/// <summary>The menu scene: the ads, the music, the fading Loader and, if asked, the three carousels.</summary>
	void Menu(bool carousels = true, int prefabs = 0)
	{
		UnityHost.Scene(() =>
		{
			Make<AndroidGoogleAds>("Interstitial Ad");
			banner = Make<AndroidAdMobController>("AndroidAdMobController");
			Make<AudioSource>("Game Music").mute = true;
			Make<FadeInAndOut>("Loader", "Fade").fadeTime = 1;
			loader = GameObject.Find("Loader").AddComponent<Loader>();
			// Without carousels the scene stops here, which is enough for the fade, ad and pop-up
			// tests.
			if (!carousels)
				return;
			PersonnagesSelection perso = Make<PersonnagesSelection>("PersonnagesSelection");
			// Prefabs gives entries named Perso_0i; the carousel's copies are found later as
			// Perso_0i(Clone).
			perso.charsPrefabs = Prefabs("Perso", prefabs);
			perso.Peronnage01 = Slot(1);
			perso.Peronnage02 = Slot(2);
			perso.Peronnage03 = Slot(3);
			perso.Peronnage04 = Slot(4);
			perso.Peronnage05 = Slot(5);
			VehiculeSelection vehicule = Make<VehiculeSelection>("VehiculeSelection");
			vehicule.charsPrefabs = Prefabs("Vehicule", prefabs);
			vehicule.Vehicule01 = Slot(1);
			vehicule.Vehicule02 = Slot(2);
			vehicule.Vehicule03 = Slot(3);
			vehicule.Vehicule04 = Slot(4);
			vehicule.Vehicule05 = Slot(5);
			Make<CoursesSelection>("CoursesSelection");
			for (int i = 0; i < 5; i++)
			{
				Make("PersonnageIcone_0" + i);
				Make("VehiculeIcone_0" + i);
			}
		});
		UnityHost.Frame();
	}

	/// <summary>
	/// Slot x sits at x * 10, so the slots run from 10 to 50 and an entry's x tells which slot it
	/// fills.
	/// </summary>
	static Transform Slot(int x)
	{
		Transform slot = Make("Slot_0" + x).transform;
		slot.position = new Vector3(x * 10, 0, 0);
		return slot;
	}

	/// <summary>
	/// With a count of 0 the carousels get empty prefab arrays.
	/// </summary>
	static Transform[] Prefabs(string name, int count)
	{
		Transform[] prefabs = new Transform[count];
		for (int i = 0; i < count; i++)
			prefabs[i] = Make(name + "_0" + i).transform;
		return prefabs;
	}

	/// <summary>
	/// Reads currentChar by reflection, a field all three selection components carry, so one helper
	/// serves every carousel. It finds the component on the object named after its type.
	/// </summary>
	static int Selected<T>() where T : Component
	{
		Component c = GameObject.Find(typeof(T).Name).GetComponent<T>();
		return (int)c.GetType().GetField("currentChar").GetValue(c);
	}

	/// <summary>
	/// Builds the scrollbar that the swipe methods look at, preset to the given value.
	/// </summary>
	static UIScrollBar Swipe(string name, float value)
	{
		UIScrollBar swipe = Make<UIScrollBar>(name);
		swipe.value = value;
		return swipe;
	}

	/// <summary>
	/// 1.1 s outlasts the fadeTime of 1 set in Menu, so the fade finishes and its pending load
	/// runs.
	/// </summary>
	void FadeThrough()
	{
		UnityHost.Seconds(1.1f);
	}

	/// <summary>
	/// SetPrefs writes the defaults only on the first launch. The second launch keeps coins at 500
	/// and the changed Level_03_Lock.
	/// </summary>
	[Fact]
	public void FirstLaunchWritesTheDefaultsAndASecondLaunchKeepsTheSave()
	{
		FirstLaunch();

		Assert.Equal(1, PlayerPrefs.GetInt("FirstLaunch"));
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level_03_Lock"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level_02_Lock"));
		Assert.Equal(1, PlayerPrefs.GetInt("Perso_04_Lock"));
		Assert.Equal(1, PlayerPrefs.GetInt("Vehicule_01_Lock"));
		Assert.Equal(0, PlayerPrefs.GetInt("Vehicule_02_Lock"));
		Assert.Equal(15, PlayerPrefs.GetInt("Vehicule_02_Essence"));
		Assert.Equal(1, PlayerPrefs.GetInt("Vehicule_04_Speed"));
		Assert.Equal(1, PlayerPrefs.GetInt("SoundMusic"));
		Assert.Equal(1, PlayerPrefs.GetInt("Perso_00_currentSkin"));

		PlayerPrefs.SetInt("coins", 500);
		PlayerPrefs.SetInt("Level_03_Lock", 0);
		FirstLaunch();

		Assert.Equal(500, PlayerPrefs.GetInt("coins"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level_03_Lock"));
	}

	/// <summary>
	/// The Loader fades in over one second, so alpha is about 0.5 at 0.5 s. A button starts the
	/// fade out from there, giving 0.5 - 0.25 = 0.25 after another 0.25 s, and the screen loads
	/// only when the fade ends. Every button but Iap shows the interstitial and counts it in Ad.
	/// Only Load unmutes the game music.
	/// </summary>
	[Theory]
	[InlineData("Load", "Courses", true)]
	[InlineData("Garage", "Garage", true)]
	[InlineData("BackAccueil", "Accueil", true)]
	[InlineData("Iap", "Iap", false)]
	public void AScreenButtonFadesOutThenLoadsItsScreen(string button, string screen, bool ads)
	{
		Menu(false);
		UnityHost.Seconds(0.5f);
		Assert.InRange(GUI.color.a, 0.45f, 0.55f);

		loader.SendMessage(button);
		UnityHost.Seconds(0.25f);
		Assert.InRange(GUI.color.a, 0.2f, 0.3f);
		Assert.Empty(UnityHost.LevelsLoaded);
		AudioSource music = Find<AudioSource>("Game Music");
		FadeThrough();

		Assert.Equal(new[] { screen }, UnityHost.LevelsLoaded);
		Assert.Equal(ads, banner.isInterstitialShowing);
		Assert.Equal(ads ? 1 : 0, PlayerPrefs.GetInt("Ad"));
		Assert.Equal(button != "Load", music.mute);
		// The Loader object is gone once its screen has loaded.
		Assert.Null(GameObject.Find("Loader"));
	}

	/// <summary>
	/// An Ad count of 7 reloads the interstitial and resets the count to 1. With Remove set,
	/// nothing is loaded or shown and the count simply goes on to 8.
	/// </summary>
	[Fact]
	public void AdsAreReloadedAtTheSeventhAndLeftOutWhenRemoved()
	{
		Menu(false);
		PlayerPrefs.SetInt("Ad", 7);
		loader.Garage();
		FadeThrough();
		Assert.True(banner.isInterstitialLoaded);
		Assert.Equal(1, PlayerPrefs.GetInt("Ad"));

		UnityHost.Reset();
		Menu(false);
		PlayerPrefs.SetInt("Remove", 1);
		PlayerPrefs.SetInt("Ad", 7);
		loader.Garage();
		FadeThrough();
		Assert.False(banner.isInterstitialShowing);
		Assert.False(banner.isInterstitialLoaded);
		Assert.Equal(8, PlayerPrefs.GetInt("Ad"));
	}

	/// <summary>
	/// 120 frames let the copies slide into their slots. With CurrChar at 1, Perso_01 sits in slot
	/// 1 at x = 10 and its icon at local x 0. CharNext saves 2 and slides Perso_02 into slot 1.
	/// </summary>
	[Fact]
	public void TheCharacterCarouselStartsOnTheSavedOneAndMovesWithTheButtons()
	{
		PlayerPrefs.SetInt("CurrChar", 1);
		Menu(prefabs: 5);
		UnityHost.Frame(120);

		Assert.Equal(10, GameObject.Find("Perso_01(Clone)").transform.position.x, 2);
		Assert.Equal(20, GameObject.Find("Perso_02(Clone)").transform.position.x, 2);
		Assert.Equal(50, GameObject.Find("Perso_00(Clone)").transform.position.x, 2);
		Assert.Equal(30, GameObject.Find("Perso_04(Clone)").transform.position.x, 2);
		Assert.Equal(0, GameObject.Find("PersonnageIcone_01").transform.localPosition.x);
		Assert.Equal(100, GameObject.Find("PersonnageIcone_00").transform.localPosition.x);

		loader.CharNext();
		UnityHost.Frame(120);
		Assert.Equal(2, PlayerPrefs.GetInt("CurrChar"));
		Assert.Equal(10, GameObject.Find("Perso_02(Clone)").transform.position.x, 2);
		Assert.Equal(40, GameObject.Find("Perso_00(Clone)").transform.position.x, 2);
		Assert.Equal(0, GameObject.Find("PersonnageIcone_02").transform.localPosition.x);

		// A scrollbar value of 0.8 counts as a swipe back and steps from 2 to 1.
		Swipe("SwipeChar", 0.8f);
		loader.CharPrevSwipe();
		UnityHost.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("CurrChar"));
	}

	/// <summary>
	/// VehiculePrevious from 3 saves 2. A swipe at 0.2 then steps forward again and puts icon 03
	/// back where it started.
	/// </summary>
	[Fact]
	public void TheVehicleCarouselStartsOnTheSavedOneAndMovesWithTheButtons()
	{
		PlayerPrefs.SetInt("CurrVehicule", 3);
		Menu(prefabs: 5);
		UnityHost.Frame(120);

		Assert.Equal(10, GameObject.Find("Vehicule_03(Clone)").transform.position.x, 2);
		Assert.Equal(20, GameObject.Find("Vehicule_04(Clone)").transform.position.x, 2);
		Assert.Equal(40, GameObject.Find("Vehicule_00(Clone)").transform.position.x, 2);
		Assert.Equal(-0.47f, GameObject.Find("VehiculeIcone_03").transform.localPosition.x);
		Assert.Equal(-100.47f, GameObject.Find("VehiculeIcone_00").transform.localPosition.x);

		loader.VehiculePrevious();
		UnityHost.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("CurrVehicule"));
		Swipe("SwipeVehicle", 0.2f);
		loader.VehicleNextSwipe();
		UnityHost.Frame(2);
		Assert.Equal(3, PlayerPrefs.GetInt("CurrVehicule"));
		Assert.Equal(-0.47f, GameObject.Find("VehiculeIcone_03").transform.localPosition.x);
	}

	/// <summary>
	/// The course choice moves with no frame in between, since Selected changes right after each
	/// call. Swipes at 0.1 and 0.9 step forward and back, and after LevelPrevSwipe the scrollbar is
	/// set back to 0.5.
	/// </summary>
	[Fact]
	public void TheCourseChoiceStartsOnTheSavedCourseAndMovesWithTheButtons()
	{
		PlayerPrefs.SetInt("CurrLevel", 2);
		Menu();
		Assert.Equal(2, Selected<CoursesSelection>());

		loader.CourseNext();
		Assert.Equal(3, Selected<CoursesSelection>());
		loader.CoursePrevious();
		loader.CoursePrevious();
		Assert.Equal(1, Selected<CoursesSelection>());
		Swipe("SwipeLevel", 0.1f);
		loader.LevelNextSwipe();
		Assert.Equal(2, Selected<CoursesSelection>());
		Find<UIScrollBar>("SwipeLevel").value = 0.9f;
		loader.LevelPrevSwipe();
		Assert.Equal(1, Selected<CoursesSelection>());
		Assert.Equal(0.5f, Find<UIScrollBar>("SwipeLevel").value);
	}

	/// <summary>
	/// Six presses across five entries show that both ends stop at 0 and 4. Values of 0.25 and 0.75
	/// fall short of a swipe and leave both the selection and the scrollbar unchanged. 0.9 is a
	/// full swipe, but index 0 has no previous entry.
	/// </summary>
	[Fact]
	public void CarouselsStopAtTheirEndsAndSwipesNeedAFullSwipe()
	{
		Menu();
		for (int i = 0; i < 6; i++)
		{
			loader.CharNext();
			loader.VehiculeNext();
			loader.CourseNext();
		}
		Assert.Equal(4, Selected<PersonnagesSelection>());
		Assert.Equal(4, Selected<VehiculeSelection>());
		Assert.Equal(4, Selected<CoursesSelection>());
		for (int i = 0; i < 6; i++)
		{
			loader.CharPrevious();
			loader.VehiculePrevious();
			loader.CoursePrevious();
		}
		Assert.Equal(0, Selected<PersonnagesSelection>());
		Assert.Equal(0, Selected<VehiculeSelection>());
		Assert.Equal(0, Selected<CoursesSelection>());

		UIScrollBar swipe = Swipe("SwipeChar", 0.25f);
		loader.CharNextSwipe();
		Assert.Equal(0, Selected<PersonnagesSelection>());
		swipe.value = 0.75f;
		loader.CharPrevSwipe();
		Assert.Equal(0.75f, swipe.value);
		swipe.value = 0.9f;
		loader.CharPrevSwipe();
		Assert.Equal(0, Selected<PersonnagesSelection>());
	}

	/// <summary>
	/// Level_02_BestScore_Vehicule_03 at 812 is shown as 812m. After CourseNext the selected course
	/// has no saved score and the label shows 0m.
	/// </summary>
	[Fact]
	public void TheBestScoreLabelShowsTheSelectedCourseAndVehicle()
	{
		PlayerPrefs.SetInt("CurrLevel", 2);
		PlayerPrefs.SetInt("CurrVehicule", 3);
		PlayerPrefs.SetInt("Level_02_BestScore_Vehicule_03", 812);
		Menu();
		UnityHost.Scene(() =>
		{
			Make<UILabel>("Label");
			Make<LevelScoresLabel>("Scores");
		});
		UnityHost.Frame();
		Assert.Equal("812m", Text("Label"));

		loader.CourseNext();
		UnityHost.Frame();
		Assert.Equal("0m", Text("Label"));
	}

	/// <summary>
	/// Builds the price labels, the coin label and the three unlock buttons that Stuff_Lock fills.
	/// Button reads a button's y, which changes with the selection.
	/// </summary>
	void Shop()
	{
		UnityHost.Scene(() =>
		{
			foreach (string name in new[] { "Level Price", "Perso Price", "Vehicule Price", "CoinLabel" })
				Make<UILabel>(name);
			foreach (string name in new[] { "Courses", "Persos", "Vehicules" })
				Make("Button - Unlock - " + name);
			Make<Stuff_Lock>("Stuff_Lock");
		});
		UnityHost.Frame();
	}

	static float Button(string name)
	{
		return GameObject.Find("Button - Unlock - " + name).transform.position.y;
	}

	/// <summary>
	/// After FirstLaunch, course 1 costs 5000, character 1 costs 75000 and vehicle 2 is Free.
	/// Stepping to course 3, character 2 and vehicle 3 shows Coming Soon for all three, and the
	/// buttons move to other heights.
	/// </summary>
	[Fact]
	public void PricesAndUnlockButtonsFollowTheSelection()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("coins", 1234);
		PlayerPrefs.SetInt("CurrLevel", 1);
		PlayerPrefs.SetInt("CurrChar", 1);
		PlayerPrefs.SetInt("CurrVehicule", 2);
		Menu();
		Shop();

		Assert.Equal("5000", Text("Level Price"));
		Assert.Equal("75000", Text("Perso Price"));
		Assert.Equal("Free", Text("Vehicule Price"));
		Assert.Equal("1234", Text("CoinLabel"));
		Assert.Equal(100, Button("Courses"));
		Assert.Equal(66, Button("Persos"));
		Assert.Equal(100, Button("Vehicules"));

		loader.CourseNext();
		loader.CourseNext();
		loader.CharNext();
		loader.VehiculeNext();
		UnityHost.Frame();
		Assert.Equal("Coming Soon", Text("Level Price"));
		Assert.Equal("Coming Soon", Text("Perso Price"));
		Assert.Equal("Coming Soon", Text("Vehicule Price"));
		Assert.Equal(93, Button("Courses"));
		Assert.Equal(-108, Button("Vehicules"));
	}

	/// <summary>
	/// Vehicle 1 shows 75000 and vehicle 2 shows Free, and each moves the unlock button to its own
	/// height.
	/// </summary>
	[Fact]
	public void TheGarageShopShowsVehiclePricesAndItsUnlockButton()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("CurrVehicule", 1);
		Menu();
		UnityHost.Scene(() =>
		{
			Make<UILabel>("Vehicule Price");
			Make<UILabel>("CoinLabel");
			Make("Button - Unlock - Vehicules");
			Make<Stuff_Lock_Garage>("Stuff_Lock_Garage");
		});
		UnityHost.Frame();
		Assert.Equal("75000", Text("Vehicule Price"));
		Assert.Equal(0.03f, Button("Vehicules"));
		Assert.Equal("0", Text("CoinLabel"));

		loader.VehiculeNext();
		UnityHost.Frame();
		Assert.Equal("Free", Text("Vehicule Price"));
		Assert.Equal(100, Button("Vehicules"));
	}

	/// <summary>
	/// Coins start at 80000. Vehicle 1 at 75000 leaves 5000 and opens PopUp_Buy. Character 1 at
	/// 75000 is more than 5000, so nothing changes and PopUp_Need opens. Course 1 at 5000 then
	/// takes the rest, leaving 0.
	/// </summary>
	[Fact]
	public void UnlockingTakesThePriceWhenTheCoinsCoverIt()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("coins", 80000);
		PlayerPrefs.SetInt("CurrVehicule", 1);
		PlayerPrefs.SetInt("CurrChar", 1);
		PlayerPrefs.SetInt("CurrLevel", 1);
		Menu();
		Shop();

		loader.VehiculeUnlock();
		Assert.Equal(0, PlayerPrefs.GetInt("Vehicule_01_Lock"));
		Assert.Equal(5000, PlayerPrefs.GetInt("coins"));
		Assert.Equal("PopUp_Buy", Application.loadedLevelName);

		loader.PersoUnlock();
		Assert.Equal(1, PlayerPrefs.GetInt("Perso_01_Lock"));
		Assert.Equal(5000, PlayerPrefs.GetInt("coins"));
		Assert.Equal("PopUp_Need", Application.loadedLevelName);

		PlayerPrefs.SetInt("Level_01_Lock", 1);
		loader.CourseUnlock();
		Assert.Equal(0, PlayerPrefs.GetInt("Level_01_Lock"));
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal("PopUp_Buy", Application.loadedLevelName);
	}

	/// <summary>
	/// The Free vehicle 2 and course 2 unlock and open PopUp_Buy. A Perso Price set to Free by hand
	/// still opens PopUp_Coming for character 0 and leaves its lock alone. Vehicle 3 and course 3
	/// open PopUp_Coming and stay locked.
	/// </summary>
	[Fact]
	public void FreeAndComingSoonItemsAreUnlockedOrAnnounced()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("CurrVehicule", 2);
		PlayerPrefs.SetInt("CurrLevel", 2);
		PlayerPrefs.SetInt("Vehicule_02_Lock", 1);
		PlayerPrefs.SetInt("Level_02_Lock", 1);
		Menu();
		Shop();

		loader.VehiculeUnlock();
		Assert.Equal(0, PlayerPrefs.GetInt("Vehicule_02_Lock"));
		Assert.Equal("PopUp_Buy", Application.loadedLevelName);
		loader.CourseUnlock();
		Assert.Equal(0, PlayerPrefs.GetInt("Level_02_Lock"));
		Assert.Equal("PopUp_Buy", Application.loadedLevelName);

		Find<UILabel>("Perso Price").text = "Free";
		loader.PersoUnlock();
		Assert.Equal("PopUp_Coming", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("Perso_00_Lock"));

		loader.VehiculeNext();
		loader.CourseNext();
		UnityHost.Frame();
		UnityHost.LevelsLoaded.Clear();
		loader.VehiculeUnlock();
		loader.CourseUnlock();
		Assert.Equal(new[] { "PopUp_Coming", "PopUp_Coming" }, UnityHost.LevelsLoaded);
		Assert.Equal(1, PlayerPrefs.GetInt("Vehicule_03_Lock"));
	}

	/// <summary>
	/// Builds a pop-up as the Buy scene holds it: a root tagged PopUpBuy over a background sprite
	/// and the animated panel.
	/// </summary>
	void PopUp()
	{
		UnityHost.Scene(() =>
		{
			GameObject root = Make("UI Root", "PopUpBuy");
			Make<UI2DSprite>("PopFond", "Untagged", root.transform);
			Make<PopUpAnim>("Menus Pop Up", "Untagged", root.transform);
		});
	}

	/// <summary>
	/// The panel starts at scale 0.01 and reaches 0.3175 on the seventh frame, with the background
	/// fully opaque. On exit it again takes seven frames before the whole UI Root is destroyed.
	/// </summary>
	[Fact]
	public void APopUpGrowsInAndShrinksAwayOnExit()
	{
		Menu(false);
		PopUp();
		Transform popUp = GameObject.Find("Menus Pop Up").transform;
		Assert.Equal(0.01f, popUp.localScale.x);
		UnityHost.Frame(6);
		Assert.True(popUp.localScale.x < 0.3175f);
		UnityHost.Frame();
		Assert.Equal(0.3175f, popUp.localScale.x);
		Assert.Equal(1, Find<UI2DSprite>("PopFond").alpha);

		loader.PopUpBuyExit();
		UnityHost.Frame(6);
		Assert.NotNull(GameObject.Find("UI Root"));
		UnityHost.Frame();
		Assert.Null(GameObject.Find("UI Root"));
	}

	/// <summary>
	/// With the root untagged, PopUpBuyExit and PopUpNeedShop do nothing: Exit stays 0 and no level
	/// loads. Once the root is tagged PopUpBuy, PopUpNeedShop opens Iap.
	/// </summary>
	[Fact]
	public void ThePopUpButtonsActOnlyOnABuyPopUp()
	{
		Menu(false);
		PopUp();
		GameObject.Find("UI Root").tag = "Untagged";
		loader.PopUpBuyExit();
		loader.PopUpNeedShop();
		Assert.Equal(0, Find<PopUpAnim>("Menus Pop Up").Exit);
		Assert.Empty(UnityHost.LevelsLoaded);

		GameObject.Find("UI Root").tag = "PopUpBuy";
		loader.PopUpNeedShop();
		Assert.Equal("Iap", Application.loadedLevelName);
	}

	/// <summary>
	/// Play waits for the fade, then loads Loading and saves the choice under CurrVehicle and
	/// CurrLevel.
	/// </summary>
	[Fact]
	public void PlaySavesTheChoiceAfterTheFadeAndPlayRealLoadsTheRun()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("CurrChar", 0);
		PlayerPrefs.SetInt("CurrVehicule", 2);
		PlayerPrefs.SetInt("CurrLevel", 1);
		PlayerPrefs.SetInt("coins", 300);
		Menu();
		loader.Play();
		Assert.Empty(UnityHost.LevelsLoaded);
		FadeThrough();
		Assert.Equal(new[] { "Loading" }, UnityHost.LevelsLoaded);
		Assert.Equal(2, PlayerPrefs.GetInt("CurrVehicle"));
		Assert.Equal(1, PlayerPrefs.GetInt("CurrLevel"));

		// From a fresh menu, PlayReal sets the time scale from 0 back to 1, shows the interstitial
		// and keeps coins as OldCoins. It loads the vehicle, character and course scenes named
		// from the saved indices.
		Menu(false);
		Time.timeScale = 0;
		loader.PlayReal();
		Assert.Equal(1, Time.timeScale);
		Assert.True(banner.isInterstitialShowing);
		Assert.Equal(300, PlayerPrefs.GetInt("OldCoins"));
		Assert.Equal(new[] { "Loading", "Vehicule_02", "Perso_00", "Level_01" }, UnityHost.LevelsLoaded);
	}

	/// <summary>
	/// Vehicle 1 is locked after FirstLaunch, so Play and GarageVehicule both lead to Unlock_Items
	/// after the fade. With vehicle 2 chosen but character 0 locked, Play loads Unlock_Items at
	/// once and the fade timer stays at 0.
	/// </summary>
	[Fact]
	public void PlayAndTheGarageAskToUnlockALockedItem()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("CurrVehicule", 1);
		Menu();
		loader.Play();
		loader.GarageVehicule();
		FadeThrough();
		Assert.Equal(new[] { "Unlock_Items", "Unlock_Items" }, UnityHost.LevelsLoaded);

		loader.VehiculeNext();
		PlayerPrefs.SetInt("Perso_00_Lock", 1);
		loader.Play();
		Assert.Equal("Unlock_Items", Application.loadedLevelName);
		Assert.Equal(0, Find<FadeInAndOut>("Loader").timer);
	}

	/// <summary>
	/// Vehicle 2 is unlocked after FirstLaunch, so its garage opens. Coins are kept as OldCoins and
	/// the interstitial is counted in Ad.
	/// </summary>
	[Fact]
	public void AnUnlockedVehicleOpensItsGarage()
	{
		FirstLaunch();
		PlayerPrefs.SetInt("CurrVehicule", 2);
		PlayerPrefs.SetInt("coins", 42);
		Menu();
		loader.GarageVehicule();
		FadeThrough();
		Assert.Equal(new[] { "GarageVehicule_02" }, UnityHost.LevelsLoaded);
		Assert.Equal(42, PlayerPrefs.GetInt("OldCoins"));
		Assert.True(banner.isInterstitialShowing);
		Assert.Equal(1, PlayerPrefs.GetInt("Ad"));
	}

	/// <summary>
	/// A skin button enables the chosen sprite of the current character or vehicle, disables the
	/// other sprites and saves the index under its currentSkin key.
	/// </summary>
	[Fact]
	public void ASkinButtonShowsThatSkinAndTheRunWearsIt()
	{
		PlayerPrefs.SetInt("CurrChar", 1);
		PlayerPrefs.SetInt("CurrVehicule", 2);
		Menu();
		UnityHost.Scene(() =>
		{
			for (int k = 0; k < 3; k++)
			{
				Make<UI2DSprite>("Perso_01_Skin_0" + k);
				Make<UI2DSprite>("Vehicule_02_Skin_0" + k);
			}
		});
		loader.Perso_Skin_02();
		loader.Vehicule_Skin_01();
		Assert.True(Find<UI2DSprite>("Perso_01_Skin_02").enabled);
		Assert.False(Find<UI2DSprite>("Perso_01_Skin_00").enabled);
		Assert.True(Find<UI2DSprite>("Vehicule_02_Skin_01").enabled);
		Assert.False(Find<UI2DSprite>("Vehicule_02_Skin_02").enabled);
		Assert.Equal(2, PlayerPrefs.GetInt("Perso_01_currentSkin"));
		Assert.Equal(1, PlayerPrefs.GetInt("Vehicule_02_currentSkin"));

		// In the run, SkinPerso turns on the Skin child under the Skins object tagged with each
		// saved skin and leaves the other skins off.
		Application.LoadLevel("Vehicule_02");
		GameObject persoSkin = null, otherSkin = null, veloSkin = null;
		UnityHost.Scene(() =>
		{
			Make("Grumpy", "Perso_01");
			Make("Velo", "Vehicule_02");
			persoSkin = Make("Skin", "Untagged", Make("Skins", "PersoSkin_02").transform);
			otherSkin = Make("Skin", "Untagged", Make("Skins", "PersoSkin_00").transform);
			veloSkin = Make("Skin", "Untagged", Make("Skins", "VehiculeSkin_01").transform);
			foreach (GameObject skin in new[] { persoSkin, otherSkin, veloSkin })
				skin.SetActive(false);
			Make<SkinPerso>("Skins");
		});
		UnityHost.Frame();
		Assert.True(persoSkin.activeSelf);
		Assert.True(veloSkin.activeSelf);
		Assert.False(otherSkin.activeSelf);
	}

	/// <summary>
	/// CoinsDisplay copies coins into CoinLabel every frame, so a change in PlayerPrefs shows one
	/// frame later.
	/// </summary>
	[Fact]
	public void TheCoinsAreShownEveryFrame()
	{
		UnityHost.Scene(() =>
		{
			Make<UILabel>("CoinLabel");
			Make<CoinsDisplay>("Coins");
		});
		UnityHost.Frame();
		Assert.Equal("0", Text("CoinLabel"));
		PlayerPrefs.SetInt("coins", 900);
		UnityHost.Frame();
		Assert.Equal("900", Text("CoinLabel"));
	}

	/// <summary>
	/// The title starts transparent and is still growing and fading in after 11 frames. By frame 13
	/// it settles at scale 0.06 and full alpha.
	/// </summary>
	[Fact]
	public void TheTitleGrowsAndFadesIn()
	{
		UnityHost.Scene(() => Make<UI2DSprite>("Titre").gameObject.AddComponent<Titre>());
		Transform title = GameObject.Find("Titre").transform;
		Assert.Equal(0, Find<UI2DSprite>("Titre").alpha);
		UnityHost.Frame(11);
		Assert.True(title.localScale.x < 0.06f);
		Assert.True(Find<UI2DSprite>("Titre").alpha < 1);
		UnityHost.Frame(2);
		Assert.Equal(0.06f, title.localScale.x);
		Assert.Equal(1, Find<UI2DSprite>("Titre").alpha);
	}

	/// <summary>
	/// A Sound value of 1 means sound on, so the toggle starts off and the listener is not paused.
	/// Mute with the toggle on saves 0 and pauses.
	/// </summary>
	[Fact]
	public void TheSoundSwitchAppliesAndSavesTheChoice()
	{
		PlayerPrefs.SetInt("Sound", 1);
		Menu(false);
		UnityHost.Scene(() => Make<UIToggle>("Control - Mute").gameObject.AddComponent<mute>());
		UIToggle toggle = Find<UIToggle>("Control - Mute");
		Assert.False(toggle.value);
		Assert.False(AudioListener.pause);

		toggle.value = true;
		loader.Mute();
		Assert.True(AudioListener.pause);
		Assert.Equal(0, PlayerPrefs.GetInt("Sound"));

		// OnApplicationPause reapplies the saved choice, setting the toggle on and pausing again.
		// LoaderInGame's Mute then unpauses and saves 1 from the run.
		AudioListener.pause = false;
		toggle.value = false;
		toggle.gameObject.SendMessage("OnApplicationPause", false);
		Assert.True(toggle.value);
		Assert.True(AudioListener.pause);

		UnityHost.Scene(() => Make<LoaderInGame>("LoaderInGame"));
		UnityHost.Frame();
		toggle.value = false;
		Find<LoaderInGame>("LoaderInGame").Mute();
		Assert.False(AudioListener.pause);
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
	}

	/// <summary>
	/// With SoundMusic at 1, the level music plays at 0.15 while the menu's game music stays muted
	/// at volume 0. Muting saves 0 and mutes the level source. After OnApplicationPause the level
	/// clip is cleared, and LoaderInGame's unmute puts the clip and volume back.
	/// </summary>
	[Fact]
	public void TheMusicSwitchAppliesTheChoiceToTheMenuAndTheRun()
	{
		PlayerPrefs.SetInt("SoundMusic", 1);
		Menu(false);
		AudioClip levelMusic = new AudioClip();
		UnityHost.Scene(() =>
		{
			Make<AudioSource>("Level");
			Make<UIToggle>("Music - Mute").gameObject.AddComponent<muteMusic>().LevelMusic = levelMusic;
		});
		UnityHost.Frame();
		AudioSource music = Find<AudioSource>("Game Music");
		AudioSource level = Find<AudioSource>("Level");
		Assert.Same(levelMusic, level.clip);
		Assert.True(level.isPlaying);
		Assert.Equal(0.15f, level.volume);
		Assert.True(music.mute);
		Assert.Equal(0, music.volume);

		Find<UIToggle>("Music - Mute").value = true;
		loader.MusicMute();
		Assert.Equal(0, PlayerPrefs.GetInt("SoundMusic"));
		Assert.True(level.mute);
		Find<UIToggle>("Music - Mute").SendMessage("OnApplicationPause", false);
		Assert.Null(level.clip);

		UnityHost.Scene(() => Make<LoaderInGame>("LoaderInGame"));
		UnityHost.Frame();
		Find<UIToggle>("Music - Mute").value = false;
		Find<LoaderInGame>("LoaderInGame").MusicMute();
		Assert.Equal(1, PlayerPrefs.GetInt("SoundMusic"));
		Assert.Same(levelMusic, level.clip);
		Assert.False(level.mute);
		Assert.Equal(0.15f, level.volume);

		// With no Level source left, muting still saves 0 and mutes Game Music.
		Object.Destroy(level.gameObject);
		Find<UIToggle>("Music - Mute").value = true;
		Find<LoaderInGame>("LoaderInGame").MusicMute();
		Assert.Equal(0, PlayerPrefs.GetInt("SoundMusic"));
		Assert.True(music.mute);
	}

	/// <summary>
	/// Each page opens in its app only when that app's package is installed; an unrelated installed
	/// package does not count.
	/// </summary>
	[Fact]
	public void SocialPagesOpenTheAppWhenInstalledElseTheWebPage()
	{
		Menu(false);
		loader.Facebook();
		Assert.StartsWith("http://www.facebook.com/", UnityHost.OpenedUrl);
		UnityHost.InstalledPackages.Add("com.other.app");
		UnityHost.InstalledPackages.Add("com.facebook.katana");
		loader.Facebook();
		Assert.StartsWith("fb://page/", UnityHost.OpenedUrl);
		loader.Twitter();
		Assert.Equal("http://twitter.com/ExampleGame/", UnityHost.OpenedUrl);
		UnityHost.InstalledPackages.Add("com.twitter.android");
		loader.Twitter();
		Assert.StartsWith("twitter://", UnityHost.OpenedUrl);
	}
}
