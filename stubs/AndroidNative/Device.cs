// Stands in for Android Native's device services: native messages (AndroidMessage) and dialogs
// (AndroidDialog), the rating page (AndroidNativeUtility), the share intent (AndroidSocialGate) and
// local notifications (AndroidNotificationManager). Each keeps what it was asked in a static list.
// A dialog answers, on the next frame, what the host set in AndroidDialog.Answer: NO unless set;
// when the host set null, the dialog waits for the host's Press.
using System;
using System.Collections.Generic;
using UnityEngine;

public class AndroidMessage
{
	public static List<AndroidMessage> Shown = new List<AndroidMessage>();

	public string Title;
	public string Message;

	public static AndroidMessage Create(string title, string message)
	{
		AndroidMessage shown = new AndroidMessage();
		shown.Title = title;
		shown.Message = message;
		Shown.Add(shown);
		return shown;
	}
}

public enum AndroidDialogResult { YES, NO }

public class AndroidDialog
{
	public static List<AndroidDialog> Shown = new List<AndroidDialog>();
	// The button the user presses in every dialog; null: the user answers each one (Press).
	public static AndroidDialogResult? Answer = AndroidDialogResult.NO;

	public string Title;
	public string Message;
	public bool Answered;
	public Action<AndroidDialogResult> ActionComplete;

	public static AndroidDialog Create(string title, string message)
	{
		AndroidDialog shown = new AndroidDialog();
		shown.Title = title;
		shown.Message = message;
		Shown.Add(shown);
		PluginHost.Later(delegate {
			if (Answer != null) {
				shown.Press(Answer.Value);
			}
		});
		return shown;
	}

	// The user presses that button.
	public void Press(AndroidDialogResult result)
	{
		Answered = true;
		if (ActionComplete != null) {
			ActionComplete(result);
		}
	}
}

public static class AndroidNativeUtility
{
	public static List<string> RatingPagesOpened = new List<string>();

	public static void OpenAppRatingPage(string url)
	{
		RatingPagesOpened.Add(url);
	}
}

public static class AndroidSocialGate
{
	public class Share
	{
		public string Caption;
		public string Message;
		public Texture2D Image;
		public string PackageNamePattern;
	}

	public static List<Share> Shares = new List<Share>();

	public static void StartShareIntent(string caption, string message, Texture2D image, string packageNamePattern)
	{
		Share share = new Share();
		share.Caption = caption;
		share.Message = message;
		share.Image = image;
		share.PackageNamePattern = packageNamePattern;
		Shares.Add(share);
	}
}

public class AndroidNotificationManager
{
	public class Notification
	{
		public int Id;
		public string Title;
		public string Message;
		public int Seconds;
	}

	// The notifications scheduled.
	public static List<Notification> Scheduled = new List<Notification>();
	internal static int lastId;

	public int ScheduleLocalNotification(string title, string message, int seconds)
	{
		Notification notification = new Notification();
		notification.Id = ++lastId;
		notification.Title = title;
		notification.Message = message;
		notification.Seconds = seconds;
		Scheduled.Add(notification);
		return notification.Id;
	}
}
