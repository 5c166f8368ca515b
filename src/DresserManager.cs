/*
 * Runs a two-mode clothing screen for the cat across four slots (hat, glass, dress, tail).
 * Boutique mode lists unbought items and Dresser mode lists owned ones. Start waits for
 * CatDressManager, then CreateDressLists splits each slot's catalog into StoreLists and WearLists
 * using PlayerPrefs flags and publishes the instance. Tab, page and mode changes all end in
 * CreateShopItemsAtContent, which fills each chunk with a 16-entry page of the current list. Picks
 * go into SelectedItems, one per slot, which drives the preview and cart totals. Purchase charges
 * those totals, writes ownership flags and moves items from the store list to the wear list.
 */
using UnityEngine;
using Google2u;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;
using System;

public class DresserManager : MonoBehaviour {


#region variables
	/// <summary>
	/// Member order matters: CurrentType cast to int indexes Backgrounds and SolidColor, so
	/// Boutique reads index 0 and Dresser index 1.
	/// </summary>
	enum BoutiqueType {Boutique,Dresser}
	BoutiqueType CurrentType;

	/// <summary>
	/// Slot of the open tab; cast to int it picks the list out of StoreLists or WearLists.
	/// </summary>
	eSlotDressType CurrentDressType;

	public ScaleOnEnable PurchaseScale;
	public GameObject NewPurchaseNotification;

	public GameObject[] CheckoutLabels;
	public Vector3 OriginalContentVector;


	/// <summary>
	/// Each array holds one list per slot, indexed by (int)eSlotDressType. Store lists hold
	/// unbought items and wear lists hold owned or equipped ones. Both are rebuilt by
	/// CreateDressLists.
	/// </summary>
	public List<DressPair>[] StoreLists;
	public List<DressPair>[] WearLists;

	public Color TabFaceEnabledColor;
	public Color TabFaceDisabledColor;

	public Sprite CatPreviewSprite;
	public Button[] TabButtons;
	public GameObject[] PriceTags;

	public Button LastTab;

	public OnSwipe mSwipe;

	/// <summary>
	/// One entry per slot, null meaning nothing picked; the index lines up with CatPreviewWears,
	/// PriceTags and CheckoutLabels.
	/// </summary>
	DressPair[] SelectedItems;
	public Image[] CatPreviewWears;

	public InventoryScrollChunk1[] Chunks;


	/// <summary>
	/// Assigned only at the end of CreateDressLists, so it stays null until the lists exist.
	/// </summary>
	public static DresserManager instance;
	public Text CoinLabel;
	public Text GemLabel;
	public Button PurchaseButton;

	int TotalCoins = 0;
	int TotalGems = 0;

	/// <summary>
	/// Set only by UpdateCartPrice; TryPurchaseCart checks it before asking for confirmation.
	/// </summary>
	bool Purchasable=false;

	public Image CatPreview;

	public Color[] Backgrounds;
	public Color[] SolidColor;

	public Image[] BackgroundObjects;
	public Image[] SolidObjects;

	public Button[] Tabs;

	public Image[] ToggleImages;
	public Sprite[] TypeSprites;

	public GameObject[] BoutiqueObjects;
#endregion
	/// <summary>
	/// Yields one frame at a time until CatDressManager.instance exists, because CreateDressLists
	/// reads its item lists and keys.
	/// </summary>
	IEnumerator Start()
	{
		while (CatDressManager.instance == null) 
		{
			yield return null;
		}
		CreateDressLists();
	}


	void OnEnable()
	{
		// In dresser mode the preview body is resynced with the main cat's current sprite each
		// time the screen opens.
		if (CurrentType == BoutiqueType.Dresser) 
		{
			CatPreview.sprite = Cat.maincat.mRenderer.sprite;	
		}
		for (int i = 0; i < Chunks.Length; i++) 
		{
			Chunks [i].ResetPosition ();
		}
	}

