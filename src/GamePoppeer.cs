using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Runs the room's mini-game for GameTime seconds or until EndGame: bubbles in room 0, the food
/// catch in Room2, fishing (MiniGame3) in Room3 and the attack game (MiniGame4) in Room4. Each
/// room's game is its panel in GamePanels, shown while it runs. The score of every game is
/// PopCount, also read and written as BubblesPopped.
/// </summary>
public class GamePoppeer : MonoBehaviour {

	public static GamePoppeer instance;
	public static int PopCount = 0;

	public bool OnGame = false;
	public event System.Action GameEnded;

	public GameObject[] GamePanels;
	public Sprite[] GameIcons;
	public Image MiniGameButton;
	public Text PopText;
	public float GameTime = 30f;

	public BubblePopper PopperPrefab;
	public RectTransform BubbleArea;
	public float BubbleTime = 0.5f;

	public MinigameFoodItem FoodPrefab;
	public RectTransform FoodArea;
	public RectTransform FatCat;
	public float minXValue;
	public float maxXValue;
	public float FoodLaneY;
	public float FoodTime = 1f;

	int GameID;
	IEnumerator GameRoutine;
	List<BubblePopper> Poppers = new List<BubblePopper>();
	List<MinigameFoodItem> Fruits = new List<MinigameFoodItem>();
	List<GameObject> Spawned = new List<GameObject>();

	public int BubblesPopped {
		get { return PopCount; }
		set { PopCount = value; }
	}

	void Awake()
	{
		instance = this;
	}

	public void UpdateMiniGameButton()
	{
		MiniGameButton.sprite = GameIcons[RoomData.LevelID];
	}

	public void StartGame()
	{
		if (OnGame) {
			return;
		}
		GameID = RoomData.LevelID;
		OnGame = true;
		PopCount = 0;
		UpdatePopText();
		GamePanels[GameID].SetActive(true);
		GameRoutine = RunGame();
		StartCoroutine(GameRoutine);
	}

	IEnumerator RunGame()
	{
		float EndTime = Time.time + GameTime;
		while (Time.time < EndTime) {
			if (GameID == 0) {
				SpawnBubble();
				yield return new WaitForSeconds(BubbleTime);
			} else if (GameID == 1) {
				SpawnFood();
				yield return new WaitForSeconds(FoodTime);
			} else {
				yield return null;
			}
		}
		GameRoutine = null;
		EndGame();
	}

	public void EndGame()
	{
		OnGame = false;
		if (GameRoutine != null) {
			StopCoroutine(GameRoutine);
			GameRoutine = null;
		}
		// Bubbles return themselves to the pool here; then every bubble and food of this game is
		// destroyed, so the next game starts with fresh ones that subscribe again in Awake.
		if (GameEnded != null) {
			GameEnded();
		}
		for (int i = 0; i < Spawned.Count; i++) {
			Destroy(Spawned[i]);
		}
		Spawned.Clear();
		Poppers.Clear();
		Fruits.Clear();
		GamePanels[GameID].SetActive(false);

		switch (GameID) {
		case 0:
			AndroidPurchaseManager.instance.ReportScore(PopCount);
			break;
		case 1:
			AndroidPurchaseManager.instance.ReportScoreTwo(PopCount);
			break;
		case 2:
			AndroidPurchaseManager.instance.ReportScoreThree(PopCount);
			break;
		case 3:
			AndroidPurchaseManager.instance.ReportScoreFour(PopCount);
			break;
		}
		AnaliticsEvents.ExitPopperGame(PopCount);
	}

	void SpawnBubble()
	{
		BubblePopper lPopper = TakeFromPool(Poppers, PopperPrefab, BubbleArea);
		// One bubble in five pays coins, the others a point.
		lPopper.rewardType = Random.Range(0, 5) == 0 ? eRewardType.coin : eRewardType.point;
		Rect lRect = BubbleArea.rect;
		lPopper.transform.localPosition = new Vector3(Random.Range(lRect.xMin, lRect.xMax), Random.Range(lRect.yMin, lRect.yMax), 0f);
		lPopper.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
		lPopper.Enable();
	}

	void SpawnFood()
	{
		MinigameFoodItem lFood = TakeFromPool(Fruits, FoodPrefab, FoodArea);
		// Food enters from either edge of the lane and slides across it.
		float lX = Random.Range(0, 2) == 0 ? minXValue : maxXValue;
		lFood.EnableAtPosition(new Vector3(lX, FoodLaneY, 0f));
		lFood.gameObject.SetActive(true);
	}

	// A pooled one, or a new copy of the prefab in its area.
	T TakeFromPool<T>(List<T> iPool, T iPrefab, RectTransform iArea) where T : Component
	{
		if (iPool.Count > 0) {
			T lItem = iPool[0];
			iPool.RemoveAt(0);
			return lItem;
		}
		GameObject lObject = Instantiate(iPrefab.gameObject);
		lObject.transform.SetParent(iArea);
		Spawned.Add(lObject);
		return lObject.GetComponent<T>();
	}

	public void ReturnPopper(BubblePopper iPopper)
	{
		if (!Poppers.Contains(iPopper)) {
			Poppers.Add(iPopper);
		}
		iPopper.gameObject.SetActive(false);
	}

	public void ReturnFruit(MinigameFoodItem iFood)
	{
		if (!Fruits.Contains(iFood)) {
			Fruits.Add(iFood);
		}
		iFood.gameObject.SetActive(false);
	}

	public bool CheckFatCatDrop(RectTransform iFood, eMiniGameFood iFoodType)
	{
		// The food and the chubby cat share FoodArea, so their rects compare in its space.
		Rect lFood = iFood.rect;
		lFood.position += (Vector2)iFood.localPosition;
		Rect lCat = FatCat.rect;
		lCat.position += (Vector2)FatCat.localPosition;
		if (!lFood.Overlaps(lCat)) {
			return false;
		}
		switch (iFoodType) {
		case eMiniGameFood.coin:
			ItemManager.instance.AddCoins(2);
			SoundManager.instance.PlaySound("Coin get");
			break;
		case eMiniGameFood.gem:
			ItemManager.instance.AddAndSaveGems(1);
			SoundManager.instance.PlaySound("Coin get");
			break;
		case eMiniGameFood.goldencat:
			PopCount += 10;
			SoundManager.instance.PlaySound("Coin get");
			break;
		default:
			PopCount++;
			SoundManager.instance.PlaySound("pop2");
			break;
		}
		UpdatePopText();
		return true;
	}

	public void UpdatePopText()
	{
		PopText.text = PopCount.ToString();
	}
}
