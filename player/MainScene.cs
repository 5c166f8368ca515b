// "TestScene", the main scene: the camera, the main cat, every manager the scripts look up and the
// UI they use, each field set as the editor would hold it. Panels the game opens start inactive.
// Components are created in the order their Start must run (Start runs in creation order).
using System.Collections.Generic;
using Google2u;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static Make;

public static partial class Scenes
{
	/// <summary>
	/// Builds the whole scene in one pass, then wires objects to each other by assigning fields
	/// directly. Every field set after an Add is in place before Start runs, because Start runs
	/// after this method returns. Awake and OnEnable of an active object run during the Add itself,
	/// so code there cannot see these assignments. Moving an Add changes both its Start order and
	/// what it can reference.
	/// </summary>
	static void MainScene()
	{
		// The returned camera is kept only so the sound manager's AudioListener can be put on its
		// GameObject further down.
		Camera camera = MainCamera(-0.3f, 0);
		// The EventSystem is what lets the UI buttons below receive taps.
		Add<EventSystem>(Go("EventSystem"));
		// Emptied before this scene registers its value-change handlers (the bio name field and
		// the music slider), so entries left from an earlier build do not remain beside the new
		// ones.
		OnChange.Clear();

		// The managers, in the order their Start must run: InventoryManager listens to ItemManager
		// before TutorialManager loads the room; PostItManager reads the loaded room.
		GameObject managers = Go("Managers");
		// These four come before the cat: the dress manager must exist so the cat's accessory
		// renderers can be handed to it as they are made.
		SoundManager sound = Add<SoundManager>(Go("SoundManager", managers.transform));
		// Filled with its sprite lists, colours and particle templates in the sprites section,
		// once all four managers exist.
		SpriteManager sprites = Add<SpriteManager>(Go("SpriteManager", managers.transform));
		// Created ahead of InventoryManager so that, by the order in the comment above,
		// ItemManager's Start runs first.
		ItemManager items = Add<ItemManager>(Go("ItemManager", managers.transform));
		// Its four renderer fields are set while the cat is built, and its item lists once the
		// sounds and sprites are set up.
		CatDressManager dress = Add<CatDressManager>(Go("CatDressManager", managers.transform));

		// The main cat, under two parents (RoomData moves the outer one), with its accessories.
		Transform catRoot = Go("CatRoot").transform;
		// CatNode sits between the root and the cat, so the cat and FakeCat share one parent that
		// can be moved apart from CatRoot.
		Transform catNode = Go("CatNode", catRoot).transform;
		GameObject catObject = Go("Cat", catNode);
		// The cat's own renderer, later stored as Cat.mRenderer, starts on the skin_1 sprite.
		SpriteRenderer catRenderer = Add<SpriteRenderer>(catObject);
		catRenderer.sprite = Spr("Sprites/CatSkins/skin_1");
		Cat cat = Add<Cat>(catObject);
		// FakeCat is a sibling of Cat under CatNode, not its child, so it does not follow the Cat
		// object's own transform.
		SpriteRenderer fakeCat = Add<SpriteRenderer>(Go("FakeCat", catNode, false));
		// The four accessory renderers are children of the Cat object, so they move with it, and
		// only the dress manager keeps references to them.
		dress.HatRender = Add<SpriteRenderer>(Go("Hat", catObject.transform, 0, 0.8f));
		dress.GlassRender = Add<SpriteRenderer>(Go("Glass", catObject.transform, 0, 0.5f));
		dress.DressRender = Add<SpriteRenderer>(Go("Dress", catObject.transform, 0, -0.2f));
		dress.TailRender = Add<SpriteRenderer>(Go("Tail", catObject.transform, -0.6f, -0.3f));
		// Food and Hand have no parent, so they are not moved with the cat; InventoryManager
		// receives both near the end of the method.
		SpriteRenderer food = Add<SpriteRenderer>(Go("Food", null, false));
		GameObject hand = Go("Hand", null, false);
		Add<SpriteRenderer>(hand).sprite = Spr("Sprites/hand");

		// The second group of managers is created after the cat, so each of their Starts runs
		// after Cat's. InventoryManager stays ahead of TutorialManager, and TutorialManager ahead
		// of PostItManager, as the order comment requires.
		InventoryManager inventory = Add<InventoryManager>(Go("InventoryManager", managers.transform));
		SceneNameManager sceneName = Add<SceneNameManager>(Go("SceneNameManager", managers.transform));
		GamePoppeer popper = Add<GamePoppeer>(Go("GamePoppeer", managers.transform));
		AndroidPurchaseManager android = Add<AndroidPurchaseManager>(Go("AndroidPurchaseManager", managers.transform));
		IOSPurchaseManager ios = Add<IOSPurchaseManager>(Go("IOSPurchaseManager", managers.transform));
		AdsManager ads = Add<AdsManager>(Go("AdsManager", managers.transform));
		BannerManagger banners = Add<BannerManagger>(Go("BannerManagger", managers.transform));
		GoldenCatManager golden = Add<GoldenCatManager>(Go("GoldenCatManager", managers.transform));
		RoomSelectorManager roomSelector = Add<RoomSelectorManager>(Go("RoomSelectorManager", managers.transform));
		HiResCreenShots screenShots = Add<HiResCreenShots>(Go("ScreenShotCamera", managers.transform));
		TutorialManager tutorial = Add<TutorialManager>(Go("TutorialManager", managers.transform));
		PostItManager postIts = Add<PostItManager>(Go("PostItManager", managers.transform));
		RewardedCalendar calendar = Add<RewardedCalendar>(Go("RewardedCalendar", managers.transform));
		// No reference to AnaliticsEvents or GameManager is kept; being created last, their Starts
		// run after every other manager's.
		Add<AnaliticsEvents>(Go("AnaliticsEvents", managers.transform));
		Add<GameManager>(Go("GameManager", managers.transform));

		// Sounds: every clip the scripts play, by name.
		sound.MusicSource = Add<AudioSource>(Go("Music", sound.transform));
		// Looping keeps the background music playing after the clip ends.
		sound.MusicSource.loop = true;
		sound.MusicSource.clip = Clip("music");
		// The listener is put on the camera's GameObject; Unity expects one active AudioListener
		// in a scene.
		sound.output = Add<AudioListener>(camera.gameObject);
		// The list starts empty, so it holds exactly the ten clips below, in the array's order.
		sound.Clips = new List<AudioClip>();
		foreach (string clip in new[] { "Bell", "Coin get", "Eat Treat", "Lucky", "long meow", "Poof", "Pop1", "pop2", "purr", "tap2" })
			sound.Clips.Add(Clip(clip));

		// Sprites and effects.
		sprites.CatIDNames = new List<string>();
		sprites.CatFaces = new List<Sprite>(Sprs("Sprites/CatFaces/face", 5));
		sprites.Items = new List<Sprite>(Sprs("Sprites/Items/item", 5));
		sprites.PopReward = new List<Sprite>(new[] { Spr("Sprites/PopReward/coin"), Spr("Sprites/PopReward/gem"), Spr("Sprites/PopReward/point") });
		sprites.Empty = Spr("Sprites/empty");
		sprites.MysteryItem = Spr("Sprites/mysteryitem");
		sprites.MysteryCat = Spr("Sprites/mysterycat");
		sprites.FullFood = Spr("Sprites/food_full");
		sprites.HalfFood = Spr("Sprites/food_half");
		sprites.PoorFood = Spr("Sprites/food_poor");
		sprites.CoinSprite = Spr("Sprites/coin");
		sprites.GemSprite = Spr("Sprites/gem");
		sprites.MoodSprites = Sprs("Sprites/Mood/mood", 5);
		// The slot tints: white for a normal slot, light green (0.8, 1, 0.8) for an available one,
		// warm yellow (1, 0.9, 0.5) for the selected one.
		sprites.NormalSlot = Rgb(1f, 1f, 1f);
		sprites.AviableSlot = Rgb(0.8f, 1f, 0.8f);
		sprites.SelectedSlot = Rgb(1f, 0.9f, 0.5f);
		// The heart is built as a scene object and then passed to EngineHost.Asset, which gives
		// the prefab field. Each heart carries HeartAnimation and turns itself off one second
		// after being enabled.
		GameObject heart = Go("HeartParticle");
		Add<SpriteRenderer>(heart).sprite = Spr("Sprites/heart");
		Add<HeartAnimation>(heart);
		sprites.HeartParticlePrefab = EngineHost.Asset(heart);
		// Both particle lists start empty.
		sprites.hearthParticles = new List<GameObject>();
		// The coin and gem templates sit under the sprite manager's transform. Their sprites come
		// from CoinSprite and GemSprite, so those two must be assigned first or the templates get
		// a null sprite.
		sprites.CoinParticle = Go("CoinParticle", sprites.transform, false);
		Add<SpriteRenderer>(sprites.CoinParticle).sprite = sprites.CoinSprite;
		sprites.CoinList = new List<GameObject>();
		sprites.GemParticle = Go("GemParticle", sprites.transform, false);
		Add<SpriteRenderer>(sprites.GemParticle).sprite = sprites.GemSprite;

		// The boutique's accessories: a few per slot, paid with coins or gems.
		dress.HatItems = Accessories(eSlotDressType.hat, "Hat");
		dress.GlassItems = Accessories(eSlotDressType.glass, "Glasses");
		dress.DressItems = Accessories(eSlotDressType.dress, "Dress");
		dress.TailItems = Accessories(eSlotDressType.tail, "Tail");

		// ---- The UI root over the camera (Cat.CameraUI) ----
		Transform ui = UiRoot("CameraUI");
		// The scene has a single UI root, and the array holds only it.
		UiRoots = new[] { ui };

		// The HUD (TutorialManager.GameUI): shown once the tutorial is over.
		GameObject hud = Go("GameUI", ui, false);
		Transform h = hud.transform;
		// Both currency labels start at "0" until InventoryManager shows the real amounts.
		inventory.CoinText = Label("Coins", h, "0", true, -250, 600);
		inventory.GemText = Label("Gems", h, "0", true, 250, 600);
		// GemPlus opens the same shop as the album's ShopTab, through EnableShop.
		ButtonTo("GemPlus", h, inventory.EnableShop);
		inventory.MoodSlider = Img("MoodBar", h, "UI/moodbar");
		// The mood bar starts empty until a mood value is applied.
		inventory.MoodSlider.fillAmount = 0;
		inventory.MoodSprite = Img("MoodFace", h);
		// ScaleOnEnable is on the mood face's own GameObject.
		inventory.MoodScale = Add<ScaleOnEnable>(inventory.MoodSprite.gameObject);
		inventory.MoodText = Label("MoodLabel", h, "0%");
		inventory.CatNameText = Label("CatName", h);
		// The book button's Image is kept so its sprite can switch between closed and open. It
		// starts closed, and the two sprites are loaded before being applied.
		inventory.Book = ButtonTo("BookButton", h, inventory.EnableSelectorButtons).GetComponent<Image>();
		inventory.BookClosedSprite = Spr("UI/book_closed");
		inventory.BookOpenSprite = Spr("UI/book_open");
		inventory.Book.sprite = inventory.BookClosedSprite;
		Button buyCat = ButtonTo("BuyCatButton", h, inventory.BuyRandomCatSkin);
		inventory.BuyRandomButton = buyCat.GetComponent<Image>();
		// The price label is a child of the buy button and starts at "4".
		inventory.CatPriceText = Label("CatPrice", buyCat.transform, "4");
		Button luck = ButtonTo("LuckButton", h, inventory.BuyLuck);
		// The luck particles are a child of the luck button, so they sit with it in the HUD.
		inventory.LuckyParticles = Go("LuckyParticles", luck.transform, false);
		Button rooms = ButtonTo("RoomsButton", h, inventory.ToggleRoomSelector);
		// The room badge is a child of the rooms button, and its GameObject is kept so the badge
		// can be shown or hidden.
		inventory.MainNotification = Img("RoomsBadge", rooms.transform, "UI/badge", false).gameObject;
		ButtonTo("ShareButton", h, inventory.ToggleShareUI);
		// ShareUI holds the two share choices and is also in InventoryManager's force-close list.
		inventory.ShareUI = Go("ShareUI", h, false);
		ButtonTo("ShareScreen", inventory.ShareUI.transform, Sheet1.rowIds.share_screen, () => inventory.NormalShare());
		ButtonTo("ShareRoom", inventory.ShareUI.transform, Sheet1.rowIds.share_room, inventory.RoomShare);
		// The HUD ad button calls ShowVideo(false); the bell ad banner is the one place that
		// passes true.
		ads.bttnAd = ButtonTo("AdButton", h, () => ads.ShowVideo(false), false);
		Img("AdNew", ads.bttnAd.transform, "UI/new", false);
		ads.bttnAdImage = ads.bttnAd.GetComponent<Image>();
		// A label on the ad button, kept as AdsManager.debugProvider.
		ads.debugProvider = Label("AdProvider", ads.bttnAd.transform);
		ButtonTo("CalendarButton", h, calendar.ShowCalendar);
		ButtonTo("LeaderboardsButton", h, android.ShowLeaderBoards);

		// Features unlocked by the theft count; child 0 of each is its one-time hint.
		Button miniGame = ButtonTo("MiniGameButton", h, popper.StartGame, false);
		Loc("MiniGameHint", miniGame.transform, Sheet1.rowIds.Tutorial_9, false);
		popper.MiniGameButton = miniGame.GetComponent<Image>();
		// The bell is built without a handler; its listener is added once OnCoinEnable exists,
		// since CallBellPopUp belongs to that component.
		Button bell = ButtonTo("BellButton", h, null, false);
		// The hint is created before BellPrice, so it comes ahead of the price label among the
		// bell's children.
		Loc("BellHint", bell.transform, Sheet1.rowIds.Tutorial_10, false);
		OnCoinEnable bellCoins = Add<OnCoinEnable>(bell.gameObject);
		bellCoins.mButton = bell;
		// The Animator is added with no controller set here.
		bellCoins.mAnimator = Add<Animator>(bell.gameObject);
		// The bell price label starts at "100".
		bellCoins.PriceLabel = Label("BellPrice", bell.transform, "100");
		bell.onClick.AddListener(bellCoins.CallBellPopUp);
		// Three counts are set here: the mini-game at 4, and the bell and ad button both at 7. The
		// boutique tab's pair at 8 is appended later, so this list must be created before that
		// Add.
		tutorial.CountTriggerPairs = new List<CountTriggerPair> {
			Trigger(miniGame.gameObject, 4),
			Trigger(bell.gameObject, 7),
			// Rewarded ads start with the ad banners after the sixth theft (BannerManagger).
			Trigger(ads.bttnAd.gameObject, 7),
		};

		// Post-its of the completed rooms and the basement door.
		GameObject postItNode = Go("PostIts", h);
		postIts.postItOn = Spr("UI/postit_on");
		postIts.postItCleared = Spr("UI/postit_cleared");
		// One hint sprite and one post-it image per room, so both arrays are indexed like
		// RoomData.Rooms.
		postIts.hints = Sprs("UI/postit_hint", RoomData.Rooms.Length);
		postIts.postIts = new Image[RoomData.Rooms.Length];
		for (int i = 0; i < postIts.postIts.Length; i++) {
			// The loop variable is copied because a C# for-loop variable is shared by every
			// iteration. Without the copy, each post-it would call ShowHint with i == Rooms.Length
			// when tapped.
			int index = i;
			postIts.postIts[i] = ButtonTo("PostIt" + i, postItNode.transform, () => postIts.ShowHint(index)).GetComponent<Image>();
		}
		postIts.wrapper = Panel("PostItHint", h, false);
		postIts.hint = Img("Hint", postIts.wrapper.transform);
		// The hint wrapper gets its own close control inside itself.
		Close(postIts.wrapper.transform, postIts.wrapper);
		// The basement button's parent is the post-it node, and that same node is recorded as
		// basementButtonParent.
		postIts.basementButtonParent = postItNode;
		postIts.basementButton = ButtonTo("BasementButton", postItNode.transform, postIts.OpenBasement).gameObject;

		// The cat's action menu (Cat.TravelMenuUI): treat, pet, send out normally or with luck.
		GameObject travel = Panel("TravelMenu", ui, false);
		ButtonTo("FeedButton", travel.transform, Sheet1.rowIds.CatAct_1, inventory.EnableCatFedding);
		ButtonTo("PetButton", travel.transform, Sheet1.rowIds.CatAct_3, inventory.EnableCatPetting);
		// The send buttons get their listeners at the end of the method, next to the other cat
		// fields.
		Button send = ButtonTo("SendButton", travel.transform, Sheet1.rowIds.CatAct_5, null);
		Button luckySend = ButtonTo("LuckySendButton", travel.transform, null);
		// SetEnabledOnLuck sits on the lucky send button and is given the button's text label.
		SetEnabledOnLuck luckLabel = Add<SetEnabledOnLuck>(luckySend.gameObject);
		luckLabel.LuckText = Label("LuckySendText", luckySend.transform);

		// The mini-games, one panel per room, and their score.
		Transform games = Go("MiniGames", ui).transform;
		// A single score label, shared by all the mini-game panels.
		popper.PopText = Label("Score", games);
		// One icon per room, like the post-it arrays.
		popper.GameIcons = Sprs("UI/minigame_icon", RoomData.Rooms.Length);
		// GamePanels holds four panels in this order, so a panel's index is its position here.
		// Inserting a panel shifts every later index.
		popper.GamePanels = new[] { Bubbles(games, popper), FoodCatch(games, popper), Fishing(games), Attack(games) };
		// Every mini-game panel gets its own exit button calling EndGame, so any game can be ended
		// from its panel.
		foreach (GameObject panel in popper.GamePanels)
			ButtonTo("ExitGame", panel.transform, popper.EndGame);

		// Tutorial windows (TutorialManager).
		Transform tut = Go("Tutorial", ui).transform;
		// This is the same HUD that InventoryManager.GameUI is given later.
		tutorial.GameUI = hud;
		// Only the GameObjects of the three skin-choice buttons are kept, so the tutorial can show
		// and hide them.
		tutorial.StopButton = ButtonTo("StopButton", tut, Sheet1.rowIds.Tutorial_1, tutorial.LockCatSkin, false).gameObject;
		tutorial.RerrollCatSkins = ButtonTo("RerollButton", tut, Sheet1.rowIds.Tutorial_2, tutorial.RollCatSkins, false).gameObject;
		tutorial.ConfirmButton = ButtonTo("ConfirmButton", tut, Sheet1.rowIds.Tutorial_3, tutorial.ContinueToGame, false).gameObject;
		// LastChance is an empty panel here; nothing is added to it.
		tutorial.LastChance = Panel("LastChance", tut, false);
		tutorial.RoomTutorialUI = Window("RoomTutorial", tut, Sheet1.rowIds.Tutorial_4);
		tutorial.WaitCatTutorial = Window("WaitCatTutorial", tut, Sheet1.rowIds.Tutorial_5);
		tutorial.CatReturnedUI = Window("CatReturnedTutorial", tut, Sheet1.rowIds.Tutorial_6);
		tutorial.MoodTutorialWindow = Window("MoodTutorial", tut, Sheet1.rowIds.tutorial_mood);
		// The mood window's OK calls CatItemTaken, not a plain close.
		ButtonTo("MoodOk", tutorial.MoodTutorialWindow.transform, tutorial.CatItemTaken);
		tutorial.UnlockMoreCatsUI = Window("AlbumTutorial", tut, Sheet1.rowIds.Tutorial_7);
		ButtonTo("AlbumOk", tutorial.UnlockMoreCatsUI.transform, tutorial.EndDialogue);
		tutorial.LastDialogueUI = Window("LastDialogue", tut, Sheet1.rowIds.Tutorial_8);
		ButtonTo("LastDialogueOk", tutorial.LastDialogueUI.transform, tutorial.EndTutorial);
		tutorial.BuyCatTutorial = Window("BuyCatTutorial", tut, Sheet1.rowIds.Tutorial_12);
		// Each of these three OK buttons passes its own window to CloseGameObject, so each closes
		// only the window it belongs to.
		ButtonTo("BuyCatOk", tutorial.BuyCatTutorial.transform, () => tutorial.CloseGameObject(tutorial.BuyCatTutorial));
		tutorial.BoutiqueTutorialWindow = Window("BoutiqueTutorial", tut, Sheet1.rowIds.Tutorial_boutique);
		ButtonTo("BoutiqueOk", tutorial.BoutiqueTutorialWindow.transform, () => tutorial.CloseGameObject(tutorial.BoutiqueTutorialWindow));
		tutorial.WelcomeUpdateUI = Window("WelcomeUpdate", tut, Sheet1.rowIds.explain_room_button);
		ButtonTo("WelcomeOk", tutorial.WelcomeUpdateUI.transform, () => tutorial.CloseGameObject(tutorial.WelcomeUpdateUI));

		// Hints and banners of InventoryManager.
		inventory.HandTutorialText = Loc("PetHint", ui, Sheet1.rowIds.CatAct_4, false).gameObject;
		inventory.FoodTutorialText = Loc("FeedHint", ui, Sheet1.rowIds.CatAct_2, false).gameObject;
		inventory.WatchAnAdBanner = Window("WatchAnAdBanner", ui, Sheet1.rowIds.Banners_1);
		inventory.GameOverBanner = Window("ItemsCompleteBanner", ui, Sheet1.rowIds.Items_Complete);
		inventory.GameOverSkinBanner = Window("CatsCompleteBanner", ui, Sheet1.rowIds.Cats_complete);
		inventory.WelcomeRoomBanner = Window("WelcomeRoomBanner", ui, Sheet1.rowIds.welcome_new_room);
		inventory.SelectorTutorial = Window("RoomSystemTutorial", ui, Sheet1.rowIds.explain_room_system);
		// The array is built after all five windows exist, so each gets its close control. Moving
		// this loop up would pass nulls.
		foreach (GameObject w in new[] { inventory.WatchAnAdBanner, inventory.GameOverBanner, inventory.GameOverSkinBanner, inventory.WelcomeRoomBanner, inventory.SelectorTutorial })
			Close(w.transform, w);
		// These are the Food and Hand objects made beside the cat.
		inventory.Food = food;
		inventory.Hand = hand;

		// The book's menu (Selector).
		inventory.Selector = Panel("Selector", ui, false);
		Transform sel = inventory.Selector.transform;
		// OpenCollectorById gets 0 from the items album button and 1 from the cats album button.
		ButtonTo("ItemsAlbumButton", sel, Sheet1.rowIds.Album_1, () => inventory.OpenCollectorById(0));
		ButtonTo("CatsAlbumButton", sel, Sheet1.rowIds.Album_2, () => inventory.OpenCollectorById(1));
		ButtonTo("ShopTab", sel, Sheet1.rowIds.Album_3, inventory.EnableShop);
		ButtonTo("SettingsTab", sel, Sheet1.rowIds.Album_4, inventory.EnableSettings);
		// The boutique opens with its tutorial after the seventh theft (TutorialManager).
		Button boutiqueTab = ButtonTo("BoutiqueTab", sel, inventory.EnableBoutique, false);
		Img("BoutiqueNew", boutiqueTab.transform, "UI/new", false);
		Loc("BoutiqueTabText", boutiqueTab.transform, Sheet1.rowIds.boutique_title);
		// Appended to the list created for the HUD triggers, making four pairs in all.
		tutorial.CountTriggerPairs.Add(Trigger(boutiqueTab.gameObject, 8));
		// The book menu offers only English and Spanish; the settings panel has seven languages.
		ButtonTo("LanguageEnglish", sel, inventory.SetLenguageEnglish);
		ButtonTo("LanguageSpanish", sel, inventory.SetLenguageSpanish);

		// The album, its bios and the share card.
		BioManager bio = Bio(ui, inventory);
		Album(ui, inventory, bio, ads);
		// The same share card is stored three times: as bio.NewCatShare, as inventory.NewCatShare
		// and as inventory.newCatShare.
		NewCatShare share = NewCatShareCard(ui, inventory);
		bio.NewCatShare = share.gameObject;
		inventory.NewCatShare = share.gameObject;
		inventory.newCatShare = share;

		// Shop, settings, boutique, room selector.
		inventory.Shop = Shop(ui, android);
		inventory.Settings = Settings(ui, inventory);
		inventory.Boutique = Boutique(ui, inventory);
		inventory.RoomSelector = RoomSelector(ui, inventory, roomSelector);

		// The daily reward calendar.
		Calendar(ui, calendar);

		// Banners of BannerManagger and the purchase thanks.
		Banners(ui, banners, ads, inventory);
		// The thank-you window gets a close control inside itself.
		android.ThankYou = Window("ThankYou", ui, Sheet1.rowIds.PurchaseThanks);
		Close(android.ThankYou.transform, android.ThankYou);
		// The shop helper sized its price labels from GemPackSKUs, so CoinSKUS and PriceLabels
		// share the same indexes.
		android.CoinSKUS = GemPackSKUs;
		// Both purchase managers' sale entries use index 0 of SaleButton's ID arrays.
		android.SaleONESKU = SaleButton.AndroidIDs[0];
		// The events object is made here and passed through EngineHost.Asset before AdsManager
		// stores it.
		ads.SupersonicEvents = EngineHost.Asset(Go("SupersonicEvents"));

		// The tapped cat's name tag (SceneNameManager).
		sceneName.sceneNameUI = Img("CatNameTag", ui, "UI/nametag", true, 200, 60).gameObject;
		Add<CanvasGroup>(sceneName.sceneNameUI).alpha = 0;
		Add<Button>(sceneName.sceneNameUI).onClick.AddListener(sceneName.EnableBio);
		sceneName.sceneNameTxt = Label("CatNameTagText", sceneName.sceneNameUI.transform);
		sceneName.sceneNameArrowDown = Img("ArrowDown", sceneName.sceneNameUI.transform).gameObject;
		sceneName.sceneNameArrowUp = Img("ArrowUp", sceneName.sceneNameUI.transform).gameObject;
		// The name tag positions against the UI root's RectTransform, shifted by the offset (0,
		// -80).
		sceneName.mainCanvas = ui.GetComponent<RectTransform>();
		sceneName.offset = new Vector2(0, -80);
		sceneName.bioManager = bio;

		// The question box, over every window.
		QuestionBox question = Add<QuestionBox>(Panel("QuestionBox", ui, false));
		question.TextBox = Label("Question", question.transform);
		ButtonTo("Yes", question.transform, Sheet1.rowIds.confirm_yes, question.CallYesAction);
		ButtonTo("No", question.transform, Sheet1.rowIds.confirm_no, question.CallNoAction);
		// InventoryManager keeps the question box to ask yes-or-no questions.
		inventory.questionBox = question;

		// Full-screen layers: the black backdrop of a share, the flash, the room load overlay.
		inventory.BlackBG = Img("BlackBG", ui, "UI/black", false, Screen.width, Screen.height).gameObject;
		inventory.Flash = Img("Flash", ui, "UI/white", false, Screen.width, Screen.height);
		GameObject overlay = Rect("LoadOverlay", ui, false, Screen.width, Screen.height).gameObject;
		Add<CanvasRenderer>(overlay);
		inventory.LoadOverlay = Add<RawImage>(overlay);
		// The overlay is black with alpha 0, so it shows nothing until its alpha is raised.
		inventory.LoadOverlay.color = new Color(0f, 0f, 0f, 0f);
		inventory.GameUI = hud;
		inventory.CompleteScreenShotCamera = screenShots;
		inventory.gamePopper = popper;
		// Bio, ShareUI and the boutique must all exist by this point, which is why this line comes
		// after their builders.
		inventory.forceCloseItems = new[] { bio.gameObject, inventory.ShareUI, inventory.Boutique };
		// Despite the names, these fields hold colours, not sprites.
		inventory.CatalogueBgSprite = Rgb(1f, 0.95f, 0.85f);
		inventory.ItemBgSprite = Rgb(0.85f, 0.95f, 1f);
		inventory.ItemGridBG = Rgb(0.9f, 0.95f, 1f);
		inventory.CatGridBG = Rgb(1f, 0.95f, 0.9f);
		inventory.ItemBubbleColor = Rgb(0.5f, 0.7f, 1f);
		inventory.CatBubbleColor = Rgb(1f, 0.7f, 0.5f);
		inventory.CoinPrice = 100;

		// The main cat's fields.
		cat.mRenderer = catRenderer;
		cat.FakeCat = fakeCat;
		cat.CameraUI = ui.gameObject;
		cat.TravelMenuUI = travel;
		// The travel buttons were made with no handler, and their listeners are bound now that the
		// cat's fields are set.
		send.onClick.AddListener(cat.SendNormalTravel);
		luckySend.onClick.AddListener(cat.SendLuckyTravel);

		// The scene fades in from black.
		Fade(ui);
	}

