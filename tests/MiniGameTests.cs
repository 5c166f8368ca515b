/*
 * Plays GamePoppeer's four mini-games on a scene that Build wires up: the managers, four hidden
 * panels, and the bubble and food prefabs. RoomData.LevelID chooses the game, and StartGame opens
 * that game's panel. Tests then drive it with EngineHost clicks, pointer input and time steps.
 * They check the static PopCount and BubblesPopped, the wallet, and the score that EndGame
 * submits. The fishing and attack tests add a MiniGame3 or MiniGame4 component to panel 2 or 3 in
 * a second EngineHost.Build.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rooms' mini-games run by GamePoppeer: bubbles, the food catch, fishing, the attack game; one
// score.
[Collection("Engine")]
public class MiniGameTests
{
	GamePoppeer gp;
	ItemManager items;

	/// <summary>
	/// Room 0 opens the bubbles in panel 0, room 1 the food catch in panel 1, and rooms 2 and 3 use
	/// panels 2 and 3.
	/// </summary>
	void Build(int room)
	{
		TestHost.Boot();
		// The score is static: a new process starts it at 0.
		GamePoppeer.PopCount = 0;
		RoomData.LevelID = room;
		EngineHost.Build(() => {
			SpriteManager sprites = TestHost.Add<SpriteManager>("SpriteManager");
			// Bubbles draw their reward picture from these three sprites.
			sprites.PopReward = new List<Sprite> { Resources.Load<Sprite>("coin"), Resources.Load<Sprite>("gem"), Resources.Load<Sprite>("paw") };
			SoundManager sound = TestHost.Add<SoundManager>("SoundManager");
			// The sound manager is muted but still gets an AudioSource as its MusicSource.
			sound.Muted = true;
			sound.MusicSource = sound.gameObject.AddComponent<AudioSource>();
			items = TestHost.Add<ItemManager>("ItemManager");
			ItemManager.instance = items;
			// With an empty CoinSKUS, the purchase manager has no coin products to look up.
			TestHost.Add<AndroidPurchaseManager>("Purchases").CoinSKUS = new string[0];

			gp = TestHost.Add<GamePoppeer>("GamePoppeer");
			gp.MiniGameButton = TestHost.Add<Image>("MiniGameButton", gp);
			gp.GameIcons = new Sprite[4];
			gp.PopText = TestHost.Add<Text>("Score", gp);
			gp.GamePanels = new GameObject[4];
			for (int i = 0; i < 4; i++) {
				gp.GamePanels[i] = TestHost.Add<RectTransform>("Game" + i, gp).gameObject;
				gp.GamePanels[i].SetActive(false);
			}
			// Bubbles are placed under this 400 by 600 area in panel 0, and the tests find them
			// there.
			gp.BubbleArea = TestHost.Add<RectTransform>("Bubbles", gp.GamePanels[0].transform);
			gp.BubbleArea.sizeDelta = new Vector2(400, 600);
			BubblePopper bubble = TestHost.Add<BubblePopper>("Bubble");
			bubble.gameObject.AddComponent<Image>();
			bubble.gameObject.AddComponent<Animator>();
			bubble.RewardSprite = TestHost.Add<Image>("Reward", bubble);
			// The tap goes through a Button's onClick, so EngineHost.Click on the bubble reaches
			// BubblePopper.Tap.
			bubble.gameObject.AddComponent<Button>().onClick.AddListener(bubble.Tap);
			// EngineHost.Asset turns the built object into the prefab that GamePoppeer copies into
			// the bubble area.
			gp.PopperPrefab = EngineHost.Asset(bubble);

			gp.FoodArea = TestHost.Add<RectTransform>("Food", gp.GamePanels[1].transform);
			gp.FatCat = TestHost.Add<RectTransform>("ChubbyCat", gp.FoodArea);
			// The cat's centre is 300 below the area's centre and the cat is 1000 wide. That
			// covers the whole drop range from minXValue -300 to maxXValue 300.
			gp.FatCat.localPosition = new Vector3(0, -300, 0);
			gp.FatCat.sizeDelta = new Vector2(1000, 200);
			gp.minXValue = -300;
			gp.maxXValue = 300;
			MinigameFoodItem food = TestHost.Add<MinigameFoodItem>("FoodItem");
			food.mImage = food.gameObject.AddComponent<Image>();
			food.gameObject.AddComponent<Button>().onClick.AddListener(food.Tap);
			gp.FoodPrefab = EngineHost.Asset(food);
		});
		// One step runs the first frame, so the components' start-up code has run before a test
		// acts.
		EngineHost.Step();
	}

	/// <summary>
	/// Totals every way a game can pay: the static score plus coins plus gems.
	/// </summary>
	int Paid()
	{
		return GamePoppeer.PopCount + items.GetCoins() + items.GetGems();
	}

	[Fact]
	public void BubbleGamePopsABubbleAndReportsTheScore()
	{
		Build(0);
		gp.StartGame();
		Assert.True(gp.OnGame);
		BubblePopper bubble = gp.BubbleArea.GetComponentInChildren<BubblePopper>();
		EngineHost.Click(bubble.gameObject);
		// A coin bubble pays 2 coins, any other a point.
		Assert.Equal(1, GamePoppeer.PopCount + items.GetCoins() / 2);
		Assert.Equal(GamePoppeer.PopCount.ToString(), gp.PopText.text);

		// EndGame hides the bubble and panel 0. It submits PopCount once to room 0's leaderboard
		// and logs the exit event.
		gp.EndGame();
		Assert.False(gp.OnGame);
		Assert.False(bubble.gameObject.activeSelf);
		Assert.False(gp.GamePanels[0].activeSelf);
		Assert.Equal(new KeyValuePair<string, long>("LEADERBOARD_ID_1", GamePoppeer.PopCount), GooglePlayManager.SubmittedScores.Single());
		Assert.Contains(EngineHost.AnalyticsEvents, e => e.name == "Exit Game");
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void CaughtFoodRewardsByKind()
	{
		Build(1);
		// Near overlaps the cat. Its 110 square centred at y -250 spans -305 to -195, and the
		// cat's 200-tall box around -300 spans -400 to -200. Far stays at the area's centre, clear
		// of the cat.
		RectTransform near = TestHost.Add<RectTransform>("Near", gp.FoodArea);
		near.localPosition = new Vector3(0, -250, 0);
		near.sizeDelta = new Vector2(110, 110);
		RectTransform far = TestHost.Add<RectTransform>("Far", gp.FoodArea);

		// A miss returns false and pays nothing. A catch pays by kind: coin gives 2 coins, gem
		// gives 1 gem, cake gives 1 point, and the golden cat gives 10 points, so the score
		// reaches 1 + 10 = 11.
		Assert.False(gp.CheckFatCatDrop(far, eMiniGameFood.gem));
		Assert.True(gp.CheckFatCatDrop(near, eMiniGameFood.coin));
		Assert.Equal(2, items.GetCoins());
		gp.CheckFatCatDrop(near, eMiniGameFood.gem);
		Assert.Equal(1, items.GetGems());
		gp.CheckFatCatDrop(near, eMiniGameFood.cake);
		Assert.Equal(1, GamePoppeer.PopCount);
		gp.CheckFatCatDrop(near, eMiniGameFood.goldencat);
		Assert.Equal(11, GamePoppeer.PopCount);
		Assert.Equal("11", gp.PopText.text);

		// Tapped in the game, a food item drops onto the chubby cat and pays.
		int wallet = items.GetCoins() + items.GetGems();
		gp.StartGame();
		MinigameFoodItem food = gp.FoodArea.GetComponentInChildren<MinigameFoodItem>();
		EngineHost.Step(5);
		EngineHost.Click(food.gameObject);
		// After 0.6 s the tapped item is hidden and has paid into coins, gems or the score.
		EngineHost.Wait(0.6f);
		Assert.False(food.gameObject.activeSelf);
		Assert.True(Paid() > wallet);
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void FishingArmDropsOnATouchAndACaughtFishAddsItsPoints()
	{
		Build(2);
		MiniGame3 game = null;
		// The arm starts at y 300 and its destinationY is -400, below the fish at y -100, so a
		// full drop passes the fish.
		EngineHost.Build(() => {
			game = gp.GamePanels[2].AddComponent<MiniGame3>();
			game.fatherPanel = game.GetComponent<RectTransform>();
			game.waves = TestHost.Add<RectTransform>("Waves", game);
			game.arm = TestHost.Add<Image>("Arm", game).rectTransform;
			game.arm.localPosition = new Vector3(0, 300, 0);
			game.armFish = TestHost.Add<Image>("ArmFish", game.arm).gameObject;
			game.armSpeed = 40;
			game.destinationY = -400;
			game.fishCount = 12;
			game.fishes = new[] { TestHost.Add<Image>("Fish", game).gameObject };
			game.fishes[0].AddComponent<MiniGameItem>();
			game.fishes[0].transform.localPosition = new Vector3(0, -100, 0);
		});
		gp.StartGame();
		EngineHost.Step();
		Transform fish = game.fishes[0].transform;
		// The fish's kind is rolled at random; id 4 scores 6.
		fish.GetComponent<MiniGameItem>().id = 4;
		// A press at the fish's x, held for one step and then released, is the touch that sends
		// the arm down.
		EngineHost.PointerDown(new Vector2(fish.position.x, 0));
		EngineHost.Step();
		EngineHost.PointerUp();
		EngineHost.Step(3);
		// Three steps later the arm has left its start height. Half a second on, the caught fish's
		// 6 points are in BubblesPopped.
		Assert.True(game.arm.localPosition.y < 300);
		EngineHost.Wait(0.5f);
		Assert.Equal(6, gp.BubblesPopped);
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void AttackHitsAddToTheRoomScore()
	{
		Build(3);
		MiniGame4 game = null;
		EngineHost.Build(() => {
			game = gp.GamePanels[3].AddComponent<MiniGame4>();
			game.GetComponent<RectTransform>().sizeDelta = new Vector2(800, 800);
			game.player = TestHost.Add<Image>("Player", game);
			game.playerIdleFramesUrls = new[] { "idle" };
			game.playerAttackFramesUrls = new[] { "a1", "a2", "a3", "a4" };
			game.enemiesUrls = Enumerable.Range(0, 7).Select(i => "enemy" + i).ToArray();
			game.enemies = new[] { TestHost.Add<Image>("Enemy", game) };
			game.enemies[0].gameObject.AddComponent<MiniGameItem>();
			game.enemies[0].transform.localPosition = new Vector3(100, 0, 0);
			game.enemiesSpeed = 1;
			game.enemiesSpawnTime = 5;
			game.leftLimit = game.rightLimit = 200;
			game.hit = TestHost.Add<Image>("Hit", game);
			game.button = TestHost.Add<Image>("AttackButton", game).gameObject;
			game.button.AddComponent<ScaleOnEnable>();
		});
		gp.StartGame();
		EngineHost.Step();
		// The enemy's kind is rolled at random; id 5 scores 9.
		game.enemies[0].GetComponent<MiniGameItem>().id = 5;
		// Half a second after PlayerAttack, the hit's 9 points are counted both in BubblesPopped
		// and in the static PopCount.
		game.PlayerAttack();
		EngineHost.Wait(0.5f);
		Assert.Equal(9, gp.BubblesPopped);
		Assert.Equal(9, GamePoppeer.PopCount);

		gp.EndGame();
		// Room 3's game submits to leaderboard 4, and room 0's to leaderboard 1: the leaderboard
		// number is the room index plus one.
		Assert.Equal(new KeyValuePair<string, long>("LEADERBOARD_ID_4", 9), GooglePlayManager.SubmittedScores.Single());
		Assert.Empty(EngineHost.Errors);
	}

	[Fact]
	public void GameEndsAfterItsTimeAndTheNextStartsFromZero()
	{
		Build(0);
		// The score is set by hand so the submitted value is known. After GameTime plus a second,
		// the game has ended by itself, cleared its bubbles and submitted 4.
		gp.StartGame();
		GamePoppeer.PopCount = 4;
		EngineHost.Wait(gp.GameTime + 1);
		Assert.False(gp.OnGame);
		Assert.Empty(gp.BubbleArea.GetComponentsInChildren<BubblePopper>());
		Assert.Equal(4, GooglePlayManager.SubmittedScores.Single().Value);

		// A new start puts the game's count and its label back at 0.
		gp.StartGame();
		Assert.Equal(0, gp.BubblesPopped);
		Assert.Equal("0", gp.PopText.text);
		Assert.Empty(EngineHost.Errors);
	}
}
