using UnityEngine;

/// <summary>
/// One boutique accessory as the scene lists it in CatDressManager. Its sprites are loaded from
/// Resources when first read: the shop picture from "Boutique/Shop/" + dressType + ID and the
/// one worn over the cat from "Boutique/Wear/" + dressType + ID (for example "Boutique/Wear/hat3").
/// </summary>
[System.Serializable]
public class DressPair
{
	public int ID;
	public string Name;
	public int Price;
	public eCurrency currencyType;
	public eSlotDressType dressType;
	public bool isNew;
	public eStoreItemState mState;

	private Sprite _shopSprite;
	private Sprite _itemSprite;

	public Sprite ShopSprite
	{
		get
		{
			if (_shopSprite == null) {
				_shopSprite = Resources.Load<Sprite>("Boutique/Shop/" + dressType + ID);
			}
			return _shopSprite;
		}
	}

	public Sprite itemSprite
	{
		get
		{
			if (_itemSprite == null) {
				_itemSprite = Resources.Load<Sprite>("Boutique/Wear/" + dressType + ID);
			}
			return _itemSprite;
		}
	}

	public void UnloadStoreAsset()
	{
		// Only the shop picture is let go; it is loaded again the next time a page shows it.
		if (_shopSprite != null) {
			Resources.UnloadAsset(_shopSprite);
			_shopSprite = null;
		}
	}
}