	/// <summary>
	/// Builds one count trigger from a button and the count that shows it.
	/// </summary>
	static CountTriggerPair Trigger(GameObject button, int count)
	{
		CountTriggerPair pair = new CountTriggerPair();
		pair.lObject = button;
		pair.TriggerCount = count;
		return pair;
	}

	// A dialogue window with its localized text, hidden until the game shows it.
	static GameObject Window(string name, Transform parent, Sheet1.rowIds text)
	{
		GameObject w = Panel(name, parent, false);
		// The window's text label is named after the window plus "Text".
		Loc(name + "Text", w.transform, text);
		return w;
	}

	/// <summary>
	/// Builds six accessories with IDs 0 to 5, named "&lt;name&gt; 1" to "&lt;name&gt; 6". Items
	/// with i % 3 == 2 (i = 2 and 5) cost gems at 2 + i, which gives 4 and 7. The others cost coins
	/// at 50 × (i + 1), which gives 50, 100, 200 and 250 for i = 0, 1, 3 and 4. Only the last one
	/// is flagged new.
	/// </summary>
	static List<DressPair> Accessories(eSlotDressType type, string name)
	{
		List<DressPair> list = new List<DressPair>();
		for (int i = 0; i < 6; i++) {
			DressPair pair = new DressPair();
			pair.ID = i;
			pair.Name = name + " " + (i + 1);
			pair.dressType = type;
			pair.currencyType = i % 3 == 2 ? eCurrency.gems : eCurrency.coins;
			pair.Price = pair.currencyType == eCurrency.gems ? 2 + i : 50 * (i + 1);
			pair.isNew = i == 5;
			list.Add(pair);
		}
		return list;
	}