	public void ToggleWearables()
	{
		CurrentType = CurrentType == BoutiqueType.Boutique ? BoutiqueType.Dresser : BoutiqueType.Boutique;
		NewPurchaseNotification.SetActive (false);
		for (int i = 0; i < Chunks.Length; i++) 
		{
			CreateShopItemsAtContent (Chunks [i], Chunks [i].CurrentPage);
		}
		UpdateUIColors ();
	}

	void ClearCatClothes()
	{
		for (int i = 0; i < CatPreviewWears.Length; i++) 
		{
			CatPreviewWears [i].sprite = SpriteManager.instance.Empty;
			ClearSelecteditem (i);
		}
	}

	private void UpdateUIColors()
	{
		// The selected-tab tint must change before SwitchButton(0) below, which applies
		// TabFaceDisabledColor to the newly selected tab.
		TabFaceDisabledColor = SolidColor [(int)CurrentType];
		// The two toggle images swap sprites, so each mode shows the opposite pair.
		ToggleImages [0].sprite = CurrentType == BoutiqueType.Boutique ? TypeSprites [0] : TypeSprites [1];
		ToggleImages [1].sprite = CurrentType == BoutiqueType.Boutique ? TypeSprites [1] : TypeSprites [0];

		for (int i = 0; i < BackgroundObjects.Length; i++) 
		{
			BackgroundObjects [i].color = Backgrounds [(int)CurrentType];
		}

		for (int i = 0; i < SolidObjects.Length; i++) 
		{
			SolidObjects [i].color = SolidColor [(int)CurrentType];
		}

		for (int i = 0; i < Tabs.Length; i++) 
		{
			// Button.colors is a ColorBlock struct, so the edited copy must be assigned back to
			// take effect.
			var cb = Tabs [i].colors;
			cb.normalColor = SolidColor [(int)CurrentType];
			cb.highlightedColor = SolidColor [(int)CurrentType];
			Tabs [i].colors = cb;
		}

		// Returns to the first tab and empties the cart. Dresser mode then repaints the preview
		// with what the cat wears now.
		SwitchButton (0);
		ClearCatClothes ();
		if (CurrentType == BoutiqueType.Dresser) 
		{
			InitDresser ();
		} else 
		{
			InitBoutique ();
		}
	}
	void InitDresser()
	{
		CatPreview.sprite = Cat.maincat.mRenderer.sprite;
		CatPreviewWears [(int)eSlotDressType.hat].sprite = CatDressManager.instance.HatRender.sprite;
		CatPreviewWears [(int)eSlotDressType.glass].sprite = CatDressManager.instance.GlassRender.sprite;
		CatPreviewWears [(int)eSlotDressType.dress].sprite = CatDressManager.instance.DressRender.sprite;
		CatPreviewWears [(int)eSlotDressType.tail].sprite = CatDressManager.instance.TailRender.sprite;
		for (int i = 0; i < BoutiqueObjects.Length; i++) 
		{
			BoutiqueObjects [i].SetActive (false);
		}

	}
	void InitBoutique()
	{
		CatPreview.sprite = CatPreviewSprite;
		for (int i = 0; i < BoutiqueObjects.Length; i++) 
		{
			BoutiqueObjects [i].SetActive (true);
		}
	}
	/// <summary>
	/// The confirmation box only opens when the last UpdateCartPrice found the cart affordable;
	/// Purchase runs only if the player confirms.
	/// </summary>
	public void TryPurchaseCart()
	{
		if (Purchasable) 
		{
			InventoryManager.instance.questionBox.EnableBox (LocalizeText.GetTextOnRow (Sheet1.rowIds.confirm_ItemPurchase), Purchase, null);
			SoundManager.instance.PlaySound ("Lucky");
		}
	}
	void Purchase()
	{	
		// Totals are summed again from the cart and checked against both balances. For example, a
		// 100-coin hat and a 5-gem tail give 100 and 5; with 80 coins nothing is charged or
		// granted.
		TotalCoins = 0;
		TotalGems = 0;
		NewPurchaseNotification.SetActive (true);

		for (int i = 0; i < SelectedItems.Length; i++) 
		{
			if (SelectedItems [i] != null) 
			{
				if (SelectedItems [i].currencyType == eCurrency.coins) {
					TotalCoins += SelectedItems [i].Price;
				} else if (SelectedItems [i].currencyType == eCurrency.gems) 
				{
					TotalGems += SelectedItems [i].Price;
				}
			}
		}
		if (ItemManager.instance.GetCoins () >= TotalCoins && ItemManager.instance.GetGems ()>= TotalGems) 
		{
		
			ItemManager.instance.UseCoins (TotalCoins);
			ItemManager.instance.UseAndSaveGems (TotalGems);

			for (int i = 0; i < SelectedItems.Length; i++) 
			{
				if (SelectedItems [i] != null) 
				{
					switch (SelectedItems [i].dressType) 
					{
						case eSlotDressType.hat:
							// The flag is the slot's key plus the item ID, set to 1. On the next
							// build, CreateShopLists reads a value of 1 as owned.
							PlayerPrefs.SetInt (CatDressManager.HatKey + SelectedItems [i].ID, 1);
							break;
						case eSlotDressType.glass:
							PlayerPrefs.SetInt (CatDressManager.GlassKey + SelectedItems [i].ID, 1);
							break;
						case eSlotDressType.dress:
							PlayerPrefs.SetInt (CatDressManager.DressKey + SelectedItems [i].ID, 1);
							break;
						case eSlotDressType.tail:
							PlayerPrefs.SetInt (CatDressManager.TailKey + SelectedItems [i].ID, 1);
							break;					
					}
					// The bought item moves from its slot's store list to its wear list, so
					// redrawn pages show it only in dresser mode. ClearSelecteditem then empties
					// the slot and refreshes the totals.
					SelectedItems [i].mState = eStoreItemState.avaiable;
					StoreLists [(int)SelectedItems [i].dressType].Remove (SelectedItems [i]);
					WearLists [(int)SelectedItems [i].dressType].Add (SelectedItems [i]);

					ClearSelecteditem (i);
				}
			}
			for (int i = 0; i < Chunks.Length; i++) 
			{
				CreateShopItemsAtContent (Chunks [i], Chunks [i].CurrentPage);
			}
			SoundManager.instance.PlaySound ("Coin get");
			UpdateCartPrice ();
			
		}
	}	
	public void CreateDressLists()
	{
		// Sized for the four slot types filled below.
		SelectedItems = new DressPair[4];

		StoreLists = new List<DressPair>[4];
		WearLists = new List<DressPair>[4];
		
		// The list arguments are passed by ref so CreateShopLists can store fresh lists straight
		// into the array elements.
		CreateShopLists (ref CatDressManager.instance.HatItems, ref StoreLists [(int)eSlotDressType.hat], ref WearLists [(int)eSlotDressType.hat],eSlotDressType.hat);
		CreateShopLists (ref CatDressManager.instance.GlassItems, ref StoreLists [(int)eSlotDressType.glass], ref WearLists [(int)eSlotDressType.glass],eSlotDressType.glass);
		CreateShopLists (ref CatDressManager.instance.DressItems, ref StoreLists [(int)eSlotDressType.dress], ref WearLists [(int)eSlotDressType.dress],eSlotDressType.dress);
		CreateShopLists (ref CatDressManager.instance.TailItems, ref StoreLists [(int)eSlotDressType.tail], ref WearLists [(int)eSlotDressType.tail],eSlotDressType.tail);

		// The first tab starts selected, which means non-interactable and tinted.
		LastTab = TabButtons [0];
		LastTab.interactable = false;

		LastTab.transform.GetChild (0).GetComponent<Image> ().color = TabFaceDisabledColor;


		instance = this;
		ReloadBoutiqueCatalogs ();
	}
	void UpdateCartPrice()
	{
		// Items whose currency is neither coins nor gems add to neither total. For example, a cart
		// of 150 coins against a balance of 120 disables the button and clears Purchasable. An
		// empty cart totals 0 and 0.
		TotalCoins = 0;
		TotalGems = 0;

		
		for (int i = 0; i < SelectedItems.Length; i++) 
		{
			if (SelectedItems [i] != null) 
			{
				if (SelectedItems [i].currencyType == eCurrency.coins) 
				{
					TotalCoins += SelectedItems [i].Price;
				} else if (SelectedItems [i].currencyType == eCurrency.gems) 
				{
					TotalGems += SelectedItems [i].Price;
				}
			}
		}

		
		CoinLabel.text = TotalCoins.ToString();
		GemLabel.text = TotalGems.ToString();
		PurchaseScale.RunScaleAnimation ();
		if (TotalCoins > ItemManager.instance.GetCoins () || TotalGems > ItemManager.instance.GetGems()) 
		{
			PurchaseButton.interactable = false;
			Purchasable = false;
		} else 
		{
			PurchaseButton.interactable = true;
			Purchasable = true;
		}
	}
	public void AddToSelectedItem (StoreItem item)
	{
		// Replaces any earlier pick in the same slot. The checkout label copies the tile's price
		// text and currency icon, with the icon expected on child 3.
		SelectedItems[(int)item.slotType] = item.mPair;
		CheckoutLabels [(int)item.slotType].gameObject.SetActive(true);
		CheckoutLabels [(int)item.slotType].GetComponentInChildren<Text>().text = item.PriceLabel.text;
		CheckoutLabels [(int)item.slotType].transform.GetChild (3).GetComponent<Image> ().sprite = item.CurrencyIcon.sprite;
		UpdateCartPrice ();
		DrawSelectedItems ();
	}
	public void WearSelectedItem (StoreItem item)
	{
		// Same slot replacement as AddToSelectedItem, but no checkout label is shown.
		SelectedItems[(int)item.slotType] = item.mPair;	
		UpdateCartPrice ();
		DrawSelectedItems ();
	}
	
