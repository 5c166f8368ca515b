// Stands in for the Supersonic ad plug-in: its agent (Supersonic.Agent) and its callbacks
// (SupersonicEvents). After initRewardedVideo a video is loaded and available; showing it plays it
// to the end (opened, started, ended, rewarded, closed), then the next video loads at once.
// PluginHost (stubs/AndroidNative) holds the agent and resets this state.
using System;

public class SupersonicError
{
}

public class SupersonicPlacement
{
}

public static class SupersonicEvents
{
	public static Action onRewardedVideoInitSuccessEvent;
	public static Action<SupersonicError> onRewardedVideoInitFailEvent;
	public static Action onRewardedVideoAdOpenedEvent;
	public static Action onRewardedVideoAdClosedEvent;
	public static Action<bool> onVideoAvailabilityChangedEvent;
	public static Action onVideoStartEvent;
	public static Action onVideoEndEvent;
	public static Action<SupersonicPlacement> onRewardedVideoAdRewardedEvent;
}

public class Supersonic
{
	bool started, available;

	public static Supersonic Agent { get { return PluginHost.Single<Supersonic>(); } }

	public void start()
	{
		started = true;
	}

	// Nothing to check: the stand-in has no native part.
	public void validateIntegration()
	{
	}

	public void initRewardedVideo(string appKey, string userId)
	{
		if (!started) {
			Raise(SupersonicEvents.onRewardedVideoInitFailEvent, new SupersonicError());
			return;
		}
		Raise(SupersonicEvents.onRewardedVideoInitSuccessEvent);
		SetAvailable(true);
	}

	public bool isRewardedVideoAvailable()
	{
		return available;
	}

	public void showRewardedVideo()
	{
		if (!available) {
			return;
		}
		Raise(SupersonicEvents.onRewardedVideoAdOpenedEvent);
		SetAvailable(false);
		Raise(SupersonicEvents.onVideoStartEvent);
		Raise(SupersonicEvents.onVideoEndEvent);
		Raise(SupersonicEvents.onRewardedVideoAdRewardedEvent, new SupersonicPlacement());
		Raise(SupersonicEvents.onRewardedVideoAdClosedEvent);
		SetAvailable(true);
	}

	void SetAvailable(bool now)
	{
		available = now;
		Raise(SupersonicEvents.onVideoAvailabilityChangedEvent, now);
	}

	static void Raise(Action action)
	{
		if (action != null) {
			action();
		}
	}

	static void Raise<T>(Action<T> action, T arg)
	{
		if (action != null) {
			action(arg);
		}
	}
}