	// ---- The album: items and cats collections in one grid, with page bubbles ----
	static void Album(Transform ui, InventoryManager inventory, BioManager bio, AdsManager ads)
	{
		inventory.Inventory = Panel("Inventory", ui, false);
		Transform inv = inventory.Inventory.transform;
		inventory.bgInventoryRenderer = Img("AlbumBackground", inv, "UI/album", true, 700, 1100);
		Img("AlbumFrame", inventory.bgInventoryRenderer.transform, "UI/album_frame");
		inventory.TopPageText = Label("PageCount", inv, "", true, 0, 500);
		// The swipe area; its pivot is its lower left corner.
		RectTransform area = Rect("AlbumArea", inv, true, 680, 900, -340, -450);
		area.pivot = Vector2.zero;
		RectTransform node = Rect("AlbumNode", area, true, 680, 900);
		inventory.InventoryNode = node;
		// OnSwipe sits on the Inventory panel, but its area and node are the rect pair made just
		// above.
		OnSwipe swipe = Add<OnSwipe>(inventory.Inventory);
		swipe.InventoryRect = area;
		swipe.Node = node;
		Image gridImage = Img("AlbumGrid", node, "UI/grid", true, 680, 900);
		for (int i = 0; i < 12; i++) {
			// The slots form a grid of 4 columns and 3 rows, with x = -240 + column × 160 and y =
			// 300 - row × 200. For example, i = 6 gives column 2 and row 1, so x is 80 and y is
			// 100.
			Image slot = Img("Slot" + i, gridImage.transform, null, true, 150, 150, -240 + (i % 4) * 160, 300 - (i / 4) * 200);
			// Each slot gets a Button with no listener here.
			Add<Button>(slot.gameObject);
		}
		InventoryScrollChunk grid = Add<InventoryScrollChunk>(gridImage.gameObject);
		grid.mImage = gridImage;
		grid.bioManager = bio;
		// The album has a single grid chunk, which serves both collections.
		inventory.InventoryDragManager = new[] { grid };
		ButtonTo("NextPage", inv, inventory.NextPage);
		ButtonTo("PreviousPage", inv, inventory.PreviousPage);
		ButtonTo("CloseAlbum", inv, inventory.EnableCollectorWindow);

		// One bubble per page: items up to 162 / 12 pages, cats up to 100 / 12.
		inventory.PositionBubblesNode = Rect("PageBubbles", inv, true, 400, 30, 0, -500);
		inventory.ItemBubblesNode = Go("ItemBubbles", inventory.PositionBubblesNode);
		inventory.CatBubblesNode = Go("CatBubbles", inventory.PositionBubblesNode);
		// 14 bubbles is 162 / 12 = 13.5 pages rounded up, and the 9 cat bubbles are 100 / 12 =
		// 8.33 rounded up. Bubbles are 21.5 apart, so the last item bubble sits at x = 279.5.
		inventory.PositionItemBubbles = new Image[14];
		for (int i = 0; i < inventory.PositionItemBubbles.Length; i++)
			inventory.PositionItemBubbles[i] = Img("ItemBubble" + i, inventory.ItemBubblesNode.transform, "UI/bubble", true, 20, 20, i * 21.5f, 0);
		inventory.PositionCatBubbles = new Image[9];
		for (int i = 0; i < inventory.PositionCatBubbles.Length; i++)
			inventory.PositionCatBubbles[i] = Img("CatBubble" + i, inventory.CatBubblesNode.transform, "UI/bubble", true, 20, 20, i * 21.5f, 0);
		// The album's ad button records the album event before showing the video.
		ButtonTo("WatchAdAlbum", inv, () => { inventory.WatchAdOnAlbumEvent(); ads.ShowVideo(false); });
	}

