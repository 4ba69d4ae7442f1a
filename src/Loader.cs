/*
 * Handles menu navigation, unlock purchases, selection indexes, sound toggles and in-run pause,
 * resume and retry; the state they share lives in PlayerPrefs keys and in the three selection
 * components. Public methods either act at once or set one of the ...Load flags and start FadeOut
 * on the object named Loader; Update then waits until the FadeInAndOut timer reads 0 and performs
 * that pending scene load. Several loads, and Resume, first pass through the same interstitial
 * counter kept in the Ad pref. The Next/Previous methods keep each selection index within 0..4,
 * and the indexes build keys such as Vehicule_02_Lock, where 0 means unlocked. Start must run
 * first, because it caches the ad, music, fade and selection components that the other methods
 * use.
 */
using UnityEngine;

public class Loader : MonoBehaviour {

	float Timer;
	/// <summary>
	/// Pending-load flags. Each is set to 1 by a public method and cleared by Update just before it
	/// loads the scene.
	/// </summary>
	int GarageLoad, CoursesLoad, AccueilLoad, IapLoad, PlayLoad, GarageVehiculeLoad;

	public AndroidAdMobController Banner;
	public AndroidGoogleAds Smart;
	public AudioSource Music;
	public VehiculeSelection Vehicule;
	public CoursesSelection Level;
	public PersonnagesSelection Perso;
	public FadeInAndOut FadeTimer;
	public int VehiculeLock, LevelLock, PersoLock;

	/// <summary>
	/// Each Find here must hit an active object, or GetComponent is called on null. The three
	/// selection lookups are optional, so Vehicule, Level and Perso stay null when their object is
	/// absent, and the methods that use them then fail.
	/// </summary>
	void Start () {
		Smart = GameObject.Find("Interstitial Ad").GetComponent<AndroidGoogleAds>();
		Banner = GameObject.Find("AndroidAdMobController").GetComponent<AndroidAdMobController>();
		Music = GameObject.Find("Game Music").GetComponent<AudioSource>();

		if(GameObject.Find("VehiculeSelection")!=null)
		{
			Vehicule = GameObject.Find("VehiculeSelection").GetComponent<VehiculeSelection>();
			// Example: currentChar 2 reads the pref Vehicule_02_Lock. A key that was never set
			// reads as 0, that is, unlocked.
			VehiculeLock = PlayerPrefs.GetInt ("Vehicule_0" + Vehicule.currentChar + "_Lock");
		}
		if(GameObject.Find("CoursesSelection")!=null)
		{
			Level = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
			LevelLock = PlayerPrefs.GetInt ("Level_0" + Level.currentChar + "_Lock");
		}
		if(GameObject.Find("PersonnagesSelection")!=null)
		{
			Perso = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
			PersoLock = PlayerPrefs.GetInt ("Perso_0" + Perso.currentChar + "_Lock");
		}
		FadeTimer = GameObject.FindWithTag ("Fade").GetComponent<FadeInAndOut>();
	}

