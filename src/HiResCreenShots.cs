using UnityEngine;
using System.Collections;

/// <summary>
/// Shares a picture of the room with the room_sharetext message; the picture is the screen, read
/// at the end of the frame.
/// </summary>
public class HiResCreenShots : MonoBehaviour {

	public void TakeScreen()
	{
		StartCoroutine(ShareScreen());
	}

	IEnumerator ShareScreen()
	{
		Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		yield return new WaitForEndOfFrame();

		tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
		tex.Apply();
		AndroidSocialGate.StartShareIntent(string.Empty, LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.room_sharetext), tex, string.Empty);
		AnaliticsEvents.ShareRoomEvent();
	}
}
