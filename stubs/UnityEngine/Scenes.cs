// Stand-in for Unity's scenes and Resources: scenes and prefabs are not files here; the host
// registers a builder for them (the console player builds what the scripts look up). A sprite
// nobody registered is a blank placeholder named after its path.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Func<Object[]>> s_Registry = new Dictionary<string, Func<Object[]>>();

		/// <summary>Host: what Load(path) returns (the first object) and LoadAll(path) returns.</summary>
		public static void Register(string path, Func<Object[]> load)
		{
			s_Registry[path] = load;
		}

		/// <summary>Host: a fallback for paths nobody registered (null answers "not there").</summary>
		public static Func<string, Type, Object[]> fallback;

		static Object[] Find(string path, Type type)
		{
			Func<Object[]> load;
			if (s_Registry.TryGetValue(path, out load))
			{
				return load();
			}
			var found = fallback != null ? fallback(path, type) : null;
			if (found != null)
			{
				return found;
			}
			if (typeof(Sprite).IsAssignableFrom(type))
			{
				return new Object[] { new Sprite { name = path } };
			}
			return new Object[0];
		}

		public static Object Load(string path)
		{
			var found = Find(path, typeof(Object));
			return found.Length > 0 ? found[0] : null;
		}

		public static T Load<T>(string path) where T : Object
		{
			foreach (var o in Find(path, typeof(T)))
			{
				if (o is T t)
				{
					return t;
				}
			}
			return null;
		}

		public static T[] LoadAll<T>(string path) where T : Object
		{
			var list = new List<T>();
			foreach (var o in Find(path, typeof(T)))
			{
				if (o is T t)
				{
					list.Add(t);
				}
			}
			return list.ToArray();
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		static string s_Active = "";

		/// <summary>Host: builds the named scene's objects once the old ones are gone.</summary>
		public static Action<string> sceneBuilder;

		internal static string pending;

		/// <summary>Loads at the end of the current frame, which ends the frame's remaining work.</summary>
		public static void LoadScene(string sceneName)
		{
			pending = sceneName;
		}

		public static Scene GetActiveScene()
		{
			return new Scene { name = s_Active };
		}

		internal static void Load(string sceneName)
		{
			s_Active = sceneName;
			if (sceneBuilder != null)
			{
				sceneBuilder(sceneName);
			}
		}

		internal static void Reset()
		{
			pending = null;
			s_Active = "";
		}
	}
}