	void Update()
	{
		// Update copies the fade timer each frame. Every branch below runs only when that timer is
		// exactly 0.
		Timer = FadeTimer.timer;

		// Each flag is cleared before its load, so a pending load fires only once.
		if(Timer==0 && IapLoad==1)
		{
			IapLoad=0;
			Application.LoadLevel("Iap");
		}

		if(Timer==0 && GarageLoad==1)
		{
			GarageLoad=0;
			if(PlayerPrefs.GetInt("Remove") == 0)
			{
				// Ad counter: the interstitial is shown, and when Ad is 7 a new one is loaded and
				// Ad reset to 0. The increment below then makes it 1, so a reload happens on every
				// seventh pass. While Remove is nonzero, Ad still grows and is never reset.
				Banner.ShowInterstitialAd();
				if(PlayerPrefs.GetInt("Ad") == 7)
				{
					Banner.LoadInterstitialAd();
					PlayerPrefs.SetInt("Ad", 0);
				}
			}
			PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad")+1);
			Application.LoadLevel("Garage");
		}

		if(Timer==0 && CoursesLoad==1)
		{
			CoursesLoad=0;
			if(PlayerPrefs.GetInt("Remove") == 0)
			{
				Banner.ShowInterstitialAd();
				if(PlayerPrefs.GetInt("Ad") == 7)
				{
					Banner.LoadInterstitialAd();
					PlayerPrefs.SetInt("Ad", 0);
				}
			}
			PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad")+1);
			// Unmutes the menu music that PlayReal muted.
			Music.mute = false;
			Application.LoadLevel("Courses");
		}
		
		if(Timer==0 && AccueilLoad==1)
		{
			AccueilLoad=0;
			if(PlayerPrefs.GetInt("Remove") == 0)
			{
				Banner.ShowInterstitialAd();
				if(PlayerPrefs.GetInt("Ad") == 7)
				{
					Banner.LoadInterstitialAd();
					PlayerPrefs.SetInt("Ad", 0);
				}
			}
			PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad")+1);
			Application.LoadLevel("Accueil");
		}
		
		if(Timer==0 && GarageVehiculeLoad==1)
		{
			GarageVehiculeLoad=0;

			if(PlayerPrefs.GetInt("Remove") == 0)
			{
				Banner.ShowInterstitialAd();
				if(PlayerPrefs.GetInt("Ad") == 7)
				{
					Banner.LoadInterstitialAd();
					PlayerPrefs.SetInt("Ad", 0);
				}
			}
			PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad")+1);

			// The lock is read again at load time. If unlocked, coins are copied to OldCoins and
			// GarageVehicule_0N opens. If locked, the load falls back to Garage. Because the
			// GarageLoad test sits above this one, that fallback runs on a later frame in which
			// Timer is 0.
			if(PlayerPrefs.GetInt ("Vehicule_0" + Vehicule.currentChar + "_Lock") == 0)
			{
				PlayerPrefs.SetInt ("OldCoins", PlayerPrefs.GetInt ("coins"));
				Application.LoadLevel ("GarageVehicule_0" + Vehicule.currentChar);
			}
			else
			{
				GarageLoad = 1;
				GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
			}
		}

		if(Timer==0 && PlayLoad==1)
		{
			PlayLoad=0;
			// All three locks must read 0. Example: indexes 1, 0 and 3 check Level_01_Lock,
			// Perso_00_Lock and Vehicule_03_Lock. If any is locked, the flow falls back to the
			// Courses load on a later frame.
			if(PlayerPrefs.GetInt("Level_0" + Level.currentChar + "_Lock")== 0 && PlayerPrefs.GetInt ("Perso_0" + Perso.currentChar + "_Lock") == 0 && PlayerPrefs.GetInt ("Vehicule_0" + Vehicule.currentChar + "_Lock") == 0)
			{
				// These three prefs are the ones PlayReal reads to choose the scenes.
				PlayerPrefs.SetInt ("CurrChar", Perso.currentChar);
				PlayerPrefs.SetInt ("CurrVehicle", Vehicule.currentChar);
				PlayerPrefs.SetInt ("CurrLevel", Level.currentChar);
				Application.LoadLevel("Loading");
			}
			else
			{
				CoursesLoad = 1;
				GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
			}
		}
	}


	/// <summary>
	/// Starts a run: the vehicle scene replaces the current scenes, then the character and level
	/// scenes are added to it.
	/// </summary>
	public void PlayReal()
	{
		Time.timeScale = 1;
		Music.mute = true;

		if(PlayerPrefs.GetInt("Remove") == 0)
		{
			Banner.ShowInterstitialAd();
			if(PlayerPrefs.GetInt("Ad") == 7)
			{
				Banner.LoadInterstitialAd();
				PlayerPrefs.SetInt("Ad", 0);
			}
		}
		PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad")+1);
		// Coins are copied to OldCoins before the run begins.
		PlayerPrefs.SetInt ("OldCoins", PlayerPrefs.GetInt ("coins"));
		// Example: CurrVehicle 1, CurrChar 0 and CurrLevel 3 give Vehicule_01, Perso_00 and
		// Level_03.
		Application.LoadLevel ("Vehicule_0" + PlayerPrefs.GetInt ("CurrVehicle"));
		Application.LoadLevelAdditive ("Perso_0" + PlayerPrefs.GetInt ("CurrChar"));
		Application.LoadLevelAdditive ("Level_0" + PlayerPrefs.GetInt ("CurrLevel"));
	}

