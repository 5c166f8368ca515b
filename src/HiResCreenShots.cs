using UnityEngine;

/// <summary>
/// Shares a picture of the room with the room_sharetext message. The camera render is not
/// rebuilt, so the picture is a texture of the screen's size.
/// </summary>
public class HiResCreenShots : MonoBehaviour {

	public void TakeScreen()
	{
		Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		AndroidSocialGate.StartShareIntent(string.Empty, LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.room_sharetext), tex, string.Empty);
		AnaliticsEvents.ShareRoomEvent();
	}
}