	public void ClearSelecteditem (int ClearID)
	{ 
		SoundManager.instance.PlaySound ("Pop1");

		// ClearID is a slot index. The previous preview sprite is unloaded unless it is the shared
		// Empty sprite, which must stay loaded.
		if (CatPreviewWears[ClearID].sprite != SpriteManager.instance.Empty){
			Resources.UnloadAsset(CatPreviewWears[ClearID].sprite);
		}

		CatPreviewWears [ClearID].sprite = SpriteManager.instance.Empty;
		SelectedItems [ClearID] = null;

		PriceTags [ClearID].SetActive(false);

		CatPreviewWears [ClearID].sprite = SpriteManager.instance.Empty;
		UpdateCartPrice ();
	}

	private void DrawSelectedItems()
	{
		// For each slot the sprite on screen is unloaded, Empty excepted, before it is replaced by
		// the selected item's sprite or by Empty. SelectedItems must be at least as long as
		// CatPreviewWears.
		for (int i = 0; i < CatPreviewWears.Length; i++) 
		{
			if (SelectedItems[i] != null) 
			{
				if (CatPreviewWears[i].sprite != SpriteManager.instance.Empty)
				{
					Resources.UnloadAsset(CatPreviewWears[i].sprite);
				}
				CatPreviewWears [i].sprite =SelectedItems [i].itemSprite;
			} 
			else 
			{
				if (CatPreviewWears[i].sprite != SpriteManager.instance.Empty)
				{
					Resources.UnloadAsset(CatPreviewWears[i].sprite);
				}
				CatPreviewWears [i].sprite = SpriteManager.instance.Empty;
			}
		}
	}

