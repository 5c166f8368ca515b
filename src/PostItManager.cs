/*
 * Shows one post-it per room, turned on once every item in that room is unlocked and given the
 * cleared sprite once that room's basement key is saved in PlayerPrefs. Start hides every post-it
 * and the basement button, rebuilds the board from saved progress with CheckRooms, then hides the
 * hint wrapper. A per-room PlayerPrefs flag remembers each unlock, so a post-it stays on even if
 * counts change later. The key at the last index also brings up the basement button, and
 * OpenBasement loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class PostItManager : MonoBehaviour {
	
	/// <summary>
	/// The first instance to start becomes the shared one; later instances leave it unchanged.
	/// </summary>
	public static PostItManager instance;
	
	public Sprite postItOn;
	public Sprite postItCleared;
	public Image[] postIts;
	public Sprite[] hints;
	public Image hint;
	public GameObject wrapper;
	
	string[] roomsPlayerPrefs = {"POST_IT_UNLOCKED_00","POST_IT_UNLOCKED_01","POST_IT_UNLOCKED_02","POST_IT_UNLOCKED_03"};
	string[] BasementKeys = {"help","catnapped","john catterson","carlos"};

	public GameObject basementButton;
	public GameObject basementButtonParent;

	void Start () {
		if (instance == null) {
			instance = this;
		}
		for (int i = 0; i < postIts.Length; i++) {
			SetHide(postIts[i]);
		}

		HidebasementButton();

		CheckRooms();
		wrapper.SetActive(false);
	}

	public void CheckRooms(){
		// Item counts are saved first so the per-room counts read below are current.
		ItemManager.instance.SaveUnlockedItemsCount ();
		Debug.Log("<color=red>Check Rooms</color>");
		// The loop runs over the four flag keys, so RoomData, postIts and BasementKeys need at
		// least four entries each.
		for (int i = 0; i < roomsPlayerPrefs.Length; i++) {
		
			int roomItemsCount = RoomData.roomsItemsCount[i];
			int roomUnluckedItems = (PlayerPrefs.HasKey (RoomData.Rooms [i] + "_UNLOCKED_ITEMS_COUNT")) ? PlayerPrefs.GetInt (RoomData.Rooms [i] + "_UNLOCKED_ITEMS_COUNT") : 0;

			if(  PlayerPrefs.HasKey (roomsPlayerPrefs[i])){
				Debug.Log("has unlucked all items in room with key: "+i);
				Debug.Log("Room Data count : "+roomItemsCount);
				Debug.Log("Room Data Unlucked count : "+roomUnluckedItems);

				SetOn(postIts[i]);
			}else{
				// Example: a room with 10 items and 10 saved unlocks writes its flag and turns its
				// post-it on; with 9 it stays hidden.
				if(roomItemsCount  <= roomUnluckedItems ){
					Debug.Log("has unlucked all items in room: "+i);
					Debug.Log("Room Data count : "+roomItemsCount);
					Debug.Log("Room Data Unlucked count : "+roomUnluckedItems);
					
					PlayerPrefs.SetInt (roomsPlayerPrefs[i],1);
					PlayerPrefs.Save();

					SetOn(postIts[i]);
				}else{
					Debug.Log("hasn't unlucked all items in room: "+i);
					Debug.Log("Room Data count : "+roomItemsCount);
					Debug.Log("Room Data Unlucked count : "+roomUnluckedItems);
				}
			}


			if(PlayerPrefs.HasKey("BASEMENTKEY_"+BasementKeys[i])){
				Debug.Log("has cleared post it: "+i);
				// Only the sprite changes, so a cleared post-it whose room is still locked stays
				// hidden.
				SetCleared(postIts[i]);

				if(i == BasementKeys.Length-1){
					ShowBasementButton();
				}
			}
		}


	}
	
	public void SetOn (Image postIt){
		postIt.sprite = postItOn;
		postIt.gameObject.SetActive(true);
	}
	
	public void SetCleared (Image postIt){
		postIt.sprite = postItCleared;
	}
	public void SetHide (Image postIt){
		postIt.gameObject.SetActive(false);
	}
	
	
	public void ShowHint(int index){
		wrapper.SetActive(true);
		hint.sprite = hints[index];
	}

	public void ShowBasementButton(){
		// The button is hung under its parent before it is shown and detached to the scene root
		// when hidden.
		basementButton.transform.parent = basementButtonParent.transform;
		basementButton.SetActive(true);
	}
	public void HidebasementButton(){
		basementButton.transform.parent = null;
		basementButton.SetActive(false);
	}
	public void OpenBasement(){
		Application.LoadLevel(1);
	}
}
