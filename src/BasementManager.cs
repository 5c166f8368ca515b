/*
 * Rebuilds the basement from saved progress. Each room part whose PlayerPrefs key equals 1 is
 * shown and marked unlocked, and the camera jumps to the last saved room's target. After 4 s the
 * scene either fades to black (for earlier rooms, with camera dragging locked) or reveals the last
 * room's items.
 */
using UnityEngine;
using System.Collections;

public class BasementManager : MonoBehaviour {

	public GameObject[] RoomParts;
	public Transform[] CameraTargets;
	public bool[] roomsUnlocked;
	public GameObject basementCat;
	private string[] BasementKeys = new string[]{"help", "catnapped", "john catterson", "carlos"};
	public GameObject[] lastRoomItems;

	void Awake () 
	{
		basementCat.SetActive(false);

		for (int i = 0; i < lastRoomItems.Length; i++) 
		{
			lastRoomItems[i].SetActive(false);
		}

		for(int i = 0; i < RoomParts.Length; i++)
		{
			// BasementKeys, roomsUnlocked and CameraTargets are matched to RoomParts by index, so
			// none of them may be shorter than RoomParts.
			if(PlayerPrefs.GetInt("BASEMENTKEY_" + BasementKeys[i]) == 1)
			{
				RoomParts[i].SetActive(true);
				roomsUnlocked[i] = true;
			}
		}

		Camera.main.transform.position = CameraTargets[PlayerPrefs.GetInt("BASEMENTKEY_LASTID")].position;

		int LastRoomId = PlayerPrefs.GetInt("BASEMENTKEY_LASTID");

		// With four parts, saved ids 0 to 2 lock the camera and fade, while id 3 shows
		// lastRoomItems.
		if(LastRoomId < RoomParts.Length - 1)
		{
			StartCoroutine(WakeCatAfterTime(4));
			Camera.main.GetComponent<CameraDrag>().locked = true;
		}
		else
		{
			StartCoroutine(LastRoomItemsActivate(4));
		}
	}

	private IEnumerator WakeCatAfterTime(float delay)
	{
		yield return new WaitForSeconds(delay);
		SceneFadeInOut.instance.FadeToBlack();
	}

	private IEnumerator LastRoomItemsActivate(float delay)
	{
		yield return new WaitForSeconds(delay);

		for (int i = 0; i < lastRoomItems.Length;i++) 
		{
			lastRoomItems[i].SetActive(true);
		}
	}

	public void ReturnToRooms()
	{
		Application.LoadLevel(0);
	}
}
