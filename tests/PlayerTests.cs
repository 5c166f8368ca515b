/*
 * Plays the game through Program's typed commands: tap, wait, down, up, set, key, call, pause,
 * resume and answer. Start boots a new save folder and starts Program on it. Played also runs the
 * tutorial, lets a test save the state it needs, and restarts on the same folder, so the game
 * loads that state. The helpers find scene objects by name and read labels and coins. The tests
 * check what the scenes show and what the game sends to the device.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Google2u;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game as a person plays it: the player's own scenes (player/), each test in a new save
// folder, driven by the typed commands of player/Program.cs.
[Collection("Engine")]
public class PlayerTests : IDisposable
{
	// The language a new process on an English device starts with; other tests change it.
	public PlayerTests()
	{
		LocalizeText.CurrentLenguage = SystemLanguage.English;
	}

	/// <summary>
	/// The language is reset after each test too, so a language chosen in one test does not carry
	/// into the next test of the collection.
	/// </summary>
	public void Dispose()
	{
		LocalizeText.CurrentLenguage = SystemLanguage.English;
	}

	/// <summary>
	/// The tutorial's taps in order, with the waits it needs between them. Played runs these before
	/// any saved state is written.
	/// </summary>
	static readonly string[] Tutorial = { "wait 1.2", "tap StopButton", "tap ConfirmButton", "wait 1.5",
		"tap Cat", "tap SendButton", "wait 11", "tap Cat", "tap MoodOk", "tap AlbumOk", "tap LastDialogueOk" };

	static string Start()
	{
		string dir = TestHost.Boot();
		Program.Start(dir);
		return dir;
	}

	/// <summary>
	/// Shuts the engine down and starts Program again on the same folder. The new run reads what
	/// the old one saved, and the 1.5 s wait lets its loading finish.
	/// </summary>
	static void Restart(string dir)
	{
		EngineHost.Shutdown();
		Program.Start(dir);
		Run("wait 1.5");
	}

	// The first-play tutorial played, then the state the test needs saved, and the game started again.
	static string Played(Action save = null)
	{
		string dir = Start();
		Run(Tutorial);
		if (save != null)
			save();
		Restart(dir);
		return dir;
	}

	// The room's cat came back from a trip while the game was closed.
	static void CatBack()
	{
		// The trip's end is a minute in the past, so the cat counts as back as soon as the game
		// starts.
		CatDataManager.SaveTrip(string.Empty, DateTime.Now.AddMinutes(-1), 5, 10);
	}

	static void Run(params string[] lines)
	{
		// Each command's printed output is dropped here. The tests that check device lines call
		// Program.Run directly.
		foreach (string line in lines)
			Program.Run(line);
	}

	static GameObject Find(string name)
	{
		return EngineHost.FindObject(name);
	}

	/// <summary>
	/// Looks only at the parent's direct children, by exact name, and returns null when none
	/// matches.
	/// </summary>
	static GameObject Child(string parent, string name)
	{
		Transform p = Find(parent).transform;
		for (int i = 0; i < p.childCount; i++)
			if (p.GetChild(i).name == name)
				return p.GetChild(i).gameObject;
		return null;
	}

	static string Label(string name)
	{
		return Find(name).GetComponent<Text>().text;
	}

	static int Coins
	{
		get { return ItemManager.instance.GetCoins(); }
	}

	[Fact]
	public void StartShowsTheLoadingProgressThenTheSavedRoom()
	{
		string dir = Start();
		Slider bar = Find("ProgressBar").GetComponent<Slider>();
		// Sampled 0.04 s into loading, the bar must be part-way, between 0.1 and 0.95.
		Run("wait 0.04");
		float progress = bar.value;
		Run(Tutorial);
		Assert.InRange(progress, 0.1f, 0.95f);

		// LastCatRoom chooses the room the restarted game opens in, here index 2 of
		// RoomData.Rooms.
		PlayerPrefs.SetInt("LastCatRoom", 2);
		Restart(dir);
		Assert.Equal(RoomData.Rooms[2], RoomData.CurrentRoom);
		Assert.True(Find("GameUI").activeSelf);
	}

	[Fact]
	public void FirstPlayTutorialRerollsOnceAndEndsWithGems()
	{
		Start();
		// A cat kept from a tutorial left after its confirm: the roll starts over without it.
		PlayerPrefs.SetInt("UNLOCKEDS_7", 1);
		Run("wait 1.2", "tap StopButton", "tap RerollButton");
		// The reroll leads to the last chance. The rest follows the tutorial and ends with one
		// theft, one skin and 3 gems.
		Assert.True(Find("LastChance").activeSelf);
		Run("tap StopButton", "wait 1.5", "tap Cat", "tap SendButton", "wait 11", "tap Cat");
		Assert.True(Find("MoodTutorial").activeSelf);
		Run("tap MoodOk", "tap AlbumOk", "tap LastDialogueOk");
		Assert.Equal(3, ItemManager.instance.GetGems());
		Assert.Equal(1, Cat.TheftCount);
		Assert.Single(ItemManager.instance.UnlockedSkins);
	}

	// The pool holds five hearts; each ends after its short animation and shows again.
	[Fact]
	public void PettingKeepsShowingHeartsPastTheFirstFive()
	{
		Played();
		// After the press and 4 s of petting, 1 to 3 of the five pooled hearts are showing, so the
		// pool is reused rather than running out.
		Run("tap Cat", "tap PetButton", "down 360 640", "wait 4");
		Assert.InRange(EngineHost.SceneObjects.Count(go => go.name == "HeartParticle(Clone)" && go.activeSelf), 1, 3);
	}

	[Fact]
	public void BioPagesToTheNextCatAndARenameIsUndoneByAnEmptyName()
	{
		// Owning skins 0 and 1 fills two cat slots, and NextBio from slot 0 pages to the second
		// cat.
		Played(() => { PlayerPrefs.SetInt("UNLOCKEDS_0", 1); PlayerPrefs.SetInt("UNLOCKEDS_1", 1); });
		InputField name = Find("CatNameField").GetComponent<InputField>();
		Run("tap BookButton", "tap CatsAlbumButton", "tap Slot0", "tap NextBio");
		Assert.Equal("Ximena", name.text);
		string mainCat = Label("CatName");
		// After two renames and a tap on another slot, that cat keeps the last name, and the
		// room's main cat label is unchanged.
		Run("set CatNameField Tom", "set CatNameField Tim", "tap Slot1");
		Assert.Equal("Tim", name.text);
		Assert.Equal(mainCat, Label("CatName"));
		// An empty name sets the cat back to its default name.
		Run("set CatNameField");
		Assert.Equal("Ximena", name.text);
	}

	// Item bios page through the owned items and wrap; a lone owned item stays on itself.
	[Fact]
	public void ItemBioPagesThroughTheOwnedItems()
	{
		// Every owned-item key is deleted first, so item 2 is the only item owned.
		Played(() => {
			foreach (string key in EngineHost.Prefs.Select(p => p.Key).Where(k => k.StartsWith("UNLOCKEDI_")).ToList())
				PlayerPrefs.DeleteKey(key);
			PlayerPrefs.SetInt("UNLOCKEDI_2", 1);
		});
		Image item = Find("ItemImage").GetComponent<Image>();
		// With a single owned item, PreviousBio and NextBio both stay on item 2 and raise no
		// errors.
		Run("tap BookButton", "tap ItemsAlbumButton", "tap Slot1", "tap PreviousBio", "tap NextBio");
		Assert.Equal("catalog-2", item.sprite.name);
		Assert.Empty(EngineHost.Errors);
		ItemManager.instance.UnlockItem(5);
		Run("tap NextBio");
		Assert.Equal("catalog-5", item.sprite.name);
		// With items 2 and 5 owned, NextBio from 5 wraps back to 2.
		Run("tap NextBio");
		Assert.Equal("catalog-2", item.sprite.name);
	}

	[Fact]
	public void TappedRoomCatShowsItsNameTagWhichOpensItsBio()
	{
		Played(() => PlayerPrefs.SetInt("UNLOCKEDS_1", 1));
		Run("tap SceneCat_1");
		Assert.True(Find("CatNameTag").activeSelf);
		Assert.Equal("Ximena", Label("CatNameTagText"));
		Run("tap CatNameTag");
		Assert.Equal("Ximena", Find("CatNameField").GetComponent<InputField>().text);
	}

	[Fact]
	public void RoomBoughtAtTheDiscountLoadsAndShowsTheBadgeOfTheCatBackElsewhere()
	{
		Played(() => {
			for (int i = 1; i <= 82; i++)
				PlayerPrefs.SetInt("UNLOCKEDI_" + i, 1);
			PlayerPrefs.SetInt("UNLOCKEDS_1", 1);
			PlayerPrefs.SetInt("UNLOCKEDS_2", 1);
			PlayerPrefs.SetInt("GEMS", 15);
			CatBack();
		});
		// The Room2 button buys the room for all 15 gems. Tapped again, it loads
		// RoomData.Rooms[1], and the badge on Room1 shows the cat that came back in the other
		// room.
		Run("tap RoomsButton", "tap Room2", "tap Yes");
		Assert.Equal(0, ItemManager.instance.GetGems());
		Run("tap Room2", "wait 2");
		Assert.Equal(RoomData.Rooms[1], RoomData.CurrentRoom);
		Assert.True(Child("Room1", "Badge").activeSelf);
	}

	// A furnished room opens the next one for free, with no gems at all.
	[Fact]
	public void FurnishedRoomUnlocksTheNextForFree()
	{
		Played(() => {
			// Items 1 up to one below the first room's item count are marked owned, and gems are
			// set to 0, so the unlock below can only be the free one.
			for (int i = 1; i < RoomData.roomsItemsCount[0]; i++)
				PlayerPrefs.SetInt("UNLOCKEDI_" + i, 1);
			PlayerPrefs.SetInt("GEMS", 0);
		});
		Run("tap RoomsButton", "tap Room2", "tap Yes");
		// After the unlock, the new room's name exists as a saved key.
		Assert.True(PlayerPrefs.HasKey(RoomData.Rooms[1]));
		Assert.Equal(0, ItemManager.instance.GetGems());
	}

	[Fact]
	public void CalendarPaysTheNextDayOfTheChain()
	{
		int coins = 0;
		string dir = Played(() => {
			coins = Coins;
			// Yesterday's date is saved in the invariant culture with the chain at day 2. Loading
			// then pays day 3, which is 30 coins, and stamps Day3.
			PlayerPrefs.SetString("LastRewardLogin", DateTime.Today.AddDays(-1).ToString(CultureInfo.InvariantCulture));
			PlayerPrefs.SetInt("ChainDay", 2);
		});
		Run("wait 3");
		Assert.True(Find("DailyReward").activeSelf);
		Assert.Equal(coins + 30, Coins);
		Assert.True(Find("Day3").GetComponent<GridObject>().StampImage.enabled);

		// Back on the next day with the app still running, and closed before the reward is paid:
		// the next start pays it.
		coins = Coins;
		PlayerPrefs.SetString("LastRewardLogin", DateTime.Today.AddDays(-1).ToString(CultureInfo.InvariantCulture));
		// Pausing and resuming with yesterday saved, then restarting, pays day 4, which is 40
		// coins.
		Run("pause", "resume");
		Restart(dir);
		Run("wait 3");
		Assert.Equal(4, PlayerPrefs.GetInt("ChainDay"));
		Assert.Equal(coins + 40, Coins);

		// The saved day still reads after the device's region changes.
		CultureInfo culture = CultureInfo.CurrentCulture;
		// Thai culture counts years on another calendar, so the saved date must not be read with
		// the current culture. ChainDay stays 4, and finally puts the culture back for later
		// tests.
		CultureInfo.CurrentCulture = new CultureInfo("th-TH");
		try {
			Restart(dir);
		} finally {
			CultureInfo.CurrentCulture = culture;
		}
		Assert.Equal(4, PlayerPrefs.GetInt("ChainDay"));
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void TwentiethTheftShowsTheSaleBanner()
	{
		// 19 thefts are saved and a cat is back, so tapping it is the twentieth. The banner's
		// price comes from the store's prices.
		Played(() => { PlayerPrefs.SetInt("THEFTCOUNT", 19); CatBack(); });
		Run("tap Cat", "wait 2");
		Assert.True(Find("SaleBanner").activeSelf);
		Assert.Contains(Label("SalePrice"), AndroidPurchaseManager.instance.Prices.Values);
	}

	[Fact]
	public void RewardedVideosPayCoinsOrBringTheCatBack()
	{
		// With seven thefts saved and 10 s waited, the ad button is offered and pays 50 coins.
		Played(() => PlayerPrefs.SetInt("THEFTCOUNT", 7));
		Run("wait 10");
		int coins = Coins;
		Run("tap AdButton");
		Assert.Equal(coins + 50, Coins);
		Run("tap Cat", "tap SendButton", "wait 1.5");
		Assert.True(Find("AdBanner").activeSelf || Find("AdBellBanner").activeSelf);
		// The call with true leaves the main cat wandering again instead of away.
		Run("call AdsManager ShowVideo true");
		Assert.Equal(eCatState.Wander, Cat.maincat.currentState);
		coins = Coins;
		Run("tap BookButton", "tap ItemsAlbumButton", "tap WatchAdAlbum");
		Assert.Equal(coins + 50, Coins);
	}

	[Fact]
	public void RatePromptOpensTheRatingPageOnce()
	{
		// Twelve thefts saved: sending the cat shows the rate prompt. After a yes and an ad-banner
		// attempt, one rating page has opened and the prompt is closed.
		Played(() => PlayerPrefs.SetInt("THEFTCOUNT", 12));
		Run("tap Cat", "tap SendButton");
		Assert.True(Find("RateUs").activeSelf);
		Run("tap RateYes", "call BannerManagger TryShowAdBanner");
		Assert.Single(AndroidNativeUtility.RatingPagesOpened);
		Assert.False(Find("RateUs").activeSelf);
	}

	[Fact]
	public void SharedNewCatCardPaysTheRoomsReward()
	{
		// Four gems buy a cat. Its share card shows within 4 s, and sharing pays 50 coins with the
		// cat's name in the message.
		Played(() => PlayerPrefs.SetInt("GEMS", 4));
		Run("tap BuyCatButton", "wait 4");
		Assert.True(Find("NewCatShare").activeSelf);
		int coins = Coins;
		Run("tap ShareNewCat", "wait 1.5");
		Assert.Equal(coins + 50, Coins);
		Assert.Contains(Label("NewCatName"), AndroidSocialGate.Shares.Single().Message);
	}

	// What the game sends to the device is printed once, after the command that sent it.
	[Fact]
	public void DeviceShowsTheShareNotificationAndRestoreMessage()
	{
		Played();
		// A device line is printed with the command that caused it, so the two outputs are joined.
		// A later quiet command prints no device line.
		Assert.Contains("device notification in 180 s", Program.Run("tap Cat") + Program.Run("tap SendButton"));
		Run("tap ShareButton");
		// The room share sends the localized room text with a 720x1280 picture.
		Assert.EndsWith("device share \"" + LocalizeText.GetTextOnRow(Sheet1.rowIds.room_sharetext) + "\" with a picture 720x1280", Program.Run("tap ShareRoom"));
		// A restore with no products answers with one message that has a single ok button.
		Assert.Equal("called AndroidPurchaseManager.RestorePurchases\ndevice message \"Success\": \"Restored! : 0 products\" [ok]", Program.Run("call AndroidPurchaseManager RestorePurchases"));
		Assert.DoesNotContain("device", Program.Run("wait 0.1"));
	}

	[Fact]
	public void SettingsToggleSoundAndNotificationsSetTheMusicAndTheLanguage()
	{
		Played();
		// Turning sound off shows OFF, and turning notifications off saves NOTIFLOCK as 1. The
		// music slider then sets the source volume, and the chosen flag's button stops being
		// interactable.
		Run("tap BookButton", "tap SettingsTab", "tap SoundToggle", "tap NotificationsToggle");
		Assert.Equal("OFF", Label("SoundState"));
		Assert.Equal(1, PlayerPrefs.GetInt("NOTIFLOCK"));
		Run("set MusicSlider 0.25", "tap FlagFrench");
		Assert.Equal(0.25f, SoundManager.instance.MusicSource.volume);
		Assert.False(Find("FlagFrench").GetComponent<Button>().interactable);
	}

	[Fact]
	public void LabelsShownAfterALanguageChangeAreInThatLanguage()
	{
		Played();
		Run("tap BookButton", "tap SettingsTab");
		Assert.Equal("SOUND", Label("SoundTitle"));
		// The settings tab is opened again after the change, so its title is read in Spanish.
		Run("tap BookButton", "tap LanguageSpanish", "tap SettingsTab");
		Assert.Equal("SONIDO", Label("SoundTitle"));
	}

	[Fact]
	public void LastBasementKeyShowsTheDoorToTheBasementWithItsRooms()
	{
		Played(() => {
			// The first room is furnished and four basement keys are found with LASTID 3. The
			// post-it shows as cleared, and the basement opens with room 3 and its first item.
			for (int i = 1; i < RoomData.roomsItemsCount[0]; i++)
				PlayerPrefs.SetInt("UNLOCKEDI_" + i, 1);
			foreach (string key in new[] { "help", "catnapped", "john catterson", "carlos" })
				PlayerPrefs.SetInt("BASEMENTKEY_" + key, 1);
			PlayerPrefs.SetInt("BASEMENTKEY_LASTID", 3);
		});
		Assert.True(Find("PostIt0").activeSelf);
		Assert.Equal("postit_cleared", Find("PostIt0").GetComponent<Image>().sprite.name);
		Run("tap BasementButton", "wait 4.1");
		Assert.True(Find("BasementRoom3").activeSelf);
		Assert.True(Find("BasementItem0").activeSelf);
	}

	[Fact]
	public void SeventhTheftShowsTheBellWithItsHint()
	{
		// With six thefts saved and a cat back, the bell stays hidden until the seventh theft.
		Played(() => { PlayerPrefs.SetInt("THEFTCOUNT", 6); CatBack(); });
		Assert.False(Find("BellButton").activeSelf);
		Run("tap Cat");
		Assert.True(Find("BellHint").activeInHierarchy);
		Assert.True(Find("MiniGameButton").activeSelf);
		Assert.False(Find("BoutiqueTab").activeSelf);
	}

	// Over 999 coins, every third theft past the third offers another cat.
	[Fact]
	public void RichSixthTheftOffersAnotherCat()
	{
		Played(() => { PlayerPrefs.SetInt("THEFTCOUNT", 5); PlayerPrefs.SetInt("COINS", 1000); CatBack(); });
		Run("tap Cat", "wait 1.5");
		Assert.True(Find("BuyCatBanner").activeSelf);
		// After closing the banner, sending the cat and forcing its return, the next theft is 7.
		// Seven is not a multiple of three, so no cat is offered.
		Run("tap CloseBuyCat", "tap Cat", "tap SendButton", "call Cat ForceCatReturn", "tap Cat", "wait 1.5");
		Assert.Equal(7, Cat.TheftCount);
		Assert.False(Find("BuyCatBanner").activeSelf);
	}

	[Fact]
	public void BackButtonClosesOneLayerAtATimeThenAsksToQuit()
	{
		Played();
		// A press and release at 60,100 closes the selector.
		Run("tap BookButton", "down 60 100", "up");
		Assert.False(Find("Selector").activeSelf);
		// Each Escape closes one layer: first the selector, then the travel menu.
		Run("tap Cat", "tap BookButton", "key escape");
		Assert.False(Find("Selector").activeSelf);
		Run("key escape");
		Assert.False(Find("TravelMenu").activeSelf);
		// The album closed with its own button leaves no book layer for Back.
		Run("tap BookButton", "tap ItemsAlbumButton", "tap CloseAlbum", "tap Cat", "key escape");
		Assert.False(Find("Selector").activeSelf);
		Assert.False(Find("TravelMenu").activeSelf);
		string dir = Application.persistentDataPath;
		EngineHost.Shutdown();

		// Program.Main runs on the same folder with typed input. The console streams are swapped
		// and put back in finally, so later tests keep their own.
		TextReader input = Console.In;
		TextWriter output = Console.Out;
		StringWriter typed = new StringWriter();
		Console.SetIn(new StringReader("wait 1.5\nkey escape\nanswer no\nkey escape\nanswer yes\nshow\n"));
		Console.SetOut(typed);
		try {
			Program.Main(new[] { dir });
		} finally {
			Console.SetIn(input);
			Console.SetOut(output);
		}
		string session = typed.ToString();
		Assert.Contains("device dialog \"KleptoCats\": \"" + LocalizeText.GetTextOnRow(Sheet1.rowIds.LeavingAppText) + "\" [yes] [no]", session);
		// Carriage returns are removed so the check does not depend on line endings. After no, the
		// next prompt follows, and after yes, quit is printed last.
		Assert.Contains("answered no\n> key escape", session.Replace("\r", ""));
		Assert.EndsWith("answered yes\nquit", session.Replace("\r", "").TrimEnd());
	}

	[Fact]
	public void RoomPrefabsHoldTheirItemsInOrderAndACatPerRow()
	{
		Start();
		// The row count of each cat sheet, one sheet per room in RoomData.Rooms order.
		int[] cats = { Cats.Instance.Rows.Count, Cats2.Instance.Rows.Count, Cats3.Instance.Rows.Count, Cats4.Instance.Rows.Count };
		for (int r = 0; r < RoomData.Rooms.Length; r++) {
			Transform room = Resources.Load<GameObject>(RoomData.Rooms[r]).transform;
			// Child 2 of each room prefab holds its SceneItems with ids counting up from 0, and
			// child 1 holds one SceneCat per sheet row, inactive ones included.
			Assert.Equal(Enumerable.Range(0, RoomData.roomsItemsCount[r]), room.GetChild(2).gameObject.GetComponentsInChildren<SceneItem>(true).Select(i => i.ID));
			Assert.Equal(Enumerable.Range(0, cats[r]), room.GetChild(1).gameObject.GetComponentsInChildren<SceneCat>(true).Select(c => c.ID));
		}
	}

	[Fact]
	public void LastCatBoughtShowsTheAllCatsBanner()
	{
		Played(() => {
			// One skin is left unowned: 99, or 0 if 99 is already owned. Buying with 4 gems then
			// gets the last cat.
			int left = ItemManager.instance.UnlockedSkins.Contains(99) ? 0 : 99;
			for (int i = 0; i < 100; i++)
				if (i != left)
					PlayerPrefs.SetInt("UNLOCKEDS_" + i, 1);
			PlayerPrefs.SetInt("GEMS", 4);
		});
		Run("tap BuyCatButton", "wait 1");
		Assert.True(Find("AllCatsBanner").activeSelf);
	}

	[Fact]
	public void WebLinkOpensItsPage()
	{
		Played();
		Run("tap BookButton", "tap SettingsTab", "tap WebLink");
		// The link opens exactly one page.
		Assert.Equal(new[] { "https://example.com/cats" }, EngineHost.OpenedUrls);
	}
}
