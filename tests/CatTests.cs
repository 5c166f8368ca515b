using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The main scene's objects that the cat and the item manager touch, and a room of SceneItems and
// SceneCats loaded in RoomData.LoadRoom's order (sprites, items, cat).
class CoreLoop
{
	public Cat cat;
	public ItemManager items;
	public InventoryManager inventory;
	public GameObject room;
	/// <summary>
	/// The data directory Boot got from TestHost, which Restart reuses.
	/// </summary>
	public string dir;

	public CoreLoop(string dataDir, int itemCount, int catCount)
	{
		dir = dataDir;
		PluginHost.Reset();
		LocalizeText.CurrentLenguage = SystemLanguage.English;
		SpriteManager sprites = null;
		EngineHost.Build(() => {
			TestHost.Add<Camera>("Camera").gameObject.AddComponent<CameraDrag>().transform.position = new Vector3(0, 0, -10);
			SoundManager sound = TestHost.Add<SoundManager>("Sound");
			sound.MusicSource = sound.gameObject.AddComponent<AudioSource>();
			// Each clip is 441 samples long, a hundredth of a second at 44100 Hz.
			foreach (string clip in new[] { "pop2", "Coin get", "Poof", "purr", "Bell", "Lucky", "Eat Treat" })
				sound.Clips.Add(AudioClip.Create(clip, 441, 1, 44100, false));
			sprites = TestHost.Add<SpriteManager>("Sprites");
			sprites.CoinParticle = new GameObject("Coin");
			sprites.HeartParticlePrefab = EngineHost.Asset(new GameObject("Heart"));
			sprites.CoinList = new List<GameObject>();
			sprites.hearthParticles = new List<GameObject>();
			sprites.CatFaces = new List<Sprite>();
			sprites.Items = new List<Sprite>();
			sprites.MoodSprites = new Sprite[0];
			sprites.Empty = Resources.Load<Sprite>("empty");
			sprites.FullFood = Resources.Load<Sprite>("full");
			sprites.HalfFood = Resources.Load<Sprite>("half");
			sprites.PoorFood = Resources.Load<Sprite>("poor");
			items = TestHost.Add<ItemManager>("Items");
			inventory = TestHost.Add<InventoryManager>("Inventory");
			inventory.Shop = new GameObject("Shop");
			inventory.Settings = new GameObject("Settings");
			inventory.Shop.SetActive(false);
			inventory.Settings.SetActive(false);
			inventory.CoinText = TestHost.Add<Text>("Coins");
			inventory.GemText = TestHost.Add<Text>("Gems");
			inventory.CatNameText = TestHost.Add<Text>("CatName");
			inventory.MoodText = TestHost.Add<Text>("Mood");
			inventory.MoodSlider = TestHost.Add<Image>("MoodBar");
			inventory.MoodSprite = TestHost.Add<Image>("MoodFace");
			inventory.MoodScale = TestHost.Add<ScaleOnEnable>("MoodScale");
			inventory.GameOverBanner = new GameObject("GameOver");
			inventory.GameOverBanner.SetActive(false);
			inventory.questionBox = TestHost.Add<QuestionBox>("QuestionBox");
			inventory.questionBox.TextBox = TestHost.Add<Text>("Question");
			inventory.questionBox.gameObject.SetActive(false);
			inventory.LuckyParticles = new GameObject("LuckyParticles");
			inventory.Hand = new GameObject("Hand");
			inventory.HandTutorialText = new GameObject("HandTutorial");
			inventory.Food = TestHost.Add<SpriteRenderer>("Food");
			inventory.FoodTutorialText = new GameObject("FoodTutorial");

			Transform node = new GameObject("CatNode").transform;
			node.SetParent(new GameObject("CatRoot").transform);
			cat = TestHost.Add<Cat>("Cat");
			cat.transform.SetParent(node);
			cat.mRenderer = cat.gameObject.AddComponent<SpriteRenderer>();
			cat.FakeCat = TestHost.Add<SpriteRenderer>("FakeCat");
			cat.TravelMenuUI = new GameObject("TravelMenu");
			cat.TravelMenuUI.SetActive(false);

			// The room's children are kept in this order: Background at index 0, Cats at 1 and
			// Items at 2. Tests count room items through GetChild(2).
			room = new GameObject("Room");
			new GameObject("Background").transform.SetParent(room.transform);
			Transform cats = new GameObject("Cats").transform;
			cats.SetParent(room.transform);
			for (int i = 0; i < catCount; i++) {
				// Cat i gets ID and nameID i and the portrait skin_(i + 1), so cat 0 uses skin_1.
				SceneCat sceneCat = TestHost.Add<SceneCat>("SceneCat_" + i);
				sceneCat.gameObject.AddComponent<SpriteRenderer>();
				sceneCat.ID = sceneCat.nameID = i;
				sceneCat.portraitSprite = Resources.Load<Sprite>("skin_" + (i + 1));
				sceneCat.transform.SetParent(cats);
			}
			Transform roomItems = new GameObject("Items").transform;
			roomItems.SetParent(room.transform);
			for (int i = 0; i < itemCount; i++) {
				// Items are named by their index and get IDs 0 to itemCount - 1.
				SceneItem item = TestHost.Add<SceneItem>(i.ToString());
				item.gameObject.AddComponent<SpriteRenderer>();
				item.ID = i;
				item.transform.SetParent(roomItems);
			}
		});
		EngineHost.Step();

		// The tutorial is over.
		PlayerPrefs.SetString("LastTutorialPath", dataDir);
		// Room state is set first, and each manager's instance is assigned just before its Init
		// call.
		RoomData.LevelID = 0;
		RoomData.LoadName = string.Empty;
		RoomData.CurrentRoom = RoomData.Rooms[0];
		RoomData.RoomNode = room;
		SpriteManager.instance = sprites;
		sprites.LoadSkinData(room);
		sprites.Init();
		ItemManager.instance = items;
		items.Init();
		cat.Init();
	}

