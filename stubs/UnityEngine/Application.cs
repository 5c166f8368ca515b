// Part of the engine stand-in: stands in for the engine's Application (level loads, links, quit,
// language, data path), Resources (all art is missing: a sprite is a blank placeholder; prefabs are
// those the host registered), AsyncOperation, the Sprite and Texture2D assets, SystemLanguage and
// Debug (printed to standard output).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		English,
		Spanish,
		French,
		Portuguese,
		Russian,
		ChineseSimplified,
		ChineseTraditional
	}

	public static class Application
	{
		internal static SystemLanguage language = SystemLanguage.English;
		internal static string dataPath = "";

		public static SystemLanguage systemLanguage { get { return language; } }
		public static string persistentDataPath { get { return dataPath; } }
		public static bool isEditor { get { return false; } }

		// Asked for during a frame, the level loads at the end of the frame; between frames, at once.
		public static void LoadLevel(int index)
		{
			EngineHost.Scene scene = Engine.FindScene(index);
			if(scene != null)
				Engine.RequestLoad(scene);
		}

		public static void LoadLevel(string name)
		{
			EngineHost.Scene scene = Engine.FindScene(name);
			if(scene != null)
				Engine.RequestLoad(scene);
		}

		// progress rises 0.3 a frame up to 0.9; the frame after, the level loads and the operation is done.
		public static AsyncOperation LoadLevelAsync(string name)
		{
			EngineHost.Scene scene = Engine.FindScene(name);
			if(scene == null)
				return null;
			AsyncOperation op = new AsyncOperation();
			op.scene = scene;
			Engine.asyncLoads.Add(op);
			return op;
		}

		public static void OpenURL(string url)
		{
			EngineHost.OpenedUrls.Add(url);
		}

		public static void Quit()
		{
			EngineHost.QuitRequested = true;
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		internal EngineHost.Scene scene;
		internal bool isDone;

		public float progress { get; internal set; }
	}

	public enum TextureFormat
	{
		RGB24
	}

	public class Texture2D : Object
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height)
		{
		}

		public int width { get; private set; }
		public int height { get; private set; }

		// Nothing is rendered: the texture stays blank.
		public void ReadPixels(Rect source, int destX, int destY)
		{
		}

		public void Apply()
		{
		}
	}

	public sealed class Sprite : Object
	{
		Sprite()
		{
		}

		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		internal Vector2 pivot;

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			Sprite sprite = new Sprite();
			sprite.texture = texture;
			sprite.rect = rect;
			sprite.pivot = pivot;
			return sprite;
		}
	}

	public static class Resources
	{
		static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

		internal static void Reset()
		{
			sprites.Clear();
			prefabs.Clear();
		}

		public static T Load<T>(string path) where T : Object
		{
			if(typeof(T) == typeof(Sprite))
			{
				Sprite sprite;
				if(!sprites.TryGetValue(path, out sprite))
				{
					sprite = Sprite.Create(new Texture2D(4, 4), new Rect(0f, 0f, 4f, 4f), new Vector2(0.5f, 0.5f));
					sprite.name = path.Substring(path.LastIndexOf('/') + 1);
					sprites[path] = sprite;
				}
				return (T)(Object)sprite;
			}
			if(typeof(T) == typeof(GameObject))
			{
				GameObject prefab;
				return prefabs.TryGetValue(path, out prefab) ? (T)(Object)prefab : null;
			}
			return null;
		}

		// The asset leaves the cache: the next Load of its path gives a new one.
		public static void UnloadAsset(Object asset)
		{
			foreach(KeyValuePair<string, Sprite> pair in sprites)
			{
				if(ReferenceEquals(pair.Value, asset))
				{
					sprites.Remove(pair.Key);
					break;
				}
			}
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.progress = 1f;
			op.isDone = true;
			return op;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		// Also kept in EngineHost.Errors.
		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
			EngineHost.Errors.Add(Convert.ToString(message));
		}

		public static void Break()
		{
		}
	}
}