	public void ResetBoutiqueCatalogs()
	{
		// The OnSwipe component is found lazily on first use. The swipe and each chunk's scroll
		// position are reset before pages are redrawn.
		if (mSwipe == null) 
		{
			mSwipe = GetComponentInChildren<OnSwipe> ();
		}
		mSwipe.Reset ();
		for (int i = 0; i < Chunks.Length; i++) 
		{
			Chunks [i].ResetPosition ();
			CreateShopItemsAtContent (Chunks [i], Chunks [i].CurrentPage);
		}
	}

	public void ReloadBoutiqueCatalogs()
	{
		for (int i = 0; i < Chunks.Length; i++) 
		{
			CreateShopItemsAtContent (Chunks [i], Chunks [i].CurrentPage);
		}
	}
	/// <summary>
	/// Splits BaseList three ways. The first item whose ID equals the saved value under the slot's
	/// equipped key becomes equipped; Found stops later matches. Items whose raw key plus ID holds
	/// 1 become available. The rest are purchasable, and PlayerPrefs.GetInt returns 0 for a missing
	/// key. Each new item is inserted at the front, so new items A then B end up as B, A ahead of
	/// the others.
	/// </summary>
	private void CreateShopLists(ref List<DressPair> BaseList,ref List<DressPair> StoreList,ref List<DressPair> WearList,eSlotDressType dressType)
	{
		bool Found = false;
		StoreList = new List<DressPair> ();
		WearList = new List<DressPair> ();
		for (int i = 0; i < BaseList.Count; i++) 
		{
			if (!Found && PlayerPrefs.HasKey(CatDressManager.GetKeyByDressType(dressType)) && PlayerPrefs.GetInt(CatDressManager.GetKeyByDressType(dressType)) == BaseList[i].ID) 
			{
				Found = true;
				BaseList [i].mState = eStoreItemState.equipped;
				WearList.Add (BaseList [i]);
			}
			else if (PlayerPrefs.GetInt(CatDressManager.GetRawKeyByDressType(dressType)+BaseList[i].ID.ToString()) == 1) 
			{
				BaseList [i].mState = eStoreItemState.avaiable;
				WearList.Add (BaseList[i]);
			} else 
			{
				BaseList [i].mState = eStoreItemState.purchasable;
				if (!BaseList [i].isNew) {
					StoreList.Add (BaseList [i]);
				} else 
				{
					StoreList.Insert (0, BaseList [i]);
				}
			}
		}
	}

