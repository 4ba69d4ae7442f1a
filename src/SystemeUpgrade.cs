/*
 * Sells stat upgrades for three vehicles in exchange for a coin balance, and keeps an on-screen
 * coin count in step with that balance. Every upgrade method reads the shared "coins" value and
 * one level key, such as "Vehicule_01_Grip", from PlayerPrefs. It then walks an else-if ladder of
 * prices. On the first affordable next level, it asks for the "PopUp_Upgrade" scene, writes the
 * new level and writes the reduced balance. When the next level costs more than the player has, it
 * asks for "PopUp_Need" and changes nothing. PlayerPrefs is the only state the methods share, so
 * they can be called in any order and each acts on whatever was last saved, while Start and Update
 * redraw the balance through RefreshData.
 */
using UnityEngine;

/// <summary>
/// Holds no fields of its own. Every method reads and writes PlayerPrefs directly, so two instances
/// in one scene would see and change the same balance and levels.
/// </summary>
public class SystemeUpgrade : MonoBehaviour {
	/// <summary>
	/// Shows the saved balance as soon as the object starts, so the label is filled before the
	/// first Update runs.
	/// </summary>
	void Start(){
		RefreshData ();
	}
	/// <summary>
	/// Re-reads the balance on every frame. This is what makes a purchase appear in the label
	/// without the upgrade methods touching the UI themselves. It also repeats the name lookup
	/// inside RefreshData each frame.
	/// </summary>
	void Update(){
		RefreshData ();
	}

