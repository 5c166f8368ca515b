using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The room's main cat. Tapped, it offers a trip (TravelMenuUI); sent out it hides until its return
/// date, saved per room so the trip goes on across a restart and a room change; back, it carries
/// an item and coins until tapped again. It also wears the room's skins and reacts to the food bowl
/// and the petting hand of InventoryManager.
/// </summary>
public class Cat : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler {

	public static Cat maincat;
	public static int TheftCount;

	public eCatState currentState = eCatState.Wander;
	public SpriteRenderer mRenderer;
	public SpriteRenderer FakeCat;
	public GameObject CameraUI;
	public GameObject TravelMenuUI;

	public bool locked;
	public bool tutorialtravel;
	public bool onFeed;
	public bool onPurr;
	public bool onHand;
	public bool feeding;

	// Trip lengths in seconds.
	public float TravelTime = 180f;
	public float TutorialTravelTime = 10f;
	// How near (world units) the bowl or the hand must be to the cat to count as over it.
	public float TouchRadius = 1.5f;

	public event Action CatSendedEvent;
	public event Action CatReturnedEvent;
	public event Action CatItemTaken;
	public event Action CatSkinBought;
	public event Action CatSkinBoughtHidden;
	public event Action<int> CatTripsUpdate;

	// Coins added when the cat brings an item the room already has.
	const int DuplicateCoins = 30;
	// Mood points a trip costs.
	const int TripMood = 20;

	// The words PostItManager and BasementManager look for, in the order they must be typed.
	string[] BasementKeys = new string[]{"help", "catnapped", "john catterson", "carlos"};

	int currentSkin;
	bool carryingItem;
	DateTime returnDate;
	// The trip is counted down in game time while the game runs; the saved date covers the time
	// the game was closed. Whichever ends first brings the cat back.
	float travelTimeLeft;
	float nextPetTime;
	float nextPurrTime;
	bool skinBought;
	BoxCollider2D mCollider;

	void Awake()
	{
		maincat = this;
		TheftCount = PlayerPrefs.GetInt("THEFTCOUNT");
		mCollider = GetComponent<BoxCollider2D>();
		if (mCollider == null)
			mCollider = gameObject.AddComponent<BoxCollider2D>();
	}

	/// <summary>
	/// RoomData calls this on every room load: this room's skin and trip from the save.
	/// </summary>
	public void Init()
	{
		string prefix = RoomData.LoadName;
		// An unfinished tutorial starts again from the skin roll, so its trip is forgotten.
		if (!PlayerPrefs.HasKey("LastTutorialPath"))
			CatDataManager.ClearTrip(prefix);
		currentSkin = PlayerPrefs.GetInt("CATSKIN" + prefix);
		carryingItem = false;
		FakeCat.gameObject.SetActive(false);
		ShowSkin();

		if (CatDataManager.WasKleptoing(prefix))
		{
			returnDate = CatDataManager.LoadReturnDate(prefix);
			travelTimeLeft = (float)(returnDate - DateTime.Now).TotalSeconds;
			currentState = eCatState.Hidden;
			SetVisible(false);
			CheckReturn();
		}
		else
		{
			currentState = eCatState.Wander;
			SetVisible(true);
		}
	}

	void Update()
	{
		if (currentState == eCatState.Hidden)
		{
			travelTimeLeft -= Time.deltaTime;
			CheckReturn();
		}

		if (onFeed)
		{
			feeding = currentState == eCatState.Wander && InventoryManager.instance.Food.gameObject.activeSelf && IsOver(InventoryManager.instance.Food.transform.position);
		}

		if (onPurr)
		{
			onHand = currentState == eCatState.Wander && InventoryManager.instance.Hand.activeSelf && IsOver(InventoryManager.instance.Hand.transform.position);
			if (onHand && Time.time >= nextPetTime)
			{
				// Petting pays out at a steady pace: 2 mood points and a heart every half second,
				// a purr every 2 seconds.
				nextPetTime = Time.time + 0.5f;
				ItemManager.instance.AddHappiness(2);
				SpriteManager.instance.RunHearthParticle(new Vector3(transform.position.x, transform.position.y + 1.5f, transform.position.z));
				if (Time.time >= nextPurrTime)
				{
					nextPurrTime = Time.time + 2.0f;
					SoundManager.instance.PlaySound("purr");
				}
			}
		}
	}

	bool IsOver(Vector3 iPosition)
	{
		float dx = iPosition.x - transform.position.x;
		float dy = iPosition.y - transform.position.y;
		return dx * dx + dy * dy <= TouchRadius * TouchRadius;
	}