	private List<DressPair> GetFixedWearList(ref List<DressPair>[] iList)
	{
		return iList [(int)CurrentDressType];
	}
	private List<DressPair> GetCurrentWearList() 
	{
		switch (CurrentType) {
			case BoutiqueType.Boutique:
				return GetFixedWearList(ref StoreLists);
			case BoutiqueType.Dresser:
				return GetFixedWearList(ref WearLists);
			default:
				return null;
		}
	}

	/// <summary>
	/// Pages of 16 entries, rounded up: 17 items give 2 pages and 0 items give 0.
	/// </summary>
	private int GetCurrentMaxPage()
	{
		switch (CurrentType) {
		case BoutiqueType.Boutique:
			return Mathf.CeilToInt (GetFixedWearList (ref StoreLists).Count / 16f);
		case BoutiqueType.Dresser:
			return Mathf.CeilToInt (GetFixedWearList (ref WearLists).Count / 16f);
		default:
			return 0;
		}
	}
	public void SwitchButton(int iType)
	{
		SoundManager.instance.PlaySound ("tap2");
		// Every tile's store asset is unloaded before the list changes. The old tab is then
		// re-enabled and the new one locked and tinted.
		for (int j = 0; j < Chunks.Length; j++) 
		{
			for (int i = 0; i < Chunks [j].StoreItems.Length; i++) 
			{
				if (Chunks [j].StoreItems [i].mPair != null) 
				{
	
					Chunks [j].StoreItems [i].mPair.UnloadStoreAsset ();
				}
			}
		} 
		CurrentDressType = (eSlotDressType)iType;
		ResetBoutiqueCatalogs ();
		if (LastTab != null) 
		{
			LastTab.interactable = true;
			LastTab.transform.GetChild (0).GetComponent<Image> ().color = TabFaceEnabledColor;
		}
		LastTab = TabButtons [iType];
		LastTab.interactable = false;
		LastTab.transform.GetChild (0).GetComponent<Image> ().color = TabFaceDisabledColor;
	}

	
	public void NextPage()
	{
		SoundManager.instance.PlaySound ("tap2");
		for (int i = 0; i < Chunks.Length; i++) 
		{
			// No bound check here; CreateShopItemsAtContent wraps out-of-range pages.
			Chunks [i].CurrentPage++;
			CreateShopItemsAtContent (Chunks[i],Chunks [i].CurrentPage);
		}
	}

