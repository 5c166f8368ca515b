// Part of the engine stand-in: stands in for UnityEngine.UI (Graphic, Image, RawImage, Text,
// Selectable, Button, ColorBlock, Slider, InputField). Nothing is drawn; each keeps its state. Adding
// one makes its object a UI object, whose transform is a RectTransform (a Graphic also adds a
// CanvasRenderer), as the engine's RequireComponent does (see Object.cs).
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color { get; set; } = Color.white;
		public bool raycastTarget { get; set; } = true;
		public RectTransform rectTransform { get { return (RectTransform)transform; } }
	}

	public class Image : Graphic
	{
		public Sprite sprite { get; set; }
		public float fillAmount { get; set; } = 1f;
	}

	public class RawImage : Graphic
	{
	}

	public class Text : Graphic
	{
		public string text { get; set; } = "";
	}

	public struct ColorBlock
	{
		public Color normalColor { get; set; }
		public Color highlightedColor { get; set; }
	}

	public class Selectable : Behaviour
	{
		public bool interactable { get; set; } = true;
		public ColorBlock colors { get; set; } = new ColorBlock { normalColor = Color.white, highlightedColor = Color.white };
	}

	// A click invokes onClick when the button is active, enabled and interactable.
	public class Button : Selectable, IPointerClickHandler
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent
		{
		}

		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

		public void OnPointerClick(PointerEventData eventData)
		{
			if(isActiveAndEnabled && interactable)
				onClick.Invoke();
		}
	}

	public class Slider : Selectable
	{
		float valueField;

		public float value
		{
			get { return valueField; }
			set { valueField = Mathf.Clamp01(value); }
		}
	}

	public class InputField : Selectable
	{
		public string text { get; set; } = "";
	}
}