	static BioManager Bio(Transform ui, InventoryManager inventory)
	{
		BioManager bio = Add<BioManager>(Panel("Bio", ui, false));
		Transform b = bio.transform;
		bio.CatBIOGO = Go("CatBio", b);
		bio.ProfileImage = Img("CatPortrait", bio.CatBIOGO.transform);
		Loc("EditName", bio.CatBIOGO.transform, Sheet1.rowIds.catbio_EditName);
		// The name field is found through its GameObject key in OnChange. On each change,
		// SaveNameChange receives bio.TextArea, which the lambda reads at call time.
		GameObject field = Rect("CatNameField", bio.CatBIOGO.transform, true, 300, 60).gameObject;
		bio.TextArea = Add<InputField>(field);
		OnChange[field] = () => bio.SaveNameChange(bio.TextArea);
		bio.BioArea = Label("CatBioText", bio.CatBIOGO.transform);
		ButtonTo("ShareCat", bio.CatBIOGO.transform, Sheet1.rowIds.share_share, bio.ShareCat);
		// The item bio starts hidden, while the cat bio node does not.
		bio.ItemBIOGO = Go("ItemBio", b, false);
		bio.HoldItemImage = Img("ItemImage", bio.ItemBIOGO.transform);
		bio.ItemBioArea = Label("ItemBioText", bio.ItemBIOGO.transform);
		ButtonTo("NextBio", b, bio.NextBioPage);
		ButtonTo("PreviousBio", b, bio.PreviousBioPage);
		Close(b, bio.gameObject);
		return bio;
	}

