// Stand-in for the Unity engine's object model: Object identity (a destroyed object equals null),
// the GameObject/Component/Transform tree, behaviours with their message methods, and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	[Flags]
	public enum HideFlags
	{
		None = 0,
		HideInHierarchy = 1,
		HideInInspector = 2,
		DontSaveInEditor = 4,
		NotEditable = 8,
		DontSaveInBuild = 16,
		DontUnloadUnusedAsset = 32,
		DontSave = 52,
		HideAndDontSave = 61,
	}

	public class Object
	{
		static int s_NextID = 1;
		readonly int _InstanceID = s_NextID++;
		string _Name = "";
		internal bool destroyed;

		public HideFlags hideFlags;

		public virtual string name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		public int GetInstanceID()
		{
			return _InstanceID;
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other) || (other == null && destroyed);
		}

		public override int GetHashCode()
		{
			return _InstanceID;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b))
			{
				return IsNull(a) && IsNull(b);
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		public static void Destroy(Object obj)
		{
			if (!IsNull(obj))
			{
				Host.QueueDestroy(obj);
			}
		}

		public static void DestroyImmediate(Object obj)
		{
			if (!IsNull(obj))
			{
				obj.DestroyNow();
			}
		}

		/// <summary>
		/// allowDestroyingAssets is ignored here, while Unity refuses to destroy an asset unless it
		/// is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			DestroyImmediate(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
			{
				go.transform.root.gameObject.keptOnLoad = true;
			}
		}

		internal virtual void DestroyNow()
		{
			destroyed = true;
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			if (original is GameObject go)
			{
				return (T)(Object)Cloner.CloneTree(go);
			}
			if (original is Component c)
			{
				var clone = Cloner.CloneTree(c.gameObject);
				return (T)(Object)clone.GetComponents<Component>()[Array.IndexOf(c.gameObject.GetComponents<Component>(), c)];
			}
			var copy = (T)Activator.CreateInstance(original.GetType(), true);
			Cloner.CopySerialized(original, copy, new Dictionary<Object, Object>());
			copy.name = original.name + "(Clone)";
			return copy;
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var clone = Instantiate(original);
			var t = (clone as GameObject)?.transform ?? (clone as Component)?.transform;
			if (t != null)
			{
				t.position = position;
				t.rotation = rotation;
			}
			return clone;
		}
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject
		{
			return (T)CreateInstance(typeof(T));
		}

		public static ScriptableObject CreateInstance(Type type)
		{
			var so = (ScriptableObject)Activator.CreateInstance(type, true);
			so.name = "";
			return so;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		internal bool isPrefab;
		bool _ActiveSelf = true;

		public int layer;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			var rect = Array.IndexOf(components, typeof(RectTransform)) >= 0;
			AttachComponent(rect ? new RectTransform() : new Transform());
			Host.Register(this);
			foreach (var type in components)
			{
				if (type != typeof(RectTransform) && type != typeof(Transform))
				{
					AddComponent(type);
				}
			}
		}

		public GameObject gameObject { get { return this; } }

		public Transform transform { get; private set; }

		public bool activeSelf { get { return _ActiveSelf; } }

		public bool activeInHierarchy
		{
			get { return _ActiveSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (_ActiveSelf == value)
			{
				return;
			}
			var before = activeInHierarchy;
			_ActiveSelf = value;
			if (before != activeInHierarchy)
			{
				Host.ActivationChanged(this, value);
			}
		}

		internal void SetActiveRaw(bool value)
		{
			_ActiveSelf = value;
		}

		internal void AttachComponent(Component component)
		{
			component.gameObject = this;
			if (component is Transform t)
			{
				if (transform != null)
				{
					t.CopyFrom(transform);
					components[0] = t;
				}
				else
				{
					components.Add(t);
				}
				transform = t;
				return;
			}
			components.Add(component);
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type, true);
			AttachComponent(component);
			if (!(component is Transform))
			{
				Host.ComponentAdded(component);
			}
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>()
		{
			foreach (var c in components)
			{
				if (c is T t)
				{
					return t;
				}
			}
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in components)
			{
				if (type.IsInstanceOfType(c))
				{
					return c;
				}
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			var list = new List<T>();
			GetComponents(list);
			return list.ToArray();
		}

		public Component[] GetComponents(Type type)
		{
			return components.FindAll(type.IsInstanceOfType).ToArray();
		}

		public void GetComponents<T>(List<T> results)
		{
			results.Clear();
			foreach (var c in components)
			{
				if (c is T t)
				{
					results.Add(t);
				}
			}
		}

		public T GetComponentInChildren<T>()
		{
			var all = GetComponentsInChildren<T>();
			return all.Length > 0 ? all[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			var list = new List<T>();
			Collect(transform, list);
			return list.ToArray();
		}

		static void Collect<T>(Transform t, List<T> list)
		{
			if (!t.gameObject.activeInHierarchy)
			{
				return;
			}
			foreach (var c in t.gameObject.components)
			{
				if (c is T item)
				{
					list.Add(item);
				}
			}
			foreach (Transform child in t)
			{
				Collect(child, list);
			}
		}

		/// <summary>
		/// The name is compared whole here, while Unity treats a name containing / as a path
		/// through the hierarchy.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (var go in Host.AllObjects())
			{
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}

		internal override void DestroyNow()
		{
			if (destroyed)
			{
				return;
			}
			foreach (Transform child in new List<Transform>(transform.children))
			{
				child.gameObject.DestroyNow();
			}
			foreach (var c in components.ToArray())
			{
				if (!(c is Transform))
				{
					c.DestroyNow();
				}
			}
			if (transform.parent != null)
			{
				transform.parent.children.Remove(transform);
			}
			transform.destroyed = true;
			base.DestroyNow();
			Host.Unregister(this);
		}
	}

	public class Component : Object
	{
		GameObject _GameObject;

		public GameObject gameObject
		{
			get { return _GameObject; }
			internal set { _GameObject = value; }
		}

		public Transform transform { get { return _GameObject.transform; } }

		public override string name
		{
			get { return _GameObject != null ? _GameObject.name : base.name; }
			set { _GameObject.name = value; }
		}

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
		public Component[] GetComponents(Type type) { return gameObject.GetComponents(type); }
		public void GetComponents<T>(List<T> results) { gameObject.GetComponents(results); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }

		internal override void DestroyNow()
		{
			if (destroyed)
			{
				return;
			}
			Host.ComponentDestroyed(this);
			_GameObject.components.Remove(this);
			base.DestroyNow();
		}
	}

	public class Behaviour : Component
	{
		bool _Enabled = true;

		public bool enabled
		{
			get { return _Enabled; }
			set
			{
				if (_Enabled != value)
				{
					_Enabled = value;
					Host.EnabledChanged(this);
				}
			}
		}

		public bool isActiveAndEnabled { get { return _Enabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool awoken;
		[NonSerialized] internal bool started;
		[NonSerialized] internal bool enabledCalled;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Host.StartCoroutine(this, routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform _Parent;

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		internal void CopyFrom(Transform other)
		{
			localPosition = other.localPosition;
			localRotation = other.localRotation;
			localScale = other.localScale;
			_Parent = other._Parent;
			if (_Parent != null)
			{
				_Parent.children[_Parent.children.IndexOf(other)] = this;
			}
			children.AddRange(other.children);
			foreach (var child in children)
			{
				child._Parent = this;
			}
		}

		public Transform parent
		{
			get { return _Parent; }
			set { SetParent(value, true); }
		}

		public Transform root { get { return _Parent == null ? this : _Parent.root; } }

		public int childCount { get { return children.Count; } }

		public void SetParent(Transform parent)
		{
			SetParent(parent, true);
		}

		/// <summary>
		/// Only the world position is kept when worldPositionStays is true, while Unity also keeps
		/// the world rotation and scale.
		/// </summary>
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			var world = position;
			var wasActive = gameObject.activeInHierarchy;
			if (_Parent != null)
			{
				_Parent.children.Remove(this);
			}
			_Parent = parent;
			if (parent != null)
			{
				parent.children.Add(this);
				gameObject.keptOnLoad = false;
			}
			if (worldPositionStays)
			{
				position = world;
			}
			if (wasActive != gameObject.activeInHierarchy)
			{
				Host.ActivationChanged(gameObject, !wasActive);
			}
		}

		public Quaternion rotation
		{
			get { return _Parent == null ? localRotation : _Parent.rotation * localRotation; }
			set { localRotation = _Parent == null ? value : Quaternion.Inverse(_Parent.rotation) * value; }
		}

		public Vector3 position
		{
			get { return _Parent == null ? localPosition : _Parent.TransformPoint(localPosition); }
			set { localPosition = _Parent == null ? value : _Parent.InverseTransformPoint(value); }
		}

		public Vector3 forward { get { return rotation * new Vector3(0f, 0f, 1f); } }

		public Vector3 TransformPoint(Vector3 p)
		{
			var local = localPosition + localRotation * Vector3.Scale(localScale, p);
			return _Parent == null ? local : _Parent.TransformPoint(local);
		}

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			var local = (_Parent == null ? p : _Parent.InverseTransformPoint(p)) - localPosition;
			local = Quaternion.Inverse(localRotation) * local;
			return new Vector3(Div(local.x, localScale.x), Div(local.y, localScale.y), Div(local.z, localScale.z));
		}

		static float Div(float a, float b)
		{
			return b == 0f ? 0f : a / b;
		}

		public void Rotate(Vector3 eulers)
		{
			localRotation = localRotation * Quaternion.Euler(eulers);
		}

		public void Translate(float x, float y, float z)
		{
			position = position + rotation * new Vector3(x, y, z);
		}

		public Transform Find(string name)
		{
			var t = this;
			foreach (var part in name.Split('/'))
			{
				t = t.children.Find(c => c.name == part);
				if (t == null)
				{
					return null;
				}
			}
			return t;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(children).GetEnumerator();
		}
	}

	/// <summary>
	/// Instantiate: copies the serialized fields (public or [SerializeField], not [NonSerialized])
	/// of every component in a hierarchy; references into the copied hierarchy point at the copies.
	/// </summary>
	static class Cloner
	{
		internal static GameObject CloneTree(GameObject source)
		{
			var map = new Dictionary<Object, Object>();
			var pairs = new List<KeyValuePair<Component, Component>>();
			var root = Build(source, null, map, pairs);
			root.name = source.name + "(Clone)";
			foreach (var pair in pairs)
			{
				CopySerialized(pair.Key, pair.Value, map);
			}
			foreach (var pair in map)
			{
				if (pair.Key is GameObject original)
				{
					((GameObject)pair.Value).SetActiveRaw(original.activeSelf || original.isPrefab);
				}
			}
			if (root.activeInHierarchy)
			{
				Host.ActivationChanged(root, true);
			}
			return root;
		}

		static GameObject Build(GameObject source, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			var go = source.transform is RectTransform ? new GameObject(source.name, typeof(RectTransform)) : new GameObject(source.name);
			go.SetActiveRaw(false);
			go.layer = source.layer;
			go.hideFlags = source.hideFlags;
			map[source] = go;
			go.transform.SetParent(parent, false);
			foreach (var c in source.components)
			{
				Component copy;
				if (c is Transform)
				{
					copy = go.transform;
				}
				else
				{
					copy = (Component)Activator.CreateInstance(c.GetType(), true);
					go.AttachComponent(copy);
					Host.Track(copy);
				}
				map[c] = copy;
				pairs.Add(new KeyValuePair<Component, Component>(c, copy));
			}
			var t = go.transform;
			t.localPosition = source.transform.localPosition;
			t.localRotation = source.transform.localRotation;
			t.localScale = source.transform.localScale;
			foreach (Transform child in source.transform)
			{
				Build(child.gameObject, t, map, pairs);
			}
			return go;
		}

		internal static void CopySerialized(object source, object target, Dictionary<Object, Object> map)
		{
			for (var type = source.GetType(); type != null && type != typeof(Object) && type != typeof(Component) && type != typeof(Transform); type = type.BaseType)
			{
				foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsNotSerialized || (typeof(Delegate).IsAssignableFrom(f.FieldType) && f.GetCustomAttribute<SerializeField>() == null) ||
						(!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null && f.Name != "_Enabled"))
					{
						continue;
					}
					object value;
					if (TryCopy(f.GetValue(source), map, out value))
					{
						f.SetValue(target, value);
					}
				}
			}
		}

		static bool TryCopy(object value, Dictionary<Object, Object> map, out object result)
		{
			result = value;
			if (value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || value.GetType().IsValueType)
			{
				return true;
			}
			if (value is Object o)
			{
				Object mapped;
				result = map.TryGetValue(o, out mapped) ? mapped : o;
				return true;
			}
			var type = value.GetType();
			if (value is Delegate d)
			{
				// A listener wired in the editor calls the copy of its target.
				Object target;
				if (d.Target is Object owner && map.TryGetValue(owner, out target))
				{
					result = Delegate.CreateDelegate(d.GetType(), target, d.Method);
				}
				return true;
			}
			if (value is Array array)
			{
				var copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++)
				{
					object item;
					TryCopy(array.GetValue(i), map, out item);
					copy.SetValue(item, i);
				}
				result = copy;
				return true;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(type);
				foreach (var element in (IList)value)
				{
					object item;
					TryCopy(element, map, out item);
					list.Add(item);
				}
				result = list;
				return true;
			}
			if (type.IsSerializable)
			{
				var copy = type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
				CopySerialized(value, copy, map);
				result = copy;
				return true;
			}
			return false;
		}
	}
}
