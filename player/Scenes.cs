// The scenes of the build, in build order: 0 the loading scene, 1 the basement, and "TestScene",
// the main scene (MainScene.cs). Each builder creates what the scene file would hold.
using System.Collections.Generic;
using Google2u;
using UnityEngine;
using UnityEngine.UI;
using static Make;

public static partial class Scenes
{
	// The UI roots of the scene on screen, walked by the "show" command.
	public static Transform[] UiRoots = new Transform[0];

	// What the scene wired to a slider's value change or a field's end of edit (the "set" command).
	public static Dictionary<GameObject, System.Action> OnChange = new Dictionary<GameObject, System.Action>();

	public static void RegisterAll()
	{
		EngineHost.RegisterScene(0, "Loading", Loading);
		EngineHost.RegisterScene(1, "Basement", Basement);
		EngineHost.RegisterScene(2, "TestScene", MainScene);
	}

	// The products of the store's listing: the four gem packs and the four sales.
	public static readonly string[] GemPackSKUs = { "gems.pack10", "gems.pack25", "gems.pack70", "gems.pack200" };

	public static void RegisterProducts()
	{
		float[] gemPackPrices = { 0.99f, 1.99f, 4.99f, 9.99f };
		for (int i = 0; i < GemPackSKUs.Length; i++)
			AndroidInAppPurchaseManager.RegisterProduct(GemPackSKUs[i], gemPackPrices[i]);
		float[] salePrices = { 1.99f, 19.99f, 2.99f, 2.99f };
		for (int i = 0; i < SaleButton.AndroidIDs.Length; i++)
			AndroidInAppPurchaseManager.RegisterProduct(SaleButton.AndroidIDs[i], salePrices[i]);
	}

	// A canvas over the whole screen: UI positions are screen pixels, so its children are placed
	// around the screen's centre.
	static Transform UiRoot(string name)
	{
		return Rect(name, null, true, UnityEngine.Screen.width, UnityEngine.Screen.height, UnityEngine.Screen.width / 2f, UnityEngine.Screen.height / 2f);
	}

	static Camera MainCamera(float x = 0, float y = 0)
	{
		GameObject go = Go("MainCamera", null, x, y);
		go.transform.position = new Vector3(x, y, -10);
		Camera camera = Add<Camera>(go);
		camera.orthographicSize = 6.4f;
		Add<CameraDrag>(go);
		return camera;
	}

	static SceneFadeInOut Fade(Transform ui)
	{
		Image fade = Img("Fade", ui, "UI/black", true, UnityEngine.Screen.width, UnityEngine.Screen.height);
		SceneFadeInOut f = Add<SceneFadeInOut>(Go("SceneFade"));
		f.fade = fade;
		f.eventsOnStart = new UnityEngine.Events.UnityEvent();
		f.eventsOnFinish = new UnityEngine.Events.UnityEvent();
		return f;
	}

	// Scene 0: the loading screen; it loads TestScene and shows the progress.
	static void Loading()
	{
		Transform ui = UiRoot("LoadingCanvas");
		UiRoots = new[] { ui };
		Add<ResourcesUIImage>(Img("Splash", ui, null, true, UnityEngine.Screen.width, UnityEngine.Screen.height).gameObject).url = "Sprites/splash";
		Slider bar = Add<Slider>(Rect("ProgressBar", ui, true, 500, 40, 0, -400).gameObject);
		Add<OnStartLoadGame>(Go("Loader")).emptyProgressBar = bar;
	}

	// Scene 1: the basement; its rooms open with the basement keys.
	static void Basement()
	{
		Camera camera = MainCamera();
		GameObject world = Go("Basement");
		SpriteRenderer bg = Add<SpriteRenderer>(Go("BasementBackground", world.transform));
		bg.sprite = Sprite.Create(new Texture2D(Rooms.BackgroundWidth * 2, Rooms.BackgroundHeight), new Rect(0, 0, Rooms.BackgroundWidth * 2, Rooms.BackgroundHeight), new Vector2(0.5f, 0.5f));
		bg.sprite.name = "basement";
		camera.GetComponent<CameraDrag>().RoomBG = bg;

		Transform ui = UiRoot("BasementCanvas");
		UiRoots = new[] { ui };
		BasementManager basement = Add<BasementManager>(Go("BasementManager"));
		basement.RoomParts = new GameObject[4];
		basement.CameraTargets = new Transform[4];
		basement.roomsUnlocked = new bool[4];
		for (int i = 0; i < basement.RoomParts.Length; i++) {
			basement.RoomParts[i] = Go("BasementRoom" + i, world.transform, -18f + i * 12f, 0, false);
			Add<SpriteRenderer>(basement.RoomParts[i]).sprite = Spr("Basement/room" + i);
			basement.CameraTargets[i] = Go("CameraTarget" + i, world.transform, -18f + i * 12f, 0).transform;
		}
		basement.basementCat = Go("BasementCat", basement.RoomParts[3].transform, 1f, -3f);
		Add<SpriteRenderer>(basement.basementCat).sprite = Spr("Basement/cat");
		basement.lastRoomItems = new GameObject[3];
		for (int i = 0; i < basement.lastRoomItems.Length; i++) {
			basement.lastRoomItems[i] = Go("BasementItem" + i, basement.RoomParts[3].transform, -3f + i * 3f, 1f);
			Add<SpriteRenderer>(basement.lastRoomItems[i]).sprite = Spr("Basement/item" + i);
		}
		ButtonTo("BackToRooms", ui, basement.ReturnToRooms);
		// After the fade to black of a room before the last, the player goes back to the rooms.
		Fade(ui).eventsOnFinish.AddListener(basement.ReturnToRooms);
	}
}
