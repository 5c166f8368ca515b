/*
 * Drives one boutique slot for a wearable item. UpdateData fills in the sprite, price, slot and
 * state, then styles the slot as purchasable, available or equipped. OnTap acts on that state: a
 * purchasable item goes to DresserManager's selection, an equipped one is taken off, and an
 * available one is put on. Ownership and worn items are stored in PlayerPrefs under keys from
 * CatDressManager. A static array shared by all instances records the equipped pair for each slot.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Google2u;

public class StoreItem : MonoBehaviour 
{
	
	public Image ImageBackground; 
	public Image ImageBackgroundTwo;
	public Image StoreImage;
	public Image CurrencyIcon;
	public Image NewItemImage;
	public Text PriceLabel;
	public Text TextLabel;
	public int ID,Price;
	public eCurrency currencyType;
	public eSlotDressType slotType;
	public eStoreItemState state;	

	public DressPair mPair;

	private void UpdateText()
	{
		switch (state) { 
		case eStoreItemState.purchasable:
			break;
		case eStoreItemState.avaiable:
				// changer text;
				PriceLabel.enabled = false;
				TextLabel.text = LocalizeText.GetTextOnRow(Sheet1.rowIds.boutique_wear);
			break;
		case eStoreItemState.equipped:
				// ChangerText;
				TextLabel.text = LocalizeText.GetTextOnRow(Sheet1.rowIds.boutique_remove);
				PriceLabel.enabled = false;
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Gives the slot name sent with the analytics events.
	/// </summary>
	public string GetSlotString()
	{
		switch (slotType) {
		case eSlotDressType.hat:
			return "Hat";
		case eSlotDressType.glass:
			return "Glass";
		case eSlotDressType.dress:
			return "Dress";
		case eSlotDressType.tail:
			return "Tail";
		default:
			return string.Empty;
		}
	}

	public void AddMPair(DressPair iPair)
	{
		// The new-item badge shows only when the item is purchasable and its pair is flagged new.
		if (state == eStoreItemState.purchasable && iPair.isNew) {
			NewItemImage.gameObject.SetActive(true);
		}else{
			NewItemImage.gameObject.SetActive(false);
		}
		mPair = iPair;
	}
	/// <summary>
	/// Shared by every StoreItem. It holds one pair per slot type, indexed by (int)slotType, with 4
	/// entries.
	/// </summary>
	static DressPair[] SelectedPairs;

	public void SetAvaiable()
	{
		state = eStoreItemState.avaiable;
		ImageBackground.color = SpriteManager.instance.AviableSlot;
		CurrencyIcon.gameObject.SetActive(false);
		PriceLabel.enabled = false;
		TextLabel.enabled = true; 
		TextLabel.text = LocalizeText.GetTextOnRow(Sheet1.rowIds.boutique_wear);
	}

	public void SetSelected()
	{
		if (SelectedPairs == null) {
			SelectedPairs = new DressPair[4];
		}
		// Equipping a slot that already has a recorded pair sets that earlier pair back to
		// avaiable, so each slot keeps at most one equipped pair.
		if (SelectedPairs [(int)slotType] != null) {
			SelectedPairs[(int)slotType].mState = eStoreItemState.avaiable;
		}
		SelectedPairs [(int)slotType] = mPair; 
		state = eStoreItemState.equipped;
		ImageBackground.color = SpriteManager.instance.SelectedSlot;
		CurrencyIcon.gameObject.SetActive(false);
		PriceLabel.enabled = false;
		TextLabel.enabled = true;
		TextLabel.text = LocalizeText.GetTextOnRow(Sheet1.rowIds.boutique_remove);
	}
	
	public void UpdateData(Sprite iStoreImage, eCurrency icurrencyType,eSlotDressType DressType,eStoreItemState iItemState,string iName, int iID, int iPrice)
	{
		
		StoreImage.sprite = iStoreImage;
		currencyType = icurrencyType;
		slotType = DressType;
		state = iItemState;
		Price = iPrice;
		// Also renames this GameObject to iName.
		name = iName;
		ID = iID;
		switch (state) {
			case eStoreItemState.purchasable:
				ImageBackground.color = SpriteManager.instance.NormalSlot;
				CurrencyIcon.gameObject.SetActive(true);
				TextLabel.enabled = false;
				PriceLabel.enabled = true;
				UpdateCurrencySprite();
				break;
			case eStoreItemState.avaiable:
				SetAvaiable();
				break;
			case eStoreItemState.equipped:
				Debug.Log("EQUIPED");
				SetSelected();
				break;
		}
		
		
		
		
	}


	public void UpdateCurrencySprite()
	{
		switch (currencyType) {
			case eCurrency.coins:
				PriceLabel.text = Price.ToString();
				CurrencyIcon.sprite = SpriteManager.instance.CoinSprite;
				break;
			case eCurrency.gems:
				PriceLabel.text = Price.ToString();
				CurrencyIcon.sprite = SpriteManager.instance.GemSprite;
				break;
			// Money prices leave the price label and icon unchanged.
			case eCurrency.money:
				break;
				
		}
	}

	public void OnTap()
	{
		// The sound plays even when the tap is then ignored. A drag longer than 10 counts as a
		// swipe of the catalog, not a tap.
		SoundManager.instance.PlaySound("pop2");
		if (DresserManager.instance.mSwipe.GetDragDistance ()>10) {
			return;
		}


		if (state == eStoreItemState.purchasable) 
		{
			Debug.Log ("Tap");
		      DresserManager.instance.AddToSelectedItem(this);
		}
		else if(state == eStoreItemState.equipped)
		{
			// Taking an item off removes the saved key, clears the dresser's selection for the
			// slot, and marks the pair and this slot available. The catalogs are then reloaded to
			// redraw every slot.
			CleanItemSlot();
			DresserManager.instance.ClearSelecteditem((int)slotType);
			mPair.mState = eStoreItemState.avaiable;
			SetAvaiable();
			DresserManager.instance.ReloadBoutiqueCatalogs();
			}
		else if(state == eStoreItemState.avaiable)
		{
			// Putting an item on saves its ID and records it as the slot's equipped pair. The
			// preview wear for the slot is updated before the catalogs reload.
			EquipItem();
			SetSelected();
			DresserManager.instance.CatPreviewWears[(int)slotType].sprite = mPair.itemSprite;
			DresserManager.instance.ReloadBoutiqueCatalogs();
			}
			
			
		
	}
	private void CleanItemSlot()
	{

	  // Removes the saved worn-item key for this slot, then has CatDressManager re-read the worn
	  // IDs.
	  switch (slotType) {
		case eSlotDressType.hat:
				PlayerPrefs.DeleteKey(CatDressManager.GetKeyByDressType(eSlotDressType.hat));
			break;
		case eSlotDressType.glass:
				PlayerPrefs.DeleteKey (CatDressManager.GetKeyByDressType(eSlotDressType.glass));
			break;
		case eSlotDressType.dress:
				PlayerPrefs.DeleteKey (CatDressManager.GetKeyByDressType(eSlotDressType.dress));
			break;
		case eSlotDressType.tail:
				PlayerPrefs.DeleteKey (CatDressManager.GetKeyByDressType(eSlotDressType.tail));
			break;
		}
		CatDressManager.instance.UpdateClothesIDs ();
	}
	private void EquipItem()
	{

	     // Saves this item's ID as the one worn in its slot, logs the wear event, and refreshes
	     // CatDressManager's worn IDs.
	     switch (slotType) {
		     case eSlotDressType.hat:
				PlayerPrefs.SetInt(CatDressManager.GetKeyByDressType(eSlotDressType.hat),ID);
			      break;
		     case eSlotDressType.glass:
				PlayerPrefs.SetInt(CatDressManager.GetKeyByDressType(eSlotDressType.glass),ID);
			        break;
		    case eSlotDressType.dress:
				PlayerPrefs.SetInt(CatDressManager.GetKeyByDressType(eSlotDressType.dress),ID);
			      break;
		    case eSlotDressType.tail:
				PlayerPrefs.SetInt(CatDressManager.GetKeyByDressType(eSlotDressType.tail),ID);
			     break;
		 }
		AnaliticsEvents.WearAccesory (ID, GetSlotString ());
		CatDressManager.instance.UpdateClothesIDs ();
	}

	public void UnlockItem()
	{
	// Marks ownership with the slot's key prefix plus the ID. For example, hat 5 stores 1 under
	// HatKey + 5.
	switch (slotType) {
		case eSlotDressType.hat:
			PlayerPrefs.SetInt(CatDressManager.HatKey+ID,1);
			break;
		case eSlotDressType.glass:
			PlayerPrefs.SetInt(CatDressManager.GlassKey+ID,1);
			break;
		case eSlotDressType.dress:
			PlayerPrefs.SetInt(CatDressManager.DressKey+ID,1);
			break;
		case eSlotDressType.tail:
			PlayerPrefs.SetInt(CatDressManager.TailKey+ID,1);
			break;
	   }
	}

	private bool CanBuyWithCoins()
	{
		// Affordable when the balance is at least Price.
		if(ItemManager.instance.GetCoins() < Price)
		{
			return false;
		}
		else
		{
			return true;
		}
	}

	private bool CanBuyWithGems()
	{
		if (ItemManager.instance.GetGems() < Price) 
		{
			return false;
		}
		else
		{
			return true;
		}
	}

	private void PurchaseWithCoins()
	{

		// Deducts first, then unlocks and equips the item and logs the purchase. An insufficient
		// balance does nothing. PurchaseWithGems follows the same order but uses UseAndSaveGems.
		if(ItemManager.instance.GetCoins() >= Price)
		{
			ItemManager.instance.UseCoins(Price);
			UnlockItem();
			EquipItem();
			AnaliticsEvents.BuyAccesory(ID,GetSlotString());
		}
		else
		{
		}
	}

	private void PurchaseWithGems()
	{
		if(ItemManager.instance.GetGems() >= Price)
		{
			ItemManager.instance.UseAndSaveGems(Price);
			UnlockItem();
			EquipItem();
			AnaliticsEvents.BuyAccesory(ID,GetSlotString());
		}
		else
		{
		}
	}
}