	public void Load()
	{
		// Both branches set 1, so a paused game always resumes before the fade starts.
		if(Time.timeScale == 0)
		{
			Time.timeScale = 1;
		}
		else
		{
			Time.timeScale = 1;
		}

		CoursesLoad = 1;
		GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
	}

	public void Iap()
	{
		GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
		IapLoad = 1;
	}

	public void Garage()
	{
		if(Time.timeScale == 0)
		{
			Time.timeScale = 1;
		}
		else
		{
			Time.timeScale = 1;
		}

		GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
		GarageLoad = 1;
	}

	public void BackAccueil()
	{
		if(Time.timeScale == 0)
		{
			Time.timeScale = 1;
		}
		else
		{
			Time.timeScale = 1;
		}

		GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
		AccueilLoad = 1;
	}

	public void Play()
	{
		// Course and Character are looked up fresh, while Vehicule is the component cached in
		// Start. A locked item opens Unlock_Items on top of the scene instead of fading.
		CoursesSelection Course = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
		PersonnagesSelection Character = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();

		if(PlayerPrefs.GetInt("Level_0" + Course.currentChar + "_Lock")== 0 && PlayerPrefs.GetInt ("Perso_0" + Character.currentChar + "_Lock") == 0 && PlayerPrefs.GetInt ("Vehicule_0" + Vehicule.currentChar + "_Lock") == 0)
		{
			GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
			PlayLoad = 1;
		}
		else
		{
			Application.LoadLevelAdditive("Unlock_Items");
		}
	}
	
	public void CharNext()
	{
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
		
		selection.currentChar ++;
		// Example: index 4 becomes 5 and is clamped back to 4, so index 4 is the last one.
		if(selection.currentChar>=4)
		{selection.currentChar= 4;}
	}
	
	public void CharPrevious()
	{
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
		
		selection.currentChar --;
		if(selection.currentChar<=0)
		{selection.currentChar= 0;}
	}
	
	public void CourseNext()
	{
		CoursesSelection selection = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
		
		selection.currentChar ++;
		if(selection.currentChar>=4)
		{selection.currentChar= 4;}
	}
	
	public void CoursePrevious()
	{
		CoursesSelection selection = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
		
		selection.currentChar --;
		if(selection.currentChar<=0)
		{selection.currentChar= 0;}
	}
	
	public void VehiculeNext()
	{
		Vehicule.currentChar ++;
		if(Vehicule.currentChar>=4)
		{Vehicule.currentChar= 4;}
	}
	
	public void VehiculePrevious()
	{
		Vehicule.currentChar --;
		if(Vehicule.currentChar<=0)
		{Vehicule.currentChar= 0;}
	}

	public void GarageVehicule()
	{
		// Unlocked: fade, then Update opens the matching garage. Locked: Unlock_Items is added on
		// top.
		if(PlayerPrefs.GetInt ("Vehicule_0" + Vehicule.currentChar + "_Lock") == 0)
		{
			GarageVehiculeLoad = 1;
			GameObject.Find("Loader").GetComponent<FadeInAndOut>().FadeOut();
		}
		else
		{
			Application.LoadLevelAdditive("Unlock_Items");
		}
	}
	
	public void VehiculeUnlock()
	{
		int Coins = PlayerPrefs.GetInt ("coins");
		UILabel Vehicule_Price = GameObject.Find("Vehicule Price").GetComponent<UILabel>();
		// The price label decides the flow. Coming Soon leads to PopUp_Coming. Free unlocks
		// without charging. Any other text is read as a coin price.
		if(Vehicule_Price.text!="Coming Soon" && Vehicule_Price.text!="Free")
		{
			// Example: 500 coins and a price of 300 unlock the vehicle and leave 200. With 200
			// coins the same price opens PopUp_Need. Label text that is not an integer makes
			// Convert.ToInt32 throw a FormatException.
			if(Coins>=System.Convert.ToInt32(Vehicule_Price.text))
			{
				PlayerPrefs.SetInt ("Vehicule_0" + Vehicule.currentChar + "_Lock", 0);
				PlayerPrefs.SetInt ("coins", Coins-System.Convert.ToInt32(Vehicule_Price.text));
				Application.LoadLevelAdditive("PopUp_Buy");
			}
			else
			{
				Application.LoadLevelAdditive("PopUp_Need");
			}
		}
		else if(Vehicule_Price.text=="Free")
		{
			PlayerPrefs.SetInt ("Vehicule_0" + Vehicule.currentChar + "_Lock", 0);
			Application.LoadLevelAdditive("PopUp_Buy");
		}
		else
		{
			Application.LoadLevelAdditive("PopUp_Coming");
		}
	}

