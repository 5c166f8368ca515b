/*
 * Tests the album, the golden cat and the room share. BuildScene saves the owned prefs, adds the
 * managers and UI objects the inventory uses, and instantiates a room from BuildRoom as
 * RoomData.RoomNode. It then calls ItemManager.Init and steps once. BuildRoom lays out the room's
 * children in the order the code reads them: background, cats, items, golden cat. Tests open the
 * album pages and tap slots, or set the golden cat's due time before building.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The album, the golden cat and the room share, on the main scene's objects they use and a room of
// items 0..6 (1 and 5 owned besides 0) and cats 0..2 (0 owned). The album grid has 4 slots.
[Collection("Engine")]
public class RoomAlbumTests
{
	InventoryManager inv;
	InventoryScrollChunk chunk;
	BioManager bio;
	Image[] bubbles = new Image[4];

	static GameObject Node(string name, Component parent = null)
	{
		var go = new GameObject(name);
		if (parent != null)
			go.transform.SetParent(parent.transform);
		return go;
	}

	/// <summary>
	/// The golden cat ends up as child 3, which is what GoldenCat() reads. Cat i gets sprite
	/// skin_(i + 1), so cat 0 shows as skin_1 in the album.
	/// </summary>
	static GameObject BuildRoom()
	{
		var room = Node("Room");
		TestHost.Add<SpriteRenderer>("BG", room.transform);
		Transform cats = Node("Cats", room.transform).transform, items = Node("Items", room.transform).transform;
		for (int i = 0; i < 3; i++)
		{
			var cat = TestHost.Add<SceneCat>("Cat" + i, cats);
			cat.ID = cat.nameID = i;
			cat.portraitSprite = Resources.Load<Sprite>("skin_" + (i + 1));
		}
		for (int i = 0; i < 7; i++)
			TestHost.Add<SpriteRenderer>("Item" + i, items).gameObject.AddComponent<SceneItem>().ID = i;
		var golden = TestHost.Add<TapperGoldenCat>("GoldenCat", room.transform);
		golden.scaleScript = golden.gameObject.AddComponent<ScaleOnEnable>();
		// The golden cat starts hidden, and a due time makes it show.
		golden.gameObject.SetActive(false);
		return room;
	}

	void BuildScene(bool withGoldenCatManager)
	{
		PlayerPrefs.SetInt("UNLOCKEDI_1", 1);
		PlayerPrefs.SetInt("UNLOCKEDI_5", 1);
		PlayerPrefs.SetInt("UNLOCKEDS_0", 1);
		RoomData.LoadName = string.Empty;
		RoomData.CurrentRoom = RoomData.Rooms[0];
		EngineHost.Build(() => {
			var sound = TestHost.Add<SoundManager>("Sound");
			sound.MusicSource = sound.gameObject.AddComponent<AudioSource>();
			// Clips named pop2 and Coin get, each 4410 samples at 44100 Hz, which is a tenth of a
			// second.
			sound.Clips.Add(AudioClip.Create("pop2", 4410, 1, 44100, false));
			sound.Clips.Add(AudioClip.Create("Coin get", 4410, 1, 44100, false));
			var sprites = TestHost.Add<SpriteManager>("Sprites");
			sprites.MysteryItem = Resources.Load<Sprite>("MysteryItem");
			sprites.MysteryCat = Resources.Load<Sprite>("MysteryCat");
			sprites.CoinList = new List<GameObject> { Node("Coin") };
			TestHost.Add<Cat>("Cat").TravelMenuUI = Node("TravelMenu");
			TestHost.Add<Camera>("Camera");
			var swipe = TestHost.Add<OnSwipe>("Swipe");
			// One RectTransform is used as both InventoryRect and Node.
			swipe.InventoryRect = swipe.Node = swipe.gameObject.AddComponent<RectTransform>();
			bio = TestHost.Add<BioManager>("Bio");
			bio.CatBIOGO = Node("CatBio");
			bio.ItemBIOGO = Node("ItemBio");
			bio.ItemBIOGO.SetActive(false);
			bio.HoldItemImage = TestHost.Add<Image>("HoldItem", bio);
			bio.ItemBioArea = TestHost.Add<Text>("ItemBioText", bio);
			bio.gameObject.SetActive(false);

			ItemManager.instance = TestHost.Add<ItemManager>("ItemManager");
			inv = TestHost.Add<InventoryManager>("InventoryManager");
			inv.Shop = Node("Shop");
			inv.Settings = Node("Settings");
			inv.Selector = Node("Selector");
			inv.Shop.SetActive(false);
			inv.Settings.SetActive(false);
			inv.ItemBubblesNode = Node("ItemBubbles");
			inv.CatBubblesNode = Node("CatBubbles");
			inv.Book = TestHost.Add<Image>("Book");
			inv.TopPageText = TestHost.Add<Text>("TopPage");
			inv.CoinText = TestHost.Add<Text>("Coins");
			inv.bgInventoryRenderer = TestHost.Add<Image>("Inventory");
			inv.Inventory = inv.bgInventoryRenderer.gameObject;
			inv.PositionBubblesNode = TestHost.Add<RectTransform>("Bubbles");
			for (int i = 0; i < bubbles.Length; i++)
				bubbles[i] = TestHost.Add<Image>("Bubble" + i, inv.PositionBubblesNode);
			// Items and cats share the same four page bubbles.
			inv.PositionItemBubbles = inv.PositionCatBubbles = bubbles;
			chunk = TestHost.Add<InventoryScrollChunk>("Grid", inv.Inventory.transform);
			chunk.mImage = chunk.gameObject.AddComponent<Image>();
			chunk.bioManager = bio;
			for (int i = 0; i < 4; i++)
				TestHost.Add<Image>("Slot" + i, chunk).gameObject.AddComponent<Button>();
			// The grid has four slots with buttons, and the album fills them page by page.
			inv.InventoryDragManager = new[] { chunk };
			inv.Inventory.SetActive(false);
			inv.questionBox = TestHost.Add<QuestionBox>("QuestionBox");
			inv.questionBox.TextBox = TestHost.Add<Text>("Question", inv.questionBox);
			inv.questionBox.gameObject.SetActive(false);
			inv.CompleteScreenShotCamera = TestHost.Add<HiResCreenShots>("ScreenShotCamera");
			if (withGoldenCatManager)
				TestHost.Add<GoldenCatManager>("GoldenCatManager");
		});
		// The room is built after the scene, made an asset and instantiated. Init runs only once
		// the room node exists.
		RoomData.RoomNode = UnityEngine.Object.Instantiate(EngineHost.Asset(BuildRoom()));
		ItemManager.instance.Init();
		EngineHost.Step();
	}

	GameObject Slot(int i) { return chunk.transform.GetChild(i).gameObject; }
	string SlotSprite(int i) { return Slot(i).GetComponent<Image>().sprite.name; }

	// A tap in the album: the press (OnSwipe keeps where it began) then the click on the slot.
	void Tap(int slot)
	{
		EngineHost.PointerDown(new Vector2(Screen.width / 2, Screen.height / 2));
		EngineHost.Step();
		EngineHost.PointerUp();
		EngineHost.Step();
		EngineHost.Click(Slot(slot));
	}

	[Fact]
	public void AlbumDrawsTheRoomsItemsPageByPageAndOpensOwnedBios()
	{
		TestHost.Boot();
		BuildScene(false);
		inv.EnableCollectorWindow();
		// The album lists items 1 to 6 across four slots. Page one shows 1 to 4, with 1 owned and
		// 2 a mystery. Page two shows 5 and 6, so slots 2 and 3 hide, bubble 1 lights and bubble 2
		// hides.
		Assert.Equal("catalog-1", SlotSprite(0));
		Assert.Equal("MysteryItem", SlotSprite(1));

		inv.NextPage();
		Assert.Equal("catalog-5", SlotSprite(0));
		Assert.Equal(new[] { true, true, false, false }, Array.ConvertAll(new[] { 0, 1, 2, 3 }, i => Slot(i).activeSelf));
		Assert.Equal(Color.white, bubbles[1].color);
		Assert.NotEqual(Color.white, bubbles[0].color);
		Assert.False(bubbles[2].gameObject.activeSelf);

		// Item 5 is owned, so tapping its slot opens the item bio with its sprite.
		Tap(0);
		Assert.True(bio.ItemBIOGO.activeInHierarchy);
		Assert.Equal("catalog-5", bio.HoldItemImage.sprite.name);
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void AlbumPagesWrapAroundBothWays()
	{
		TestHost.Boot();
		BuildScene(false);
		inv.EnableCollectorWindow();
		// With two pages, going back from page one lands on page two, and going forward returns to
		// page one.
		inv.PreviousPage();
		Assert.Equal("catalog-5", SlotSprite(0));
		inv.NextPage();
		Assert.Equal("catalog-1", SlotSprite(0));
		Assert.Equal(Color.white, bubbles[0].color);
	}

	[Fact]
	public void UnownedCatsShowTheMysteryCatAndOpenNoBio()
	{
		TestHost.Boot();
		BuildScene(false);
		// Owned cat 0 shows its portrait skin_1, and cat 1 shows the mystery sprite. Tapping cat 1
		// leaves the bio hidden.
		inv.OpenCollectorById((int)InventoryType.cats);
		Assert.Equal("skin_1", SlotSprite(0));
		Assert.Equal("MysteryCat", SlotSprite(1));
		Tap(1);
		Assert.False(bio.gameObject.activeSelf);
		Assert.Empty(EngineHost.Errors);
	}

	/// <summary>
	/// Child 3 of the room node is the golden cat that BuildRoom added.
	/// </summary>
	GameObject GoldenCat() { return RoomData.RoomNode.transform.GetChild(3).gameObject; }

	[Fact]
	public void GoldenCatShowsWhenDueAndTappingStartsTheNextWait()
	{
		TestHost.Boot();
		// A due time a minute in the past is saved before the scene exists, so the manager finds
		// it when it starts. The invariant culture keeps the date readable in any region.
		PlayerPrefs.SetString("NextGoldenCat", DateTime.Now.AddMinutes(-1).ToString(CultureInfo.InvariantCulture));
		BuildScene(true);
		Assert.True(GoldenCat().activeSelf);
		Assert.Same(GoldenCat(), GoldenCatManager.instance.activeGoldenCat);
		Assert.Equal(LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.golden_cat), inv.questionBox.TextBox.text);
		Assert.Contains(EngineHost.AnalyticsEvents, e => e.name == "Golde_Cat_Tutorial");

		// After the tap and 10.1 s, the cat is gone and has paid 1 coin. The next due time is more
		// than 9 minutes away.
		GoldenCat().GetComponent<TapperGoldenCat>().MouseDown();
		EngineHost.Wait(10.1f);
		Assert.False(GoldenCat().activeSelf);
		Assert.Null(GoldenCatManager.instance.activeGoldenCat);
		Assert.Equal(1, ItemManager.instance.GetCoins());
		Assert.True(DateTime.Parse(PlayerPrefs.GetString("NextGoldenCat"), CultureInfo.InvariantCulture) > DateTime.Now.AddMinutes(9));
	}

	[Fact]
	public void GoldenCatWaitsOnAFirstRunThenEachLoadedRoomShowsItsOwn()
	{
		// With no saved time, the first run keeps the golden cat hidden.
		string dir = TestHost.Boot();
		BuildScene(true);
		EngineHost.Step();
		Assert.False(GoldenCat().activeSelf);

		PlayerPrefs.SetString("NextGoldenCat", DateTime.Now.AddMinutes(-1).ToString(CultureInfo.InvariantCulture));
		// The restart on the same folder keeps the due time. A room swapped in after loading gets
		// the golden cat within two steps.
		TestHost.Restart(dir);
		BuildScene(true);
		UnityEngine.Object.Destroy(RoomData.RoomNode);
		RoomData.RoomNode = UnityEngine.Object.Instantiate(EngineHost.Asset(BuildRoom()));
		EngineHost.Step(2);
		Assert.Same(GoldenCat(), GoldenCatManager.instance.activeGoldenCat);
		Assert.True(GoldenCat().activeSelf);
	}

	[Fact]
	public void RoomShareSharesTheRoomText()
	{
		TestHost.Boot();
		BuildScene(false);
		// Nothing is shared until a step runs, so the share happens a frame after the call.
		inv.RoomShare();
		Assert.Empty(AndroidSocialGate.Shares);
		EngineHost.Step();
		var share = Assert.Single(AndroidSocialGate.Shares);
		Assert.Equal(LocalizeText.GetTextOnRow(Google2u.Sheet1.rowIds.room_sharetext), share.Message);
		Assert.NotNull(share.Image);
		Assert.Contains(EngineHost.AnalyticsEvents, e => e.name == "Share_Room");
	}
}
