/*
 * Fills a bio panel for a cat or a held item from its sprite. The digits after a fixed-length name
 * prefix (5 characters for cats, 8 for items) become ImageID, and localized row ImageID - 1
 * supplies the bio. A cat's name is its per-room custom name from PlayerPrefs if one is saved,
 * otherwise the localized name. Paging walks unlocked cats in UnlockedSkins order and unlocked
 * items in ID order, wrapping at both ends, and feeds the chosen sprite back into EnableBioNoDrag.
 * Because ImageID is static, SaveNameChange renames whichever cat was opened last.
 */
using UnityEngine;
using UnityEngine.UI;
using Google2u;

public class BioManager : MonoBehaviour {
	/// <summary>
	/// The cat or item whose bio is open; SaveNameChange renames this cat.
	/// </summary>
	private static int ImageID = 0;
	private int UnlockedPosition;

	public GameObject CatBIOGO;
	public GameObject ItemBIOGO;
	public Image ProfileImage; 
	public InputField TextArea;
	public Text BioArea;

	public Image HoldItemImage; 
	public Text ItemBioArea;

	public GameObject NewCatShare;

	public void EnableBio(Image iImage)
	{
		SoundManager.instance.PlaySound("pop2");
		// The characters after the 5-character prefix must be digits or int.Parse throws. A suffix
		// "12" gives ImageID 12 and bio row 11.
		ImageID = int.Parse(iImage.sprite.name.Substring(5, iImage.sprite.name.Length - 5));
		ProfileImage.sprite = iImage.sprite;

		CatBIOGO.SetActive(true);
		ItemBIOGO.SetActive(false);

		TextArea.text = GetCatName(ProfileImage.sprite);
		BioArea.text = LocalizeText.GetTextOnRowBIO((Cats.rowIds)(ImageID - 1));

		Debug.Log((Cats.rowIds)(ImageID - 1));

		gameObject.SetActive(true);
	}

	public void EnableBioNoDrag(Image iImage)
	{
		Debug.Log(Mathf.Abs(OnSwipe.WorldToCanvasPosition(Input.mousePosition).x - OnSwipe.SwipeStartPosition.x));

		// A horizontal pointer move of more than 2 canvas units since the swipe started counts as
		// a swipe, not a tap, and opens nothing. The sprite named catalog-000 never opens a bio.
		if(Mathf.Abs(OnSwipe.WorldToCanvasPosition(Input.mousePosition).x - OnSwipe.SwipeStartPosition.x) > 2 || iImage.sprite.name == "catalog-000")
		{
			return;
		}

		Cat.maincat.TravelMenuUI.SetActive(false);
		SoundManager.instance.PlaySound("pop2");

		// The open inventory tab, not the sprite, decides whether the name is parsed as an item
		// (8-character prefix) or a cat (5-character prefix).
		if(InventoryManager.instance.currentType == InventoryType.items)
		{
			CatBIOGO.SetActive(false);
			ItemBIOGO.SetActive(true);
			ImageID = int.Parse(iImage.sprite.name.Substring(8, iImage.sprite.name.Length - 8));
			UnityEngine.Debug.Log("ItemBio: " + (Google2u.Items.rowIds)(ImageID - 1));
			HoldItemImage.sprite = iImage.sprite;
			ItemBioArea.text = LocalizeText.GetTextOnRowBIOItem((Google2u.Items.rowIds)(ImageID - 1));
		}
		else
		{
			CatBIOGO.SetActive(true);
			ItemBIOGO.SetActive(false);
			ImageID = int.Parse(iImage.sprite.name.Substring(5, iImage.sprite.name.Length - 5));
			ProfileImage.sprite = iImage.sprite;

			TextArea.text = GetCatName(ProfileImage.sprite);
			BioArea.text = LocalizeText.GetTextOnRowBIO((Cats.rowIds)(ImageID - 1));
		}

		gameObject.SetActive(true);
	}

	/// <summary>
	/// Overload used by paging: it has no drag check, and it resolves the cat name inline the same
	/// way GetCatName does.
	/// </summary>
	public void EnableBioNoDrag(Sprite iImage)
	{
		Cat.maincat.TravelMenuUI.SetActive(false);
		SoundManager.instance.PlaySound("pop2");

		if(InventoryManager.instance.currentType == InventoryType.items)
		{
			CatBIOGO.SetActive(false);
			ItemBIOGO.SetActive(true);
			ImageID = int.Parse(iImage.name.Substring(8, iImage.name.Length - 8));
			UnityEngine.Debug.Log("ItemBio: " + (Google2u.Items.rowIds)(ImageID - 1));
			HoldItemImage.sprite = iImage;
			ItemBioArea.text = LocalizeText.GetTextOnRowBIOItem((Google2u.Items.rowIds)(ImageID - 1));
		}
		else
		{
			CatBIOGO.SetActive(true);
			ItemBIOGO.SetActive(false);
			ImageID = int.Parse(iImage.name.Substring(5, iImage.name.Length - 5));
			ProfileImage.sprite = iImage;

			if(PlayerPrefs.HasKey("CUSTOMNAME_" + ImageID + RoomData.LoadName))
			{
				TextArea.text = PlayerPrefs.GetString("CUSTOMNAME_" + ImageID + RoomData.LoadName);
			}
			else
			{
				TextArea.text = LocalizeText.GetTextOnNameBIO((Cats.rowIds)(ImageID - 1));
			}

			BioArea.text = LocalizeText.GetTextOnRowBIO((Cats.rowIds)(ImageID - 1));
		}

		gameObject.SetActive(true);
	}

