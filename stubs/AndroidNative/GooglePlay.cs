// Stands in for Android Native's Google Play services: the sign-in (GooglePlayConnection) and the
// leaderboards (GooglePlayManager). Connecting succeeds; submitted scores are kept in SubmittedScores.
using System;
using System.Collections.Generic;

public enum GP_ConnectionResultCode { SUCCESS, CANCELED }

public class GooglePlayConnectionResult
{
	public GP_ConnectionResultCode code;

	public bool IsSuccess { get { return code == GP_ConnectionResultCode.SUCCESS; } }
}

public class GooglePlayConnection
{
	public static Action<GooglePlayConnectionResult> ActionConnectionResultReceived;

	public bool IsConnected;

	public void Connect()
	{
		IsConnected = true;
		GooglePlayConnectionResult result = new GooglePlayConnectionResult();
		result.code = GP_ConnectionResultCode.SUCCESS;
		if (ActionConnectionResultReceived != null) {
			ActionConnectionResultReceived(result);
		}
	}
}

public class GooglePlayManager
{
	// Leaderboard id and score, in the order submitted.
	public static List<KeyValuePair<string, long>> SubmittedScores = new List<KeyValuePair<string, long>>();
	public static int LeaderBoardsUIShown;

	public void SubmitScoreById(string leaderboardId, long score)
	{
		if (SA_Singleton<GooglePlayConnection>.Instance.IsConnected) {
			SubmittedScores.Add(new KeyValuePair<string, long>(leaderboardId, score));
		}
	}

	public void ShowLeaderBoardsUI()
	{
		LeaderBoardsUIShown++;
	}
}
