/*
 * Picks one of two rewarded-video providers, adds its manager component and routes that manager's
 * availability and finished events into a shared ad button and reward flow. The provider is chosen
 * once at random and kept in PlayerPrefs, so later launches reuse it. ShowVideo records which
 * reward to give before playback, and VideoEnd grants it and requests the next ad.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class AdsManager : MonoBehaviour
{
	
	public enum ADS_TYPE { FYBER = 0,SUPERSONIC = 1 };
	public ADS_TYPE adsType;
	public static AdsManager instance;
	public bool adReady;
	public bool adPlaying;
	FyberManager fyberManager;
	SuperSonicManager superSonicManager;
	public enum REWARD_TYPE { COINS = 0, RETURN_CAT = 1 };
	public REWARD_TYPE rewardType;
	public GameObject SupersonicEvents;
	public Button bttnAd;
	public Image bttnAdImage;
	public Text debugProvider;






	void Start () 
	{
		// Only the first AdsManager becomes the static instance; a second one still runs the rest
		// of Start.
		if(AdsManager.instance == null)
		{
			AdsManager.instance = this;
		}
			// The button stays disabled until the provider raises its availability event, which
			// calls AdAvailable.
			DisableButton();
		fyberManager = null;
		superSonicManager = null;

		if (PlayerPrefs.HasKey ("ADVERTISING_PROVIDER")) {
			// Any stored value other than "SUPERSONIC" selects FYBER.
			if (PlayerPrefs.GetString ("ADVERTISING_PROVIDER") == "SUPERSONIC") {
				adsType = ADS_TYPE.SUPERSONIC;
			} else {
				adsType = ADS_TYPE.FYBER;
			}
		} else {
			// Random.value lies in [0, 1], so each provider is picked about half the time; e.g.
			// 0.73 selects SUPERSONIC and is saved.
			if (UnityEngine.Random.value >= 0.5) {
				adsType = ADS_TYPE.SUPERSONIC;
				PlayerPrefs.SetString ("ADVERTISING_PROVIDER","SUPERSONIC");
			} else {
				adsType = ADS_TYPE.FYBER;
				PlayerPrefs.SetString ("ADVERTISING_PROVIDER","FYBER");
			}
		}




		if (adsType == ADS_TYPE.SUPERSONIC) {
			Instantiate(SupersonicEvents,Vector2.zero,Quaternion.identity);

			superSonicManager = gameObject.AddComponent<SuperSonicManager> ();
			superSonicManager.enabled = true;
			superSonicManager.SuperSonicAdAvailable += AdAvailable;
			superSonicManager.SuperSonicAdFinished += VideoEnd;
		} else {
			fyberManager = gameObject.AddComponent <FyberManager>();
			fyberManager.enabled = true;

			fyberManager.FyberAdAvailable += AdAvailable;
			fyberManager.FyberAdFinished += VideoEnd;
		}

		Cat.maincat.CatSendedEvent += RequestAd;

		debugProvider.text = adsType.ToString ();

		// The first request waits ten seconds; later ones come from each cat-sent event, each
		// shown video and each finished video.
		StartCoroutine (RequestAdWithDelay (10f));

	}

	IEnumerator RequestAdWithDelay(float delay){

		yield return new WaitForSeconds (delay);

		RequestAd ();

	}

	void OnDisable(){

		// adsType decides which manager to unsubscribe, matching the branch Start subscribed.
		if (adsType == ADS_TYPE.SUPERSONIC) {
			superSonicManager.enabled = false;
			superSonicManager.SuperSonicAdAvailable -= AdAvailable;
			superSonicManager.SuperSonicAdFinished -= VideoEnd;
		} else {
			fyberManager.enabled = false;
			fyberManager.FyberAdAvailable -= AdAvailable;
			fyberManager.FyberAdFinished -= VideoEnd;
		}
			
		Cat.maincat.CatSendedEvent -= RequestAd;
	}

	void FixedUpdate(){
		// Portrait is forced every physics step except while an ad plays, so an ad may rotate the
		// screen and VideoEnd restores the lock.
		if(!adPlaying && Screen.orientation != ScreenOrientation.Portrait)
		{
			Screen.orientation = ScreenOrientation.Portrait;
		}
	}

	public void AdAvailable()
	{
		EnableButton();
	}


	public void DisableButton(){
		adReady = false;
		this.bttnAd.interactable = false;
		this.bttnAdImage.color= new Color(1f,1f,1f,0.5f);
	}

	public void EnableButton(){

		adReady = true;
		this.bttnAd.interactable = true;
		this.bttnAdImage.color= new Color(1f,1f,1f,1f);
	}


	public void RequestAd(){
		if (adsType == ADS_TYPE.SUPERSONIC) {
			superSonicManager.RequestVideo ();
		} else {
			fyberManager.RequestVideo ();
		}
	}


	public void ShowVideo(bool bellReward){
		DisableButton();
		RequestAd();
		adPlaying = true;
		// rewardType must be set before playback because VideoEnd reads it to pick the reward;
		// true gives RETURN_CAT, false gives COINS.
		if (bellReward) {
			rewardType = REWARD_TYPE.RETURN_CAT;
		} else {
			rewardType = REWARD_TYPE.COINS;
		}



		if(adsType == ADS_TYPE.FYBER) 
		{
			fyberManager.ShowVideo();
		}
		else
		{
			superSonicManager.ShowVideo();
		}
	}


	public void VideoEnd()
	{
		RequestAd ();
		DisableButton();
		adPlaying = false;
		if (rewardType == REWARD_TYPE.COINS)
			RewardCoins ();
		else
			RewardReturnCat ();

	}

	public void RewardReturnCat(){
		Cat.maincat.ForceCatReturn ();
		AnaliticsEvents.WatchAdBell ();
		SoundManager.instance.PlaySound ("Bell");
	}

	public void RewardCoins(){
		ItemManager.instance.AddCoins (50);
		SoundManager.instance.PlaySound ("Coin get");

	}
}