	//Permet de chager la valeur afficher dans l'UILabel 
	public void RefreshData () 
	{
		// GameObject.Find matches only active objects by exact name. The scene needs an active
		// object named "CoinLabel" with a UILabel on it; without one, Find returns null and this
		// line throws on every frame.
		UILabel CoinLabel = GameObject.Find ("CoinLabel").GetComponent<UILabel>();
		// GetInt returns 0 when "coins" has never been saved, so a fresh install shows 0. The
		// label holds the plain integer with no grouping, e.g. a balance of 14000 is shown as
		// "14000".
		CoinLabel.text = PlayerPrefs.GetInt ("coins").ToString();

	}
	/** /
		Systeme d'upgrade véhicule 0 
	/**/
	//----------------------
	//Systeme de level SPEED
	//----------------------
	public void SpeedLevelVehicule_00()
	{
		// PlayerPrefs.GetInt yields 0 for a missing key, so a player who has never earned or spent
		// anything enters this method with 0 coins and level 0.
		int coins = PlayerPrefs.GetInt ("coins");
		// The level is stored as a plain integer. A missing key reads as 0, and both 0 and 1 are
		// below 2, so either value buys level 2 next. There is no purchase that sets level 1, and
		// a negative stored value behaves like 0.
		int LevelKm = PlayerPrefs.GetInt ("Vehicule_00_Speed");

	 
		// Each entry is the price of reaching that level, not a running total. Going from level 0
		// to 15 takes fourteen calls and costs 2000 + 5000 + 9000 + ... + 119000 = 665000 coins in
		// all. The prices rise strictly from one level to the next, which is what lets the reject
		// ladder below catch every case where the next level is unaffordable.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 5000;
		int prix_lvl_4 = 9000;
		int prix_lvl_5 = 14000;
		int prix_lvl_6 = 20000;
		int prix_lvl_7 = 27000;
		int prix_lvl_8 = 35000;
		int prix_lvl_9 = 44000;
		int prix_lvl_10 = 54000;
		int prix_lvl_11 = 65000;
		int prix_lvl_12 = 77000;
		int prix_lvl_13 = 90000;
		int prix_lvl_14 = 104000;
		int prix_lvl_15 = 119000;
		
		//LEVEL 2 KM-------------------------
		if (coins >= prix_lvl_2 && LevelKm < 2) {
			// Head of an else-if ladder, so at most one branch runs per call and the level rises
			// by at most one step, even when the balance could pay for several. LoadLevelAdditive
			// adds the named scene on top of the open one without unloading it. A scene loaded by
			// name has to be listed in the build settings.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			// The level is written as an absolute value, not an increment. Calling again can
			// therefore not push it past 2 through this branch; the next call fails the level test
			// here and moves on to the level-3 branch.
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 2); 
			// Subtracts from the balance read at the top of the method. The result cannot go
			// negative, because this branch only runs when coins >= 2000. RefreshData shows the
			// new total on the next Update.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 KM---------------
		else if (coins >= prix_lvl_3 && LevelKm < 3) {
			// Reached by a level-2 player; levels 0 and 1 were already taken by the branch above.
			// Coins exactly equal to 5000 buy the level, because the test is >=, and leave a
			// balance of 0.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 KM---------------
		else if (coins >= prix_lvl_4 && LevelKm < 4) {
			// Worked case: level 3 with 10000 coins fails the level test of the first two
			// branches, passes here (10000 >= 9000), becomes level 4 and keeps 10000 - 9000 =
			// 1000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 KM---------------
		else if (coins >= prix_lvl_5 && LevelKm < 5) {
			// A level-4 player with 13000 coins fails here (13000 < 14000). Every later upgrade
			// branch asks for even more, so the call falls through to the reject branch for level
			// 5.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 KM---------------
		else if (coins >= prix_lvl_6 && LevelKm < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 KM---------------
		else if (coins >= prix_lvl_7 && LevelKm < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 KM---------------
		else if (coins >= prix_lvl_8 && LevelKm < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 KM---------------
		else if (coins >= prix_lvl_9 && LevelKm < 9) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 KM---------------
		else if (coins >= prix_lvl_10 && LevelKm < 10) {
			// Level 9 to 10 costs 54000, so a player holding 60000 at level 9 keeps 6000 after
			// this call.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 KM---------------
		else if (coins >= prix_lvl_11 && LevelKm < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 KM---------------
		else if (coins >= prix_lvl_12 && LevelKm < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 KM---------------
		else if (coins >= prix_lvl_13 && LevelKm < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 KM---------------
		else if (coins >= prix_lvl_14 && LevelKm < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 KM---------------
		else if (coins >= prix_lvl_15 && LevelKm < 15) {
			// Top of the ladder. Once the stored level is 15 or more, every upgrade and reject
			// condition needs a lower level, so the call does nothing at all: no popup, no write.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Speed", 15); 
			// Coins >= 119000 guarantees a non-negative remainder, e.g. 120000 leaves 1000.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}

		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelKm < 2) {
			// Start of the reject ladder, only reached when no upgrade branch ran. For a level-L
			// player who cannot pay for level L+1, the first reject test whose level check passes
			// is the one for L+1 (or for 2 when L is 0 or 1), and its coins <= price check holds.
			// Example: level 0 with 1500 coins fails the 2000 upgrade test and lands here.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_3 && LevelKm < 3) {
			// A level-2 player with 4000 coins fails the 5000 upgrade test, skips the reject above
			// on its level check and stops here. A balance exactly equal to a price never arrives
			// in these branches, because the >= test above has already bought the level.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_4 && LevelKm < 4) {
			// Rejects never write to PlayerPrefs, so a refused call leaves both the balance and
			// the level as they were. Only the popup scene is requested.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_5 && LevelKm < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_6 && LevelKm < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_7 && LevelKm < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_8 && LevelKm < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_9 && LevelKm < 9) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_10 && LevelKm < 10) {
			// Example: level 9 with 50000 coins is short of 54000, so the chain reaches this
			// branch and shows PopUp_Need.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_11 && LevelKm < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_12 && LevelKm < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_13 && LevelKm < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_14 && LevelKm < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 
		else if (coins <= prix_lvl_15 && LevelKm < 15) {
			// Last reject, for a level-14 player holding less than 119000 coins. A level-15 player
			// fails this level test too, which is why a maxed stat produces no popup at all.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		 

	}
	//----------------------
	//Systeme de level FART
	//----------------------
	public void FartLevelVehicule_00()
	{
		// Single-step purchase. This key only ever takes the value 2, bought for one fixed price,
		// so the method has no ladder.
		int coins = PlayerPrefs.GetInt ("coins");
		// A missing key reads as 0, so the first call on a new save is allowed to buy.
		int LevelFart = PlayerPrefs.GetInt ("Vehicule_00_Fart");

		// 15000 coins for the only level of this stat on this vehicle.
		int prix_lvl_2 = 15000;

		//---POLLUANT UPDATE
		if (coins >= prix_lvl_2 && LevelFart < 2) {
			// Can run only while the stored level is below 2. Once it is 2, both this test and the
			// reject test fail, so later calls neither charge nor show a popup.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			
			PlayerPrefs.SetInt ("Vehicule_00_Fart", 2); 
			// Example: 20000 coins becomes 20000 - 15000 = 5000.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);

		} 

		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelFart < 2) {
			// Reached only with fewer than 15000 coins and a level still below 2. A balance of
			// exactly 15000 was already handled by the purchase branch above.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level GRIP
	//----------------------
	public void GripLevelVehicule_00()
	{
		// Follows the same flow as the speed ladder of this vehicle, but on its own key. Grip and
		// speed levels therefore rise independently while drawing on the single shared balance;
		// buying one leaves less for the other.
		int coins = PlayerPrefs.GetInt ("coins");
		// The key is read fresh on each call, so a value changed elsewhere between calls is
		// respected here.
		int LevelGrip = PlayerPrefs.GetInt ("Vehicule_00_Grip");
	
		// These are the same prices as SpeedLevelVehicule_00, but they are separate locals.
		// Changing one table leaves the other method's prices as they are.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 5000;
		int prix_lvl_4 = 9000;
		int prix_lvl_5 = 14000;
		int prix_lvl_6 = 20000;
		int prix_lvl_7 = 27000;
		int prix_lvl_8 = 35000;
		int prix_lvl_9 = 44000;
		int prix_lvl_10 = 54000;
		int prix_lvl_11 = 65000;
		int prix_lvl_12 = 77000;
		int prix_lvl_13 = 90000;
		int prix_lvl_14 = 104000;
		int prix_lvl_15 = 119000;
		
		//LEVEL 2 GRIP-------------------------
		if (coins >= prix_lvl_2 && LevelGrip < 2) {
			// Only the price of the next level is compared with the balance. A level-0 player
			// holding 119000 coins still gets level 2 for 2000 and keeps 117000, and needs
			// thirteen more calls to reach level 15.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 2); 
			// The balance written back is computed from the value read at the start of this call,
			// not re-read after the popup request.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 GRIP---------------
		else if (coins >= prix_lvl_3 && LevelGrip < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 GRIP---------------
		else if (coins >= prix_lvl_4 && LevelGrip < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 GRIP---------------
		else if (coins >= prix_lvl_5 && LevelGrip < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 GRIP---------------
		else if (coins >= prix_lvl_6 && LevelGrip < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 GRIP---------------
		else if (coins >= prix_lvl_7 && LevelGrip < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 GRIP---------------
		else if (coins >= prix_lvl_8 && LevelGrip < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 GRIP---------------
		else if (coins >= prix_lvl_9 && LevelGrip < 9) {
			// Worked case: level 8 with 50000 coins passes here (50000 >= 44000), becomes level 9
			// and keeps 6000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 GRIP---------------
		else if (coins >= prix_lvl_10 && LevelGrip < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 GRIP---------------
		else if (coins >= prix_lvl_11 && LevelGrip < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 GRIP---------------
		else if (coins >= prix_lvl_12 && LevelGrip < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 GRIP---------------
		else if (coins >= prix_lvl_13 && LevelGrip < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 GRIP---------------
		else if (coins >= prix_lvl_14 && LevelGrip < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 GRIP---------------
		else if (coins >= prix_lvl_15 && LevelGrip < 15) {
			// Final step at 119000. A player already at 15 skips every branch, so extra calls cost
			// nothing.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Grip", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelGrip < 2) {
			// Reject for a level-0 or level-1 player with less than 2000 coins; with level 0 and 0
			// coins the test 0 <= 2000 holds and PopUp_Need is shown.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelGrip < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelGrip < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelGrip < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelGrip < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelGrip < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelGrip < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelGrip < 9) {
			// A level-8 player holding 30000 fails the 44000 upgrade test, so the chain stops at
			// this reject.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelGrip < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelGrip < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelGrip < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelGrip < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelGrip < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelGrip < 15) {
			// Last reject, for level 14 with less than 119000 coins. Nothing here changes the
			// saved values.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level ESSENCE
	//----------------------
	public void EssenceLevelVehicule_00()
	{
		// Both values come straight from PlayerPrefs, as in every upgrade method, so the balance
		// spent here is the same one the other stats spend.
		int coins = PlayerPrefs.GetInt ("coins");
		// Level key for this stat on vehicle 00. A missing key reads as 0 and buys level 2 first.
		int LevelEssence = PlayerPrefs.GetInt ("Vehicule_00_Essence");

		// The gaps between prices grow by 2000 each step (2000, 4000, 6000 ... 24000) up to level
		// 14, and the last step adds 54000. Climbing from level 0 to 15 costs 966000 coins in all.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 4000;
		int prix_lvl_4 = 8000;
		int prix_lvl_5 = 14000;
		int prix_lvl_6 = 22000;
		int prix_lvl_7 = 32000;
		int prix_lvl_8 = 44000;
		int prix_lvl_9 = 58000;
		int prix_lvl_10 = 74000;
		int prix_lvl_11 = 92000;
		int prix_lvl_12 = 112000;
		int prix_lvl_13 = 134000;
		int prix_lvl_14 = 158000;
		int prix_lvl_15 = 212000;
		//LEVEL 2 ESSENCE-------------------------
		if (coins >= prix_lvl_2 && LevelEssence < 2) {
			// Head of the ladder for this stat. Only one branch runs per call, so at most one
			// level and one price are applied.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 2); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 ESSENCE---------------
		else if (coins >= prix_lvl_3 && LevelEssence < 3) {
			// Example: level 2 with 4000 coins buys level 3 exactly and leaves 0. Coins equal to
			// the price pass the >= test.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 ESSENCE---------------
		else if (coins >= prix_lvl_4 && LevelEssence < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 ESSENCE---------------
		else if (coins >= prix_lvl_5 && LevelEssence < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 ESSENCE---------------
		else if (coins >= prix_lvl_6 && LevelEssence < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 ESSENCE---------------
		else if (coins >= prix_lvl_7 && LevelEssence < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 ESSENCE---------------
		else if (coins >= prix_lvl_8 && LevelEssence < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 ESSENCE---------------
		else if (coins >= prix_lvl_9 && LevelEssence < 9) {
			// Worked case: level 8 with 60000 coins passes here (60000 >= 58000), becomes level 9
			// and keeps 2000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 ESSENCE---------------
		else if (coins >= prix_lvl_10 && LevelEssence < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 ESSENCE---------------
		else if (coins >= prix_lvl_11 && LevelEssence < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 ESSENCE---------------
		else if (coins >= prix_lvl_12 && LevelEssence < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 ESSENCE---------------
		else if (coins >= prix_lvl_13 && LevelEssence < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 ESSENCE---------------
		else if (coins >= prix_lvl_14 && LevelEssence < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 ESSENCE---------------
		else if (coins >= prix_lvl_15 && LevelEssence < 15) {
			// Level 14 to 15 costs 212000. After this, every test in the method needs a lower
			// level, so further calls do nothing.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Essence", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelEssence < 2) {
			// Reject for level 0 or 1 below 2000 coins. No PlayerPrefs write happens in any reject
			// branch.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelEssence < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelEssence < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelEssence < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelEssence < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelEssence < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelEssence < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelEssence < 9) {
			// Example: level 8 with 57000 coins is 1000 short of 58000 and ends here.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelEssence < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelEssence < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelEssence < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelEssence < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelEssence < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelEssence < 15) {
			// Final reject: level 14 with less than 212000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level ACCELERATION
	//----------------------
	public void AccelerationLevelVehicule_00()
	{
		// Same read-then-ladder pattern as the other stats of this vehicle, on its own level key.
		int coins = PlayerPrefs.GetInt ("coins");
		// The stored key is "Vehicule_00_Acc", not spelled out in full. Any other reader of this
		// level has to use exactly this string, because PlayerPrefs keys are matched as written.
		int LevelAcceleration = PlayerPrefs.GetInt ("Vehicule_00_Acc");

		// Same prices as the speed and grip tables of this vehicle, held as separate locals. The
		// climb from 0 to 15 costs 665000 coins.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 5000;
		int prix_lvl_4 = 9000;
		int prix_lvl_5 = 14000;
		int prix_lvl_6 = 20000;
		int prix_lvl_7 = 27000;
		int prix_lvl_8 = 35000;
		int prix_lvl_9 = 44000;
		int prix_lvl_10 = 54000;
		int prix_lvl_11 = 65000;
		int prix_lvl_12 = 77000;
		int prix_lvl_13 = 90000;
		int prix_lvl_14 = 104000;
		int prix_lvl_15 = 119000;
		
		//LEVEL 2 ACCELERATION-------------------------
		if (coins >= prix_lvl_2 && LevelAcceleration < 2) {
			// Level 0 or 1 with 2000 coins or more becomes level 2. One call buys one level,
			// whatever the balance.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 2); 
			// The new balance is coins - 2000, which the >= test keeps at 0 or above.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 ACCELERATION---------------
		else if (coins >= prix_lvl_3 && LevelAcceleration < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 ACCELERATION---------------
		else if (coins >= prix_lvl_4 && LevelAcceleration < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 ACCELERATION---------------
		else if (coins >= prix_lvl_5 && LevelAcceleration < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 ACCELERATION---------------
		else if (coins >= prix_lvl_6 && LevelAcceleration < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 ACCELERATION---------------
		else if (coins >= prix_lvl_7 && LevelAcceleration < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 ACCELERATION---------------
		else if (coins >= prix_lvl_8 && LevelAcceleration < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 ACCELERATION---------------
		else if (coins >= prix_lvl_9 && LevelAcceleration < 9) {
			// Worked case: level 8 with 44000 coins exactly passes here and is left with 0.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 ACCELERATION---------------
		else if (coins >= prix_lvl_10 && LevelAcceleration < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 ACCELERATION---------------
		else if (coins >= prix_lvl_11 && LevelAcceleration < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 ACCELERATION---------------
		else if (coins >= prix_lvl_12 && LevelAcceleration < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 ACCELERATION---------------
		else if (coins >= prix_lvl_13 && LevelAcceleration < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 ACCELERATION---------------
		else if (coins >= prix_lvl_14 && LevelAcceleration < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 ACCELERATION---------------
		else if (coins >= prix_lvl_15 && LevelAcceleration < 15) {
			// Last purchase, at 119000. A level of 15 or more matches nothing below, so later
			// calls do nothing.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_00_Acc", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelAcceleration < 2) {
			// Reject for level 0 or 1 with less than 2000 coins. As with the other stats, the
			// balance and level stay unchanged.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelAcceleration < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelAcceleration < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelAcceleration < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelAcceleration < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelAcceleration < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelAcceleration < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelAcceleration < 9) {
			// Example: level 8 with 40000 coins is short of 44000, so the chain stops here with
			// PopUp_Need.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelAcceleration < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelAcceleration < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelAcceleration < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelAcceleration < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelAcceleration < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelAcceleration < 15) {
			// Last reject: level 14 with less than 119000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	/** /
		Systeme d'upgrade véhicule 1 
	/**/
	//----------------------
	//Systeme de level SPEED
	//----------------------
	public void SpeedLevelVehicule_01()
	{
		// Vehicle 01 follows the same read-then-ladder pattern as vehicle 00, but on
		// "Vehicule_01_*" keys and with its own prices. Its levels are separate from vehicle 00's,
		// while the "coins" balance is shared.
		int coins = PlayerPrefs.GetInt ("coins");
		// A missing key gives 0, so the first purchase on this vehicle is level 2.
		int LevelVitesse = PlayerPrefs.GetInt ("Vehicule_01_Speed");

		// Same prices as the essence ladder of vehicle 00: the gaps grow by 2000 up to level 14,
		// and the last step adds 54000. Reaching level 15 from 0 costs 966000 coins.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 4000;
		int prix_lvl_4 = 8000;
		int prix_lvl_5 = 14000;
		int prix_lvl_6 = 22000;
		int prix_lvl_7 = 32000;
		int prix_lvl_8 = 44000;
		int prix_lvl_9 = 58000;
		int prix_lvl_10 = 74000;
		int prix_lvl_11 = 92000;
		int prix_lvl_12 = 112000;
		int prix_lvl_13 = 134000;
		int prix_lvl_14 = 158000;
		int prix_lvl_15 = 212000;

		//LEVEL 2 SPEED-------------------------
		if (coins >= prix_lvl_2 && LevelVitesse < 2) {
			// The else-if chain stops at the first branch whose level and coin tests both pass, so
			// one call raises the speed by at most one level.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 2); 
			// Example: 2500 coins at level 0 becomes level 2 with 500 coins left.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 SPEED---------------
		else if (coins >= prix_lvl_3 && LevelVitesse < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 SPEED---------------
		else if (coins >= prix_lvl_4 && LevelVitesse < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 SPEED---------------
		else if (coins >= prix_lvl_5 && LevelVitesse < 5) {
			// Worked case: level 4 with 15000 coins passes here (15000 >= 14000), becomes level 5
			// and keeps 1000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 SPEED---------------
		else if (coins >= prix_lvl_6 && LevelVitesse < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 SPEED---------------
		else if (coins >= prix_lvl_7 && LevelVitesse < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 SPEED---------------
		else if (coins >= prix_lvl_8 && LevelVitesse < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 SPEED---------------
		else if (coins >= prix_lvl_9 && LevelVitesse < 9) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 SPEED---------------
		else if (coins >= prix_lvl_10 && LevelVitesse < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 SPEED---------------
		else if (coins >= prix_lvl_11 && LevelVitesse < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 SPEED---------------
		else if (coins >= prix_lvl_12 && LevelVitesse < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 SPEED---------------
		else if (coins >= prix_lvl_13 && LevelVitesse < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 SPEED---------------
		else if (coins >= prix_lvl_14 && LevelVitesse < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 SPEED---------------
		else if (coins >= prix_lvl_15 && LevelVitesse < 15) {
			// Top step at 212000. Once level 15 is stored, no condition in this method can pass
			// again.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Speed", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelVitesse < 2) {
			// Reject for level 0 or 1 with less than 2000 coins. PlayerPrefs is left untouched.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelVitesse < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelVitesse < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelVitesse < 5) {
			// Example: level 4 with 12000 coins is short of 14000, fails every higher upgrade test
			// as well, and ends here.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelVitesse < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelVitesse < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelVitesse < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelVitesse < 9) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelVitesse < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelVitesse < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelVitesse < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelVitesse < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelVitesse < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelVitesse < 15) {
			// Final reject: level 14 with less than 212000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level FART
	//----------------------
	public void FartLevelVehicule_01()
	{
		// One-time purchase on vehicle 01. Like the vehicle 00 version, it only ever stores level
		// 2.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelPollution = PlayerPrefs.GetInt ("Vehicule_01_Fart");

		// 30000 coins for the single level of this stat on this vehicle.
		int prix_lvl_2 = 30000;

		//---POLLUANT UPDATE
		if (coins >= prix_lvl_2 && LevelPollution < 2) {
			// Runs only while the stored level is below 2. After the purchase, this test and the
			// reject test both fail, so repeated calls are silent and free.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			
			PlayerPrefs.SetInt ("Vehicule_01_Fart", 2); 
			// Example: 45000 coins leaves 15000.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);

		} 

		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelPollution < 2) {
			// Reached with fewer than 30000 coins before the purchase. A balance of exactly 30000
			// was handled by the purchase branch.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level GRIP
	//----------------------
	public void GripLevelVehicule_01()
	{
		// Grip on vehicle 01 shares the balance with every other stat but keeps its own level key.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelGrip = PlayerPrefs.GetInt ("Vehicule_01_Grip");
		// Same table as the speed ladder of vehicle 01; the two are separate locals, so changing
		// one leaves the other as it is.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 4000;
		int prix_lvl_4 = 8000;
		int prix_lvl_5 = 14000;
		int prix_lvl_6 = 22000;
		int prix_lvl_7 = 32000;
		int prix_lvl_8 = 44000;
		int prix_lvl_9 = 58000;
		int prix_lvl_10 = 74000;
		int prix_lvl_11 = 92000;
		int prix_lvl_12 = 112000;
		int prix_lvl_13 = 134000;
		int prix_lvl_14 = 158000;
		int prix_lvl_15 = 212000;
		
		//LEVEL 2 GRIP-------------------------
		if (coins >= prix_lvl_2 && LevelGrip < 2) {
			// First step of the ladder. Levels 0 and 1 both land here when coins >= 2000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 2); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 GRIP---------------
		else if (coins >= prix_lvl_3 && LevelGrip < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 GRIP---------------
		else if (coins >= prix_lvl_4 && LevelGrip < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 GRIP---------------
		else if (coins >= prix_lvl_5 && LevelGrip < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 GRIP---------------
		else if (coins >= prix_lvl_6 && LevelGrip < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 GRIP---------------
		else if (coins >= prix_lvl_7 && LevelGrip < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 GRIP---------------
		else if (coins >= prix_lvl_8 && LevelGrip < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 GRIP---------------
		else if (coins >= prix_lvl_9 && LevelGrip < 9) {
			// Worked case: level 8 with 70000 coins passes the 58000 test, becomes level 9 and
			// keeps 12000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 GRIP---------------
		else if (coins >= prix_lvl_10 && LevelGrip < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 GRIP---------------
		else if (coins >= prix_lvl_11 && LevelGrip < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 GRIP---------------
		else if (coins >= prix_lvl_12 && LevelGrip < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 GRIP---------------
		else if (coins >= prix_lvl_13 && LevelGrip < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 GRIP---------------
		else if (coins >= prix_lvl_14 && LevelGrip < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 GRIP---------------
		else if (coins >= prix_lvl_15 && LevelGrip < 15) {
			// Level 14 to 15 for 212000. After this, no branch in the method can match.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Grip", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelGrip < 2) {
			// Reject for level 0 or 1 below 2000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelGrip < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelGrip < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelGrip < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelGrip < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelGrip < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelGrip < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelGrip < 9) {
			// Example: level 8 with 50000 coins is short of 58000 and stops here.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelGrip < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelGrip < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelGrip < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelGrip < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelGrip < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelGrip < 15) {
			// Final reject: level 14 with less than 212000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level ESSENCE
	//----------------------
	public void EssenceLevelVehicule_01()
	{
		// Essence on vehicle 01 has the steepest table in the class, but it is bought one level
		// per call in the same way as the others.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelEssence = PlayerPrefs.GetInt ("Vehicule_01_Essence");
		// The gaps between prices are 3000, 6000, 9000 ... 39000, so each gap is 3000 more than
		// the one before. Going from level 0 to 15 costs 1393000 coins in all.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 5000;
		int prix_lvl_4 = 11000;
		int prix_lvl_5 = 20000;
		int prix_lvl_6 = 32000;
		int prix_lvl_7 = 47000;
		int prix_lvl_8 = 65000;
		int prix_lvl_9 = 86000;
		int prix_lvl_10 = 110000;
		int prix_lvl_11 = 137000;
		int prix_lvl_12 = 167000;
		int prix_lvl_13 = 200000;
		int prix_lvl_14 = 236000;
		int prix_lvl_15 = 275000;
		
		//LEVEL 2 ESSENCE-------------------------
		if (coins >= prix_lvl_2 && LevelEssence < 2) {
			// Levels 0 and 1 reach level 2 here for 2000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 2); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 ESSENCE---------------
		else if (coins >= prix_lvl_3 && LevelEssence < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 ESSENCE---------------
		else if (coins >= prix_lvl_4 && LevelEssence < 4) {
			// Worked case: level 3 with 12000 coins passes here (12000 >= 11000), becomes level 4
			// and keeps 1000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 ESSENCE---------------
		else if (coins >= prix_lvl_5 && LevelEssence < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 ESSENCE---------------
		else if (coins >= prix_lvl_6 && LevelEssence < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 ESSENCE---------------
		else if (coins >= prix_lvl_7 && LevelEssence < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 ESSENCE---------------
		else if (coins >= prix_lvl_8 && LevelEssence < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 ESSENCE---------------
		else if (coins >= prix_lvl_9 && LevelEssence < 9) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 ESSENCE---------------
		else if (coins >= prix_lvl_10 && LevelEssence < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 ESSENCE---------------
		else if (coins >= prix_lvl_11 && LevelEssence < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 ESSENCE---------------
		else if (coins >= prix_lvl_12 && LevelEssence < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 ESSENCE---------------
		else if (coins >= prix_lvl_13 && LevelEssence < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 ESSENCE---------------
		else if (coins >= prix_lvl_14 && LevelEssence < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 ESSENCE---------------
		else if (coins >= prix_lvl_15 && LevelEssence < 15) {
			// Last purchase, at 275000. A stored level of 15 or more matches no branch below.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Essence", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelEssence < 2) {
			// Reject for level 0 or 1 with less than 2000 coins; no PlayerPrefs write occurs.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelEssence < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelEssence < 4) {
			// Example: level 3 with 10000 coins is short of 11000, so the chain stops at this
			// reject.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelEssence < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelEssence < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelEssence < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelEssence < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelEssence < 9) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelEssence < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelEssence < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelEssence < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelEssence < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelEssence < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelEssence < 15) {
			// Final reject: level 14 with less than 275000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level ACCELERATION
	//----------------------
	public void AccelerationLevelVehicule_01()
	{
		// Acceleration on vehicle 01 keeps its level under "Vehicule_01_Acc", spelled as written
		// here.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelAcceleration = PlayerPrefs.GetInt ("Vehicule_01_Acc");
		// Same table as speed and grip on this vehicle, 966000 coins from level 0 to 15.
		int prix_lvl_2 = 2000;
		int prix_lvl_3 = 4000;
		int prix_lvl_4 = 8000;
		int prix_lvl_5 = 14000;
		int prix_lvl_6 = 22000;
		int prix_lvl_7 = 32000;
		int prix_lvl_8 = 44000;
		int prix_lvl_9 = 58000;
		int prix_lvl_10 = 74000;
		int prix_lvl_11 = 92000;
		int prix_lvl_12 = 112000;
		int prix_lvl_13 = 134000;
		int prix_lvl_14 = 158000;
		int prix_lvl_15 = 212000;
		
		//LEVEL 2 ACCELERATION-------------------------
		if (coins >= prix_lvl_2 && LevelAcceleration < 2) {
			// One branch per call, so one level per call, starting with level 2 for 2000.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 2); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 ACCELERATION---------------
		else if (coins >= prix_lvl_3 && LevelAcceleration < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 ACCELERATION---------------
		else if (coins >= prix_lvl_4 && LevelAcceleration < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 ACCELERATION---------------
		else if (coins >= prix_lvl_5 && LevelAcceleration < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 ACCELERATION---------------
		else if (coins >= prix_lvl_6 && LevelAcceleration < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 ACCELERATION---------------
		else if (coins >= prix_lvl_7 && LevelAcceleration < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 ACCELERATION---------------
		else if (coins >= prix_lvl_8 && LevelAcceleration < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 ACCELERATION---------------
		else if (coins >= prix_lvl_9 && LevelAcceleration < 9) {
			// Worked case: level 8 with 58000 coins exactly becomes level 9 and is left with 0.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 ACCELERATION---------------
		else if (coins >= prix_lvl_10 && LevelAcceleration < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 ACCELERATION---------------
		else if (coins >= prix_lvl_11 && LevelAcceleration < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 ACCELERATION---------------
		else if (coins >= prix_lvl_12 && LevelAcceleration < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 ACCELERATION---------------
		else if (coins >= prix_lvl_13 && LevelAcceleration < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 ACCELERATION---------------
		else if (coins >= prix_lvl_14 && LevelAcceleration < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 ACCELERATION---------------
		else if (coins >= prix_lvl_15 && LevelAcceleration < 15) {
			// Level 15 at 212000. Afterwards, every test needs a lower level.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_01_Acc", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelAcceleration < 2) {
			// Reject for level 0 or 1 with less than 2000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelAcceleration < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelAcceleration < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelAcceleration < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelAcceleration < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelAcceleration < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelAcceleration < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelAcceleration < 9) {
			// Example: level 8 with 57999 coins is one coin short of 58000 and ends here.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelAcceleration < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelAcceleration < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelAcceleration < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelAcceleration < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelAcceleration < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelAcceleration < 15) {
			// Final reject: level 14 with less than 212000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	/** /
		Systeme d'upgrade véhicule 2 
	/**/
	//----------------------
	//Systeme de level SPEED
	//----------------------
	public void SpeedLevelVehicule_02()
	{
		// Vehicle 02 uses the same ladder on "Vehicule_02_*" keys, with much lower prices than the
		// other two vehicles.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelVitesse = PlayerPrefs.GetInt ("Vehicule_02_Speed");

		// Each price is 500 × (target level − 1), so level 2 costs 500 and level 15 costs 7000.
		// The full climb from 0 to 15 costs 52500 coins.
		int prix_lvl_2 = 500;
		int prix_lvl_3 = 1000;
		int prix_lvl_4 = 1500;
		int prix_lvl_5 = 2000;
		int prix_lvl_6 = 2500;
		int prix_lvl_7 = 3000;
		int prix_lvl_8 = 3500;
		int prix_lvl_9 = 4000;
		int prix_lvl_10 = 4500;
		int prix_lvl_11 = 5000;
		int prix_lvl_12 = 5500;
		int prix_lvl_13 = 6000;
		int prix_lvl_14 = 6500;
		int prix_lvl_15 = 7000;

		//LEVEL 2 SPEED-------------------------
		if (coins >= prix_lvl_2 && LevelVitesse < 2) {
			// Levels 0 and 1 reach level 2 here for 500 coins.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 2); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 SPEED---------------
		else if (coins >= prix_lvl_3 && LevelVitesse < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 SPEED---------------
		else if (coins >= prix_lvl_4 && LevelVitesse < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 SPEED---------------
		else if (coins >= prix_lvl_5 && LevelVitesse < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 SPEED---------------
		else if (coins >= prix_lvl_6 && LevelVitesse < 6) {
			// Worked case: level 5 with 3000 coins passes the 2500 test, becomes level 6 and keeps
			// 500.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 SPEED---------------
		else if (coins >= prix_lvl_7 && LevelVitesse < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 SPEED---------------
		else if (coins >= prix_lvl_8 && LevelVitesse < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 SPEED---------------
		else if (coins >= prix_lvl_9 && LevelVitesse < 9) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 SPEED---------------
		else if (coins >= prix_lvl_10 && LevelVitesse < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 SPEED---------------
		else if (coins >= prix_lvl_11 && LevelVitesse < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 SPEED---------------
		else if (coins >= prix_lvl_12 && LevelVitesse < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 SPEED---------------
		else if (coins >= prix_lvl_13 && LevelVitesse < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 SPEED---------------
		else if (coins >= prix_lvl_14 && LevelVitesse < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 SPEED---------------
		else if (coins >= prix_lvl_15 && LevelVitesse < 15) {
			// Last purchase, at 7000. A stored level of 15 or more matches nothing below.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Speed", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelVitesse < 2) {
			// Reject for level 0 or 1 with less than 500 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelVitesse < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelVitesse < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelVitesse < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelVitesse < 6) {
			// Example: level 5 with 2000 coins is short of 2500 and stops at this reject.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelVitesse < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelVitesse < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelVitesse < 9) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelVitesse < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelVitesse < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelVitesse < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelVitesse < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelVitesse < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelVitesse < 15) {
			// Final reject: level 14 with less than 7000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}

	}
	//----------------------
	//Systeme de level FART
	//----------------------
	public void FartLevelVehicule_02()
	{
		// Single-step purchase on vehicle 02, with the same shape as the vehicle 00 and 01
		// versions.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelFart = PlayerPrefs.GetInt ("Vehicule_02_Fart");

		// 4000 coins for the one level of this stat on this vehicle.
		int prix_lvl_2 = 4000;

		//---POLLUANT UPDATE
		if (coins >= prix_lvl_2 && LevelFart < 2) {
			// Runs only while the level is below 2. After that, the method does nothing on later
			// calls.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			
			PlayerPrefs.SetInt ("Vehicule_02_Fart", 2); 
			// Example: 6000 coins leaves 2000.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);

		} 

		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelFart < 2) {
			// Reached with fewer than 4000 coins while the level is still below 2.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level GRIP
	//----------------------
	public void GripLevelVehicule_02()
	{
		// Grip on vehicle 02 keeps its own level key and spends from the shared balance.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelGrip = PlayerPrefs.GetInt ("Vehicule_02_Grip");
		// Same 500-step table as the speed ladder of vehicle 02, 52500 coins from level 0 to 15.
		int prix_lvl_2 = 500;
		int prix_lvl_3 = 1000;
		int prix_lvl_4 = 1500;
		int prix_lvl_5 = 2000;
		int prix_lvl_6 = 2500;
		int prix_lvl_7 = 3000;
		int prix_lvl_8 = 3500;
		int prix_lvl_9 = 4000;
		int prix_lvl_10 = 4500;
		int prix_lvl_11 = 5000;
		int prix_lvl_12 = 5500;
		int prix_lvl_13 = 6000;
		int prix_lvl_14 = 6500;
		int prix_lvl_15 = 7000;
		
		//LEVEL 2 GRIP-------------------------
		if (coins >= prix_lvl_2 && LevelGrip < 2) {
			// Levels 0 and 1 reach level 2 for 500.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 2); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 GRIP---------------
		else if (coins >= prix_lvl_3 && LevelGrip < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 GRIP---------------
		else if (coins >= prix_lvl_4 && LevelGrip < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 GRIP---------------
		else if (coins >= prix_lvl_5 && LevelGrip < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 GRIP---------------
		else if (coins >= prix_lvl_6 && LevelGrip < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 GRIP---------------
		else if (coins >= prix_lvl_7 && LevelGrip < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 GRIP---------------
		else if (coins >= prix_lvl_8 && LevelGrip < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 GRIP---------------
		else if (coins >= prix_lvl_9 && LevelGrip < 9) {
			// Worked case: level 8 with 4200 coins passes the 4000 test, becomes level 9 and keeps
			// 200.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 GRIP---------------
		else if (coins >= prix_lvl_10 && LevelGrip < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 GRIP---------------
		else if (coins >= prix_lvl_11 && LevelGrip < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 GRIP---------------
		else if (coins >= prix_lvl_12 && LevelGrip < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 GRIP---------------
		else if (coins >= prix_lvl_13 && LevelGrip < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 GRIP---------------
		else if (coins >= prix_lvl_14 && LevelGrip < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 GRIP---------------
		else if (coins >= prix_lvl_15 && LevelGrip < 15) {
			// Level 15 at 7000. Afterwards, no branch matches.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Grip", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelGrip < 2) {
			// Reject for level 0 or 1 with less than 500 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelGrip < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelGrip < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelGrip < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelGrip < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelGrip < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelGrip < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelGrip < 9) {
			// Example: level 8 with 3500 coins is short of 4000 and ends here.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelGrip < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelGrip < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelGrip < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelGrip < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelGrip < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelGrip < 15) {
			// Final reject: level 14 with less than 7000 coins.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level ESSENCE
	//----------------------
	public void EssenceLevelVehicule_02()
	{
		// Reads the balance and level like every other upgrade method, but the prices below change
		// how the ladder behaves.
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelEssence = PlayerPrefs.GetInt ("Vehicule_02_Essence");
		// Every price here is 0. With any balance of 0 or more, the first branch whose level test
		// passes also passes its coin test, so each call raises the level by one, writes the
		// balance back unchanged and shows PopUp_Upgrade, until level 15 is stored.
		int prix_lvl_2 = 0;
		int prix_lvl_3 = 0;
		int prix_lvl_4 = 0;
		int prix_lvl_5 = 0;
		int prix_lvl_6 = 0;
		int prix_lvl_7 = 0;
		int prix_lvl_8 = 0;
		int prix_lvl_9 = 0;
		int prix_lvl_10 = 0;
		int prix_lvl_11 = 0;
		int prix_lvl_12 = 0;
		int prix_lvl_13 = 0;
		int prix_lvl_14 = 0;
		int prix_lvl_15 = 0;
		
		//LEVEL 2 ESSENCE-------------------------
		if (coins >= prix_lvl_2 && LevelEssence < 2) {
			// With a zero price, levels 0 and 1 become 2 even with a balance of 0.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 2); 
			// Subtracting 0 writes the same balance back, so the coin label does not move.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 ESSENCE---------------
		else if (coins >= prix_lvl_3 && LevelEssence < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 ESSENCE---------------
		else if (coins >= prix_lvl_4 && LevelEssence < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 ESSENCE---------------
		else if (coins >= prix_lvl_5 && LevelEssence < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 ESSENCE---------------
		else if (coins >= prix_lvl_6 && LevelEssence < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 ESSENCE---------------
		else if (coins >= prix_lvl_7 && LevelEssence < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 ESSENCE---------------
		else if (coins >= prix_lvl_8 && LevelEssence < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 ESSENCE---------------
		else if (coins >= prix_lvl_9 && LevelEssence < 9) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 ESSENCE---------------
		else if (coins >= prix_lvl_10 && LevelEssence < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 ESSENCE---------------
		else if (coins >= prix_lvl_11 && LevelEssence < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 ESSENCE---------------
		else if (coins >= prix_lvl_12 && LevelEssence < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 ESSENCE---------------
		else if (coins >= prix_lvl_13 && LevelEssence < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 ESSENCE---------------
		else if (coins >= prix_lvl_14 && LevelEssence < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 ESSENCE---------------
		else if (coins >= prix_lvl_15 && LevelEssence < 15) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Essence", 15); 
			// After level 15, no branch matches and calls do nothing.
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelEssence < 2) {
			// Only a negative balance fails the coins >= 0 tests above. It then satisfies coins <=
			// 0 here or in a later reject, so PopUp_Need is shown.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelEssence < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelEssence < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelEssence < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelEssence < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelEssence < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelEssence < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelEssence < 9) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelEssence < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelEssence < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelEssence < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelEssence < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelEssence < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelEssence < 15) {
			// Final reject: level 14 with a negative balance.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
	//----------------------
	//Systeme de level ACCELERATION
	//----------------------
	public void AccelerationLevelVehicule_02()
	{
		// Acceleration on vehicle 02, stored under "Vehicule_02_Acc".
		int coins = PlayerPrefs.GetInt ("coins");
		int LevelAcceleration = PlayerPrefs.GetInt ("Vehicule_02_Acc");
		// Same 500-step table as speed and grip on this vehicle.
		int prix_lvl_2 = 500;
		int prix_lvl_3 = 1000;
		int prix_lvl_4 = 1500;
		int prix_lvl_5 = 2000;
		int prix_lvl_6 = 2500;
		int prix_lvl_7 = 3000;
		int prix_lvl_8 = 3500;
		int prix_lvl_9 = 4000;
		int prix_lvl_10 = 4500;
		int prix_lvl_11 = 5000;
		int prix_lvl_12 = 5500;
		int prix_lvl_13 = 6000;
		int prix_lvl_14 = 6500;
		int prix_lvl_15 = 7000;
		
		//LEVEL 2 ACCELERATION-------------------------
		if (coins >= prix_lvl_2 && LevelAcceleration < 2) {
			// Levels 0 and 1 reach level 2 for 500 coins.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 2); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_2);
		} 
		//LEVEL 3 ACCELERATION---------------
		else if (coins >= prix_lvl_3 && LevelAcceleration < 3) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 3); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_3);
		} 
		//LEVEL 4 ACCELERATION---------------
		else if (coins >= prix_lvl_4 && LevelAcceleration < 4) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 4); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_4);
		} 
		//LEVEL 5 ACCELERATION---------------
		else if (coins >= prix_lvl_5 && LevelAcceleration < 5) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 5); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_5);
		} 
		//LEVEL 6 ACCELERATION---------------
		else if (coins >= prix_lvl_6 && LevelAcceleration < 6) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 6); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_6);
		} 
		//LEVEL 7 ACCELERATION---------------
		else if (coins >= prix_lvl_7 && LevelAcceleration < 7) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 7); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_7);
		} 
		//LEVEL 8 ACCELERATION---------------
		else if (coins >= prix_lvl_8 && LevelAcceleration < 8) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 8); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_8);
		} 
		//LEVEL 9 ACCELERATION---------------
		else if (coins >= prix_lvl_9 && LevelAcceleration < 9) {
			// Worked case: level 8 with 4000 coins exactly becomes level 9 and is left with 0.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 9); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_9);
		} 
		//LEVEL 10 ACCELERATION---------------
		else if (coins >= prix_lvl_10 && LevelAcceleration < 10) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 10); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_10);
		} 
		//LEVEL 11 ACCELERATION---------------
		else if (coins >= prix_lvl_11 && LevelAcceleration < 11) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 11); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_11);
		} 
		//LEVEL 12 ACCELERATION---------------
		else if (coins >= prix_lvl_12 && LevelAcceleration < 12) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 12); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_12);
		} 
		//LEVEL 13 ACCELERATION---------------
		else if (coins >= prix_lvl_13 && LevelAcceleration < 13) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 13); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_13);
		} 
		//LEVEL 14 ACCELERATION---------------
		else if (coins >= prix_lvl_14 && LevelAcceleration < 14) {
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 14); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_14);
		} 
		//LEVEL 15 ACCELERATION---------------
		else if (coins >= prix_lvl_15 && LevelAcceleration < 15) {
			// Level 15 at 7000. A stored level of 15 or more matches no later condition.
			Application.LoadLevelAdditive ("PopUp_Upgrade");
			PlayerPrefs.SetInt ("Vehicule_02_Acc", 15); 
			PlayerPrefs.SetInt ("coins", coins - prix_lvl_15);
		}
		
		// --- REJETS---
		//Prix level + argent du joueur 
		else if (coins <= prix_lvl_2 && LevelAcceleration < 2) {
			// Reject for level 0 or 1 with less than 500 coins. As in every reject branch,
			// PlayerPrefs is not written.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_3 && LevelAcceleration < 3) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_4 && LevelAcceleration < 4) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_5 && LevelAcceleration < 5) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_6 && LevelAcceleration < 6) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_7 && LevelAcceleration < 7) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_8 && LevelAcceleration < 8) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_9 && LevelAcceleration < 9) {
			// Example: level 8 with 3999 coins is one coin short of 4000 and stops here.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_10 && LevelAcceleration < 10) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_11 && LevelAcceleration < 11) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_12 && LevelAcceleration < 12) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_13 && LevelAcceleration < 13) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_14 && LevelAcceleration < 14) {
			Application.LoadLevelAdditive ("PopUp_Need");
		}
		
		else if (coins <= prix_lvl_15 && LevelAcceleration < 15) {
			// Last reject of the class: level 14 with less than 7000 coins. A call at level 15
			// falls past it and ends with no popup.
			Application.LoadLevelAdditive ("PopUp_Need");
		}
	}
}
