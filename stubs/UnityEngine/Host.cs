// Stand-in for the Unity engine's player loop: runs the [RuntimeInitializeOnLoadMethod] methods, then
// frame after frame Start, Update, coroutines, LateUpdate, 2D trigger/collision messages, UI mesh
// rebuilds, the deferred Destroy queue and scene loads. The console player and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Host
	{
		static readonly List<GameObject> s_Objects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<Object> s_DestroyQueue = new List<Object>();
		static readonly List<Routine> s_Routines = new List<Routine>();
		static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();
		static readonly List<Action> s_Posted = new List<Action>();
		static readonly List<MonoBehaviour> s_Loading = new List<MonoBehaviour>();
		static int s_LoadDepth;

		/// <summary>Seconds one frame lasts on the clock that WaitForSeconds reads.</summary>
		public static float frameSeconds = 1f / 60f;

		/// <summary>Tests set this so an exception in a message method fails them instead of being logged.</summary>
		public static bool rethrow;

		public static int frameCount { get; private set; }

		public static float time { get; private set; }

		/// <summary>Set by Application.Quit; the player ends when it sees it.</summary>
		public static bool quitRequested { get; internal set; }

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
		}

		/// <summary>The objects at the top of the hierarchy, prefabs left out, in creation order.</summary>
		public static GameObject[] Roots()
		{
			return s_Objects.FindAll(go => go.transform.parent == null && !go.isPrefab).ToArray();
		}

		internal static IEnumerable<GameObject> AllObjects()
		{
			return s_Objects.ToArray();
		}

		internal static void Register(GameObject go)
		{
			s_Objects.Add(go);
		}

		internal static void Unregister(GameObject go)
		{
			s_Objects.Remove(go);
		}

		/// <summary>Runs every [RuntimeInitializeOnLoadMethod] static method of the given assemblies.</summary>
		public static void Boot(params Assembly[] assemblies)
		{
			foreach (var assembly in assemblies)
			{
				foreach (var type in assembly.GetTypes())
				{
					foreach (var m in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					{
						if (m.GetCustomAttribute<RuntimeInitializeOnLoadMethodAttribute>() != null)
						{
							m.Invoke(null, null);
						}
					}
				}
			}
		}

		/// <summary>Destroys every object and clears the loop's state (a test's fresh start).</summary>
		public static void Reset()
		{
			foreach (var go in s_Objects.ToArray())
			{
				if (go.transform.parent == null)
				{
					go.DestroyNow();
				}
			}
			s_Objects.Clear();
			s_Behaviours.Clear();
			s_DestroyQueue.Clear();
			s_Routines.Clear();
			s_Posted.Clear();
			s_Loading.Clear();
			s_LoadDepth = 0;
			SceneManager.Reset();
			Physics2D.Reset();
			Input.Reset();
			frameCount = 0;
			time = 0f;
			quitRequested = false;
		}

		static MethodInfo Find(Type type, string name)
		{
			var key = type.FullName + ":" + name;
			MethodInfo method;
			if (!s_Methods.TryGetValue(key, out method))
			{
				for (var t = type; t != null && method == null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == name && m.GetParameters().Length <= 1)
						{
							method = m;
							break;
						}
					}
				}
				s_Methods[key] = method;
			}
			return method;
		}

		internal static void Send(MonoBehaviour mb, string name, object argument = null)
		{
			var m = Find(mb.GetType(), name);
			if (m == null)
			{
				return;
			}
			try
			{
				m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { argument });
			}
			catch (TargetInvocationException e)
			{
				if (rethrow)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
				Debug.LogError(e.InnerException);
			}
		}

		static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken)
			{
				mb.awoken = true;
				Send(mb, "Awake");
			}
			if (mb.enabled && !mb.enabledCalled && !mb.destroyed && mb.gameObject.activeInHierarchy)
			{
				mb.enabledCalled = true;
				Send(mb, "OnEnable");
			}
		}

		static void Sleep(MonoBehaviour mb)
		{
			if (mb.enabledCalled)
			{
				mb.enabledCalled = false;
				Send(mb, "OnDisable");
			}
		}

		internal static void Track(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				s_Behaviours.Add(mb);
			}
		}

		/// <summary>
		/// Builds objects as a scene load does: Awake and OnEnable of what the build adds run once it
		/// is done, in the order the components were added, so that each finds the others.
		/// </summary>
		public static void Load(Action build)
		{
			s_LoadDepth++;
			try
			{
				build();
			}
			finally
			{
				s_LoadDepth--;
			}
			if (s_LoadDepth == 0)
			{
				var loaded = s_Loading.ToArray();
				s_Loading.Clear();
				foreach (var mb in loaded)
				{
					if (!mb.destroyed && mb.gameObject.activeInHierarchy)
					{
						Wake(mb);
					}
				}
			}
		}

		/// <summary>
		/// A prefab: an object kept out of the scene (inactive, kept across loads) whose clones are
		/// active.
		/// </summary>
		public static GameObject CreatePrefab(string name)
		{
			var go = new GameObject(name);
			go.SetActiveRaw(false);
			go.isPrefab = true;
			go.keptOnLoad = true;
			return go;
		}

		internal static void ComponentAdded(Component c)
		{
			var mb = c as MonoBehaviour;
			if (mb == null)
			{
				return;
			}
			s_Behaviours.Add(mb);
			if (s_LoadDepth > 0)
			{
				s_Loading.Add(mb);
			}
			else if (mb.gameObject.activeInHierarchy)
			{
				Wake(mb);
			}
		}

		internal static void ComponentDestroyed(Component c)
		{
			var mb = c as MonoBehaviour;
			if (mb == null)
			{
				return;
			}
			Sleep(mb);
			if (mb.awoken)
			{
				Send(mb, "OnDestroy");
			}
			s_Behaviours.Remove(mb);
		}

		internal static void EnabledChanged(Behaviour b)
		{
			var mb = b as MonoBehaviour;
			if (mb == null || !mb.gameObject.activeInHierarchy)
			{
				return;
			}
			if (mb.enabled)
			{
				Wake(mb);
			}
			else
			{
				Sleep(mb);
			}
		}

		internal static void ActivationChanged(GameObject go, bool active)
		{
			if ((!go.activeSelf && active) || (s_LoadDepth > 0 && active))
			{
				return;
			}
			foreach (var c in go.components.ToArray())
			{
				var mb = c as MonoBehaviour;
				if (mb != null && active)
				{
					Wake(mb);
				}
				else if (mb != null)
				{
					Sleep(mb);
				}
			}
			foreach (Transform child in go.transform)
			{
				if (child.gameObject.activeSelf)
				{
					ActivationChanged(child.gameObject, active);
				}
			}
		}

		internal static void QueueDestroy(Object obj)
		{
			if (!s_DestroyQueue.Contains(obj))
			{
				s_DestroyQueue.Add(obj);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body };
			if (Step(routine))
			{
				s_Routines.Add(routine);
			}
			return new Coroutine();
		}

		static bool Step(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				return false;
			}
			var wait = routine.body.Current as WaitForSeconds;
			routine.resumeAt = time + (wait != null ? wait.seconds : 0f);
			return true;
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		/// <summary>Runs the action at the start of the next frame, on the loop's thread (answers of
		/// the stand-in services arrive this way).</summary>
		public static void Post(Action action)
		{
			s_Posted.Add(action);
		}

		/// <summary>Runs one frame.</summary>
		public static void Frame()
		{
			frameCount++;
			time += frameSeconds;
			var posted = s_Posted.ToArray();
			s_Posted.Clear();
			foreach (var action in posted)
			{
				action();
			}
			var behaviours = s_Behaviours.ToArray();
			foreach (var mb in behaviours)
			{
				if (SceneManager.pending != null)
				{
					break;
				}
				if (!mb.started && Runs(mb))
				{
					mb.started = true;
					Send(mb, "Start");
				}
			}
			if (SceneManager.pending == null)
			{
				Physics2D.Simulate();
			}
			foreach (var mb in behaviours)
			{
				if (SceneManager.pending != null)
				{
					break;
				}
				if (mb.started && Runs(mb))
				{
					Send(mb, "Update");
				}
			}
			foreach (var routine in s_Routines.ToArray())
			{
				if (routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy)
				{
					s_Routines.Remove(routine);
				}
				else if (routine.resumeAt <= time + frameSeconds / 2 && !Step(routine))
				{
					s_Routines.Remove(routine);
				}
			}
			foreach (var mb in behaviours)
			{
				if (SceneManager.pending == null && mb.started && Runs(mb))
				{
					Send(mb, "LateUpdate");
				}
			}
			Graphic.RebuildDirty();
			while (s_DestroyQueue.Count > 0)
			{
				var queued = s_DestroyQueue.ToArray();
				s_DestroyQueue.Clear();
				foreach (var obj in queued)
				{
					obj.DestroyNow();
				}
			}
			if (SceneManager.pending != null)
			{
				var name = SceneManager.pending;
				SceneManager.pending = null;
				foreach (var go in s_Objects.ToArray())
				{
					if (go.transform.parent == null && !go.keptOnLoad)
					{
						go.DestroyNow();
					}
				}
				s_Routines.RemoveAll(r => r.owner.destroyed);
				Load(() => SceneManager.Load(name));
			}
		}
	}

	public sealed class Coroutine
	{
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}
}