	static NewCatShare NewCatShareCard(Transform ui, InventoryManager inventory)
	{
		NewCatShare share = Add<NewCatShare>(Panel("NewCatShare", ui, false));
		Transform s = share.transform;
		share.BgImage = Img("ShareBackground", s, null, true, 600, 800);
		share.CatImage = Img("NewCatImage", s);
		Loc("NewCatTitle", s, Sheet1.rowIds.new_cat);
		share.CatName = Label("NewCatName", s, "", false);
		// Reward share: the card's event first, then NormalShare(true). The button without reward
		// calls NormalShare(false) instead.
		Button withReward = ButtonTo("ShareNewCat", s, Sheet1.rowIds.share_get, () => { share.ShareCatEvent(); inventory.NormalShare(true); });
		// The reward label starts at "50".
		inventory.ShareRewardLabel = Label("ShareReward", withReward.transform, "50");
		share.ShareButton = withReward.gameObject;
		share.ShareButtonWithout = ButtonTo("ShareCatCard", s, Sheet1.rowIds.share_share, () => { share.ShareCatEventWithout(); inventory.NormalShare(false); }, false).gameObject;
		// The close control's GameObject is kept as the card's exit image.
		share.ExitImage = Close(s, share.gameObject).gameObject;
		return share;
	}

	static GameObject Shop(Transform ui, AndroidPurchaseManager android)
	{
		GameObject shop = Panel("Shop", ui, false);
		Transform s = shop.transform;
		Loc("ShopTitle", s, Sheet1.rowIds.Album_3);
		// One price label per gem pack; the copy of i keeps each button's pack index fixed.
		android.PriceLabels = new Text[GemPackSKUs.Length];
		for (int i = 0; i < GemPackSKUs.Length; i++) {
			int pack = i;
			Button b = ButtonTo("GemPack" + i, s, () => android.TryPurchase(pack));
			android.PriceLabels[i] = Label("GemPackPrice" + i, b.transform);
		}
		ButtonTo("Restore", s, Sheet1.rowIds.restore_purchases, android.RestorePurchases);
		WeeklySale weekly = Add<WeeklySale>(Go("WeeklySale", s));
		// WeeklySale is given the shop panel's own RectTransform.
		weekly.bgTransform = shop.GetComponent<RectTransform>();
		weekly.saleButton = Sale("WeeklySaleButton", weekly.transform);
		weekly.SaleText = Label("WeeklySalePrice", weekly.saleButton.transform);
		Close(s, shop);
		return shop;
	}