	public static CoreLoop Boot(int itemCount, int catCount)
	{
		return new CoreLoop(TestHost.Boot(), itemCount, catCount);
	}

	/// <summary>
	/// Returns a new loop on the same data directory, and tests replace s with it.
	/// </summary>
	public CoreLoop Restart(int itemCount, int catCount)
	{
		TestHost.Restart(dir);
		return new CoreLoop(dir, itemCount, catCount);
	}

	// Tap the cat, press "send", bring it back with the bell's call, tap it: the coins it brought.
	public int Trip(bool lucky = false)
	{
		// Coins are read just before the collecting tap, so coins earned earlier don't count: 30
		// before and 45 after gives 15. With lucky set, the cat is sent with SendLuckyTravel.
		EngineHost.Click(cat.gameObject);
		if (lucky)
			cat.SendLuckyTravel();
		else
			cat.SendNormalTravel();
		cat.ForceCatReturn();
		int coins = items.GetCoins();
		EngineHost.Click(cat.gameObject);
		return items.GetCoins() - coins;
	}

	/// <summary>
	/// Counts only the direct children of node whose own active flag is set, ignoring deeper
	/// objects.
	/// </summary>
	public int Shown(Transform node)
	{
		int count = 0;
		for (int i = 0; i < node.childCount; i++)
			count += node.GetChild(i).gameObject.activeSelf ? 1 : 0;
		return count;
	}
}

