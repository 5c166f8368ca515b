/*
 * Shared sprite and effect store for the game, reached through the static instance that Start
 * sets. It holds Inspector-assigned sprite lists and builds name and index lookups from them in
 * GenerateSkinDictionary. Some sprites are loaded from Resources only when first asked for. Init
 * must run before the lookups or particle methods are used: it builds the dictionaries and fills
 * the coin and heart pools. The particle methods then hand out pooled objects in round-robin
 * order.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpriteManager : MonoBehaviour {
	public List<Sprite> CatSkins;
	public List<string> CatIDNames;
	/// <summary>
	/// Maps a skin's list index to its sprite. CatSpritePairs maps the sprite name back to that
	/// index.
	/// </summary>
	public Dictionary<int,Sprite> CatSkinsPairs;
	public Dictionary<string,int> CatSpritePairs;
	public GameObject HeartParticlePrefab;
	public List<GameObject> hearthParticles; 


	/// <summary>
	/// Round-robin cursor into hearthParticles. It only moves when a particle is actually started.
	/// </summary>
	int Indexed = 0;

	public Sprite _bagOfCoins;

	public List<Sprite> CatFaces;
	private Dictionary<string,Sprite> CatFacesPairs;

	public List<Sprite> Items;
	private Dictionary<string,Sprite> ItemPairs;

	public List<Sprite> PopReward;

	public Sprite Empty;
	public Sprite MysteryItem;
	public Sprite MysteryCat;
	public GameObject CoinParticle;
	public List<GameObject> CoinList;
	int CoinIter = 0;
	public GameObject GemParticle;
	public Sprite FullFood;
	public Sprite HalfFood;
	public Sprite PoorFood;
	public Color NormalSlot;
	public Color AviableSlot;
	public Color SelectedSlot;
	public Sprite CoinSprite;
	public Sprite GemSprite;
	public Sprite[] MoodSprites;



	private Sprite[] FruitSprites;
	private Sprite FatCatSprite;
	private Sprite shareBGSprite;

	public static SpriteManager instance;

	/// <summary>
	/// Last banner number drawn by ShareBGSprite. It starts at -1 so the first read always loads a
	/// banner.
	/// </summary>
	int lastseed = -1;
	public Sprite ShareBGSprite {
		get {
			// Random.Range with int bounds excludes the upper bound, so val is 0 to 5 and the
			// default branch is never reached. For example, val 2 loads banner3.
			int val = Random.Range (0,6);
			switch (val) {
			case 0:
					// A repeat of the previous draw returns the cached sprite without reloading.
					// Otherwise the old banner is unloaded before its replacement is loaded.
					if(lastseed == val)
					{return shareBGSprite;}
				if(shareBGSprite != null)
				{
					Resources.UnloadAsset(shareBGSprite);
				}
				shareBGSprite = Resources.Load<Sprite> ("Sprites/NewCatShareBG/banner1");
				break;
			case 1:
					if(lastseed == val)
					{return shareBGSprite;}
				if(shareBGSprite != null)
				{
					Resources.UnloadAsset(shareBGSprite);
				}
				shareBGSprite = Resources.Load<Sprite> ("Sprites/NewCatShareBG/banner2");
				break;
			case 2:
					if(lastseed == val)
					{return shareBGSprite;}
				if(shareBGSprite != null)
				{
					Resources.UnloadAsset(shareBGSprite);
				}
				shareBGSprite = Resources.Load<Sprite> ("Sprites/NewCatShareBG/banner3");
				break;
			case 3:
					if(lastseed == val)
					{return shareBGSprite;}
				if(shareBGSprite != null)
				{
					Resources.UnloadAsset(shareBGSprite);
				}
				shareBGSprite = Resources.Load<Sprite> ("Sprites/NewCatShareBG/banner4");
				break;
			case 4:
					if(lastseed == val)
					{return shareBGSprite;}
				if(shareBGSprite != null)
				{
					Resources.UnloadAsset(shareBGSprite);
				}
				shareBGSprite = Resources.Load<Sprite> ("Sprites/NewCatShareBG/banner5");
				break;
			case 5:
					if(lastseed == val)
					{return shareBGSprite;}
				if(shareBGSprite != null)
				{
					Resources.UnloadAsset(shareBGSprite);
				}
				shareBGSprite = Resources.Load<Sprite> ("Sprites/NewCatShareBG/banner6");
				break;
			default:
					if(lastseed == val)
					{return shareBGSprite;}
				if(shareBGSprite != null)
				{
					Resources.UnloadAsset(shareBGSprite);
				}
				shareBGSprite = Resources.Load<Sprite> ("Sprites/NewCatShareBG/banner1");
				break;
			}
			lastseed = val;
			return shareBGSprite;
		}
	}

	public Sprite BagOfCoins
	{
		get 
		{
			if (_bagOfCoins == null) {
				_bagOfCoins = Resources.Load<Sprite>("Sprites/bagofcoins");
			}
			return _bagOfCoins;

		}
	}

	public Sprite GetFruit(eMiniGameFood iFoodType)
	{
		// Loads food1 through food10 on first use, so enum value 0 maps to food1. The enum value
		// must be between 0 and 9.
		if (FruitSprites == null || FruitSprites.Length == 0) {
			FruitSprites = new Sprite[10];
			for (int i = 0; i < FruitSprites.Length; i++) {
				FruitSprites[i] = Resources.Load<Sprite>("Rooms/Room2/Sprites/MiniGame/food"+(i+1));
			}
		}
		return FruitSprites[(int)iFoodType];
	}
	
	public Sprite GetMoodAtIndex(int Index)
	{	
		// An index at or past the end of MoodSprites gives the Empty sprite. A negative index is
		// not handled.
		return Index < MoodSprites.Length ? MoodSprites[Index] : Empty;
	}
	
	// Use this for initialization
	void Start () {
		if(instance == null)
		{
		instance = this;
		}



	
	}
	
	public void LoadSkinData(GameObject RoomNode)
	{

		// Takes the room from the second child of RoomNode and replaces CatSkins with the cats'
		// portraits in hierarchy order. The lookups only reflect this after GenerateSkinDictionary
		// runs again.
		GameObject Room = RoomNode.transform.GetChild(1).gameObject;
		SceneCat[] cats = Room.GetComponentsInChildren<SceneCat>();
	   
		CatSkins = new List<Sprite>();

		for (int i = 0; i < cats.Length; i++) {
			CatSkins.Add(cats[i].portraitSprite );	
		}


	}
	
	public void Init()
	{
		GenerateSkinDictionary();
		// The coin pool keeps the original CoinParticle plus 10 clones, so it holds 11 entries if
		// the list starts empty. The heart pool gets 5 clones parented to this object.
		CoinList.Add(CoinParticle);
		for (int i = 0; i < 10; i++) {
			GameObject tempCopy = Instantiate(CoinParticle);
			tempCopy.SetActive(false);
			CoinList.Add(tempCopy);
		}
		for (int i = 0; i < 5; i++) {

			GameObject tempCopy = Instantiate(HeartParticlePrefab);
			tempCopy.SetActive(false);
			tempCopy.transform.parent = gameObject.transform;
			hearthParticles.Add(tempCopy);
		}
		
	}

	public void RunHearthParticle(Vector3 iPosition)
	{

		// A random point in the unit circle is mirrored into the upper half, then offset by
		// iPosition.
		Vector3 Point = (Vector3)Random.insideUnitCircle;
		if(Point.y < 0)
		{
			Point.y *= -1;
			}
		Point += iPosition;
		
		if(Indexed >= hearthParticles.Count)
		{
			Indexed = 0;
		}
		// If the particle under the cursor is still active, the call does nothing and the cursor
		// does not move. Further calls are skipped until that particle deactivates.
		if(hearthParticles[Indexed].activeInHierarchy == false)
		{
		hearthParticles[Indexed].transform.position = Point;
		hearthParticles[Indexed].SetActive(true);
		Indexed ++;
		}
	}
	
	public void EnableCoinParticle(Vector3 Position)
	{

		if(CoinIter >= CoinList.Count)
		{
			CoinIter = 0;
		}
		// CoinParticle is reassigned to the current pooled object. Turning it off and back on
		// restarts its effect even while it is still playing.
		CoinParticle = CoinList[CoinIter];
		CoinIter++;
		CoinParticle.SetActive(false);
		CoinParticle.transform.position = Position;
		CoinParticle.SetActive(true);
	}

	public void EnableGemParticle(Vector3 Position)
	{
		GemParticle.SetActive(false);
		GemParticle.transform.position = Position;
		GemParticle.SetActive(true);
	}
	
	public int GetRandomCatSkinID()
	{
		return Random.Range(0,CatSkins.Count);
	}

	public Sprite GetRandomSpriteItem()
	{
		// The bound comes from ItemPairs.Count, which equals Items.Count after
		// GenerateSkinDictionary.
		return Items[Random.Range(0,ItemPairs.Count)];
	}
	
	public Sprite GetCatSpriteByID(int ID)
	{
		// An unknown ID falls back to the skin at index 0.
		if(CatSkinsPairs.ContainsKey(ID))
			return CatSkinsPairs[ID];
		else return CatSkinsPairs[0];
	}
	
	public Sprite GetItemSpriteByName(string iName)
	{
		// Throws KeyNotFoundException for a name that is not among the Items sprites.
		// GetCatFaceByName behaves the same way.
		return ItemPairs[iName];
	}
	
	public Sprite GetCatFaceByName(string iName)
	{
		return CatFacesPairs[iName];
	}
	
	public int GetSkinIDBySprite(string iSprite)
	{
		if(CatSpritePairs.ContainsKey(iSprite))
		{
			return CatSpritePairs[iSprite];
		}
		else 
		{
			return 0;
		}
	}
	public void GenerateSkinDictionary()
	{
		// Rebuilds every dictionary from scratch. Dictionary.Add throws ArgumentException if two
		// sprites in one list share a name.
		CatSkinsPairs = new Dictionary<int, Sprite> ();
		CatSpritePairs = new Dictionary<string, int>();
		for(int i=0; i < CatSkins.Count; i++)
		{
			CatSkinsPairs.Add(i, CatSkins[i]);
			CatSpritePairs.Add(CatSkins[i].name,i);
		}
		
		CatFacesPairs = new Dictionary<string, Sprite>();
		for(int i = 0; i < CatFaces.Count ;i++ )
		{
			CatFacesPairs.Add(CatFaces[i].name, CatFaces[i]);
		}
		
		ItemPairs = new Dictionary<string, Sprite>();
		for( int i = 0; i < Items.Count ; i++)
		{
			ItemPairs.Add(Items[i].name,Items[i]);
		}
		
		
	}
	
}