	// A sale offer: one node per eSale (shown by SaleButton), tapped to buy.
	static SaleButton Sale(string name, Transform parent)
	{
		// The listener is added after SaleButton exists, since Tap belongs to it.
		Button b = ButtonTo(name, parent, null, false);
		SaleButton sale = Add<SaleButton>(b.gameObject);
		b.onClick.AddListener(sale.Tap);
		Loc("SaleTitle", b.transform, Sheet1.rowIds.SaleTittle);
		// SaleButton receives the four nodes in this order: deal, mega, gems, coins.
		sale.SaleNodes = new[] {
			Loc("SpecialDeal", b.transform, Sheet1.rowIds.sale_deal, false).gameObject,
			Loc("MegaSale", b.transform, Sheet1.rowIds.sale_mega, false).gameObject,
			Loc("GemPackSale", b.transform, Sheet1.rowIds.sale_gems, false).gameObject,
			Loc("CoinPackSale", b.transform, Sheet1.rowIds.sale_coins, false).gameObject,
		};
		return sale;
	}

	static GameObject Settings(Transform ui, InventoryManager inventory)
	{
		SettingsManager settings = Add<SettingsManager>(Panel("Settings", ui, false));
		Transform s = settings.transform;
		Loc("SoundTitle", s, Sheet1.rowIds.settings_sound);
		// Each toggle's state label is a child of its button.
		settings.SOUNDTEXT = Label("SoundState", ButtonTo("SoundToggle", s, settings.ToggleSound).transform);
		Loc("NotificationsTitle", s, Sheet1.rowIds.settings_notifications);
		settings.NOTIFTEXT = Label("NotificationsState", ButtonTo("NotificationsToggle", s, settings.ToggleNotifications).transform);
		settings.MusicSlider = Add<Slider>(Rect("MusicSlider", s, true, 400, 40).gameObject);
		// The slider reports through the OnChange table, keyed by its GameObject, not through a
		// listener.
		OnChange[settings.MusicSlider.gameObject] = settings.UpdateMusicWSlider;
		Loc("LanguageTitle", s, Sheet1.rowIds.settings_language);
		// Seven flags, each bound to the matching language setter on SettingsManager.
		settings.USAFLAG = ButtonTo("FlagEnglish", s, settings.SetLenguageEnglish);
		settings.MEXFLAG = ButtonTo("FlagSpanish", s, settings.SetLenguageSpanish);
		settings.FRENCHFLAG = ButtonTo("FlagFrench", s, settings.SetLanguageFrench);
		settings.PORTFLAG = ButtonTo("FlagPortuguese", s, settings.SetLanguagePortuguese);
		settings.CHSFlAG = ButtonTo("FlagChineseSimplified", s, settings.SetLanguageChinesseS);
		settings.CHTFlAG = ButtonTo("FlagChineseTraditional", s, settings.SetLanguageChinesseT);
		settings.RUSSFlAG = ButtonTo("FlagRussian", s, settings.SetLanguageRussian);
		Button link = ButtonTo("WebLink", s, null);
		// The link button's listener is added after OnClickSendToWeb exists on it.
		OnClickSendToWeb web = Add<OnClickSendToWeb>(link.gameObject);
		link.onClick.AddListener(() => web.SendToWeb("https://example.com/cats"));
		// The settings panel closes through ForceClose rather than through a close control of its
		// own.
		ButtonTo("CloseSettings", s, inventory.ForceClose);
		return settings.gameObject;
	}

	static GameObject RoomSelector(Transform ui, InventoryManager inventory, RoomSelectorManager selector)
	{
		GameObject panel = Panel("RoomSelector", ui, false);
		Add<LevelSelectorScroll>(panel);
		Loc("RoomsTitle", panel.transform, Sheet1.rowIds.rooms);
		selector.Loaders = new ButtonLoadRoom[RoomData.Rooms.Length];
		inventory.Notifications = new GameObject[RoomData.Rooms.Length];
		for (int i = 0; i < RoomData.Rooms.Length; i++) {
			// The room index is copied so each button's lambda keeps its own value. Buttons are
			// 180 apart starting at x = -270, so Room 1 to Room 4 sit at -270, -90, 90 and 270.
			int room = i;
			Button b = ButtonTo("Room" + (i + 1), panel.transform, null, true, null, -270 + i * 180, 0);
			ButtonLoadRoom loader = Add<ButtonLoadRoom>(b.gameObject);
			b.onClick.AddListener(() => loader.CallLoad(room));
			loader.RoomToLoad = RoomData.Rooms[i];
			loader.UnlockedSprite = b.GetComponent<Image>();
			// A room is unlocked with gems; collecting all the items of the room before it makes it free.
			if (i > 0) {
				// A room's lock points at the previous room: Room 3 (i = 2) gets UnlockRoomId and
				// IDLevelLock of 1. Room 1 (i = 0) gets no lock, price or gem icon.
				loader.UnlockRoomId = i - 1;
				loader.IDLevelLock = i - 1;
				loader.LockedSprite = Img("Lock", b.transform, "UI/lock");
				loader.PriceText = Label("Price", b.transform);
				loader.GemSprite = Img("GemIcon", loader.PriceText.transform, "Sprites/gem");
			}
			// One badge per room, kept in InventoryManager.Notifications by room index.
			inventory.Notifications[i] = Img("Badge", b.transform, "UI/badge", false).gameObject;
			selector.Loaders[i] = loader;
		}
		ButtonTo("CloseRooms", panel.transform, inventory.ToggleRoomSelector);
		return panel;
	}

	static void Calendar(Transform ui, RewardedCalendar calendar)
	{
		calendar.DailyRewardNode = Panel("DailyReward", ui, false);
		Add<ScaleOnEnable>(calendar.DailyRewardNode);
		Transform d = calendar.DailyRewardNode.transform;
		Loc("CalendarTitle", d, Sheet1.rowIds.calendar_title);
		// GridOne covers days 1 to 16 and GridTwo days 17 to 30, since 17 + 14 - 1 = 30.
		calendar.GridOne = Days("GridOne", d, 1, 16);
		calendar.GridTwo = Days("GridTwo", d, 17, 14);
		calendar.Border = Img("Border", d, "UI/border", false).gameObject;
		ButtonTo("CloseCalendar", d, calendar.ExitCalendar);
	}