[Collection("Engine")]
public class CatTests
{
	[Fact]
	public void SentCatReturnsWithAnItemAndCoins()
	{
		CoreLoop s = CoreLoop.Boot(5, 2);
		var events = new List<string>();
		s.cat.CatSendedEvent += () => events.Add("sent");
		s.cat.CatReturnedEvent += () => events.Add("back");
		s.cat.CatItemTaken += () => events.Add("taken");
		s.cat.CatTripsUpdate += n => events.Add("trips " + n);
		// The trip lasts one second, so the 1.1 s Wait below is enough for the cat to return.
		s.cat.TravelTime = 1f;

		EngineHost.Click(s.cat.gameObject);
		Assert.True(s.cat.TravelMenuUI.activeSelf);
		s.cat.SendNormalTravel();
		Assert.False(s.cat.TravelMenuUI.activeSelf);
		Assert.Equal(eCatState.Hidden, s.cat.currentState);
		Assert.False(s.cat.mRenderer.enabled);
		// Sending records the trip in CatDataManager and schedules the return notification at
		// once. Both are checked before any frame runs.
		Assert.True(CatDataManager.WasKleptoing(""));
		Assert.Equal("Your furry friend is back!", AndroidNotificationManager.Scheduled[0].Message);

		EngineHost.Wait(1.1f);
		Assert.Equal(eCatState.Wander, s.cat.currentState);
		Assert.True(CatDataManager.LoadReturnDate("") <= DateTime.Now);
		Assert.True(s.cat.mRenderer.enabled);
		// This tap collects the trip: the unlocked items reach 2, both are shown among the room's
		// items, the cat brings 10 to 20 coins that the coin text also shows, and the trip record
		// is cleared.
		EngineHost.Click(s.cat.gameObject);

		Assert.Equal(2, s.items.UnlockedItems.Count);
		Assert.Equal(2, s.Shown(s.room.transform.GetChild(2)));
		Assert.InRange(s.items.GetCoins(), 10, 20);
		Assert.Equal(s.items.GetCoins().ToString(), s.inventory.CoinText.text);
		Assert.Equal(1, Cat.TheftCount);
		Assert.False(CatDataManager.WasKleptoing(""));
		// Events arrive in this order: sent, back, taken, then the trip count of 1.
		Assert.Equal(new[] { "sent", "back", "taken", "trips 1" }, events);
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void BellCallsTheCatBackAtOnce()
	{
		CoreLoop s = CoreLoop.Boot(5, 1);
		OnCoinEnable bell = null;
		EngineHost.Build(() => {
			bell = TestHost.Add<OnCoinEnable>("Bell");
			bell.mButton = bell.gameObject.AddComponent<Button>();
		});
		EngineHost.Click(s.cat.gameObject);
		s.cat.SendNormalTravel();
		EngineHost.Step();
		// The first bell is free and asks nothing, and the cat is back within 0.6 s.
		bell.CallBellPopUp();
		EngineHost.Wait(0.6f);
		Assert.Equal(eCatState.Wander, s.cat.currentState);
		Assert.True(CatDataManager.LoadReturnDate("") <= DateTime.Now);

		// The next bell asks first, then costs 100 coins.
		EngineHost.Click(s.cat.gameObject);
		s.items.AddCoins(100);
		EngineHost.Click(s.cat.gameObject);
		s.cat.SendNormalTravel();
		EngineHost.Step();
		bell.CallBellPopUp();
		Assert.True(s.inventory.questionBox.gameObject.activeSelf);
		// The cat stays away until the question is answered.
		EngineHost.Wait(0.6f);
		Assert.Equal(eCatState.Hidden, s.cat.currentState);
		// The cat isn't tapped again after this, so the only change to the balance is the bell's
		// 100 coins.
		int coins = s.items.GetCoins();
		s.inventory.questionBox.CallYesAction();
		EngineHost.Wait(0.6f);
		Assert.Equal(coins - 100, s.items.GetCoins());
		Assert.Equal(eCatState.Wander, s.cat.currentState);
	}

	[Fact]
	public void TripAndReturnDateLastAcrossARestart()
	{
		CoreLoop s = CoreLoop.Boot(5, 1);
		EngineHost.Click(s.cat.gameObject);
		s.cat.SendNormalTravel();
		DateTime back = CatDataManager.LoadReturnDate("");
		// The return date is 170 to 181 s ahead, so a normal trip lasts about three minutes.
		Assert.InRange((back - DateTime.Now).TotalSeconds, 170, 181);

		// After a restart the cat is still away, and it stays away through 2 s of frames while the
		// saved date is still ahead.
		s = s.Restart(5, 1);
		Assert.Equal(eCatState.Hidden, s.cat.currentState);
		EngineHost.Wait(2f);
		Assert.Equal(eCatState.Hidden, s.cat.currentState);

		// A date one second in the past makes the next restart find the trip over: the cat
		// wanders, and one tap collects the item and counts the theft.
		CatDataManager.SaveReturnDate("", DateTime.Now.AddSeconds(-1));
		s = s.Restart(5, 1);
		Assert.Equal(eCatState.Wander, s.cat.currentState);
		EngineHost.Click(s.cat.gameObject);
		Assert.Equal(2, s.items.UnlockedItems.Count);
		Assert.Equal(1, Cat.TheftCount);
	}

	[Fact]
	public void OwnedItemGivesExtraCoinsInstead()
	{
		CoreLoop s = CoreLoop.Boot(2, 1);
		// With only two items, the first trip unlocks the second one and the game-over banner
		// shows. The second trip has nothing new to bring, so it pays 40 to 50 coins instead of 10
		// to 20.
		s.Trip();
		Assert.True(s.inventory.GameOverBanner.activeSelf);
		int coins = s.Trip();
		Assert.InRange(coins, 40, 50);
		Assert.Equal(2, s.items.UnlockedItems.Count);
		Assert.Equal(2, Cat.TheftCount);
	}

	[Fact]
	public void FullLuckMakesEveryItemNew()
	{
		CoreLoop s = CoreLoop.Boot(40, 1);
		// With luck at 500, each of five lucky trips unlocks a new item among the 40, and the
		// fixed luck reads 0 afterwards.
		s.items.AddLuck(500);
		for (int i = 1; i <= 5; i++) {
			s.Trip(true);
			Assert.Equal(i + 1, s.items.UnlockedItems.Count);
		}
		Assert.Equal(0f, s.items.GetFixedLuck());
	}

	[Fact]
	public void MoodRaisesTheCoinsAndATripCostsMood()
	{
		CoreLoop s = CoreLoop.Boot(40, 1);
		Assert.InRange(s.Trip(), 10, 20);
		// After 100 happiness is added, a trip pays 30 to 70 coins, and happiness reads 0.8 once
		// the trip is over.
		s.items.AddHappiness(100);
		Assert.InRange(s.Trip(), 30, 70);
		Assert.Equal(0.8f, s.items.GetHappiness());
	}

	[Fact]
	public void NoNotificationWhenNotificationsAreOff()
	{
		CoreLoop s = CoreLoop.Boot(5, 1);
		// With NOTIFLOCK set to 1 no notification is scheduled, though the trip itself still
		// starts.
		PlayerPrefs.SetInt("NOTIFLOCK", 1);
		EngineHost.Click(s.cat.gameObject);
		s.cat.SendNormalTravel();
		Assert.Equal(eCatState.Hidden, s.cat.currentState);
		Assert.Empty(AndroidNotificationManager.Scheduled);
	}

	[Fact]
	public void BoughtCatIsANewOneAndNoneLeftGivesTheGemsBack()
	{
		CoreLoop s = CoreLoop.Boot(5, 1);
		int bought = 0;
		s.cat.CatSkinBought += () => bought++;
		// The 8 gems pay for two purchases of 4. The first unlocks skin 0 and shows the cat again
		// after 0.6 s. With one SceneCat the second finds no skin left, so no event fires and the
		// gems come back: 8 - 4 - 4 + 4 = 4.
		s.items.AddAndSaveGems(8);
		// What InventoryManager.BuyRandomCatSkin does for a wandering cat.
		s.items.UseAndSaveGems(4);
		s.cat.TriggerCatSkinBought();
		s.cat.HideAndChange();
		EngineHost.Wait(0.6f);
		Assert.Equal(1, bought);
		Assert.Contains(0, s.items.UnlockedSkins);
		Assert.True(s.cat.mRenderer.enabled);

		s.items.UseAndSaveGems(4);
		s.cat.TriggerCatSkinBought();
		s.cat.HideAndChange();
		EngineHost.Step(2);
		Assert.Equal(1, bought);
		Assert.Equal(4, s.items.GetGems());
	}

	[Fact]
	public void BasementKeysOpenOnlyInOrder()
	{
		CoreLoop s = CoreLoop.Boot(5, 1);
		bool basement = false;
		// Scene 1 is registered so that loading it only sets the flag, which is seen after the
		// next Step.
		EngineHost.RegisterScene(1, "Basement", () => basement = true);
		BioManager bio = null;
		InputField name = null;
		EngineHost.Build(() => {
			bio = TestHost.Add<BioManager>("Bio");
			name = TestHost.Add<InputField>("Name");
			bio.TextArea = name;
		});

		// "Carlos" is refused as the wrong order and leaves no key. " Help " is accepted trimmed
		// and lower-cased as BASEMENTKEY_help, sets LASTID to 0 and loads scene 1.
		name.text = "Carlos";
		bio.SaveNameChange(name);
		Assert.Equal("Wrong order.", s.inventory.questionBox.TextBox.text);

		name.text = " Help ";
		bio.SaveNameChange(name);
		EngineHost.Step();
		Assert.True(basement);
		Assert.Equal(1, PlayerPrefs.GetInt("BASEMENTKEY_help"));
		Assert.Equal(0, PlayerPrefs.GetInt("BASEMENTKEY_LASTID"));
		Assert.False(PlayerPrefs.HasKey("BASEMENTKEY_carlos"));
	}

	[Fact]
	public void PettingTheCatRaisesTheMoodWithHearts()
	{
		CoreLoop s = CoreLoop.Boot(5, 1);
		// The hand tutorial shows at once, but 0.1 s without touching leaves happiness at 0.
		s.inventory.EnableCatPetting();
		Assert.True(s.inventory.HandTutorialText.activeSelf);
		EngineHost.Wait(0.1f);
		Assert.Equal(0f, s.items.GetHappiness());
		// Pressing on the cat's screen position puts the cat on the hand, and 2 s of holding raise
		// happiness to between 0.06 and 0.1. After release, two frames drop the cat, and after 6 s
		// the hand is hidden.
		EngineHost.PointerDown(Camera.main.WorldToScreenPoint(s.cat.transform.position));
		EngineHost.Wait(2f);
		Assert.True(s.cat.onHand);
		Assert.InRange(s.items.GetHappiness(), 0.06f, 0.1f);
		EngineHost.PointerUp();
		EngineHost.Step(2);
		Assert.False(s.cat.onHand);
		EngineHost.Wait(6f);
		Assert.False(s.inventory.Hand.activeSelf);
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void FeedingTheCatEmptiesTheBowlForMood()
	{
		CoreLoop s = CoreLoop.Boot(5, 1);
		s.inventory.EnableCatFedding();
		Assert.True(s.inventory.FoodTutorialText.activeSelf);
		EngineHost.Wait(0.3f);
		// After 0.3 s, holding on the cat for 2.2 s empties the bowl: happiness rises to between
		// 0.31 and 0.45 and the food object is hidden.
		EngineHost.PointerDown(Camera.main.WorldToScreenPoint(s.cat.transform.position));
		EngineHost.Wait(2.2f);
		Assert.InRange(s.items.GetHappiness(), 0.31f, 0.45f);
		Assert.False(s.inventory.Food.gameObject.activeSelf);
	}

	[Fact]
	public void DraggingMovesTheCameraWithinTheRoom()
	{
		TestHost.Boot();
		CameraDrag drag = null;
		EngineHost.Build(() => {
			drag = TestHost.Add<Camera>("Camera").gameObject.AddComponent<CameraDrag>();
			drag.RoomBG = TestHost.Add<SpriteRenderer>("Background");
			// 2400 by 1280 pixels at Sprite.Create's default of 100 pixels per unit gives a
			// background 24 units wide with a centred pivot.
			drag.RoomBG.sprite = Sprite.Create(new Texture2D(2400, 1280), new Rect(0, 0, 2400, 1280), new Vector2(0.5f, 0.5f));
		});
		EngineHost.PointerDown(new Vector2(500, 600));
		EngineHost.Step();
		// Moving the pointer 200 pixels left moves the camera 2 units right.
		EngineHost.PointerMove(new Vector2(300, 600));
		EngineHost.Step();
		Assert.Equal(2f, drag.transform.position.x, 3);
		// 24 units of background, 7.2 in view.
		EngineHost.PointerMove(new Vector2(-2000, 600));
		EngineHost.Step();
		// A far drag clamps at 24 / 2 - 7.2 / 2 = 12 - 3.6 = 8.4, where the edge of the view meets
		// the edge of the background.
		Assert.Equal(8.4f, drag.transform.position.x, 3);
		EngineHost.PointerUp();
		EngineHost.Step();

		// While the camera is locked, dragging leaves it where it is.
		drag.locked = true;
		EngineHost.PointerDown(new Vector2(500, 600));
		EngineHost.Step();
		EngineHost.PointerMove(new Vector2(700, 600));
		EngineHost.Step();
		Assert.Equal(8.4f, drag.transform.position.x, 3);
	}
}
