using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's wallet (coins, gems, luck; global across rooms) and the loaded room's collection
/// (items, cats, the cat's mood; saved per room with RoomData.LoadName as prefix).
/// </summary>
public class ItemManager : MonoBehaviour {

	public static ItemManager instance;

	public event Action<int> CoinsChanged;
	public event Action<int> GemsChanged;
	public event Action<float> UpdateHappyData;
	public event Action<int> GameOverEvent;
	public event Action<int> GameOverSkinEvent;

	public HashSet<int> UnlockedItems;
	public HashSet<int> UnlockedSkins;
	public Dictionary<int, SceneItem> RoomItems;
	public Dictionary<int, SceneCat> RoomCats;

	// Mood runs from 0 to 100 points.
	const int MaxHappiness = 100;
	// Luck points (one per coin) at which a new item is sure.
	const int MaxLuck = 100;

	/// <summary>
	/// RoomData calls this after instantiating the room: collects the room's items and cats
	/// (inactive ones too), shows the unlocked ones and hides the others.
	/// </summary>
	public void Init()
	{
		RoomItems = new Dictionary<int, SceneItem>();
		RoomCats = new Dictionary<int, SceneCat>();
		UnlockedItems = new HashSet<int>();
		UnlockedSkins = new HashSet<int>();

		SceneItem[] items = RoomData.RoomNode.GetComponentsInChildren<SceneItem>(true);
		for (int i = 0; i < items.Length; i++)
		{
			RoomItems[items[i].ID] = items[i];
			// Item 0 is the room's own furniture: always there and unlocked, with no catalog page
			// or bio, so it is not one of the items to collect (but it counts as furnished).
			bool unlocked = items[i].ID == 0 || PlayerPrefs.GetInt("UNLOCKEDI_" + items[i].ID + RoomData.LoadName) == 1;
			if (unlocked)
			{
				UnlockedItems.Add(items[i].ID);
				items[i].LoadSpriteData();
			}
			items[i].gameObject.SetActive(unlocked);
		}

		SceneCat[] cats = RoomData.RoomNode.GetComponentsInChildren<SceneCat>(true);
		for (int i = 0; i < cats.Length; i++)
		{
			RoomCats[cats[i].ID] = cats[i];
			bool unlocked = PlayerPrefs.GetInt("UNLOCKEDS_" + cats[i].ID + RoomData.LoadName) == 1;
			if (unlocked)
			{
				UnlockedSkins.Add(cats[i].ID);
			}
			cats[i].gameObject.SetActive(unlocked);
		}

		SaveUnlockedItemsCount();

		if (CoinsChanged != null)
			CoinsChanged(GetCoins());
		if (GemsChanged != null)
			GemsChanged(GetGems());
	}

	public int GetCoins()
	{
		return PlayerPrefs.GetInt("COINS");
	}

	public void AddCoins(int iCoins)
	{
		PlayerPrefs.SetInt("COINS", GetCoins() + iCoins);
		if (CoinsChanged != null)
			CoinsChanged(GetCoins());
	}

	public void UseCoins(int iCoins)
	{
		PlayerPrefs.SetInt("COINS", GetCoins() - iCoins);
		if (CoinsChanged != null)
			CoinsChanged(GetCoins());
	}

	public int GetGems()
	{
		return PlayerPrefs.GetInt("GEMS");
	}

	public void AddAndSaveGems(int iGems)
	{
		PlayerPrefs.SetInt("GEMS", GetGems() + iGems);
		PlayerPrefs.Save();
		if (GemsChanged != null)
			GemsChanged(GetGems());
	}

	public void UseAndSaveGems(int iGems)
	{
		PlayerPrefs.SetInt("GEMS", GetGems() - iGems);
		PlayerPrefs.Save();
		if (GemsChanged != null)
			GemsChanged(GetGems());
	}

	public bool CanBuyWGems(int iPrice)
	{
		return GetGems() >= iPrice;
	}

	public void AddLuck(int iLuck)
	{
		PlayerPrefs.SetInt("LUCK", PlayerPrefs.GetInt("LUCK") + iLuck);
	}

	/// <summary>
	/// The luck a lucky trip would use, as a fraction: 1 (100 points or more) makes a new item sure.
	/// </summary>
	public float GetFixedLuck()
	{
		int luck = PlayerPrefs.GetInt("LUCK");
		if (luck > MaxLuck)
			luck = MaxLuck;
		return luck / (float)MaxLuck;
	}