	// Calendar days: coins every day, gems every fifth day and on the last day of a grid.
	static GameObject Days(string name, Transform parent, int first, int count)
	{
		GameObject grid = Go(name, parent, false);
		for (int i = 0; i < count; i++) {
			int day = first + i;
			// Cells form 4 columns, with x from -270 to 270 in steps of 180 and y = 400 - row ×
			// 180. GridOne fills 4 full rows, and GridTwo's fourth row holds 2 cells.
			Image cell = Img("Day" + day, grid.transform, "UI/day", true, 120, 120, -270 + (i % 4) * 180, 400 - (i / 4) * 180);
			GridObject g = Add<GridObject>(cell.gameObject);
			// Gem amount is 1 + day / 10 with integer division; coin amount is 10 × day. Day 3
			// gives 30 coins, day 10 gives 2 gems, day 16 (the last of GridOne) gives 2 gems, and
			// day 30 gives 4 gems.
			bool gems = day % 5 == 0 || i == count - 1;
			g.rewardType = gems ? eRewardType.gem : eRewardType.coin;
			g.RewardAmmount = gems ? 1 + day / 10 : 10 * day;
			g.RewardImage = Img("Reward", cell.transform, gems ? "Sprites/gem" : "Sprites/coin");
			// The amount text is written once, from the value just set.
			Label("Amount", cell.transform, g.RewardAmmount.ToString());
			g.StampImage = Img("Stamp", cell.transform, "UI/stamp");
			// The stamp image exists from the start but stays disabled.
			g.StampImage.enabled = false;
		}
		return grid;
	}

	static void Banners(Transform ui, BannerManagger banners, AdsManager ads, InventoryManager inventory)
	{
		Transform b = Go("Banners", ui).transform;
		banners.AdBanner = Panel("AdBanner", b, false);
		// Both ad banners close through the same HideAdBanner, but only the bell banner passes
		// true to ShowVideo.
		ButtonTo("WatchAd", banners.AdBanner.transform, () => { inventory.WatchAdOnBanner(); ads.ShowVideo(false); });
		ButtonTo("CloseAd", banners.AdBanner.transform, banners.HideAdBanner);
		banners.AdBellBanner = Panel("AdBellBanner", b, false);
		ButtonTo("WatchAdBell", banners.AdBellBanner.transform, () => ads.ShowVideo(true));
		ButtonTo("CloseAdBell", banners.AdBellBanner.transform, banners.HideAdBanner);
		// This banner uses the same text row as InventoryManager's WatchAnAdBanner.
		banners.BuyCatBanner = Window("BuyCatBanner", b, Sheet1.rowIds.Banners_1);
		// PurchaseCatOnBanner runs before the shop opens.
		ButtonTo("BuyCatOnBanner", banners.BuyCatBanner.transform, () => { inventory.PurchaseCatOnBanner(); inventory.EnableShop(); });
		ButtonTo("CloseBuyCat", banners.BuyCatBanner.transform, banners.DisableBuyCatBanner);
		banners.BFDNewCat = Window("NewCatBanner", b, Sheet1.rowIds.new_cat);
		banners.RateUs = Window("RateUs", b, Sheet1.rowIds.review_prompt);
		ButtonTo("RateYes", banners.RateUs.transform, Sheet1.rowIds.review_prompt_yes, banners.Rate);
		ButtonTo("RateNo", banners.RateUs.transform, Sheet1.rowIds.review_prompt_no, banners.DontRate);
		ButtonTo("RateLater", banners.RateUs.transform, Sheet1.rowIds.review_prompt_later, banners.RemindLater);
		banners.CatGameOver = Window("AllCatsBanner", b, Sheet1.rowIds.Cats_complete);
		Close(banners.CatGameOver.transform, banners.CatGameOver);
		banners.SaleBanner = Sale("SaleBanner", b);
		banners.SaleText = Label("SalePrice", banners.SaleBanner.transform);
		// The cross only deactivates the sale banner's GameObject and calls no BannerManagger
		// method.
		banners.SaleCross = ButtonTo("SaleCross", banners.SaleBanner.transform, () => banners.SaleBanner.gameObject.SetActive(false), false).gameObject;
		banners.AndroidSaleSKU = SaleButton.AndroidIDs[0];
		banners.iOSSaleSKU = SaleButton.iOSIDs[0];
	}

	// ---- The boutique and dresser (DresserManager) ----
	static GameObject Boutique(Transform ui, InventoryManager inventory)
	{
		DresserManager dresser = Add<DresserManager>(Panel("Boutique", ui, false));
		Transform d = dresser.transform;
		Loc("BoutiqueTitle", d, Sheet1.rowIds.boutique_title);
		dresser.CatPreview = Img("CatPreview", d);
		dresser.CatPreviewSprite = Spr("Boutique/catpreview");
		dresser.CatPreview.sprite = dresser.CatPreviewSprite;
		// All four arrays use the slot order Hat, Glass, Dress, Tail, and the copied slot index
		// ties each tab and remove button to its slot.
		dresser.CatPreviewWears = new Image[4];
		dresser.TabButtons = new Button[4];
		dresser.CheckoutLabels = new GameObject[4];
		string[] slots = { "Hat", "Glass", "Dress", "Tail" };
		Transform cart = Go("Cart", d).transform;
		for (int i = 0; i < slots.Length; i++) {
			int slot = i;
			dresser.CatPreviewWears[i] = Img("Wear" + slots[i], dresser.CatPreview.transform, "Sprites/empty");
			dresser.TabButtons[i] = ButtonTo("Tab" + slots[i], d, () => dresser.SwitchButton(slot));
			Img("Face", dresser.TabButtons[i].transform);
			// A cart line: [0] icon, [1] price, [2] remove, [3] currency.
			GameObject line = Go("Checkout" + slots[i], cart, false);
			Img("Icon", line.transform);
			Label("Price", line.transform);
			ButtonTo("Remove", line.transform, () => dresser.ClearSelecteditem(slot));
			Img("Currency", line.transform);
			dresser.CheckoutLabels[i] = line;
		}
		// These assign the same array objects, not copies, so PriceTags and CheckoutLabels are one
		// array, and Tabs and TabButtons are one array.
		dresser.PriceTags = dresser.CheckoutLabels;
		dresser.Tabs = dresser.TabButtons;
		dresser.TabFaceEnabledColor = Rgb(1f, 1f, 1f);
		dresser.TabFaceDisabledColor = Rgb(0.6f, 0.6f, 0.6f);
		// Backgrounds, SolidColor, TypeSprites and ToggleImages each have two entries.
		dresser.Backgrounds = new[] { Rgb(1f, 0.9f, 0.95f), Rgb(0.9f, 0.95f, 1f) };
		dresser.SolidColor = new[] { Rgb(0.9f, 0.4f, 0.6f), Rgb(0.4f, 0.6f, 0.9f) };
		dresser.BackgroundObjects = new[] { Img("Background", d) };
		dresser.SolidObjects = new[] { Img("Header", d) };
		dresser.TypeSprites = new[] { Spr("Boutique/type_boutique"), Spr("Boutique/type_dresser") };
		Button toggle = ButtonTo("ToggleWearables", d, dresser.ToggleWearables);
		dresser.ToggleImages = new[] { Img("ToggleLeft", toggle.transform), Img("ToggleRight", toggle.transform) };
		dresser.CoinLabel = Label("CartCoins", cart, "0");
		dresser.GemLabel = Label("CartGems", cart, "0");
		dresser.PurchaseButton = ButtonTo("BuyCart", cart, dresser.TryPurchaseCart);
		dresser.PurchaseScale = Add<ScaleOnEnable>(dresser.PurchaseButton.gameObject);
		dresser.NewPurchaseNotification = Img("NewPurchase", toggle.transform, "UI/badge", false).gameObject;
		// The cart is the only boutique object listed.
		dresser.BoutiqueObjects = new[] { cart.gameObject };

		// The catalog page: 16 store items in a swipe area.
		RectTransform area = Rect("CatalogArea", d, true, 680, 600, 0, -200);
		RectTransform node = Rect("CatalogNode", area, true, 680, 600);
		dresser.mSwipe = Add<OnSwipe>(area.gameObject);
		dresser.mSwipe.InventoryRect = area;
		dresser.mSwipe.Node = node;
		InventoryScrollChunk1 page = Add<InventoryScrollChunk1>(Go("CatalogPage", node));
		page.StoreItems = new StoreItem[16];
		for (int i = 0; i < page.StoreItems.Length; i++)
			page.StoreItems[i] = StoreSlot("StoreItem" + i, page.transform, -255 + (i % 4) * 170, 225 - (i / 4) * 150);
		dresser.Chunks = new[] { page };
		ButtonTo("NextCatalogPage", d, dresser.NextPage);
		ButtonTo("PreviousCatalogPage", d, dresser.PreviousPage);
		// The boutique closes by deactivating itself directly, not through ForceClose.
		ButtonTo("CloseBoutique", d, () => dresser.gameObject.SetActive(false));
		return dresser.gameObject;
	}

