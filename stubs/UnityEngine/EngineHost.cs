// Part of the engine stand-in, but not engine API: the stand-in's own host entry. It does what the
// engine's player does around the scripts: boots and quits, registers the scenes and prefabs the
// editor would have saved, builds objects, steps simulated time, feeds input and keeps records.
// The player (player/) and the tests drive the game only through it.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal sealed class Scene
		{
			internal int buildIndex;
			internal string name;
			internal Action build;
		}

		static readonly List<string> openedUrls = new List<string>();
		static readonly List<string> errors = new List<string>();
		static readonly List<(string name, Dictionary<string, object> data)> analyticsEvents = new List<(string name, Dictionary<string, object> data)>();

		// A fresh engine run: every object gone, scenes, prefabs, input and records forgotten, time 0,
		// PlayerPrefs read from dataPath (empty when there is no file).
		public static void Boot(string dataPath)
		{
			Engine.Reset();
			Resources.Reset();
			Input.Reset();
			EventSystem.Reset();
			openedUrls.Clear();
			errors.Clear();
			analyticsEvents.Clear();
			QuitRequested = false;
			PointerOverUI = false;
			Application.language = UnityEngine.SystemLanguage.English;
			Application.dataPath = dataPath;
			Screen.orientation = ScreenOrientation.Portrait;
			PlayerPrefs.Load();
		}

		// Application quit: OnApplicationQuit to the active scripts, every object destroyed (OnDisable,
		// OnDestroy), then PlayerPrefs saved. A restart is Shutdown() then Boot(the same path).
		public static void Shutdown()
		{
			Engine.Enter();
			try
			{
				Engine.Broadcast("OnApplicationQuit");
				foreach(GameObject go in Engine.objects.ToArray())
				{
					if(!go.destroyed && go.transform.parent is null)
						Engine.DestroyNow(go);
				}
			}
			finally
			{
				Engine.pendingLoad = null;
				Engine.asyncLoads.Clear();
				Engine.Exit();
			}
			PlayerPrefs.Save();
		}

		// Application.LoadLevel(buildIndex or name) and LoadLevelAsync destroy the scene's objects and
		// run build inside a Build; timeSinceLevelLoad starts again from 0.
		public static void RegisterScene(int buildIndex, string name, Action build)
		{
			Scene scene = new Scene();
			scene.buildIndex = buildIndex;
			scene.name = name;
			scene.build = build;
			Engine.scenesByIndex[buildIndex] = scene;
			if(name != null)
				Engine.scenesByName[name] = scene;
		}

		// Objects and components made inside get no messages until build returns (as when a scene is
		// loaded, every field is wired first); then Awake and OnEnable for each active component in
		// creation order; Start comes before its first Update.
		public static void Build(Action build)
		{
			Engine.Enter();
			try
			{
				Engine.building++;
				try
				{
					build();
				}
				finally
				{
					Engine.building--;
				}
				if(Engine.building == 0)
					Engine.RefreshAll();
			}
			finally
			{
				Engine.Exit();
			}
		}

		// root's tree becomes an asset (out of the scene: no messages, not found by FindObjectOfType,
		// not destroyed by level loads); Resources.Load<GameObject>(path) returns it. Build a prefab
		// inside Build, so that its scripts never run before it becomes an asset.
		public static GameObject RegisterPrefab(string path, GameObject root)
		{
			Engine.MakeAsset(root);
			Resources.prefabs[path] = root;
			return root;
		}

		// Makes a GameObject's tree (or a component's object's tree) an asset without a path, for
		// prefab fields; Instantiate of it gives a scene copy.
		public static T Asset<T>(T obj) where T : Object
		{
			GameObject go = obj as GameObject;
			if(go is null)
				go = ((Component)(Object)obj).gameObject;
			Engine.MakeAsset(go);
			return obj;
		}

		// Frames of 0.02 s (see Lifecycle.cs for the order inside a frame).
		public static void Step(int frames = 1)
		{
			for(int i = 0; i < frames; i++)
				Engine.Frame();
		}

		// Steps frames until that much simulated time has passed.
		public static void Wait(float seconds)
		{
			Step((int)Math.Ceiling(seconds / Engine.FrameTime - 1e-6));
		}

		// Mouse button 0: GetMouseButtonDown and GetMouseButtonUp are true during the next frame only,
		// GetMouseButton while held; Input.mousePosition follows the pointer.
		public static void PointerDown(Vector2 screenPos)
		{
			Input.PointerDown(screenPos);
		}

		public static void PointerMove(Vector2 screenPos)
		{
			Input.pointer = screenPos;
		}

		public static void PointerUp()
		{
			Input.PointerUp();
		}

		// Input.GetKeyUp(key) is true during the next frame.
		public static void KeyUp(KeyCode key)
		{
			Input.KeyUp(key);
		}

		// A pointer click on target, at once: pointer down, up and click go each to the nearest object
		// from target up its parents with an active handler for them (a Button's click invokes its
		// onClick when it is interactable and enabled). Nothing happens on an inactive object.
		public static void Click(GameObject target)
		{
			if(target == null || target.isAsset || !target.activeInHierarchy)
			{
				Console.WriteLine("Click: " + (target is null ? "null" : target.name) + " is not active in the scene");
				return;
			}
			Engine.Enter();
			try
			{
				PointerEventData data = new PointerEventData();
				Send<IPointerDownHandler>(target, h => h.OnPointerDown(data));
				Send<IPointerUpHandler>(target, h => h.OnPointerUp(data));
				Send<IPointerClickHandler>(target, h => h.OnPointerClick(data));
			}
			finally
			{
				Engine.Exit();
			}
		}

		static void Send<T>(GameObject target, Action<T> call)
		{
			for(Transform t = target.transform; !(t is null); t = t.parentValue)
			{
				List<T> handlers = new List<T>();
				foreach(Component c in t.gameObject.components)
				{
					if(c is T handler && (!(c is Behaviour b) || b.isOn))
						handlers.Add(handler);
				}
				if(handlers.Count == 0)
					continue;
				foreach(T handler in handlers)
				{
					try
					{
						call(handler);
					}
					catch(Exception e)
					{
						Engine.LogException(e);
					}
				}
				return;
			}
		}

		// Sends OnApplicationPause(paused) to the active scripts, as when the app goes to the
		// background (true) and comes back (false).
		public static void Pause(bool paused)
		{
			Engine.Enter();
			try
			{
				Engine.Broadcast("OnApplicationPause", paused);
			}
			finally
			{
				Engine.Exit();
			}
		}

		// Answers EventSystem.IsPointerOverGameObject.
		public static bool PointerOverUI { get; set; }

		// Records.
		public static List<string> OpenedUrls { get { return openedUrls; } }
		public static bool QuitRequested { get; set; }
		// Exceptions thrown by scripts the engine called, and Debug.LogError messages.
		public static List<string> Errors { get { return errors; } }
		public static List<(string name, Dictionary<string, object> data)> AnalyticsEvents { get { return analyticsEvents; } }

		// Lookups for the host.
		public static IEnumerable<GameObject> SceneObjects
		{
			get
			{
				List<GameObject> result = new List<GameObject>();
				foreach(GameObject go in Engine.objects)
				{
					if(!go.destroyed && !go.isAsset)
						result.Add(go);
				}
				return result;
			}
		}

		// The first scene object of that name, active or not, in creation order; null when none.
		public static GameObject FindObject(string name)
		{
			foreach(GameObject go in SceneObjects)
			{
				if(go.name == name)
					return go;
			}
			return null;
		}

		public static IEnumerable<KeyValuePair<string, object>> Prefs { get { return PlayerPrefs.All; } }
	}
}
