/*
 * Keeps the static state of the current room and swaps rooms. LoadRoom does nothing while
 * LoadLocked is set. Otherwise it records the level, sets the resource prefix LoadName and the cat
 * price, and destroys the previous room instance. It then instantiates the new room prefab from
 * Resources and re-runs the scene managers' setup in a fixed order. The arrays here are indexed by
 * level id.
 */
using System;
using UnityEngine;
using Google2u;

public class RoomData : MonoBehaviour {
	public static string[] Rooms = new string[]{"Rooms/MainOnRoom","Rooms/Room2","Rooms/Room3","Rooms/Room4"};
	public static string CurrentRoom;
	public static string LoadName;
	
	public static bool LoadLocked = false;
	public static int LevelID = 0;
	public static int CatPrice = 4;
	
	public static int[] roomsItemsCount = new int[]{162,108,131,124};
	
	public static GameObject RoomNode;
	
	public static void LoadRoom(int iLevel){
		if(LoadLocked){
			return;
		}

		if(RoomNode == null){
			// This check runs only on the first load. If exactly one owned room has a cat whose
			// stored return time has passed, that room is loaded instead; with two or more such
			// rooms, or none, the requested level stands.
			int ValidRunaway = -1;
			bool NoMoreThanOneLost = true;
			for (int i = 0; i < Rooms.Length; i++){
				if((i == 0 || PlayerPrefs.HasKey(Rooms[i]))){
					
					// Room 0 uses an empty prefix and other rooms use their path plus a slash,
					// matching LoadName below.
					DateTime ReturnDate = CatDataManager.LoadReturnDate((i == 0) ? string.Empty : Rooms[i]+"/");
					
					bool WasRunningAway = CatDataManager.WasKleptoing((i == 0) ? string.Empty : Rooms[i]+"/");
					
					if(WasRunningAway && ReturnDate != DateTime.MinValue && ReturnDate < DateTime.Now){

						if(ValidRunaway == -1){
							ValidRunaway = i;
						}else{
							NoMoreThanOneLost = false;
						}
					}
				}
			}
			
			
			if(NoMoreThanOneLost && ValidRunaway != -1){
				iLevel = ValidRunaway;
			}
		}
		
		LevelID = iLevel;
		PlayerPrefs.SetInt("LastCatRoom", iLevel);
		
		CurrentRoom = Rooms[iLevel];
		LoadName = Rooms[iLevel];
		
		if(iLevel == 0){
			LoadName = string.Empty;
			CatPrice = 4;
		}else if(iLevel == 1){
			CatPrice = 6;
			LoadName = CurrentRoom + "/";
			// Each load of a room other than 0 writes the UNLOCKEDS_ key for index 0 under that
			// room's prefix.
			PlayerPrefs.SetInt("UNLOCKEDS_" + 0 + LoadName, 1);
		}
		else if(iLevel == 2){
			CatPrice = 7;
			LoadName = CurrentRoom + "/";
			PlayerPrefs.SetInt("UNLOCKEDS_" + 0 + LoadName, 1);
		}
		else if(iLevel == 3){
			CatPrice = 8;
			LoadName = CurrentRoom + "/";
			PlayerPrefs.SetInt("UNLOCKEDS_" + 0 + LoadName, 1);
		}
		else if(iLevel == 4){
			CatPrice = 10;
			LoadName = CurrentRoom + "/";
			PlayerPrefs.SetInt("UNLOCKEDS_" + 0 + LoadName, 1);
		}
		
		
		if(RoomNode != null){
			BannerManagger.instance.StopBanners();
			Destroy(RoomNode);
			Cat.maincat.TravelMenuUI.SetActive(false);
			
			InventoryManager.instance.ForceClose();
			InventoryManager.instance.ToggleRoomSelector();
			Resources.UnloadUnusedAssets();
		}
		
		// RoomNode briefly holds the prefab and is then replaced by its instance, which is what
		// later loads destroy.
		RoomNode = Resources.Load<GameObject>(Rooms[iLevel]);
		
		
		RoomNode = Instantiate(RoomNode);
		
		var tutorialManager = FindObjectOfType<TutorialManager>();
		// Expects the first child of the room root to carry a SpriteRenderer, which camera
		// dragging also receives as RoomBG.
		tutorialManager.Room = RoomNode.transform.GetChild(0).GetComponent<SpriteRenderer>();
		
		CameraDrag cameraDrag = FindObjectOfType<CameraDrag>();
		cameraDrag.RoomBG = tutorialManager.Room;
		
		SpriteManager spriteManager = FindObjectOfType<SpriteManager>();
		// The static instances are pointed at the scene objects before their Init runs, so later
		// calls go through them.
		SpriteManager.instance = spriteManager;
		SpriteManager.instance.LoadSkinData(RoomNode);
		spriteManager.Init();
		
		ItemManager itemManager = FindObjectOfType<ItemManager>();
		ItemManager.instance = itemManager;
		itemManager.Init();
		
		Cat cat = FindObjectOfType<Cat>();
		cat.Init();
		
		cameraDrag.transform.position = new Vector3(-0.3f,0,-10);
		cat.transform.parent.parent.position = new Vector3(-0.3f,0,0);
		
		CatDressManager catDressManager = FindObjectOfType<CatDressManager>();
		catDressManager.Init();
		
		InventoryManager inventoryManager = FindObjectOfType<InventoryManager>();
		inventoryManager.StartTimers();

		inventoryManager.CatPriceText.text = CatPrice.ToString();

		itemManager.AddHappiness(0);
		
		FindObjectOfType<RoomSelectorManager>().UpdateLoaders();
		
		
		switch(iLevel){
		case 1:
			if(!PlayerPrefs.HasKey(Rooms[1] + "_WELCOME")){			
				PlayerPrefs.SetInt(Rooms[1] + "_WELCOME",1);
				inventoryManager.WelcomeRoomBanner.SetActive(true);
			}
			break;
		}
	}

        
}
