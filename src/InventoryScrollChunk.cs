using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An album grid: its child Images are the slots of one page of the room's items or cats. Owned
/// entries show their sprite and open their bio; the others show the mystery sprite.
/// </summary>
public class InventoryScrollChunk : MonoBehaviour {

	public Image mImage;
	public BioManager bioManager;

	Image[] Slots;
	bool ShowItems = true;
	int CurrentPage = 0;

	void Awake()
	{
		Slots = new Image[transform.childCount];
		for(int i = 0; i < Slots.Length; i++)
		{
			Image Slot = transform.GetChild(i).GetComponent<Image>();
			Slots[i] = Slot;
			Slot.GetComponent<Button>().onClick.AddListener(delegate { bioManager.EnableBioNoDrag(Slot); });
		}
	}

	public void UpdateInventoryType(bool items)
	{
		ShowItems = items;
		CurrentPage = 0;
		DrawPage();
	}

	public void AddPage()
	{
		CurrentPage++;
		DrawPage();
	}

	public void MinusPage()
	{
		CurrentPage--;
		DrawPage();
	}

	void DrawPage()
	{
		// Item 0 is the room's own furniture and has no catalog page, so the items start at id 1.
		int FirstID = ShowItems ? 1 : 0;
		int Count = ShowItems ? ItemManager.instance.RoomItems.Count : ItemManager.instance.RoomCats.Count;
		int MaxPage = Mathf.CeilToInt((Count - FirstID) / (float)Slots.Length);

		// Pages wrap around as in the boutique: past the last page is page 0, before page 0 the last.
		if(CurrentPage + 1 > MaxPage)
		{
			CurrentPage = 0;
		}
		else if(CurrentPage < 0)
		{
			CurrentPage = MaxPage - 1;
		}

		for(int i = 0; i < Slots.Length; i++)
		{
			// Slot i on page p shows entry i + p * slots; ids run up to the room's count - 1.
			int ID = FirstID + i + CurrentPage * Slots.Length;
			bool Owned = false;
			if(ID < Count)
			{
				if(ShowItems)
				{
					Owned = ItemManager.instance.UnlockedItems.Contains(ID);
					Slots[i].sprite = Owned ? ItemManager.instance.RoomItems[ID].holdeableSprite : SpriteManager.instance.MysteryItem;
				}
				else
				{
					Owned = ItemManager.instance.UnlockedSkins.Contains(ID);
					Slots[i].sprite = Owned ? ItemManager.instance.RoomCats[ID].portraitSprite : SpriteManager.instance.MysteryCat;
				}
			}
			Slots[i].gameObject.SetActive(ID < Count);
			Slots[i].GetComponent<Button>().interactable = Owned;
		}

		InventoryManager.instance.PaintPositionBubble(CurrentPage);
		InventoryManager.instance.FixUnusedBubbles(MaxPage - 1);
	}
}
