using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds the boutique's accessories and puts the worn ones on the main cat. Ownership is saved as
/// slot prefix + ID = 1 and the worn ID under one key per slot; both are global, so the same
/// accessories show on the cat of every room.
/// </summary>
public class CatDressManager : MonoBehaviour {

	public static CatDressManager instance;

	public static string HatKey = "HAT_";
	public static string GlassKey = "GLASS_";
	public static string DressKey = "DRESS_";
	public static string TailKey = "TAIL_";

	public List<DressPair> HatItems;
	public List<DressPair> GlassItems;
	public List<DressPair> DressItems;
	public List<DressPair> TailItems;

	public SpriteRenderer HatRender;
	public SpriteRenderer GlassRender;
	public SpriteRenderer DressRender;
	public SpriteRenderer TailRender;

	public void Init()
	{
		instance = this;
		UpdateClothesIDs();
	}

	public static string GetRawKeyByDressType(eSlotDressType iType)
	{
		switch (iType) {
		case eSlotDressType.hat:
			return HatKey;
		case eSlotDressType.glass:
			return GlassKey;
		case eSlotDressType.dress:
			return DressKey;
		default:
			return TailKey;
		}
	}

	public static string GetKeyByDressType(eSlotDressType iType)
	{
		switch (iType) {
		case eSlotDressType.hat:
			return "WORN_HAT";
		case eSlotDressType.glass:
			return "WORN_GLASS";
		case eSlotDressType.dress:
			return "WORN_DRESS";
		default:
			return "WORN_TAIL";
		}
	}

	public bool isSameID(int iID, eSlotDressType iType)
	{
		return PlayerPrefs.HasKey(GetKeyByDressType(iType)) && PlayerPrefs.GetInt(GetKeyByDressType(iType)) == iID;
	}

	public void UpdateClothesIDs()
	{
		HatRender.sprite = GetWornSprite(HatItems, eSlotDressType.hat);
		GlassRender.sprite = GetWornSprite(GlassItems, eSlotDressType.glass);
		DressRender.sprite = GetWornSprite(DressItems, eSlotDressType.dress);
		TailRender.sprite = GetWornSprite(TailItems, eSlotDressType.tail);
	}

	private Sprite GetWornSprite(List<DressPair> iList, eSlotDressType iType)
	{
		for (int i = 0; i < iList.Count; i++) {
			if (isSameID(iList[i].ID, iType)) {
				return iList[i].itemSprite;
			}
		}
		return SpriteManager.instance.Empty;
	}
}