	public void EnableBio(SpriteRenderer iImage)
	{
		Cat.maincat.TravelMenuUI.SetActive(false);
		SoundManager.instance.PlaySound("pop2");
		ImageID = int.Parse(iImage.sprite.name.Substring(5, iImage.sprite.name.Length - 5));
		ProfileImage.sprite = iImage.sprite;

		CatBIOGO.SetActive(true);
		ItemBIOGO.SetActive(false);

		if(PlayerPrefs.HasKey("CUSTOMNAME_" + ImageID + RoomData.LoadName))
		{
			TextArea.text = PlayerPrefs.GetString("CUSTOMNAME_" + ImageID + RoomData.LoadName);
		}
		else
		{
			TextArea.text = LocalizeText.GetTextOnNameBIO((Cats.rowIds)(ImageID - 1));
		}

		BioArea.text = LocalizeText.GetTextOnRowBIO((Cats.rowIds)(ImageID - 1));

		Debug.Log((Cats.rowIds)(ImageID - 1));

		gameObject.SetActive(true);
	}

	private int GetCurrentCatBioPosition()
	{
		// Returns the cat's index in UnlockedSkins enumeration order, matching RoomCats nameID
		// against ImageID, or against ImageID - 1 outside level 0. It returns 0 when nothing
		// matches, so an unknown cat pages as if it were first.
		int Count = 0;
		int CatPosition = 0;
		int CompearID = ImageID;

		if(RoomData.LevelID != 0)
			CompearID--;

		foreach (int CatID in ItemManager.instance.UnlockedSkins) 
		{
			if(ItemManager.instance.UnlockedSkins.Contains(CatID) && CompearID == ItemManager.instance.RoomCats[CatID].nameID)
			{
				CatPosition = Count;
				break;
			}

			Count++;
		}

		return CatPosition;
	}

	private Sprite GetPreviousUnlockedCat()
	{
		int Count = 0;
		int LocalPosition = GetCurrentCatBioPosition();

		Count = 0;
		// Wraps backwards: from position 0, LocalPosition - 1 selects the last unlocked cat.
		if(LocalPosition == 0)
		{
			LocalPosition = ItemManager.instance.UnlockedSkins.Count;
		}
		
		foreach(int CatID in ItemManager.instance.UnlockedSkins)
		{
			if(Count == LocalPosition - 1)
			{
				
				return ItemManager.instance.RoomCats[CatID].portraitSprite;
			}
			
			Count++;
		}

		return null;
	}

	private Sprite GetNextUnlockedCat()
	{
		int Count = 0;
		int LocalPosition = GetCurrentCatBioPosition();
		bool LastCat = false;

		Count = 0;
		// At the last position, the first enumerated cat is returned. For example, with 3 cats
		// unlocked, position 2 wraps to entry 0.
		if(LocalPosition >= ItemManager.instance.UnlockedSkins.Count - 1)
		{
			LastCat = true;
		}

		foreach(int CatID in ItemManager.instance.UnlockedSkins)
		{
			if(LastCat)
			{
				return ItemManager.instance.RoomCats[CatID].portraitSprite;
			}

			if(Count == LocalPosition + 1)
			{

				return ItemManager.instance.RoomCats[CatID].portraitSprite;
			}

			Count++;
		}

		return null;
	}

	/// <summary>
	/// Index of the unlocked item whose RoomItems ID equals ImageID, in UnlockedItems enumeration
	/// order, or 0 if none matches.
	/// </summary>
	private int GetCurrentItemBioPosition()
	{
		int Count = 0;
		int ItemPosition = 0;

		foreach (int ItemID in ItemManager.instance.UnlockedItems) 
		{
			if(ItemManager.instance.RoomItems.ContainsKey(ItemID) && ImageID == ItemManager.instance.RoomItems[ItemID].ID)
			{
				ItemPosition = Count;
				break;
			}
			
			Count++;
		}

		return ItemPosition;
	}

	/// <summary>
	/// Returns ImageID itself when an unlocked item carries that ID, otherwise 0.
	/// </summary>
	private int GetCurrentItemID()
	{
		int Count = 0;
		int ItemPosition = 0;
		
		foreach (int ItemID in ItemManager.instance.UnlockedItems) 
		{
			if(ItemManager.instance.RoomItems.ContainsKey(ItemID) && ImageID == ItemManager.instance.RoomItems[ItemID].ID)
			{
				return ItemManager.instance.RoomItems[ItemID].ID;
			}

		}

		return 0;
	}

