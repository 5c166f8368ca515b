// Stands in for the Fyber ad plug-in (namespace FyberPlugin): starting the SDK, requesting rewarded
// videos and the callbacks. A request is answered on the next frame, as the SDK loads ads in the
// background: AdAvailable with a video Ad once the SDK was started, else RequestFail. Starting an Ad
// plays it to the end: AdStarted, then AdFinished with the message "CLOSE_FINISHED".
// PluginHost (stubs/AndroidNative) delivers the answers and resets this state.
using System;

namespace FyberPlugin
{
	public enum AdFormat { OFFER_WALL, VIDEO, INTERSTITIALS }

	public enum RequestError { SDK_NOT_STARTED }

	public class Settings
	{
	}

	public class Fyber
	{
		internal static bool started;

		// The stand-in has no ad server: the app id, user id and token are taken and not used.
		public static Fyber With(string appId)
		{
			return new Fyber();
		}

		public Fyber WithUserId(string userId)
		{
			return this;
		}

		public Fyber WithSecurityToken(string securityToken)
		{
			return this;
		}

		public Settings Start()
		{
			started = true;
			return new Settings();
		}
	}

	public static class FyberCallback
	{
		public static Action<Ad> AdAvailable;
		public static Action<AdFormat> AdNotAvailable;
		public static Action<RequestError> RequestFail;
		public static Action<string> NativeError;
		public static Action<Ad> AdStarted;
		public static Action<AdResult> AdFinished;
	}

	public class AdResult
	{
		public string Message;
	}

	public class Ad
	{
		public AdFormat AdFormat;

		public void Start()
		{
			if (FyberCallback.AdStarted != null) {
				FyberCallback.AdStarted(this);
			}
			AdResult result = new AdResult();
			result.Message = "CLOSE_FINISHED";
			if (FyberCallback.AdFinished != null) {
				FyberCallback.AdFinished(result);
			}
		}
	}

	public class RewardedVideoRequester
	{
		public static RewardedVideoRequester Create()
		{
			return new RewardedVideoRequester();
		}

		// The stand-in shows the user nothing, so there is no notice to switch.
		public RewardedVideoRequester NotifyUserOnCompletion(bool notifyUser)
		{
			return this;
		}

		public void Request()
		{
			PluginHost.Later(delegate {
				if (!Fyber.started) {
					if (FyberCallback.RequestFail != null) {
						FyberCallback.RequestFail(RequestError.SDK_NOT_STARTED);
					}
					return;
				}
				Ad video = new Ad();
				video.AdFormat = AdFormat.VIDEO;
				if (FyberCallback.AdAvailable != null) {
					FyberCallback.AdAvailable(video);
				}
			});
		}
	}
}