	/// <summary>
	/// Spends the luck of a lucky trip (at most 100 points; the rest stays) and returns it as
	/// GetFixedLuck did.
	/// </summary>
	public float UseLuck()
	{
		float luck = GetFixedLuck();
		PlayerPrefs.SetInt("LUCK", PlayerPrefs.GetInt("LUCK") - Mathf.RoundToInt(luck * MaxLuck));
		return luck;
	}

	public float GetHappiness()
	{
		return PlayerPrefs.GetInt("HAPPINESS" + RoomData.LoadName) / (float)MaxHappiness;
	}

	/// <summary>
	/// Adds mood points (a negative amount takes them), kept within 0-100, and reports the mood as
	/// a fraction.
	/// </summary>
	public void AddHappiness(int iHappiness)
	{
		int happiness = PlayerPrefs.GetInt("HAPPINESS" + RoomData.LoadName) + iHappiness;
		if (happiness > MaxHappiness)
			happiness = MaxHappiness;
		if (happiness < 0)
			happiness = 0;
		PlayerPrefs.SetInt("HAPPINESS" + RoomData.LoadName, happiness);

		if (UpdateHappyData != null)
			UpdateHappyData(GetHappiness());
	}

	/// <summary>
	/// The item a trip brings: with chance iNewChance one the room lacks, otherwise one already
	/// owned. With nothing owned yet it is always new; with the room full always owned.
	/// </summary>
	public int PickTripItem(float iNewChance)
	{
		List<int> lockedItems = new List<int>();
		List<int> ownedItems = new List<int>();
		foreach (int id in RoomItems.Keys)
		{
			if (id == 0)
				continue;
			if (!UnlockedItems.Contains(id))
				lockedItems.Add(id);
			else
				ownedItems.Add(id);
		}

		if (lockedItems.Count > 0 && (ownedItems.Count == 0 || UnityEngine.Random.value < iNewChance))
			return lockedItems[UnityEngine.Random.Range(0, lockedItems.Count)];
		if (ownedItems.Count > 0)
			return ownedItems[UnityEngine.Random.Range(0, ownedItems.Count)];
		return 0;
	}

	/// <summary>
	/// Unlocks and shows a room item; false when it was owned already.
	/// </summary>
	public bool UnlockItem(int iID)
	{
		if (UnlockedItems.Contains(iID))
			return false;

		UnlockedItems.Add(iID);
		PlayerPrefs.SetInt("UNLOCKEDI_" + iID + RoomData.LoadName, 1);
		RoomItems[iID].gameObject.SetActive(true);
		RoomItems[iID].LoadSpriteData();
		SaveUnlockedItemsCount();
		AnaliticsEvents.CallNewItemEvent(UnlockedItems.Count - 1);

		if (UnlockedItems.Count == RoomItems.Count)
		{
			AnaliticsEvents.FullInventory();
			if (GameOverEvent != null)
				GameOverEvent(UnlockedItems.Count);
		}
		return true;
	}

	/// <summary>
	/// Unlocks a cat skin of this room and shows its cat in the room.
	/// </summary>
	public void UnlockSkin(int iID)
	{
		if (UnlockedSkins.Contains(iID))
			return;

		UnlockedSkins.Add(iID);
		PlayerPrefs.SetInt("UNLOCKEDS_" + iID + RoomData.LoadName, 1);
		RoomCats[iID].gameObject.SetActive(true);
		AnaliticsEvents.CallNewCatEvent(UnlockedSkins.Count);

		if (UnlockedSkins.Count == RoomCats.Count && GameOverSkinEvent != null)
			GameOverSkinEvent(UnlockedSkins.Count);
	}

	public KeyValuePair<float, float> GetItemRatio()
	{
		return new KeyValuePair<float, float>(UnlockedItems.Count - 1, RoomItems.Count - 1);
	}

	public KeyValuePair<float, float> GetSkinRatio()
	{
		return new KeyValuePair<float, float>(UnlockedSkins.Count, RoomCats.Count);
	}

	/// <summary>
	/// Saved for the room selector's prices and the post-it notes, which read other rooms' counts.
	/// </summary>
	public void SaveUnlockedItemsCount()
	{
		PlayerPrefs.SetInt(RoomData.CurrentRoom + "_UNLOCKED_ITEMS_COUNT", UnlockedItems.Count);
	}
}
