/*
 * At the end of a level, shows ads unless the "Remove" preference is set, saves the vehicle's best
 * score under a level- and vehicle-specific key, writes the run's distance and chooses which end
 * panel stays visible. Start computes CoinsDiff and finds CoinsScore, and Update then counts that
 * coin gain up on screen, so it depends on Start having run first.
 */
using UnityEngine;

public class GameOverScore : MonoBehaviour {

	private int CoinAnim;
	
	public int CoinsDiff;
	public UILabel CoinsScore;
	public AudioClip Coins;
	public Transform Level;
	public Transform Vehicule;
	public int bestScoreEnd;
	public SystemeMetrique BestScore;
	public AndroidGoogleAds Smart;
	public AndroidAdMobController Banner;
	/*
	///// EXPLICATIONS IMPORTANTES /////

	Ce script permet de calculer les score que le joueur a effectué à la fin d'un niveaux sur base des valeurs récupérer dans le systemeMetrique.
	
	*/
	
	void Start () 
	{
		Banner = GameObject.Find("AndroidAdMobController").GetComponent<AndroidAdMobController>();
		
		if (PlayerPrefs.GetInt("Remove") == 0)
		{
			Banner.ShowInterstitialAd();
		
			// "Ad" goes up by one on each game over, and at 7 the ad is reloaded and the counter
			// reset: 7 becomes 0 here, then 1 after the increment below.
			if (PlayerPrefs.GetInt("Ad") == 7)
			{	
				Banner.LoadInterstitialAd();
				PlayerPrefs.SetInt("Ad", 0);
			}
		}
		
		PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);
		
		/////////////
		// MOBILE ://
		/////////////
		
		Smart = GameObject.Find("Interstitial Ad").GetComponent<AndroidGoogleAds>();
		
		if (PlayerPrefs.GetInt("Remove") == 0)
		{
			Smart.B2Show();
		}
		
		Level = GameObject.Find("Level").GetComponent<Transform>();
		Vehicule = GameObject.Find("Velo").GetComponent<Transform>();
		BestScore = Vehicule.GetComponent<SystemeMetrique>();
		bestScoreEnd = BestScore.bestScore;
		
		// Coins gained this run: for example, coins 1300 and OldCoins 1000 give 300.
		CoinsDiff = PlayerPrefs.GetInt("coins") - PlayerPrefs.GetInt("OldCoins");


		
		// On extrait les différentes valeurs et on les applique à leur target //

		UILabel Scores = GameObject.Find("Scores").GetComponent<UILabel>(); 
		CoinsScore = GameObject.Find("CoinsScore").GetComponent<UILabel>(); 
		SystemeMetrique sysMetrique = GameObject.Find("Velo").GetComponent<SystemeMetrique>();
		GameObject follow = GameObject.Find("Follow");
		SystemePower pow = GameObject.Find("Velo").GetComponent<SystemePower>();
		
		UI2DSprite over = GameObject.Find("Over").GetComponent<UI2DSprite>();
		UI2DSprite essence = GameObject.Find("Fuel").GetComponent<UI2DSprite>();
		UI2DSprite congrats = GameObject.Find("Congrats").GetComponent<UI2DSprite>();
		UI2DSprite best = GameObject.Find("BestScore").GetComponent<UI2DSprite>();
		
		// With level tag L1 and vehicle tag V0, for example, this writes the key L1_BestScore_V0.
		PlayerPrefs.SetInt(Level.tag + "_BestScore_" + Vehicule.tag, bestScoreEnd);
				
		Scores.text = sysMetrique.score.ToString() + " m";

		if (sysMetrique.bestScore > sysMetrique.score)
		{
			best.enabled = false;	
		}		
		
		// An empty bar keeps only Fuel. A bar of at least 0.001 keeps Over while Follow falls
		// under gravity, and Congrats when it does not. A bar strictly between 0 and 0.001 matches
		// no branch, so all three panels stay enabled.
		if (pow.barDisplay <= 0)
		{
			over.enabled = false;
			congrats.enabled = false;
		}
		
		else if (pow.barDisplay >= 0.001f && follow.rigidbody.useGravity == true)
		{
			essence.enabled = false;
			congrats.enabled = false;
		}
		
		else if (pow.barDisplay >= 0.001f && follow.rigidbody.useGravity == false)
		{
			over.enabled = false;
			essence.enabled = false;
		}
		
		if (sysMetrique.score == 0)
		{
			Scores.text = "0 m";
		}
	}
	
	void Update()
	{
		if (CoinAnim < CoinsDiff) 
		{ 
			// Adds min(100, remaining) each frame: a CoinsDiff of 250 shows 100, then 200, then
			// 250, and after that the else branch plays the clip at volume 0.
			CoinAnim += Mathf.Clamp(100, 0, CoinsDiff - CoinAnim);
			CoinsScore.text = "+ " + CoinAnim;
			
			NGUITools.PlaySound(Coins, 0.65f, 1.0f);
		}

		else
		{
			NGUITools.PlaySound(Coins, 0.0f, 0.5f);
		}
		
		if (CoinsDiff == 0)
		{
			CoinsScore.text = "+ 0";
			NGUITools.PlaySound(Coins, 0.0f, 0.5f);
		}
	}
}
