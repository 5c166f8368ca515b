// The room prefabs (Resources paths RoomData.Rooms), built as the editor would build them: the
// game's own RoomItemGenerator and RoomCatGenerator run once over placeholder sprites.
// Children of a room's root, in this order: [0] background, [1] cats, [2] items, [3] golden cat.
using System.Collections.Generic;
using System.Reflection;
using Google2u;
using UnityEngine;
using UnityEngine.UI;

public static class Rooms
{
	// One cat per row of the room's Cats sheet.
	static int CatCount(int room)
	{
		switch (room) {
		case 0: return Cats.Instance.Rows.Count;
		case 1: return Cats2.Instance.Rows.Count;
		case 2: return Cats3.Instance.Rows.Count;
		default: return Cats4.Instance.Rows.Count;
		}
	}

	// The room background's size in pixels (100 pixels a unit): wider than the screen, so the
	// camera can be dragged over it.
	public const int BackgroundWidth = 2400, BackgroundHeight = 1280;

	public static void RegisterAll()
	{
		for (int i = 0; i < RoomData.Rooms.Length; i++) {
			int room = i;
			EngineHost.Build(() => EngineHost.RegisterPrefab(RoomData.Rooms[room], Build(room)));
		}
	}

	static GameObject Build(int room)
	{
		string path = RoomData.Rooms[room];
		// Sprites are looked up under the room's save prefix, as SceneItem and SceneCat do.
		string load = room == 0 ? string.Empty : path + "/";
		GameObject root = Make.Go(path.Substring(path.LastIndexOf('/') + 1));

		SpriteRenderer bg = Make.Add<SpriteRenderer>(Make.Go("Background", root.transform));
		bg.sprite = Sprite.Create(new Texture2D(BackgroundWidth, BackgroundHeight), new Rect(0, 0, BackgroundWidth, BackgroundHeight), new Vector2(0.5f, 0.5f));
		bg.sprite.name = "background";
		Transform cats = Make.Go("Cats", root.transform).transform;
		Transform items = Make.Go("Items", root.transform).transform;

		GameObject golden = Make.Go("GoldenCat", root.transform, 4f, 2f, false);
		Make.Add<SpriteRenderer>(golden).sprite = Make.Spr(load + "Sprites/goldencat");
		TapperGoldenCat tapper = Make.Add<TapperGoldenCat>(golden);
		tapper.scaleScript = Make.Add<ScaleOnEnable>(golden);
		// Its taps reach MouseDown as the scene's pointer trigger would send them.
		Make.Add<Button>(golden).onClick.AddListener(tapper.MouseDown);

		// Skins and idle sprites are numbered id + 1.
		int catCount = CatCount(room);
		RoomCatGenerator catGenerator = Make.Add<RoomCatGenerator>(root);
		catGenerator.parentNode = cats;
		catGenerator.catSkins = new List<Sprite>();
		catGenerator.roomCatSprite = new List<Sprite>();
		for (int i = 0; i < catCount; i++) {
			catGenerator.catSkins.Add(Make.Spr(load + "Sprites/CatSkins/skin_" + (i + 1)));
			catGenerator.roomCatSprite.Add(Make.Spr(load + "Sprites/RoomCats/A/a" + (i + 1)));
		}
		Generate(catGenerator);
		// Room 0's cats carry the skin number (id + 1) as nameID: BioManager and SceneCat shift
		// nameID by one only outside level 0.
		if (room == 0)
			foreach (SceneCat cat in cats.gameObject.GetComponentsInChildren<SceneCat>(true))
				cat.nameID = cat.ID + 1;

		RoomItemGenerator itemGenerator = Make.Add<RoomItemGenerator>(root);
		itemGenerator.parentNode = items;
		itemGenerator.roomSprites = new List<Sprite>();
		for (int i = 0; i < RoomData.roomsItemsCount[room]; i++)
			itemGenerator.roomSprites.Add(Make.Spr(load + "Sprites/RoomItems/room-" + i));
		Generate(itemGenerator);

		// Where the editor would have placed them: cats along the floor, items over the walls.
		for (int i = 0; i < cats.childCount; i++)
			cats.GetChild(i).localPosition = new Vector3(-10f + (i % 20) * 1f, -4.5f + (i / 20) * 0.6f, 0);
		for (int i = 0; i < items.childCount; i++)
			items.GetChild(i).localPosition = new Vector3(-11.5f + (i % 24) * 1f, -2.5f + (i / 24) * 1f, 0);
		return root;
	}

	// Ticks the generator's "isGenerating" box and lets its Update run once, as in the editor.
	static void Generate(MonoBehaviour generator)
	{
		Make.SetField(generator, "isGenerating", true);
		generator.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(generator, null);
	}
}