	public void PreviousPage()
	{
		SoundManager.instance.PlaySound ("tap2");
        for (int i = 0; i < Chunks.Length; i++)
        {
            Chunks[i].CurrentPage--;
            CreateShopItemsAtContent(Chunks[i], Chunks[i].CurrentPage);
        }
	}
	
	public void CreateShopItemsAtContent (InventoryScrollChunk1 iChunk, int CurrentPage)
	{
		List<DressPair> CurList = GetCurrentWearList ();

		var CurrentMaxPage = GetCurrentMaxPage ();
		// A page past the end wraps to 0 and a negative page wraps to the last one. With 17 items
		// (2 pages), page 2 becomes 0 and page -1 becomes 1. With an empty list, page 0 fails 0 +
		// 1 > 0, so it stays on 0 and every tile is hidden.
		if (CurrentPage + 1 > CurrentMaxPage) 
		{	 
			CurrentPage = 0;
			iChunk.CurrentPage = CurrentPage;
		} else if (CurrentPage < 0) 
		{
			// An empty list has no last page, so it stays on page 0.
			CurrentPage = CurrentMaxPage > 0 ? CurrentMaxPage - 1 : 0;
			iChunk.CurrentPage = CurrentPage;
		}
		for (int i = 0; i < iChunk.StoreItems.Length; i++) 
		{
			// The list index is tile index plus page times 16, so tile 0 on page 1 shows entry 16.
			// Tiles past the list end are hidden.
			if ((i + (CurrentPage * 16)) < CurList.Count) 
			{
				// State is recomputed for each shown entry. An entry is equipped if
				// CatDressManager matches its ID in this slot; otherwise it is purchasable in the
				// boutique and available in the dresser.
				if (CatDressManager.instance.isSameID(CurList[(i + (CurrentPage * 16))].ID,CurrentDressType)) 
				{
					CurList [(i + (CurrentPage * 16))].mState = eStoreItemState.equipped;
				} else if (CurrentType == BoutiqueType.Boutique) 
				{	
					CurList [(i + (CurrentPage * 16))].mState = eStoreItemState.purchasable;
				}else
				{
					CurList [(i + (CurrentPage * 16))].mState = eStoreItemState.avaiable;
				}
				iChunk.StoreItems [i].gameObject.SetActive (true);
				iChunk.StoreItems [i].UpdateData (CurList[(i + (CurrentPage * 16))].ShopSprite, CurList[(i + (CurrentPage * 16))].currencyType, CurList[(i + (CurrentPage * 16))].dressType, CurList[(i + (CurrentPage * 16))].mState, CurList[(i + (CurrentPage * 16))].Name, CurList[(i + (CurrentPage * 16))].ID, CurList[(i + (CurrentPage * 16))].Price);
				// Links the tile to its DressPair, which AddToSelectedItem and SwitchButton read
				// back as mPair.
				iChunk.StoreItems [i].AddMPair (CurList[(i + (CurrentPage * 16))]);
			}
			else 
			{
				iChunk.StoreItems [i].gameObject.SetActive (false);
			}
		}
	}
}
