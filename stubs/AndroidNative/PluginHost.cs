// The plug-in stand-ins' own host entry (not plug-in API), with SA_Singleton, which stands in for
// Android Native's singleton access to its managers. It serves every plug-in stand-in in stubs/
// (Android Native, iOS Native, Fyber, Supersonic).
// A restart of the app starts the plug-ins afresh: the host calls PluginHost.Reset() with each
// EngineHost.Boot. The plug-ins' static callbacks are plain delegate fields so that Reset can clear them.
// Answers that the native side gives later (a dialog's button, a loaded ad) are delivered by
// PluginAnswers on the frame after they were asked for.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class SA_Singleton<T> where T : class, new()
{
	public static T Instance { get { return PluginHost.Single<T>(); } }
	public static T instance { get { return PluginHost.Single<T>(); } }
}

public static class PluginHost
{
	static Dictionary<Type, object> singles = new Dictionary<Type, object>();
	internal static List<KeyValuePair<float, Action>> later = new List<KeyValuePair<float, Action>>();
	static PluginAnswers answers;

	internal static T Single<T>() where T : class, new()
	{
		object one;
		if (!singles.TryGetValue(typeof(T), out one)) {
			one = new T();
			singles.Add(typeof(T), one);
		}
		return (T)one;
	}

	// Runs answer in the first frame after this one.
	internal static void Later(Action answer)
	{
		if (answers == null) {
			GameObject go = new GameObject();
			go.name = "PluginAnswers";
			answers = go.AddComponent<PluginAnswers>();
		}
		later.Add(new KeyValuePair<float, Action>(Time.time, answer));
	}

	// Forgets every plug-in's state, records, callbacks and pending answers.
	public static void Reset()
	{
		singles.Clear();
		later.Clear();
		AndroidInAppPurchaseManager.ActionBillingSetupFinished = null;
		AndroidInAppPurchaseManager.ActionRetrieveProducsFinished = null;
		AndroidInAppPurchaseManager.ActionProductPurchased = null;
		AndroidInAppPurchaseManager.ActionProductConsumed = null;
		AndroidInAppPurchaseManager.Catalogue.Clear();
		AndroidInAppPurchaseManager.paid.Clear();
		GooglePlayConnection.ActionConnectionResultReceived = null;
		GooglePlayManager.SubmittedScores.Clear();
		GooglePlayManager.LeaderBoardsUIShown = 0;
		AndroidMessage.Shown.Clear();
		AndroidDialog.Shown.Clear();
		AndroidDialog.Answer = AndroidDialogResult.NO;
		AndroidNativeUtility.RatingPagesOpened.Clear();
		AndroidSocialGate.Shares.Clear();
		AndroidNotificationManager.Scheduled.Clear();
		AndroidNotificationManager.lastId = 0;
		AndroidNative.PermissionsManager.ActionPermissionsRequestCompleted = null;
		IOSInAppPurchaseManager.OnTransactionComplete = null;
		IOSInAppPurchaseManager.paid.Clear();
		IOSNotificationController.PermissionsRequested = false;
		FyberPlugin.Fyber.started = false;
		FyberPlugin.FyberCallback.AdAvailable = null;
		FyberPlugin.FyberCallback.AdNotAvailable = null;
		FyberPlugin.FyberCallback.RequestFail = null;
		FyberPlugin.FyberCallback.NativeError = null;
		FyberPlugin.FyberCallback.AdStarted = null;
		FyberPlugin.FyberCallback.AdFinished = null;
		SupersonicEvents.onRewardedVideoInitSuccessEvent = null;
		SupersonicEvents.onRewardedVideoInitFailEvent = null;
		SupersonicEvents.onRewardedVideoAdOpenedEvent = null;
		SupersonicEvents.onRewardedVideoAdClosedEvent = null;
		SupersonicEvents.onVideoAvailabilityChangedEvent = null;
		SupersonicEvents.onVideoStartEvent = null;
		SupersonicEvents.onVideoEndEvent = null;
		SupersonicEvents.onRewardedVideoAdRewardedEvent = null;
	}
}

// The plug-ins' object in the scene that hands the native side's answers to the game.
internal class PluginAnswers : MonoBehaviour
{
	void Update()
	{
		List<KeyValuePair<float, Action>> due = PluginHost.later.FindAll(a => a.Key < Time.time);
		PluginHost.later.RemoveAll(a => a.Key < Time.time);
		foreach (KeyValuePair<float, Action> answer in due) {
			answer.Value();
		}
	}
}
