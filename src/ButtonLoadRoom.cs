/*
 * Drives one room button in the room selector. OnEnable works out the price, whether the room is
 * free, the lock icons and whether the button can be pressed. CallLoad then loads an owned room or
 * asks to buy it, and PurchaseLevel records the purchase. Free and CurrentPrice are set in
 * OnEnable and read by the other two, so the button must have been enabled before a tap. A room
 * counts as owned when a PlayerPrefs key named by RoomToLoad exists.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Small script that checks if this room needs to be unlocked to be accesed or not,
/// and updates ItsSelf acordingly on the Enable() method
/// </summary>
public class ButtonLoadRoom : MonoBehaviour {
	public string RoomToLoad;
	public int UnlockRoomId;
	
	public Image UnlockedSprite;
	public Image LockedSprite;
	public Image GemSprite;
	public Text PriceText;
	
	bool Free;
	
	// The id to have this room LOCKED at the initial scene
	public int IDLevelLock;
	
	[SerializeField] int CurrentPrice = 25;
	[SerializeField] int DiscountPrice = 15;
	Button mButton;
	
	void OnEnable(){

		if(PriceText != null){
			PriceText.text = CurrentPrice.ToString();
		}
		
		int ItemsAtRoom = RoomData.roomsItemsCount[UnlockRoomId];
		int UpgradedItems = PlayerPrefs.HasKey(RoomData.Rooms[UnlockRoomId] + "_UNLOCKED_ITEMS_COUNT") ? PlayerPrefs.GetInt(RoomData.Rooms[UnlockRoomId] + "_UNLOCKED_ITEMS_COUNT") : 0;

		// The division is integer halving: room 0 has 162 items, so 162/2 is 81 and the discount
		// starts at 82 upgraded items.
		if(ItemsAtRoom/2 < UpgradedItems){
			CurrentPrice = DiscountPrice;

			if(PriceText != null){
				PriceText.text = CurrentPrice.ToString();
			}
		}

		if(mButton == null)
			mButton = GetComponent<Button>();
		mButton.interactable = true;

		// With every item upgraded the room costs nothing and shows the localized free label
		// instead of a price.
		if(ItemsAtRoom == UpgradedItems){
			Free = true;

			if(PriceText != null){
				PriceText.text = LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.free);
				if(GemSprite != null){
					GemSprite.gameObject.SetActive(false);
				}
			}
		}else{
			Free = false;
			if(PriceText != null){
				PriceText.gameObject.SetActive(true);
			}
		}

		if(!PlayerPrefs.HasKey(RoomToLoad)){
			if(LockedSprite != null){
				LockedSprite.gameObject.SetActive(true);
				UnlockedSprite.enabled = false;
			}

			// A locked room is made unpressable only when it is the lock target for the current
			// level, at most one skin is unlocked and the lock id is not zero.
			if(RoomData.LevelID == IDLevelLock){
				if(ItemManager.instance.UnlockedSkins.Count <= 1 && IDLevelLock != 0){
					mButton.interactable = false;
				}else{
					mButton.interactable = true;
				}
			}
		}
		else if(LockedSprite != null){
			LockedSprite.gameObject.SetActive(false);
			if(PriceText != null){
				PriceText.gameObject.SetActive(false);
			}
			UnlockedSprite.enabled = true;
		}

		// The room that is already loaded cannot be chosen again.
		if(RoomData.CurrentRoom == RoomToLoad){
			mButton.interactable = false;
		}
	}
	
	public void CallLoad(int iRoomToLoad){

		// A drag longer than 20 counts as a scroll of the selector, not a tap.
		if(LevelSelectorScroll.DragDistance > 20f){
			return;
		}
		
		// Room 0 is always loadable, even without a stored key.
		if(PlayerPrefs.HasKey(RoomToLoad) || RoomToLoad == RoomData.Rooms[0]){
			SoundManager.instance.PlaySound("tap2");
			InventoryManager.instance.LoadRoom(iRoomToLoad);
		}else{
			if(!Free){
				if(ItemManager.instance.CanBuyWGems(CurrentPrice)){
					InventoryManager.instance.questionBox.EnableBox(LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.newroom_confirm),PurchaseLevel, CancelPurchase);
				}
				else{
					InventoryManager.instance.ToggleRoomSelector();
					InventoryManager.instance.EnableShop();
				}
			}else{
				InventoryManager.instance.questionBox.EnableBox(LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.newroom_confirm),PurchaseLevel, CancelPurchase);
			}
		}

		
	}

	public void CancelPurchase(){
		SoundManager.instance.PlaySound("long meow");
	}
	
	public void PurchaseLevel(){
		SoundManager.instance.PlaySound("Coin get");
		if(!Free){
			ItemManager.instance.UseAndSaveGems(CurrentPrice);
		}
		
		// Writing the key makes later OnEnable and CallLoad calls treat the room as owned; the
		// room itself is not loaded here.
		PlayerPrefs.SetInt(RoomToLoad,1);
		PlayerPrefs.Save();
		
		LockedSprite.gameObject.SetActive(false);
		UnlockedSprite.enabled = true;
	}
}