	static StoreItem StoreSlot(string name, Transform parent, float x, float y)
	{
		// The slot button uses the Boutique/slot sprite, and its own Image serves as the item's
		// background.
		Button b = ButtonTo(name, parent, null, true, "Boutique/slot", x, y);
		StoreItem item = Add<StoreItem>(b.gameObject);
		b.onClick.AddListener(item.OnTap);
		item.ImageBackground = b.GetComponent<Image>();
		item.ImageBackgroundTwo = Img("Background2", b.transform);
		item.StoreImage = Img("Picture", b.transform);
		item.CurrencyIcon = Img("Currency", b.transform);
		item.NewItemImage = Img("New", b.transform, "UI/new", false);
		item.PriceLabel = Label("Price", b.transform);
		item.TextLabel = Label("Action", b.transform);
		return item;
	}

	// ---- The mini-games ----
	// Room 0: bubbles pop up in an area; a tap pops one.
	static GameObject Bubbles(Transform games, GamePoppeer popper)
	{
		GameObject panel = Panel("BubbleGame", games, false);
		popper.BubbleArea = Rect("BubbleArea", panel.transform, true, 600, 900);
		// The bubble is built with no parent and passed to EngineHost.Asset to become
		// PopperPrefab.
		Image bubble = Img("Bubble", null, "MiniGame/bubble", true, 120, 120);
		Add<Animator>(bubble.gameObject);
		BubblePopper bp = Add<BubblePopper>(bubble.gameObject);
		bp.rectTransform = bubble.rectTransform;
		bp.RewardSprite = Img("Reward", bubble.transform);
		Add<Button>(bubble.gameObject).onClick.AddListener(bp.Tap);
		popper.PopperPrefab = EngineHost.Asset(bp);
		return panel;
	}

	// Room 2: food slides along a lane; a tapped one falls, and the chubby cat below eats it.
	static GameObject FoodCatch(Transform games, GamePoppeer popper)
	{
		GameObject panel = Panel("FoodGame", games, false);
		Loc("FoodGameHint", panel.transform, Sheet1.rowIds.explain_minigame2);
		popper.FoodArea = Rect("FoodArea", panel.transform, true, 720, 1280);
		// The food area is 720 wide, so minXValue and maxXValue at ±360 are its half-width on each
		// side.
		popper.FatCat = Img("ChubbyCat", popper.FoodArea, "MiniGame/chubbycat", true, 240, 200, 0, -450).rectTransform;
		popper.minXValue = -360;
		popper.maxXValue = 360;
		popper.FoodLaneY = 350;
		// Like the bubble, the food item has no parent and becomes FoodPrefab through
		// EngineHost.Asset.
		Image foodImage = Img("FoodItem", null, "MiniGame/food", true, 110, 110);
		MinigameFoodItem item = Add<MinigameFoodItem>(foodImage.gameObject);
		item.mImage = foodImage;
		Add<Button>(foodImage.gameObject).onClick.AddListener(item.Tap);
		popper.FoodPrefab = EngineHost.Asset(item);
		return panel;
	}

	// Room 3: fish swim under the waves; a tap drops the arm.
	static GameObject Fishing(Transform games)
	{
		GameObject panel = Panel("FishingGame", games, false);
		MiniGame3 game = Add<MiniGame3>(panel);
		game.fatherPanel = panel.GetComponent<RectTransform>();
		game.waves = Img("Waves", panel.transform, "MiniGame/waves", true, 720, 200, 0, 200).rectTransform;
		game.wavesSpeed = 1f;
		game.wavesMaxX = -40f;
		game.arm = Img("Arm", panel.transform, "MiniGame/arm", true, 80, 400, 0, 444).rectTransform;
		game.armFish = Img("ArmFish", game.arm, "MiniGame/fish").gameObject;
		game.armSpeed = 12f;
		game.destinationY = -450f;
		// fishCount is 12 while three fish objects are made, at x = -320 and y = -100, -220 and
		// -340.
		game.fishCount = 12;
		game.fishes = new GameObject[3];
		for (int i = 0; i < game.fishes.Length; i++) {
			game.fishes[i] = Img("Fish" + i, panel.transform, "MiniGame/fish", true, 90, 60, -320, -100 - i * 120).gameObject;
			Add<MiniGameItem>(game.fishes[i]);
		}
		return panel;
	}

	// Room 4: guinea pigs hop in from the right; the attack button swats those in reach.
	static GameObject Attack(Transform games)
	{
		GameObject panel = Panel("AttackGame", games, false);
		MiniGame4 game = Add<MiniGame4>(panel);
		string art = "Rooms/Room4/Sprites/MiniGame/";
		game.player = Img("Player", panel.transform, null, true, 200, 200, -200, -200);
		// There are four idle frames and five attack frames, given as paths under the Room4 art
		// folder.
		game.playerIdleFramesUrls = new[] { art + "idle1", art + "idle2", art + "idle3", art + "idle4" };
		game.playerAttackFramesUrls = new[] { art + "attack1", art + "attack2", art + "attack3", art + "attack4", art + "attack5" };
		game.enemies = new Image[3];
		for (int i = 0; i < game.enemies.Length; i++) {
			game.enemies[i] = Img("Enemy" + i, panel.transform, null, true, 100, 100, 300, -200);
			Add<MiniGameItem>(game.enemies[i].gameObject);
		}
		// The paths run enemy1 to enemy7, for three enemy images; enemiesLocks has one entry per
		// image.
		game.enemiesUrls = new string[7];
		for (int i = 0; i < game.enemiesUrls.Length; i++)
			game.enemiesUrls[i] = art + "enemy" + (i + 1);
		game.enemiesLocks = new bool[3];
		game.enemiesSpeed = 2f;
		game.enemiesSpawnTime = 1.5f;
		game.hit = Img("Hit", panel.transform, "MiniGame/hit", false, 120, 120, -100, -200);
		game.hitTime = 0.2f;
		Button attack = ButtonTo("AttackButton", panel.transform, game.PlayerAttack);
		Add<ScaleOnEnable>(attack.gameObject);
		game.button = attack.gameObject;
		game.buttonInterval = 1f;
		game.buttonSpeed = 1f;
		game.limitLeft = -250;
		game.limitRight = 250;
		game.limitTop = -350;
		game.limitBottom = -500;
		game.leftLimit = 50;
		game.rightLimit = 250;
		return panel;
	}
}

// The heart's short animation, which turns the heart off when it ends.
public class HeartAnimation : MonoBehaviour
{
	/// <summary>
	/// The time at which the heart turns itself off.
	/// </summary>
	float end;

	void OnEnable()
	{
		// Re-armed on every enable, so each use of the heart lasts one second measured in
		// Time.time. Time.time is scaled time, so a lower timeScale lengthens that second.
		end = Time.time + 1f;
	}

	void Update()
	{
		// Deactivating stops Update, so this check runs only while the heart is visible.
		if (Time.time >= end)
			gameObject.SetActive(false);
	}
}
