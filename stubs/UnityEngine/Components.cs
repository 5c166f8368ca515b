// Part of the engine stand-in: stands in for the engine's components (Component, Behaviour,
// MonoBehaviour, Transform, RectTransform, SpriteRenderer, Camera, Animator, BoxCollider2D,
// CanvasRenderer, CanvasGroup), RectTransformUtility and the script attributes.
//
// Positions: a Transform's world position is its parent's world position plus its local position
// scaled by the parent's world scale; rotation does not move children. A RectTransform's
// anchoredPosition is its local x and y; its rect is sizeDelta around the pivot. UI positions are
// screen pixels (a Canvas at the origin with scale 1).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		[NonSerialized] internal GameObject gameObjectValue;

		public GameObject gameObject { get { return gameObjectValue; } }
		public Transform transform { get { return gameObjectValue.transform; } }

		public override string name
		{
			get { return gameObjectValue.name; }
			set { gameObjectValue.name = value; }
		}

		public T GetComponent<T>() { return gameObjectValue.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObjectValue.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObjectValue.GetComponentsInChildren<T>(); }
	}

	public class Behaviour : Component
	{
		bool enabledValue = true;
		// Whether OnEnable has run and OnDisable not since: active in the scene and enabled.
		[NonSerialized] internal bool isOn;

		public bool enabled
		{
			get { return enabledValue; }
			set
			{
				if(enabledValue == value)
					return;
				enabledValue = value;
				Engine.UpdateState(this);
			}
		}

		public bool isActiveAndEnabled { get { return isOn; } }

		// The engine's own work when the component turns on or off (before OnEnable, after OnDisable).
		internal virtual void EngineEnable() { }
		internal virtual void EngineDisable() { }
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool awoken;
		[NonSerialized] internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			Engine.StopCoroutine(this, routine);
		}

		public void StopAllCoroutines()
		{
			Engine.StopAllCoroutines(this);
		}
	}

	public class Transform : Component
	{
		[NonSerialized] internal Transform parentValue;
		[NonSerialized] internal readonly List<Transform> children = new List<Transform>();

		internal Transform()
		{
		}

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

		public Transform parent
		{
			get { return parentValue; }
			set { SetParent(value); }
		}

		// Keeps the world position, rotation and scale, as the engine does.
		public void SetParent(Transform newParent)
		{
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			Vector3 worldScale = lossyScale;
			Reparent(newParent);
			position = worldPosition;
			rotation = worldRotation;
			localScale = newParent is null ? worldScale : Divide(worldScale, newParent.lossyScale);
			Engine.RefreshTree(gameObject);
		}

		internal void Reparent(Transform newParent)
		{
			if(!(parentValue is null))
				Engine.RemoveRef(parentValue.children, this);
			parentValue = newParent;
			if(!(newParent is null))
				newParent.children.Add(this);
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Vector3 position
		{
			get
			{
				if(parentValue is null)
					return localPosition;
				Vector3 p = parentValue.position;
				Vector3 s = parentValue.lossyScale;
				return new Vector3(p.x + localPosition.x * s.x, p.y + localPosition.y * s.y, p.z + localPosition.z * s.z);
			}
			set
			{
				if(parentValue is null)
				{
					localPosition = value;
					return;
				}
				Vector3 p = parentValue.position;
				localPosition = Divide(new Vector3(value.x - p.x, value.y - p.y, value.z - p.z), parentValue.lossyScale);
			}
		}

		public Quaternion rotation
		{
			get { return parentValue is null ? localRotation : Quaternion.Multiply(parentValue.rotation, localRotation); }
			set { localRotation = parentValue is null ? value : Quaternion.Multiply(Quaternion.Inverse(parentValue.rotation), value); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		internal Vector3 lossyScale
		{
			get
			{
				if(parentValue is null)
					return localScale;
				Vector3 s = parentValue.lossyScale;
				return new Vector3(s.x * localScale.x, s.y * localScale.y, s.z * localScale.z);
			}
		}

		static Vector3 Divide(Vector3 a, Vector3 b)
		{
			return new Vector3(b.x == 0f ? 0f : a.x / b.x, b.y == 0f ? 0f : a.y / b.y, b.z == 0f ? 0f : a.z / b.z);
		}
	}

	public sealed class RectTransform : Transform
	{
		// Whether the object is a UI object (see Object.cs).
		internal bool isRect;

		internal RectTransform()
		{
		}

		public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

		public Vector2 anchoredPosition
		{
			get { return new Vector2(localPosition.x, localPosition.y); }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}

		public Rect rect
		{
			get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); }
		}
	}

	public static class RectTransformUtility
	{
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			Vector3 p = rect.position;
			localPoint = new Vector2(screenPoint.x - p.x, screenPoint.y - p.y);
			return true;
		}

		public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint)
		{
			Vector3 p = rect.position;
			return rect.rect.Contains(new Vector2(screenPoint.x - p.x, screenPoint.y - p.y));
		}
	}

	public sealed class SpriteRenderer : Component
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
		public bool enabled { get; set; } = true;

		// The sprite's rect at 100 pixels a unit around its pivot, scaled and placed by the transform.
		public Bounds bounds
		{
			get
			{
				Vector3 p = transform.position;
				if(sprite is null)
					return new Bounds(p, Vector3.zero);
				Vector3 s = transform.lossyScale;
				float w = sprite.rect.xMax - sprite.rect.xMin, h = sprite.rect.yMax - sprite.rect.yMin;
				Vector2 pivot = sprite.pivot;
				float x0 = -pivot.x * w / 100f * s.x, x1 = (1f - pivot.x) * w / 100f * s.x;
				float y0 = -pivot.y * h / 100f * s.y, y1 = (1f - pivot.y) * h / 100f * s.y;
				Vector3 min = new Vector3(p.x + Math.Min(x0, x1), p.y + Math.Min(y0, y1), p.z);
				Vector3 max = new Vector3(p.x + Math.Max(x0, x1), p.y + Math.Max(y0, y1), p.z);
				return new Bounds(new Vector3((min.x + max.x) / 2f, (min.y + max.y) / 2f, p.z), new Vector3(max.x - min.x, max.y - min.y, 0f));
			}
		}
	}

	// An orthographic camera: Screen.width x Screen.height pixels show 2 * orthographicSize world
	// units of height around the camera's position.
	public sealed class Camera : Behaviour
	{
		public float orthographicSize { get; set; } = 6.4f;

		// The first active and enabled camera in the scene.
		public static Camera main
		{
			get
			{
				foreach(Component c in Engine.components)
				{
					if(c is Camera camera && camera.isOn)
						return camera;
				}
				return null;
			}
		}

		float UnitsPerPixel { get { return 2f * orthographicSize / Screen.height; } }

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (position.x - Screen.width / 2f) * UnitsPerPixel, c.y + (position.y - Screen.height / 2f) * UnitsPerPixel, c.z + position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3((position.x - c.x) / UnitsPerPixel + Screen.width / 2f, (position.y - c.y) / UnitsPerPixel + Screen.height / 2f, position.z - c.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 s = WorldToScreenPoint(position);
			return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
		}
	}

	// No state machine: a trigger stays set until ResetTrigger.
	public sealed class Animator : Behaviour
	{
		[NonSerialized] internal readonly HashSet<string> triggers = new HashSet<string>();

		public void SetTrigger(string name) { triggers.Add(name); }
		public void ResetTrigger(string name) { triggers.Remove(name); }
	}

	public sealed class BoxCollider2D : Behaviour
	{
	}

	public sealed class CanvasRenderer : Component
	{
		float alpha = 1f;

		public void SetAlpha(float alpha) { this.alpha = alpha; }
		public float GetAlpha() { return alpha; }
	}

	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