	private Sprite GetPreviousUnlockedItem()
	{
		int Count = 0;
		int ItemId = GetCurrentItemID();

		Count = 0;

		// Picks the largest unlocked ID below the current one; if none is smaller, the second loop
		// wraps to the largest other ID. Item 0, the room's own furniture, has no bio.
		int ResultId = -1;

		foreach(int OtherItemsID in ItemManager.instance.UnlockedItems)
		{
			if(OtherItemsID < ItemId && OtherItemsID > 0)
			{
				if(OtherItemsID > ResultId)
				{
					ResultId = OtherItemsID;
				}
			}
			
			Count++;
		}

		if(ResultId >= 0)
		{
			return ItemManager.instance.RoomItems[ResultId].holdeableSprite;
		}



		// For example, with 0, 3, 5 and 9 unlocked and current item 3, the first loop finds
		// nothing and this loop picks 9.
		foreach(int OtherItemsID in ItemManager.instance.UnlockedItems)
		{
			if(OtherItemsID != ItemId && OtherItemsID > 0)
			{
				if(OtherItemsID > ResultId)
				{
					ResultId = OtherItemsID;
				}
			}
			
			Count++;
		}

		// When the current item is the only unlocked one, ResultId stays -1 and it stays on itself.
		return ItemManager.instance.RoomItems[ResultId < 0 ? ItemId : ResultId].holdeableSprite;
	}

	private Sprite GetNextUnlockedItem()
	{
		int Count = 0;
		int ItemId = GetCurrentItemID();

		Count = 0;

		// 9999 is the "nothing found" sentinel. Next is the smallest unlocked ID above the current
		// one: with 0, 3, 5 and 9 unlocked, 5 goes to 9.
		int ResultId = 9999;

		foreach(int OtherItemsID in ItemManager.instance.UnlockedItems)
		{
			if(OtherItemsID > ItemId)
			{
				if(OtherItemsID < ResultId)
				{
					ResultId = OtherItemsID;
				}
			}
			
			Count++;
		}
		
		if(ResultId < 9999)
		{
			return ItemManager.instance.RoomItems[ResultId].holdeableSprite;
		}

		
		
		// Wraps to the smallest other positive ID below the current one, so 9 goes back to 3.
		foreach(int OtherItemsID in ItemManager.instance.UnlockedItems)
		{
			if(OtherItemsID != ItemId && OtherItemsID > 0)
			{
				if(OtherItemsID < ResultId && OtherItemsID < ItemId)
				{
					ResultId = OtherItemsID;
				}
			}
			
			Count++;
		}
		
		// When no other positive item is unlocked, paging stays on the current item.
		return ItemManager.instance.RoomItems[ResultId == 9999 ? ItemId : ResultId].holdeableSprite;
	}

	/// <summary>
	/// Paging follows the same currentType that EnableBioNoDrag reads, so the next or previous
	/// sprite is parsed with the right prefix.
	/// </summary>
	public void NextBioPage()
	{
		if(InventoryManager.instance.currentType == InventoryType.items)
		{
			EnableBioNoDrag(GetNextUnlockedItem());
		}
		else
		{
			EnableBioNoDrag(GetNextUnlockedCat());
		}
	}

	public void PreviousBioPage()
	{
		if(InventoryManager.instance.currentType == InventoryType.items)
		{
			EnableBioNoDrag(GetPreviousUnlockedItem());
		}
		else
		{
			EnableBioNoDrag(GetPreviousUnlockedCat());
		}
	}
	
	/// <summary>
	/// Custom names are keyed by ID plus RoomData.LoadName, so the same cat can carry a different
	/// name under each LoadName.
	/// </summary>
	public static string GetCatName(Sprite iImage)
	{
		int ImageID = int.Parse(iImage.name.Substring(5, iImage.name.Length - 5));

		if(PlayerPrefs.HasKey("CUSTOMNAME_" + ImageID + RoomData.LoadName))
		{
			return PlayerPrefs.GetString("CUSTOMNAME_" + ImageID + RoomData.LoadName);
		}
		else
		{
			return LocalizeText.GetTextOnNameBIO((Cats.rowIds)(ImageID - 1));
		}
	}

	public void SaveNameChange(InputField iString)
	{
		// An empty field deletes the custom name and writes the localized default back into the
		// field. PlayerPrefs.Save persists either change immediately.
		if(iString.text != string.Empty)
		{
			PlayerPrefs.SetString("CUSTOMNAME_" + ImageID + RoomData.LoadName, iString.text);
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.DeleteKey("CUSTOMNAME_" + ImageID + RoomData.LoadName);
			PlayerPrefs.Save();
			TextArea.text = GetCatName(ProfileImage.sprite);
		}

		// Lets the main cat refresh its displayed name when one exists in the scene.
		if(Cat.maincat != null)
			Cat.maincat.UpdateCatName();
	}

	public void ShareCat()
	{
		UnityEngine.Debug.Log("Share");
		NewCatShare.gameObject.SetActive(true);
		NewCatShare.GetComponent<NewCatShare>().EnableCatShareWithout(ProfileImage.sprite);
	}
}
