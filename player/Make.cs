// Small builders for what the scene and prefab files would hold: objects, UI panels, labels and
// buttons, placeholder sprites and sounds, and the editor's view of private serialized fields.
using System;
using System.Reflection;
using Google2u;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

static class Make
{
	// A world object (Transform).
	public static GameObject Go(string name, Transform parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.SetParent(parent);
		go.transform.localPosition = Vector3.zero;
		go.SetActive(active);
		return go;
	}

	public static GameObject Go(string name, Transform parent, float x, float y, bool active = true)
	{
		GameObject go = Go(name, parent, active);
		go.transform.localPosition = new Vector3(x, y, 0);
		return go;
	}

	public static T Add<T>(GameObject go) where T : Component
	{
		return go.AddComponent<T>();
	}

	// A UI object (RectTransform) of the given size at the given place in its parent.
	public static RectTransform Rect(string name, Transform parent, bool active = true, float w = 100, float h = 100, float x = 0, float y = 0)
	{
		GameObject go = new GameObject(name);
		RectTransform rt = go.AddComponent<RectTransform>();
		if (parent != null)
			go.transform.SetParent(parent);
		rt.sizeDelta = new Vector2(w, h);
		rt.anchoredPosition = new Vector2(x, y);
		go.SetActive(active);
		return rt;
	}

	public static Image Img(string name, Transform parent, string sprite = null, bool active = true, float w = 100, float h = 100, float x = 0, float y = 0)
	{
		RectTransform rt = Rect(name, parent, active, w, h, x, y);
		Image img = rt.gameObject.AddComponent<Image>();
		if (sprite != null)
			img.sprite = Spr(sprite);
		return img;
	}

	// A window or screen part: an Image the size of the screen.
	public static GameObject Panel(string name, Transform parent, bool active = true, string sprite = null)
	{
		return Img(name, parent, sprite ?? "UI/" + name, active, Screen.width, Screen.height).gameObject;
	}

	public static Text Label(string name, Transform parent, string text = "", bool active = true, float x = 0, float y = 0)
	{
		RectTransform rt = Rect(name, parent, active, 300, 60, x, y);
		Text t = rt.gameObject.AddComponent<Text>();
		t.text = text;
		return t;
	}

	// A label whose text LocalizeText takes from Sheet1 in the current language.
	public static Text Loc(string name, Transform parent, Sheet1.rowIds row, bool active = true, float x = 0, float y = 0)
	{
		Text t = Label(name, parent, string.Empty, active, x, y);
		LocalizeText l = t.gameObject.AddComponent<LocalizeText>();
		l.Row = row;
		l.uiText = t;
		return t;
	}

	// A button (Image and Button) whose onClick holds the handler the scene would hold.
	public static Button ButtonTo(string name, Transform parent, UnityAction click, bool active = true, string sprite = null, float x = 0, float y = 0)
	{
		Image img = Img(name, parent, sprite ?? "UI/" + name, active, 120, 120, x, y);
		Button b = img.gameObject.AddComponent<Button>();
		if (click != null)
			b.onClick.AddListener(click);
		return b;
	}

	// A button with a localized caption as its child.
	public static Button ButtonTo(string name, Transform parent, Sheet1.rowIds caption, UnityAction click, bool active = true)
	{
		Button b = ButtonTo(name, parent, click, active);
		Loc(name + "Text", b.transform, caption);
		return b;
	}

	// A close control: hides the given object.
	public static Button Close(Transform parent, GameObject target)
	{
		return ButtonTo("Close" + target.name, parent, () => target.SetActive(false));
	}

	// A blank placeholder sprite named after the path's last part (the same one per path).
	public static Sprite Spr(string path)
	{
		return Resources.Load<Sprite>(path);
	}

	// Sprites prefix + 0 .. prefix + (count - 1).
	public static Sprite[] Sprs(string prefix, int count)
	{
		Sprite[] s = new Sprite[count];
		for (int i = 0; i < count; i++)
			s[i] = Spr(prefix + i);
		return s;
	}

	// A blank sound of a tenth of a second.
	public static AudioClip Clip(string name)
	{
		return AudioClip.Create(name, 4410, 1, 44100, false);
	}

	public static Color Rgb(float r, float g, float b)
	{
		return new Color(r, g, b, 1f);
	}

	// The component of that type on the object (GetComponent<type>).
	public static Component Get(GameObject go, Type type)
	{
		return (Component)typeof(GameObject).GetMethod("GetComponent", Type.EmptyTypes).MakeGenericMethod(type).Invoke(go, null);
	}

	// What the editor's inspector writes into a private [SerializeField].
	public static void SetField(object target, string field, object value)
	{
		FieldInfo f = target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
		f.SetValue(target, value);
	}
}
