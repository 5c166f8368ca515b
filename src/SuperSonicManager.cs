/*
 * Wraps the Supersonic rewarded-video agent. Start launches the agent and sets up rewarded video
 * with the app key and the device's unique identifier. While the component is enabled it listens
 * for the SDK's events. It passes availability and reward to callers through two Action fields,
 * which callers assign and which are null-checked before use.
 */
using UnityEngine;
using FyberPlugin;

public class SuperSonicManager : MonoBehaviour {

	private const string APP_KEY = "YOUR_SUPERSONIC_APP_KEY"; 
	private string uniqueUserId;
	private SuperSonicManager instance;

	public System.Action SuperSonicAdAvailable;
	public System.Action SuperSonicAdFinished;

	// Use this for initialization
	void Start () {
		uniqueUserId = SystemInfo.deviceUniqueIdentifier;
		Supersonic.Agent.start (); 
		Supersonic.Agent.initRewardedVideo (APP_KEY, uniqueUserId);
	}

	/// <summary>
	/// Handlers are added each time the object is enabled and removed when it is disabled.
	/// </summary>
	void OnEnable()
	{

		SupersonicEvents.onRewardedVideoInitSuccessEvent += RewardedVideoInitSuccessEvent;
		SupersonicEvents.onRewardedVideoInitFailEvent += RewardedVideoInitFailEvent;
		SupersonicEvents.onRewardedVideoAdOpenedEvent += RewardedVideoAdOpenedEvent;
		SupersonicEvents.onRewardedVideoAdClosedEvent += RewardedVideoAdClosedEvent;
		SupersonicEvents.onVideoAvailabilityChangedEvent += VideoAvailabilityChangedEvent;
		SupersonicEvents.onVideoStartEvent += VideoStartEvent;
		SupersonicEvents.onVideoEndEvent += VideoEndEvent; 
		SupersonicEvents.onRewardedVideoAdRewardedEvent += RewardedVideoAdRewardedEvent;
		// Integration validation also runs on every enable.
		Supersonic.Agent.validateIntegration ();
	}

	void OnDisable()
	{
		SupersonicEvents.onRewardedVideoInitSuccessEvent -= RewardedVideoInitSuccessEvent;
		SupersonicEvents.onRewardedVideoInitFailEvent -= RewardedVideoInitFailEvent;
		SupersonicEvents.onRewardedVideoAdOpenedEvent -= RewardedVideoAdOpenedEvent;
		SupersonicEvents.onRewardedVideoAdClosedEvent -= RewardedVideoAdClosedEvent;
		SupersonicEvents.onVideoAvailabilityChangedEvent -= VideoAvailabilityChangedEvent;
		SupersonicEvents.onVideoStartEvent -= VideoStartEvent;
		SupersonicEvents.onVideoEndEvent -= VideoEndEvent;
		SupersonicEvents.onRewardedVideoAdRewardedEvent -= RewardedVideoAdRewardedEvent;
	}

	public void ShowVideo()
	{
		// Shows a video without checking availability, unlike ShowRewardedVideoButtonClicked.
		Supersonic.Agent.showRewardedVideo();
	}


	public void ShowRewardedVideoButtonClicked() {
		if(Supersonic.Agent.isRewardedVideoAvailable()) {
			Supersonic.Agent.showRewardedVideo();
		}
	}

	#region VideoEventListeners

	void RewardedVideoInitSuccessEvent() {
	}
	void VideoAvailabilityChangedEvent(bool canShowAd)
	{	
		// Only a change to available raises SuperSonicAdAvailable. Losing availability raises
		// nothing.
		if (canShowAd) {
			if(SuperSonicAdAvailable!=null)
			{SuperSonicAdAvailable();}
		} else {
		}

	}
	void RewardedVideoInitFailEvent(SupersonicError error) {
	}
	
	void RewardedVideoAdOpenedEvent() {
	}
	
	void RewardedVideoAdRewardedEvent(SupersonicPlacement ssp) {
		// SuperSonicAdFinished fires when a reward is granted, not when the ad closes.
		if(SuperSonicAdFinished!=null)
		{SuperSonicAdFinished();}
	}
	
	void RewardedVideoAdClosedEvent() {
	}
	
	void VideoStartEvent() {
	}
	
	void VideoEndEvent() {
	}
	
	void RewardedVideoShowFailEvent(SupersonicError error) {
	}
	#endregion
	
	public void RequestVideo()
	{

		// Only checks current availability and raises SuperSonicAdAvailable if a video is ready.
		// If none is ready, nothing is requested.
		if (Supersonic.Agent.isRewardedVideoAvailable ()) {
			if(SuperSonicAdAvailable!=null)
			{SuperSonicAdAvailable();}
				}
	}

}
