// Part of the engine stand-in: stands in for the engine's Time, Input (mouse, touches, keys), Screen
// and SystemInfo. The host sets the input through EngineHost; time moves only in EngineHost.Step.
//
// As on a phone, the pointer is also one touch (finger 0): while it is held, and in the frame it is
// released, touchCount is 1.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get { return (float)Engine.now; } }
		/// <summary>
		/// Always the fixed frame length here, whereas the engine reports the measured length of
		/// the last frame.
		/// </summary>
		public static float deltaTime { get { return (float)Engine.FrameTime; } }
		public static float timeSinceLevelLoad { get { return (float)(Engine.now - Engine.levelLoadTime); } }
	}

	public enum KeyCode
	{
		Escape
	}

	public struct Touch
	{
		public int fingerId { get; internal set; }
		public Vector2 position { get; internal set; }
	}

	public static class Input
	{
		internal static Vector2 pointer;
		internal static bool held;
		static bool downPending, upPending, down, up;
		static readonly HashSet<KeyCode> keysUpPending = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

		internal static void Reset()
		{
			pointer = Vector2.zero;
			held = downPending = upPending = down = up = false;
			keysUpPending.Clear();
			keysUp.Clear();
		}

		internal static void PointerDown(Vector2 position)
		{
			pointer = position;
			held = true;
			downPending = true;
		}

		internal static void PointerUp()
		{
			held = false;
			upPending = true;
		}

		internal static void KeyUp(KeyCode key)
		{
			keysUpPending.Add(key);
		}

		internal static void BeginFrame()
		{
			down = downPending;
			up = upPending;
			downPending = upPending = false;
			keysUp.UnionWith(keysUpPending);
			keysUpPending.Clear();
		}

		internal static void EndFrame()
		{
			down = up = false;
			keysUp.Clear();
		}

		public static Vector3 mousePosition { get { return pointer; } }

		/// <summary>
		/// Only button 0 can report true in this stub; the engine also tracks buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }

		public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }

		public static int touchCount { get { return held || up ? 1 : 0; } }

		public static Touch[] touches
		{
			get
			{
				Touch[] result = new Touch[touchCount];
				for(int i = 0; i < result.Length; i++)
					result[i] = GetTouch(i);
				return result;
			}
		}

		public static Touch GetTouch(int index)
		{
			if(index < 0 || index >= touchCount)
				throw new ArgumentException("Index out of bounds.");
			Touch touch = new Touch();
			touch.fingerId = 0;
			touch.position = pointer;
			return touch;
		}
	}

	public enum ScreenOrientation
	{
		Portrait
	}

	public static class Screen
	{
		internal static int widthValue = 720;
		internal static int heightValue = 1280;

		public static int width { get { return widthValue; } }
		public static int height { get { return heightValue; } }
		public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
	}

	public static class SystemInfo
	{
		// Stable for this machine.
		public static string deviceUniqueIdentifier
		{
			get
			{
				// Built from the machine and user names, unlike the engine, which reads an
				// identifier the device provides.
				uint hash = 2166136261;
				foreach(char c in Environment.MachineName + Environment.UserName)
					hash = (hash ^ c) * 16777619;
				return hash.ToString("x8");
			}
		}
	}
}
