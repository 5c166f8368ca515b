// Part of the engine stand-in: stands in for UnityEngine.Object (the engine's null, Instantiate,
// Destroy, FindObjectOfType) and GameObject (components, activity, the object tree).
//
// Transforms: every GameObject's transform is created as a RectTransform object, but it counts as
// one (GetComponent<RectTransform>() and the like find it) only once the object is a UI object:
// after AddComponent<RectTransform>() or a UI component (Graphic, Selectable), which makes it one as
// the engine's RequireComponent does; a Graphic also adds a CanvasRenderer. So the transform never
// changes identity and references to it stay good.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		[NonSerialized] internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed;
			bool bNull = b is null || b.destroyed;
			if(aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public override bool Equals(object other)
		{
			if(other is Object o)
				return this == o;
			return other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		// A copy of the original's object tree; the copy is in the scene.
		public static T Instantiate<T>(T original) where T : Object
		{
			if(original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			return (T)Cloner.Clone(original, false, Vector3.zero, Quaternion.identity);
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			if(original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			return (T)Cloner.Clone(original, true, position, rotation);
		}

		// Deferred to the end of the frame (or of the host call) as in the engine; at once between frames.
		public static void Destroy(Object obj)
		{
			if(obj is null)
				return;
			Engine.RequestDestroy(obj);
		}

		// The first active scene object with a component of that type, in creation order.
		public static T FindObjectOfType<T>() where T : Object
		{
			foreach(Component c in Engine.components)
			{
				if(c is T found && !c.destroyed && !c.gameObject.isAsset && c.gameObject.activeInHierarchy)
					return found;
			}
			return null;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true;
		internal bool isAsset;
		Transform transformValue;

		public GameObject() : this("GameObject")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			Attach(new RectTransform());
		}

		public Transform transform { get { return transformValue; } }
		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return activeSelfValue; } }

		public bool activeInHierarchy
		{
			get
			{
				if(destroyed || !activeSelfValue)
					return false;
				Transform parent = transformValue.parentValue;
				return parent is null || parent.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if(activeSelfValue == value)
				return;
			activeSelfValue = value;
			Engine.RefreshTree(this);
		}

		public T AddComponent<T>() where T : Component
		{
			RectTransform rect = (RectTransform)transformValue;
			if(typeof(T) == typeof(RectTransform))
			{
				if(rect.isRect)
				{
					Debug.LogWarning("Can't add component 'RectTransform' to " + name + " because such a component is already added to the game object!");
					return null;
				}
				rect.isRect = true;
				return (T)(Component)rect;
			}
			T component = (T)Activator.CreateInstance(typeof(T), true);
			if(component is UI.Graphic || component is UI.Selectable)
			{
				rect.isRect = true;
				if(component is UI.Graphic && GetComponent<CanvasRenderer>() is null)
					AddComponent<CanvasRenderer>();
			}
			Attach(component);
			Engine.UpdateState(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach(Component c in components)
			{
				if(c is T found && Counts<T>(c))
					return found;
			}
			return default(T);
		}

		public T GetComponentInChildren<T>()
		{
			List<T> list = new List<T>();
			CollectInChildren(list, false);
			return list.Count > 0 ? list[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			CollectInChildren(list, includeInactive);
			return list.ToArray();
		}

		internal void CollectInChildren<T>(List<T> list, bool includeInactive)
		{
			if(!includeInactive && !activeInHierarchy)
				return;
			foreach(Component c in components)
			{
				if(c is T found && Counts<T>(c))
					list.Add(found);
			}
			foreach(Transform child in transformValue.children.ToArray())
				child.gameObject.CollectInChildren(list, includeInactive);
		}

		// A non-UI object's transform is found as a Transform but not as a RectTransform.
		static bool Counts<T>(Component c)
		{
			return !(c is RectTransform rect) || rect.isRect || typeof(T).IsAssignableFrom(typeof(Transform));
		}

		internal void Attach(Component component)
		{
			component.gameObjectValue = this;
			if(component is Transform t)
			{
				transformValue = t;
				components.Insert(0, t);
			}
			else
			{
				components.Add(component);
			}
			Engine.components.Add(component);
		}
	}

	// Instantiate: copies the tree of objects and components. A script's fields are copied as the
	// engine serializes them (public or [SerializeField], not static, readonly or [NonSerialized];
	// values, engine structs, objects, arrays and List<T> of those, [Serializable] classes deep);
	// the engine's own components copy their whole state. References to objects inside the copied
	// tree point at the copies (delegates too, when their target is such an object).
	internal static class Cloner
	{
		const int MaxDepth = 10;

		internal static Object Clone(Object original, bool place, Vector3 position, Quaternion rotation)
		{
			GameObject sourceRoot = original is GameObject g ? g : ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			Engine.building++;
			GameObject copyRoot;
			try
			{
				copyRoot = CopyTree(sourceRoot, null, map);
				foreach(KeyValuePair<Object, Object> pair in map)
				{
					if(pair.Key is Component)
						CopyFields(pair.Key, pair.Value, map, 0);
				}
				copyRoot.name = sourceRoot.name + "(Clone)";
				copyRoot.transform.localPosition = place ? position : sourceRoot.transform.position;
				copyRoot.transform.localRotation = place ? rotation : sourceRoot.transform.rotation;
			}
			finally
			{
				Engine.building--;
			}
			Engine.RefreshTree(copyRoot);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.activeSelfValue = source.activeSelfValue;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach(Component c in source.components)
			{
				if(c is Transform)
					continue;
				Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.Attach(nc);
				map[c] = nc;
			}
			copy.transform.Reparent(parent);
			foreach(Transform child in source.transform.children)
				CopyTree(child.gameObject, copy.transform, map);
			return copy;
		}

		static bool IsEngineType(Type t)
		{
			return t.Namespace != null && t.Namespace.StartsWith("UnityEngine");
		}

		static void CopyFields(object source, object target, Dictionary<Object, Object> map, int depth)
		{
			for(Type t = source.GetType(); t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
			{
				bool engine = IsEngineType(t);
				foreach(FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if(f.IsDefined(typeof(NonSerializedAttribute), false))
						continue;
					if(!engine && (f.IsInitOnly || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false)) || !IsSerializable(f.FieldType)))
						continue;
					f.SetValue(target, CopyValue(f.GetValue(source), map, depth));
				}
			}
		}

		static bool IsSerializable(Type t)
		{
			if(t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
				return true;
			if(typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract)
				return false;
			if(t.IsArray)
				return t.GetArrayRank() == 1 && IsElement(t.GetElementType());
			if(t.IsGenericType)
				return t.GetGenericTypeDefinition() == typeof(List<>) && IsElement(t.GetGenericArguments()[0]);
			if(IsEngineType(t))
				return t.IsValueType || t.IsDefined(typeof(SerializableAttribute), false);
			if(t.Namespace != null && t.Namespace.StartsWith("System"))
				return false;
			return t.IsDefined(typeof(SerializableAttribute), false);
		}

		static bool IsElement(Type t)
		{
			return !t.IsArray && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) && IsSerializable(t);
		}

		static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
		{
			if(value is null)
				return null;
			if(value is Object o)
			{
				Object mapped;
				return map.TryGetValue(o, out mapped) ? mapped : o;
			}
			Type t = value.GetType();
			if(t.IsPrimitive || t.IsEnum || value is string)
				return value;
			if(value is Delegate d)
				return RemapDelegate(d, map);
			if(t.IsArray)
			{
				Array source = (Array)value;
				Array copy = Array.CreateInstance(t.GetElementType(), source.Length);
				for(int i = 0; i < source.Length; i++)
					copy.SetValue(CopyValue(source.GetValue(i), map, depth), i);
				return copy;
			}
			if(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList copy = (IList)Activator.CreateInstance(t);
				foreach(object item in (IList)value)
					copy.Add(CopyValue(item, map, depth));
				return copy;
			}
			if(t.IsValueType && IsEngineType(t))
				return value;
			if(t.IsDefined(typeof(SerializableAttribute), false) && !(t.Namespace != null && t.Namespace.StartsWith("System")))
			{
				if(depth >= MaxDepth)
					return null;
				object copy = t.IsValueType ? value : Activator.CreateInstance(t, true);
				CopyFields(value, copy, map, depth + 1);
				return copy;
			}
			return value;
		}

		static Delegate RemapDelegate(Delegate d, Dictionary<Object, Object> map)
		{
			Delegate result = null;
			foreach(Delegate single in d.GetInvocationList())
			{
				Object mapped;
				Delegate part = single;
				if(single.Target is Object target && map.TryGetValue(target, out mapped))
					part = Delegate.CreateDelegate(single.GetType(), mapped, single.Method);
				result = Delegate.Combine(result, part);
			}
			return result;
		}
	}
}