	public void PersoUnlock()
	{
		int Coins = PlayerPrefs.GetInt ("coins");
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
		UILabel Perso_Price = GameObject.Find("Perso Price").GetComponent<UILabel>();
		// Only a numeric price can unlock a character here. Both Coming Soon and Free reach the
		// PopUp_Coming branch.
		if(Perso_Price.text!="Coming Soon" && Perso_Price.text!="Free")
		{
			if(Coins>=System.Convert.ToInt32(Perso_Price.text))
			{
				PlayerPrefs.SetInt ("Perso_0" + selection.currentChar + "_Lock", 0);
				PlayerPrefs.SetInt ("coins", Coins-System.Convert.ToInt32(Perso_Price.text));
				Application.LoadLevelAdditive("PopUp_Buy");
			}
			else
			{
				Application.LoadLevelAdditive("PopUp_Need");
			}
		}
		else
		{
			Application.LoadLevelAdditive("PopUp_Coming");
		}
	}


	public void CourseUnlock()
	{
		int Coins = PlayerPrefs.GetInt ("coins");
		CoursesSelection selection = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
		UILabel Level_Price = GameObject.Find("Level Price").GetComponent<UILabel>();
		// Unlike PersoUnlock, Free unlocks the race without charging. A label that is neither
		// numeric, Coming Soon nor Free does nothing only if it reaches neither branch, and
		// non-numeric text still throws in the first branch.
		if(Level_Price.text!="Coming Soon" &&  Level_Price.text!="Free")
		{
			if(Coins>=System.Convert.ToInt32(Level_Price.text))
			{
				PlayerPrefs.SetInt ("Level_0" + selection.currentChar + "_Lock", 0);
				PlayerPrefs.SetInt ("coins", Coins-System.Convert.ToInt32(Level_Price.text));
				Application.LoadLevelAdditive("PopUp_Buy");
			}
			else
			{
				Application.LoadLevelAdditive("PopUp_Need");
			}
		}
		else if(Level_Price.text=="Coming Soon")
		{
			Application.LoadLevelAdditive("PopUp_Coming");
		} 
		else if (Level_Price.text== "Free") 
		{
			PlayerPrefs.SetInt ("Level_0" + selection.currentChar + "_Lock", 0);
			Application.LoadLevelAdditive("PopUp_Buy");
		}
	}
	
	public void PopUpBuyExit()
	{
		GameObject Root = GameObject.Find ("UI Root");
		// Acts only when the first active object named UI Root carries the PopUpBuy tag. Setting
		// Exit on PopUpAnim is how the pop-up is told to close.
		if(Root.tag=="PopUpBuy")
		{
			GameObject.Find("Menus Pop Up").GetComponent<PopUpAnim>().Exit = 1;
		}
	}

	public void PopUpNeedShop()
	{
		GameObject Root = GameObject.Find ("UI Root");
		if(Root.tag=="PopUpBuy")
		{
			// Goes straight to Iap, with no fade and no ad counting.
			Application.LoadLevel ("Iap");
		}
	}
	
	public void Pause()
	{
		// Requires an active object named Follow that has a Rigidbody. Nothing happens while that
		// body uses gravity.
		if(!GameObject.Find("Follow").rigidbody.useGravity)
		{
			// Example: a time scale of 1 (or less) becomes 0, freezing the game. A time scale of 2
			// drops to 1.
			if(Time.timeScale <= 1)
			{
				Time.timeScale = 0;
			}
			else
			{
				Time.timeScale = 1;
			}
			Application.LoadLevelAdditive("Pause");
		}
	}

