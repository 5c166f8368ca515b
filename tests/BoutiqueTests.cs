/*
 * Drives the boutique panel (DresserManager with one page of StoreItem slots) over
 * CatDressManager's accessory lists, using the same clicks a player makes. Build boots a host, can
 * mark one hat as owned in PlayerPrefs, wires the whole panel inside EngineHost.Build, and only
 * after a Step adds coins and gems, runs CatDressManager.Init and activates the panel. Every test
 * reads the fields Build fills, so each test calls Build first. Slot and Tab reach page 0's slots
 * and the tab buttons, and FillCart builds a cart in both currencies whose confirmation the
 * purchase tests answer.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The boutique and dresser (DresserManager, StoreItem) over CatDressManager's accessories.
[Collection("Engine")]
public class BoutiqueTests
{
	/// <summary>
	/// Filled in by Build. xUnit makes a new instance for each test, so these never carry over
	/// between tests.
	/// </summary>
	DresserManager dm;
	CatDressManager dress;
	ItemManager items;
	QuestionBox box;

	/// <summary>
	/// Makes count items named from the enum name and the index, for example hat0 to hat16 for 17
	/// hats, all with the same price and currency. The tests tell slots apart by these names.
	/// </summary>
	static List<DressPair> Pairs(eSlotDressType type, int count, eCurrency currency, int price)
	{
		return Enumerable.Range(0, count).Select(i => new DressPair { ID = i, Name = type + "" + i, Price = price, currencyType = currency, dressType = type }).ToList();
	}

	// The boutique panel as the scene wires it: 17 hats for coins, 1 glass for gems, one page of 16 slots.
	void Build(int coins, int gems, int ownedHat = -1)
	{
		TestHost.Boot();
		// Written before the scene is built, so the hat already counts as owned when the boutique
		// and dresser read it. For example, ownedHat 3 sets HatKey + 3 to 1.
		if (ownedHat >= 0)
			PlayerPrefs.SetInt(CatDressManager.HatKey + ownedHat, 1);
		EngineHost.Build(() => {
			SpriteManager sprites = TestHost.Add<SpriteManager>("SpriteManager");
			sprites.Empty = Resources.Load<Sprite>("empty");
			SoundManager sound = TestHost.Add<SoundManager>("SoundManager");
			sound.Muted = true;
			sound.MusicSource = sound.gameObject.AddComponent<AudioSource>();
			items = TestHost.Add<ItemManager>("ItemManager");
			ItemManager.instance = items;
			InventoryManager inventory = TestHost.Add<InventoryManager>("InventoryManager");
			inventory.Shop = new GameObject("Shop");
			inventory.Settings = new GameObject("Settings");
			inventory.CoinText = TestHost.Add<Text>("Coins");
			inventory.GemText = TestHost.Add<Text>("Gems");
			box = inventory.questionBox = TestHost.Add<QuestionBox>("QuestionBox");
			box.TextBox = TestHost.Add<Text>("Question", box);
			box.gameObject.SetActive(false);
			Cat cat = TestHost.Add<Cat>("Cat");
			cat.mRenderer = cat.gameObject.AddComponent<SpriteRenderer>();

			dress = TestHost.Add<CatDressManager>("CatDressManager");
			// 17 hats are one more than the 16 slots, so the hat tab gets a second page holding
			// only hat16. The glass tab has a single item.
			dress.HatItems = Pairs(eSlotDressType.hat, 17, eCurrency.coins, 10);
			dress.GlassItems = Pairs(eSlotDressType.glass, 1, eCurrency.gems, 5);
			dress.DressItems = Pairs(eSlotDressType.dress, 1, eCurrency.coins, 10);
			dress.TailItems = Pairs(eSlotDressType.tail, 1, eCurrency.coins, 10);
			dress.HatRender = TestHost.Add<SpriteRenderer>("Hat", cat);
			dress.GlassRender = TestHost.Add<SpriteRenderer>("Glass", cat);
			dress.DressRender = TestHost.Add<SpriteRenderer>("Dress", cat);
			dress.TailRender = TestHost.Add<SpriteRenderer>("Tail", cat);

			dm = TestHost.Add<DresserManager>("Boutique");
			dm.PurchaseButton = TestHost.Add<Button>("Buy", dm);
			dm.PurchaseScale = dm.PurchaseButton.gameObject.AddComponent<ScaleOnEnable>();
			dm.NewPurchaseNotification = new GameObject("NewPurchase");
			dm.CoinLabel = TestHost.Add<Text>("CartCoins", dm);
			dm.GemLabel = TestHost.Add<Text>("CartGems", dm);
			dm.CatPreview = TestHost.Add<Image>("Preview", dm);
			dm.TabButtons = new Button[4];
			dm.CheckoutLabels = new GameObject[4];
			dm.PriceTags = new GameObject[4];
			dm.CatPreviewWears = new Image[4];
			for (int i = 0; i < 4; i++) {
				// Copied in each pass so that every listener keeps its own tab number. Capturing i
				// would give every listener the loop's final value, 4.
				int tab = i;
				dm.TabButtons[i] = TestHost.Add<Button>("Tab" + i, dm);
				dm.TabButtons[i].onClick.AddListener(() => dm.SwitchButton(tab));
				TestHost.Add<Image>("Face", dm.TabButtons[i]);
				Text label = TestHost.Add<Text>("Checkout" + i, dm);
				for (int j = 0; j < 4; j++)
					TestHost.Add<Image>("Icon", label);
				dm.CheckoutLabels[i] = label.gameObject;
				dm.PriceTags[i] = new GameObject("Tag" + i);
				dm.CatPreviewWears[i] = TestHost.Add<Image>("Wear" + i, dm);
			}
			dm.SolidColor = new Color[2];
			dm.Backgrounds = new Color[2];
			dm.ToggleImages = new[] { TestHost.Add<Image>("Toggle0", dm), TestHost.Add<Image>("Toggle1", dm) };
			dm.TypeSprites = new Sprite[2];
			// Parts of the panel these tests don't use get empty arrays rather than being left
			// null.
			dm.BackgroundObjects = dm.SolidObjects = new Image[0];
			dm.Tabs = new Button[0];
			dm.BoutiqueObjects = new GameObject[0];
			dm.mSwipe = TestHost.Add<OnSwipe>("Swipe", dm);
			dm.mSwipe.InventoryRect = dm.mSwipe.gameObject.AddComponent<RectTransform>();
			InventoryScrollChunk1 chunk = TestHost.Add<InventoryScrollChunk1>("Page", dm.mSwipe);
			dm.mSwipe.Node = chunk.gameObject.AddComponent<RectTransform>();
			chunk.StoreItems = new StoreItem[16];
			for (int i = 0; i < 16; i++) {
				StoreItem s = chunk.StoreItems[i] = TestHost.Add<StoreItem>("Slot" + i, chunk);
				s.ImageBackground = s.gameObject.AddComponent<Image>();
				s.StoreImage = TestHost.Add<Image>("Picture", s);
				s.CurrencyIcon = TestHost.Add<Image>("Currency", s);
				s.NewItemImage = TestHost.Add<Image>("New", s);
				s.PriceLabel = TestHost.Add<Text>("Price", s);
				s.TextLabel = TestHost.Add<Text>("Label", s);
				// A click on a slot goes through its Button to OnTap, which is how
				// EngineHost.Click reaches the store item.
				s.gameObject.AddComponent<Button>().onClick.AddListener(s.OnTap);
			}
			dm.Chunks = new[] { chunk };
			// Built inactive and activated only at the end of Build, after the balances and Init,
			// so opening the panel sees them.
			dm.gameObject.SetActive(false);
		});
		// One frame runs first, so the built components have started before the balances are added
		// and the dress lists are initialised.
		EngineHost.Step();
		items.AddCoins(coins);
		items.AddAndSaveGems(gems);
		dress.Init();
		// Opened as the boutique tab opens it.
		dm.gameObject.SetActive(true);
		EngineHost.Step();
	}

	StoreItem Slot(int i)
	{
		return dm.Chunks[0].StoreItems[i];
	}

	void Tab(int i)
	{
		// The click reaches SwitchButton with this tab's index through the tab's onClick listener.
		EngineHost.Click(dm.TabButtons[i].gameObject);
	}

	[Fact]
	public void TabsShowTheirItemsSixteenAPage()
	{
		Build(0, 0);
		Assert.Equal("hat0", Slot(0).StoreImage.sprite.name);
		// Tab 1 is the glass tab: its single item fills slot 0 and the other slots are hidden.
		Tab(1);
		Assert.Equal("glass0", Slot(0).StoreImage.sprite.name);
		Assert.False(Slot(1).gameObject.activeSelf);

		Tab(0);
		Assert.All(dm.Chunks[0].StoreItems, s => Assert.True(s.gameObject.activeSelf));
		Assert.Equal("10", Slot(15).PriceLabel.text);
		// The second page holds only hat16, so one slot is shown. One more NextPage past the last
		// page leaves CurrentPage at 0.
		dm.NextPage();
		Assert.Equal("hat16", Slot(0).StoreImage.sprite.name);
		Assert.False(Slot(1).gameObject.activeSelf);
		dm.NextPage();
		Assert.Equal(0, dm.Chunks[0].CurrentPage);
		Assert.Empty(EngineHost.Errors);
	}

	// A hat for coins and a glass for gems in the cart, then the confirm box's yes.
	void FillCart()
	{
		// Glass 0 costs 5 gems and hat 2 costs 10 coins, so the cart totals 10 coins and 5 gems
		// before TryPurchaseCart asks for confirmation.
		Tab(1);
		EngineHost.Click(Slot(0).gameObject);
		Tab(0);
		EngineHost.Click(Slot(2).gameObject);
		dm.TryPurchaseCart();
	}

	[Fact]
	public void ConfirmedCartIsPaidAndOwned()
	{
		Build(15, 6);
		FillCart();
		Assert.Equal("10", dm.CoinLabel.text);
		Assert.Equal("5", dm.GemLabel.text);
		// Yes leaves 15 - 10 = 5 coins and 6 - 5 = 1 gem, and saves ownership of both items.
		box.CallYesAction();

		Assert.Equal(5, items.GetCoins());
		Assert.Equal(1, items.GetGems());
		Assert.Equal(1, PlayerPrefs.GetInt(CatDressManager.HatKey + 2));
		Assert.Equal(1, PlayerPrefs.GetInt(CatDressManager.GlassKey + 0));
		// Hat 2, now bought, no longer appears in the shop list, so the later hats move up and
		// slot 2 shows hat3.
		Assert.Equal("hat3", Slot(2).StoreImage.sprite.name);
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void CartTheBalanceNoLongerCoversBuysNothing()
	{
		// Exactly enough for the cart. Spending one coin after the cart is filled leaves 9, below
		// its 10-coin total, so yes buys neither item and charges nothing, gems included.
		Build(10, 5);
		FillCart();
		items.UseCoins(1);
		box.CallYesAction();

		Assert.Equal(9, items.GetCoins());
		Assert.Equal(5, items.GetGems());
		Assert.False(PlayerPrefs.HasKey(CatDressManager.HatKey + 2));
		Assert.False(PlayerPrefs.HasKey(CatDressManager.GlassKey + 0));
	}

	[Fact]
	public void DresserWearsAndRemovesAnOwnedAccessoryOnTheCat()
	{
		// Hat 3 is owned from the start. ToggleWearables switches the page to owned accessories,
		// so hat 3 appears in slot 0.
		Build(0, 0, 3);
		dm.ToggleWearables();
		Assert.Equal("hat3", Slot(0).StoreImage.sprite.name);

		// The first tap puts the hat on the cat and leaves the other slots on the Empty sprite. A
		// second tap on the same slot takes the hat off again.
		EngineHost.Click(Slot(0).gameObject);
		Assert.True(dress.isSameID(3, eSlotDressType.hat));
		Assert.Equal("hat3", dress.HatRender.sprite.name);
		Assert.Equal(SpriteManager.instance.Empty, dress.GlassRender.sprite);

		EngineHost.Click(Slot(0).gameObject);
		Assert.False(dress.isSameID(3, eSlotDressType.hat));
		Assert.Equal(SpriteManager.instance.Empty, dress.HatRender.sprite);

		// No glasses owned: going back a page stays on the empty page 0.
		Tab(1);
		dm.PreviousPage();
		Assert.Equal(0, dm.Chunks[0].CurrentPage);
		Assert.Empty(EngineHost.Errors);
	}
}
