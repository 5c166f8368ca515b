/*
 * Shows and hides the game's overlay banners (ad offers, an ad bell, a buy-cat prompt, a sale
 * offer, a new-cat splash, a rate prompt and a game-over panel) in response to events from the
 * main cat and the item manager. Start hooks the handlers up. Most of them are gated on
 * Cat.TheftCount: the sale fires on every 20th theft, the buy-cat prompt on every 3rd above 3
 * while holding over 999 coins, the ad after 6, and the rate prompt on multiples of 6 above 10.
 * Timed appearances run as coroutines. The repeating ad loop is kept in AdBannerNum so that only
 * one copy runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Google2u;
using System.Collections.Generic;

public class BannerManagger : MonoBehaviour {

	public GameObject AdBanner;
	public GameObject AdBellBanner;
	public GameObject BuyCatBanner;
	public GameObject BFDNewCat;
	public GameObject RateUs;
	public GameObject CatGameOver;

	public SaleButton SaleBanner;
	public GameObject SaleCross;
	public Text SaleText;
	public string AndroidSaleSKU;
	public string iOSSaleSKU;

	public static BannerManagger instance;

	IEnumerator Start()
	{
		// Only the first instance becomes the singleton, but every instance still goes on to
		// subscribe its own handlers.
		if(instance == null)
		{
			instance = this;
		}

		// Waits frame by frame until both managers exist, because subscribing before then would
		// dereference null.
		while(ItemManager.instance == null || Cat.maincat == null)
		{
			yield return null;
		}

		Cat.maincat.CatItemTaken += TryShowNewCatBanner;
		Cat.maincat.CatItemTaken += TryEnableSaleBanner;
		Cat.maincat.CatSendedEvent += TryShowAdBanner;
		Cat.maincat.CatReturnedEvent += HideAdBanner;
		Cat.maincat.CatSkinBought += EnableBFDCatBanner;
		Cat.maincat.CatSkinBoughtHidden += EnableBFDCatBannerNoDelay;
		ItemManager.instance.GameOverSkinEvent += EnableCatGameOver;
	}

	void EnableCatGameOver(int Count)
	{
		CatGameOver.SetActive(true);
	}

	void TryEnableSaleBanner()
	{
		// Fires at thefts 20, 40, 60 and so on; zero is excluded because 0 % 20 is also 0.
		if((Cat.TheftCount != 0) && ((Cat.TheftCount) % 20 == 0))
		{
			EnableSaleBanner();
		}
	}

	public void EnableSaleBanner()
	{
		// The close cross stays hidden until EnableSaleBannerDelay shows it, 3.8 s after this call
		// and 2 s after the banner itself.
		SaleCross.SetActive(false);

		// Nothing is shown while prices are unloaded or AndroidSaleSKU has no price. The displayed
		// price is looked up under the key RandomizeSaleType returns, not under AndroidSaleSKU.
		if(AndroidPurchaseManager.instance.Prices != null)
		{
			if(AndroidPurchaseManager.instance.Prices.ContainsKey(AndroidSaleSKU))
			{
				StartCoroutine(EnableSaleBannerDelay());
				string SaleType = SaleBanner.RandomizeSaleType(true);

				SaleText.text = AndroidPurchaseManager.instance.Prices[SaleType];	
			}
		}

	}

	public void StopBanners()
	{
		AdBanner.SetActive(false);
		AdBellBanner.SetActive(false);
	}

	IEnumerator EnableSaleBannerDelay()
	{
		yield return new WaitForSeconds(1.8f);
		SaleBanner.gameObject.SetActive(true);
		yield return new WaitForSeconds(2f);
		SaleCross.gameObject.SetActive(true);
	}

	public void EnableAdBanner()
	{
		// The ad banners and the buy-cat banner are kept exclusive: enabling an ad hides buy-cat,
		// and EnableBuyCatBanner hides both ads.
		DisableBuyCatBanner();
		AdBanner.SetActive(true);
	}

	public void EnableAdBell()
	{
		DisableBuyCatBanner();
		AdBellBanner.SetActive(true);
	}

	public void HideAdBanner()
	{
		AdBanner.SetActive(false);
		AdBellBanner.SetActive(false);
	}

	public void EnableBuyCatBanner()
	{
		// The buy-cat banner appears only in level 0.
		if(RoomData.LevelID != 0)
			return;
		
		HideAdBanner();
		if(BuyCatBanner != null)
			BuyCatBanner.SetActive(true);
	}

	public void DisableBuyCatBanner()
	{
		if(BuyCatBanner != null)
			BuyCatBanner.SetActive(false);
	}

	public void EnableBFDCatBanner()
	{
		// The PlayerPrefs key makes the tutorial event fire once ever, across sessions, not once
		// per purchase.
		if(!PlayerPrefs.HasKey("FIRSTBUYCAT"))
		{
			AnaliticsEvents.TutorrialEvent("Tutorial9");
			PlayerPrefs.SetInt("FIRSTBUYCAT", 1);
		}

		StartCoroutine(DisableBannerAfterTime());
	}

	public void EnableBFDCatBannerNoDelay()
	{
		if(!PlayerPrefs.HasKey("FIRSTBUYCAT"))
		{
			AnaliticsEvents.TutorrialEvent("Tutorial9");
			PlayerPrefs.SetInt("FIRSTBUYCAT", 1);
		}

		StartCoroutine(DisableBannerNoDelay());
	}

	/// <summary>
	/// Hides a visible ad banner, then shows the splash at once with a quick pulse (1, 0.803, 1,
	/// 0.803 over about 1.53 s). It then opens the new-cat share and re-runs TryShowAdBanner, with
	/// its usual gates, if an ad had been up.
	/// </summary>
	private IEnumerator DisableBannerNoDelay()
	{
		bool WasAdActive = false;
		
		if(AdBanner.activeInHierarchy)
		{
			WasAdActive = true;
			AdBanner.SetActive(false);
		}
		
		BFDNewCat.SetActive(true);
		BFDNewCat.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(0.04f);
		BFDNewCat.transform.localScale = new Vector3(0.803f, 0.803f, 0.803f);
		yield return new WaitForSeconds(1.4f);
		BFDNewCat.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(0.04f);
		BFDNewCat.transform.localScale = new Vector3(0.803f, 0.803f, 0.803f);
		yield return new WaitForSeconds(0.05f);
		BFDNewCat.SetActive(false);
		
		InventoryManager.instance.EnableNewCatShare();
		
		if(WasAdActive)
			TryShowAdBanner();
	}

	public void HideBFDCatBanner()
	{
		BFDNewCat.SetActive(false);
	}

	/// <summary>
	/// Unlike the no-delay variant, this waits 2 s, pulses between 1.05 and 1, and only hides the
	/// splash, with no share step and no ad handling.
	/// </summary>
	private IEnumerator DisableBannerAfterTime()
	{
		yield return new WaitForSeconds(2);

		BFDNewCat.SetActive(true);
		BFDNewCat.transform.localScale = new Vector3(1.05f, 1.05f, 1.05f);
		yield return new WaitForSeconds(0.04f);
		BFDNewCat.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(1.4f);
		BFDNewCat.transform.localScale = new Vector3(1.05f, 1.05f, 1.05f);
		yield return new WaitForSeconds(0.04f);
		BFDNewCat.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(0.05f);
		HideBFDCatBanner();
	}

	public void TryShowAdBanner()
	{
		// At TheftCount 12 this opens the rate prompt, since 12 > 10 and 12 % 6 == 0, and also
		// queues an ad if one is ready and not already shown. At 6 or below nothing happens.
		if(Cat.TheftCount > 6)
		{
			if(Cat.TheftCount > 10 && Cat.TheftCount % 6 == 0)
			{
				EnableRate();
			}

			if(AdsManager.instance.adReady && !AdBanner.activeInHierarchy)
			{
				StartCoroutine(ShowAddBannerDelay());
			}
		}

	}

	/// <summary>
	/// Every 130 s while the cat stays Hidden, re-shows the ad banner if neither ad banner is
	/// visible. The state is checked again after each wait, so the loop ends once the cat leaves
	/// Hidden.
	/// </summary>
	private IEnumerator TryShowAdBannerRoutine()
	{
		while(Cat.maincat.currentState == eCatState.Hidden)
		{
			yield return new WaitForSeconds(130);

			if(!AdBanner.activeInHierarchy && !AdBellBanner.activeInHierarchy && Cat.maincat.currentState == eCatState.Hidden)
			{
				EnableAdBanner();
			}
		}


	}

	private IEnumerator ShowCatBuyBannerDelay()
	{
		yield return new WaitForSeconds(1.2f);
		EnableBuyCatBanner();
	}

	/// <summary>
	/// Handle of the running TryShowAdBannerRoutine, so each new ad display stops the previous loop
	/// before starting another.
	/// </summary>
	IEnumerator AdBannerNum;

	private IEnumerator ShowAddBannerDelay()
	{
		yield return new WaitForSeconds(1.2f);

		PlayerPrefs.SetInt("lockgemui", 1);

		// The integer Random.Range excludes its upper bound, giving 0 to 99, so the bell variant
		// appears 16% of the time.
		if(Random.Range(0, 100) < 16)
		{
			EnableAdBell();
		}
		else
		{
			EnableAdBanner();
		}

		if(AdBannerNum != null)
		{
			StopCoroutine(AdBannerNum);
		}

		AdBannerNum = TryShowAdBannerRoutine();
		StartCoroutine(AdBannerNum);
	}

	private void TryShowNewCatBanner()
	{
		// For example, 1000 coins at TheftCount 6 shows the buy-cat banner after 1.2 s; TheftCount
		// 3 fails the > 3 test.
		if(ItemManager.instance.GetCoins() > 999 && Cat.TheftCount > 3 && Cat.TheftCount % 3 == 0)
		{
			StartCoroutine(ShowCatBuyBannerDelay());
		}

	}

	public void EnableRate()
	{
		// Rate and DontRate set RateLocked and suppress the prompt permanently. RemindLater leaves
		// it unset, so the prompt can return.
		if(!PlayerPrefs.HasKey("RateLocked"))
		{
			RateUs.SetActive(true);
		}
	}

	public void Rate()
	{
		PlayerPrefs.SetInt("RateLocked", 1);
		AnaliticsEvents.RateUsGood();

		CloseRate();
		AndroidNativeUtility.OpenAppRatingPage("https://play.google.com/store/apps/details?id=com.daldanex.kleptocats");

	}

	public void DontRate()
	{
		AnaliticsEvents.RateUsBad();
		PlayerPrefs.SetInt("RateLocked", 1);
		CloseRate();
	}

	public void RemindLater()
	{
		AnaliticsEvents.RateUsLater();
		CloseRate();
	}

	public void CloseRate()
	{
		RateUs.SetActive(false);
	}
}