	public void Help()
	{
		if(!GameObject.Find("Follow").rigidbody.useGravity)
		{
			if(Time.timeScale <= 1)
			{
				Time.timeScale = 0;
			}
			else
			{
				Time.timeScale = 1;
			}
			Application.LoadLevelAdditive("Help");
		}
	}
	
	public void Resume()
	{
		GameObject Root = GameObject.Find ("UI Root");

		AudioSource Music_Level = GameObject.Find("Level").GetComponent<AudioSource>();
		
		AudioSource Music_Velo = GameObject.Find("Velo").GetComponent<AudioSource>();
		// Both audio sources are found by name, so the Level and Velo objects must be active.
		Music_Level.mute  = false;
		Music_Velo.mute  = false;
		Music_Level.pitch = 1.0f;

		if(PlayerPrefs.GetInt("Remove") == 0)
		{
			Banner.ShowInterstitialAd();
			if(PlayerPrefs.GetInt("Ad") == 7)
			{
				Banner.LoadInterstitialAd();
				PlayerPrefs.SetInt("Ad", 0);
			}
		}
		PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad")+1);
		
		if(Root.tag=="PopUpBuy")
		{
			GameObject.Find("Menus Pop Up").GetComponent<PopUpAnim>().Exit = 1;
		}
		// Toggles the time scale: 0 becomes 1, and any other value becomes 0. Calling Resume on a
		// running game therefore pauses it.
		if(Time.timeScale == 0)
		{
			Time.timeScale = 1;
		}
		else
		{
			Time.timeScale = 0;
		}
		// Smart was cached in Start from the Interstitial Ad object.
		Smart.B2Hide();
	}
	
	public void Retry()
	{
		GameObject LevelGO = GameObject.Find("Level");
		GameObject PersoGO = GameObject.Find("Grumpy");
		GameObject VeloGO = GameObject.Find("Velo");

		if(PlayerPrefs.GetInt("Remove") == 0)
		{
			Banner.ShowInterstitialAd();
			if(PlayerPrefs.GetInt("Ad") == 7)
			{
				Banner.LoadInterstitialAd();
				PlayerPrefs.SetInt("Ad", 0);
			}
		}
		PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad")+1);

		PlayerPrefs.SetInt ("OldCoins", PlayerPrefs.GetInt ("coins"));
		// Tags double as scene names. For example, Velo tagged Vehicule_00 reloads Vehicule_00 as
		// the base scene, and the character and level scenes are added on top.
		Application.LoadLevel(VeloGO.tag);
		Application.LoadLevelAdditive(PersoGO.tag);
		Application.LoadLevelAdditive(LevelGO.tag);
		Time.timeScale = 1;
	}

	public void CharNextSwipe()
	{
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();

		UIScrollBar Swipe = GameObject.Find("SwipeChar").GetComponent<UIScrollBar>();
		
		// Swiping past the quarter mark moves to the next item and recentres the bar at 0.5.
		// Example: a value of 0.1 adds 1 to the index. The 0..4 clamp below applies either way.
		if(Swipe.value < 0.25f) 
		{
			selection.currentChar ++;
			Swipe.value = 0.5f;
		}
		if(selection.currentChar>=4)
		{selection.currentChar= 4;}
	}
	
	public void CharPrevSwipe()
	{
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();

		UIScrollBar Swipe = GameObject.Find("SwipeChar").GetComponent<UIScrollBar>();

		// Mirror of the next swipe: a value above 0.75 steps back one item and recentres the bar.
		if(Swipe.value > 0.75f) 
		{
			selection.currentChar --;
			Swipe.value = 0.5f;
		}
		if(selection.currentChar<=0)
		{selection.currentChar= 0;}
	}

	public void VehicleNextSwipe()
	{
		UIScrollBar Swipe = GameObject.Find("SwipeVehicle").GetComponent<UIScrollBar>();
		
		if(Swipe.value < 0.25f) 
		{
			Vehicule.currentChar ++;
			Swipe.value = 0.5f;
		}
		if(Vehicule.currentChar>=4)
		{Vehicule.currentChar= 4;}
	}
	