	public void ResetPetting()
	{
		onHand = false;
		feeding = false;
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		CameraDrag.OnMouseDrag = true;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		CameraDrag.OnMouseDrag = false;
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		// Taps serve the bowl and the hand while feeding or petting.
		if (locked || currentState == eCatState.Hidden || onFeed || onPurr)
			return;

		if (carryingItem)
		{
			TakeItem();
			return;
		}

		SoundManager.instance.PlaySound("pop2");
		TravelMenuUI.SetActive(true);
	}

	public void DisableTravelMenu()
	{
		TravelMenuUI.SetActive(false);
	}

	// TravelMenuUI's buttons.
	public void SendNormalTravel()
	{
		AnaliticsEvents.SendCatNormalTravel();
		SendCat(0f);
	}

	public void SendLuckyTravel()
	{
		float luck = ItemManager.instance.UseLuck();
		AnaliticsEvents.SendCatLuckyTravel(Mathf.RoundToInt(luck * 100));
		SendCat(luck);
	}

	/// <summary>
	/// The loot is chosen now, from the mood and luck of the send: a new item with chance
	/// 0.4 + 0.4 * mood + luck, and 10-20 coins plus up to 20 more with mood.
	/// </summary>
	void SendCat(float iLuck)
	{
		DisableTravelMenu();

		float mood = ItemManager.instance.GetHappiness();
		int item = ItemManager.instance.PickTripItem(0.4f + 0.4f * mood + iLuck);
		int coins = UnityEngine.Random.Range(10, 21) + Mathf.RoundToInt(20 * mood);
		float seconds = tutorialtravel ? TutorialTravelTime : TravelTime;

		returnDate = DateTime.Now.AddSeconds(seconds);
		travelTimeLeft = seconds;
		CatDataManager.SaveTrip(RoomData.LoadName, returnDate, item, coins);
		ItemManager.instance.AddHappiness(-TripMood);

		if (PlayerPrefs.GetInt("NOTIFLOCK") != 1)
		{
			SA_Singleton<AndroidNotificationManager>.Instance.ScheduleLocalNotification(LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.Notifications_1), LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.Notifications_3), (int)seconds);
		}

		currentState = eCatState.Hidden;
		SetVisible(false);

		if (CatSendedEvent != null)
			CatSendedEvent();
	}

	void CheckReturn()
	{
		if (travelTimeLeft <= 0 || returnDate <= DateTime.Now)
		{
			ReturnFromTrip();
		}
	}

	void ReturnFromTrip()
	{
		// Back by game time before the saved date: the badges and the redirect read the date.
		if (returnDate > DateTime.Now)
		{
			returnDate = DateTime.Now;
			CatDataManager.SaveReturnDate(RoomData.LoadName, returnDate);
		}
		currentState = eCatState.Wander;
		carryingItem = true;
		SetVisible(true);

		if (CatReturnedEvent != null)
			CatReturnedEvent();
	}

	/// <summary>
	/// The bell and the rewarded ad: an away cat comes back now.
	/// </summary>
	public void ForceCatReturn()
	{
		if (currentState != eCatState.Hidden)
			return;

		ReturnFromTrip();
	}

	void TakeItem()
	{
		carryingItem = false;
		string prefix = RoomData.LoadName;
		int coins = CatDataManager.LoadTripCoins(prefix);

		if (!ItemManager.instance.UnlockItem(CatDataManager.LoadTripItem(prefix)))
		{
			coins += DuplicateCoins;
		}
		CatDataManager.ClearTrip(prefix);

		ItemManager.instance.AddCoins(coins);
		SpriteManager.instance.EnableCoinParticle(transform.position);
		SoundManager.instance.PlaySound("Coin get");

		TheftCount++;
		PlayerPrefs.SetInt("THEFTCOUNT", TheftCount);

		if (CatItemTaken != null)
			CatItemTaken();
		if (CatTripsUpdate != null)
			CatTripsUpdate(TheftCount);
	}

	// The cat's renderer and its children's (the worn accessories); the cat object stays active
	// so Update keeps checking the trip.
	void SetVisible(bool iVisible)
	{
		SpriteRenderer[] renderers = GetComponentsInChildren<SpriteRenderer>();
		for (int i = 0; i < renderers.Length; i++)
		{
			renderers[i].enabled = iVisible;
		}
		mCollider.enabled = iVisible;
	}

	void ShowSkin()
	{
		mRenderer.sprite = SpriteManager.instance.GetCatSpriteByID(currentSkin);
		ShowCatName();
	}

	int PickLockedSkin()
	{
		List<int> lockedSkins = new List<int>();
		foreach (int id in ItemManager.instance.RoomCats.Keys)
		{
			if (!ItemManager.instance.UnlockedSkins.Contains(id))
				lockedSkins.Add(id);
		}
		return lockedSkins.Count == 0 ? -1 : lockedSkins[UnityEngine.Random.Range(0, lockedSkins.Count)];
	}

	/// <summary>
	/// Puts on a random skin of this room not unlocked yet; false when there is none.
	/// </summary>
	public bool SetLockedRandomSkin()
	{
		int skin = PickLockedSkin();
		if (skin == -1)
			return false;

		currentSkin = skin;
		ShowSkin();
		return true;
	}

	public void UnlockCurrentSkin()
	{
		ItemManager.instance.UnlockSkin(currentSkin);
	}

	public void SaveCurrentSkin()
	{
		PlayerPrefs.SetInt("CATSKIN" + RoomData.LoadName, currentSkin);
	}

	/// <summary>
	/// The end of the tutorial: the chosen cat is kept and written to disk at once.
	/// </summary>
	public void SaveCurrentColorSkin()
	{
		SaveCurrentSkin();
		PlayerPrefs.Save();
	}

	/// <summary>
	/// A cat bought with gems. Called beside HideAndChange (before it) or HideChangeHide (after it),
	/// so it waits a frame for the skin to be picked; with no locked cat left the gems go back.
	/// </summary>
	public void TriggerCatSkinBought()
	{
		StartCoroutine(RaiseSkinBought());
	}

	IEnumerator RaiseSkinBought()
	{
		yield return null;

		if (!skinBought)
		{
			ItemManager.instance.AddAndSaveGems(RoomData.CatPrice);
			yield break;
		}

		skinBought = false;
		if (currentState == eCatState.Wander)
		{
			if (CatSkinBought != null)
				CatSkinBought();
		}
		else if (CatSkinBoughtHidden != null)
		{
			CatSkinBoughtHidden();
		}
	}

	/// <summary>
	/// Wandering: hide, put on a new random locked skin, show.
	/// </summary>
	public void HideAndChange()
	{
		int skin = PickLockedSkin();
		skinBought = skin != -1;
		if (skinBought)
			StartCoroutine(HideAndChangeRoutine(skin));
	}

	IEnumerator HideAndChangeRoutine(int iSkin)
	{
		// Bought at once, so a room change during the poof can't lose it.
		currentSkin = iSkin;
		UnlockCurrentSkin();
		SaveCurrentSkin();
		SetVisible(false);
		SoundManager.instance.PlaySound("Poof");
		yield return new WaitForSeconds(0.5f);

		ShowSkin();
		SetVisible(currentState == eCatState.Wander);

		// The share card follows the new-cat banner, which BannerManagger pulses 2 to 3.6 s after
		// the purchase; away, BannerManagger opens it itself.
		yield return new WaitForSeconds(3.1f);
		InventoryManager.instance.EnableNewCatShare();
	}

	/// <summary>
	/// Away: the new skin shows on FakeCat for a while (the share card reads it from there), then
	/// hides again.
	/// </summary>
	public void HideChangeHide()
	{
		int skin = PickLockedSkin();
		skinBought = skin != -1;
		if (!skinBought)
			return;

		currentSkin = skin;
		UnlockCurrentSkin();
		SaveCurrentSkin();
		ShowSkin();
		StartCoroutine(ShowFakeCat());
	}

	IEnumerator ShowFakeCat()
	{
		FakeCat.sprite = mRenderer.sprite;
		FakeCat.gameObject.SetActive(true);
		SoundManager.instance.PlaySound("Poof");
		yield return new WaitForSeconds(2.5f);
		FakeCat.gameObject.SetActive(false);
	}

	/// <summary>
	/// After a rename in the bio: shows the cat's name, and a typed name equal to the next basement
	/// word saves that key and opens the basement; a later word out of order is refused.
	/// </summary>
	public void UpdateCatName()
	{
		ShowCatName();
		string word = FindObjectOfType<BioManager>().TextArea.text.Trim().ToLower();
		int next = PlayerPrefs.HasKey("BASEMENTKEY_LASTID") ? PlayerPrefs.GetInt("BASEMENTKEY_LASTID") + 1 : 0;

		for (int i = next; i < BasementKeys.Length; i++)
		{
			if (word == BasementKeys[i])
			{
				if (i == next)
				{
					PlayerPrefs.SetInt("BASEMENTKEY_" + BasementKeys[i], 1);
					PlayerPrefs.SetInt("BASEMENTKEY_LASTID", i);
					PlayerPrefs.Save();
					Application.LoadLevel(1);
				}
				else
				{
					InventoryManager.instance.questionBox.EnableBox(LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.basement_wrong), null, null);
				}
				return;
			}
		}
	}

	string ShowCatName()
	{
		string name = BioManager.GetCatName(mRenderer.sprite);
		// Init runs before InventoryManager's Start sets its instance.
		FindObjectOfType<InventoryManager>().UpdateCatTextLabel(name);
		return name;
	}
}
