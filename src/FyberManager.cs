/*
 * Handles rewarded video ads through the Fyber SDK. OnEnable starts the SDK with the device
 * identifier as user ID and subscribes to FyberCallback events; OnDisable unsubscribes and stops
 * the request loop. An ad delivered to OnAdAvailable is cached in videoAd and announced through
 * FyberAdAvailable, and ShowVideo plays it and clears the cache. StartVideoRequestLoop requests
 * every five seconds until an ad is cached. FyberAdFinished fires only when a finished ad reports
 * CLOSE_FINISHED.
 */
using System;
using UnityEngine;
using FyberPlugin;
using System.Collections;
using System.Collections.Generic;

public class FyberManager : MonoBehaviour
{
	
	public static FyberManager instance;

	
	string androidappId = "YOUR_FYBER_APP_ID";
	string androidsecurityToken = "YOUR_FYBER_SECURITY_TOKEN";
	
	Settings settings;

	string appId, userId, securityToken;

	/// <summary>
	/// Handle of the running request coroutine, null when none runs.
	/// </summary>
	IEnumerator videoRequestLoop;
	
	Ad videoAd;
	Ad interstitialAd;
	Ad ofwAd;

	public Action FyberAdAvailable;
	public Action FyberAdFinished;
	
	void OnEnable() 
	{
		userId = SystemInfo.deviceUniqueIdentifier;
		
		appId = androidappId;
		securityToken = androidsecurityToken;

		settings = Fyber.With (appId).WithUserId (userId).WithSecurityToken (securityToken).Start ();
		
		FyberCallback.AdAvailable += OnAdAvailable;
		FyberCallback.AdNotAvailable += OnAdNotAvailable;
		FyberCallback.RequestFail += OnRequestFail;
		FyberCallback.NativeError += OnNativeExceptionReceivedFromSDK;
		
		FyberCallback.AdStarted += OnAdStarted;
		FyberCallback.AdFinished += OnAdFinished;
	}
	
	void OnDisable() 
	{
		FyberCallback.AdAvailable -= OnAdAvailable;
		FyberCallback.AdNotAvailable -= OnAdNotAvailable;
		FyberCallback.RequestFail -= OnRequestFail;
		FyberCallback.NativeError -= OnNativeExceptionReceivedFromSDK;
		
		FyberCallback.AdStarted -= OnAdStarted;
		FyberCallback.AdFinished -= OnAdFinished;

		StopVideoRequestLoop ();
	}
	
	void Start()
	{
		if (instance == null) {
			// The first instance to start keeps the static reference; later ones leave it
			// unchanged.
			instance = this;
		}
	}
	
	public void OnAdAvailable(Ad ad)
	{
		// Any available ad is stored as videoAd, whatever its format.
		videoAd = ad;
		if (FyberAdAvailable != null)
		{
			FyberAdAvailable ();
		}
	}
	
	void OnAdNotAvailable(AdFormat adFormat)
	{
		switch (adFormat) 
		{
		// Only the offer-wall format clears videoAd here.
		case AdFormat.OFFER_WALL:
			videoAd = null;
			break;
		}
	}
	
	void OnRequestFail(RequestError error)
	{
	}
	
	public static void OnNativeExceptionReceivedFromSDK(string message)
	{
	}
	
	void OnAdStarted(Ad ad)
	{
		// A started ad's cached field is cleared so it cannot be started twice.
		switch(ad.AdFormat) {
		case AdFormat.OFFER_WALL:
			ofwAd = null;
			break;
		case AdFormat.VIDEO:
			videoAd = null;
			break;
		case AdFormat.INTERSTITIALS:
			interstitialAd = null;
			break;
		}
	}
	
	void OnAdFinished(AdResult result)
	{
		if (result.Message == "CLOSE_FINISHED"){
			if (FyberAdFinished != null)
			{
				FyberAdFinished ();
			}
		}
	}
	
	public void ShowVideo()
	{
		if (videoAd != null) 
		{
			videoAd.Start ();
			videoAd = null;
		}
	}
	
	public void RequestVideo()
	{
		if (videoAd == null) 
		{
			// Requests only when nothing is cached.
			RewardedVideoRequester.Create ().NotifyUserOnCompletion (false).Request ();
		}
	}
	
	public void StartVideoRequestLoop()
	{
		// The enumerator is kept so StopVideoRequestLoop can stop this exact coroutine; a loop
		// still running is stopped first.
		StopVideoRequestLoop ();
		videoRequestLoop = VideoRequestLoop ();
		
		StartCoroutine (videoRequestLoop);
	}
	public void StopVideoRequestLoop()
	{
		if (videoRequestLoop != null) 
		{
			StopCoroutine(videoRequestLoop);
			videoRequestLoop = null;
		}
	}
	
	IEnumerator VideoRequestLoop()
	{
		RequestVideo ();
		WaitForSeconds videoLoopWaitTime = new WaitForSeconds (5f);
		// Ends once OnAdAvailable fills videoAd; the single WaitForSeconds object is reused for
		// every five-second wait.
		while (videoAd == null) 
		{
			yield return videoLoopWaitTime;
			RequestVideo ();
		}
	}
}