	public void VehiclePrevSwipe()
	{
		UIScrollBar Swipe = GameObject.Find("SwipeVehicle").GetComponent<UIScrollBar>();
		
		if(Swipe.value > 0.75f) 
		{
			Vehicule.currentChar --;
			Swipe.value = 0.5f;
		}
		if(Vehicule.currentChar<=0)
		{Vehicule.currentChar= 0;}
	}

	public void LevelNextSwipe()
	{
		CoursesSelection selection = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
		
		UIScrollBar Swipe = GameObject.Find("SwipeLevel").GetComponent<UIScrollBar>();
		
		if(Swipe.value < 0.25f) 
		{
			selection.currentChar ++;
			Swipe.value = 0.5f;
		}
		if(selection.currentChar>=4)
		{selection.currentChar= 4;}
	}
	
	public void LevelPrevSwipe()
	{
		CoursesSelection selection = GameObject.Find("CoursesSelection").GetComponent<CoursesSelection>();
		
		UIScrollBar Swipe = GameObject.Find("SwipeLevel").GetComponent<UIScrollBar>();
		
		if(Swipe.value > 0.75f) 
		{
			selection.currentChar --;
			Swipe.value = 0.5f;
		}
		if(selection.currentChar<=0)
		{selection.currentChar= 0;}
	}

	public void Mute()
	{
		UIToggle Togg = GameObject.Find ("Control - Mute").GetComponent<UIToggle> ();
		// The two ifs cover both states of the toggle. Checked pauses all audio and stores Sound
		// 0; unchecked resumes audio and stores Sound 1.
		if(Togg.value==true)
		{
			AudioListener.pause = true;
			PlayerPrefs.SetInt ("Sound", 0);
		}
		if(Togg.value==false)
		{
			AudioListener.pause = false;
			PlayerPrefs.SetInt ("Sound", 1);
		}
	}

	public void MusicMute()
	{
		UIToggle Togg = GameObject.Find ("Music - Mute").GetComponent<UIToggle> ();
		
		AudioSource MenuMusic = GameObject.Find ("Game Music").GetComponent<AudioSource> ();

		if(Togg.value==true)
		{
			MenuMusic.mute = true;
			MenuMusic.volume = 0f;
			PlayerPrefs.SetInt ("SoundMusic", 0);
			// The level music exists only during a run. When turned back on, it returns to volume
			// 0.15 rather than 1.
			if(GameObject.Find ("Level")!=null)
			{
				AudioSource LevelMusic = GameObject.Find ("Level").GetComponent<AudioSource> ();
				LevelMusic.mute = true;
				LevelMusic.volume = 0;
			}
		}
		if(Togg.value==false)
		{
			MenuMusic.mute = false;
			MenuMusic.volume = 1f;
			PlayerPrefs.SetInt ("SoundMusic", 1);
			if(GameObject.Find ("Level")!=null)
			{
				AudioSource LevelMusic = GameObject.Find ("Level").GetComponent<AudioSource> ();
				LevelMusic.mute = false;
				LevelMusic.volume = 0.15f;
			}
		}
	}

	public void Perso_Skin_00()
	{
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
		
		// Sprite names follow the selection. Example: character 1 uses Perso_01_Skin_00 to
		// Perso_01_Skin_02, and all three must be active for Find to return them.
		UI2DSprite Sprite_00 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_00").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_01 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_01").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_02 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_02").GetComponent<UI2DSprite> ();
		
		Sprite_00.enabled = true;
		Sprite_01.enabled = false;
		Sprite_02.enabled = false;
			
		// Stores the chosen skin as 0, 1 or 2 under Perso_0N_currentSkin. The two sibling methods
		// differ only in that number and in which sprite they enable.
		PlayerPrefs.SetInt ("Perso_0" + selection.currentChar + "_currentSkin" , 0);
	}
	
	public void Perso_Skin_01()
	{
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
		
		UI2DSprite Sprite_00 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_00").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_01 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_01").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_02 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_02").GetComponent<UI2DSprite> ();
		
		Sprite_00.enabled = false;
		Sprite_01.enabled = true;
		Sprite_02.enabled = false;
		
		PlayerPrefs.SetInt ("Perso_0" + selection.currentChar + "_currentSkin" , 1);		
	}
	
	public void Perso_Skin_02()
	{
		PersonnagesSelection selection = GameObject.Find("PersonnagesSelection").GetComponent<PersonnagesSelection>();
		
		UI2DSprite Sprite_00 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_00").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_01 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_01").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_02 = GameObject.Find ("Perso_0" + selection.currentChar + "_Skin_02").GetComponent<UI2DSprite> ();
		
		Sprite_00.enabled = false;
		Sprite_01.enabled = false;
		Sprite_02.enabled = true;
		
		PlayerPrefs.SetInt ("Perso_0" + selection.currentChar + "_currentSkin" , 2);		
	}

	public void Vehicule_Skin_00()
	{
		UI2DSprite Sprite_00 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_00").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_01 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_01").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_02 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_02").GetComponent<UI2DSprite> ();
		
		Sprite_00.enabled = true;
		Sprite_01.enabled = false;
		Sprite_02.enabled = false;
		
		// Same scheme for vehicles, keyed by the cached Vehicule index. For example, vehicle 3
		// stores Vehicule_03_currentSkin.
		PlayerPrefs.SetInt ("Vehicule_0" + Vehicule.currentChar + "_currentSkin" , 0);
	}
	
	public void Vehicule_Skin_01()
	{
		UI2DSprite Sprite_00 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_00").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_01 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_01").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_02 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_02").GetComponent<UI2DSprite> ();
		
		Sprite_00.enabled = false;
		Sprite_01.enabled = true;
		Sprite_02.enabled = false;
		
		PlayerPrefs.SetInt ("Vehicule_0" + Vehicule.currentChar + "_currentSkin" , 1);		
	}
	
	public void Vehicule_Skin_02()
	{
		UI2DSprite Sprite_00 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_00").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_01 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_01").GetComponent<UI2DSprite> ();
		
		UI2DSprite Sprite_02 = GameObject.Find ("Vehicule_0" + Vehicule.currentChar + "_Skin_02").GetComponent<UI2DSprite> ();
		
		Sprite_00.enabled = false;
		Sprite_01.enabled = false;
		Sprite_02.enabled = true;
		
		PlayerPrefs.SetInt ("Vehicule_0" + Vehicule.currentChar + "_currentSkin" , 2);		
	}

	public void  Facebook ()
	{
		// Opens the page in the installed app when its package is found, and in the browser
		// otherwise.
		if( checkPackageAppIsPresent("com.facebook.katana") )
			Application.OpenURL("fb://page/000000000000000");
		else
			Application.OpenURL ("http://www.facebook.com/pages/Example-Game/000000000000000");   
	}
	public void   Twitter()
	{
		if( checkPackageAppIsPresent("com.twitter.android"))
			Application.OpenURL ("twitter://user?screen_name=ExampleGame");
		else
			Application.OpenURL ("http://twitter.com/ExampleGame/");  
	}

	bool checkPackageAppIsPresent(string package)
	{
		
		// Android bridge chain: UnityPlayer.currentActivity, then getPackageManager, then
		// getInstalledPackages(0), then each PackageInfo in turn.
		AndroidJavaClass  up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject ca = up.GetStatic<AndroidJavaObject>("currentActivity");
		
		AndroidJavaObject packageManager 	= ca.Call<AndroidJavaObject>("getPackageManager");
		AndroidJavaObject appList			= packageManager.Call<AndroidJavaObject>("getInstalledPackages",  0);
		
		int size =  appList.Call<int>("size");
		for(int i=0; i<size;i++)
		{
			AndroidJavaObject appInfo =  appList.Call<AndroidJavaObject>("get",i);
			string packageNew =  appInfo.Get<string>("packageName");
			appInfo.Dispose();
			// CompareTo returns 0 for equal strings, so the first matching packageName returns
			// true. An empty list, or no match, ends in false.
			if(packageNew.CompareTo(package)==0)
			{
				return true;
			}
		}
		return false;
	}
}
