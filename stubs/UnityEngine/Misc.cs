// Stand-in for the rest of the Unity engine surface the code calls: logging, application and
// screen settings, input that the host sets, attributes, animation and audio state holders, and
// the Android bridge (prints the call it would make).
using System;
using System.IO;

namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>Where Debug.Log and print write; the player keeps them off its screen.</summary>
		public static TextWriter writer = Console.Error;

		public static void Log(object message)
		{
			writer.WriteLine(message);
		}

		public static void LogError(object message)
		{
			writer.WriteLine("Error: " + message);
		}

		public static void LogError(object message, Object context)
		{
			LogError(message);
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork,
	}

	public static class Application
	{
		public static bool isEditor { get { return false; } }

		public static bool isPlaying { get { return true; } }

		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

		/// <summary>The folder named by GAME_DATA_PATH, else a folder under the user's home.</summary>
		public static string persistentDataPath
		{
			get
			{
				var path = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
				if (string.IsNullOrEmpty(path))
				{
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game-data");
				}
				Directory.CreateDirectory(path);
				return path;
			}
		}

		/// <summary>Writes a blank placeholder image where the screenshot would go.</summary>
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(Path.IsPathRooted(filename) ? filename : Path.Combine(persistentDataPath, filename), new byte[0]);
		}

		public static void Quit()
		{
			Host.quitRequested = true;
		}
	}

	public static class Screen
	{
		public static int width = 640;
		public static int height = 1136;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled,
	}

	public struct Touch
	{
		public TouchPhase phase { get; set; }
		public Vector2 position { get; set; }
	}

	/// <summary>Touches and the mouse as the host sets them for the current frame.</summary>
	public static class Input
	{
		static Touch[] s_Touches = new Touch[0];
		static bool s_Mouse;
		static bool s_MouseDown;
		static bool s_MouseUp;

		public static int touchCount { get { return s_Touches.Length; } }

		public static Touch GetTouch(int index) { return s_Touches[index]; }

		public static Vector3 mousePosition { get; private set; }

		public static bool GetMouseButton(int button) { return button == 0 && s_Mouse; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && s_MouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && s_MouseUp; }

		/// <summary>Host: the touches of the next frame.</summary>
		public static void SetTouches(params Touch[] touches)
		{
			s_Touches = touches;
		}

		/// <summary>Host: the mouse of the next frame.</summary>
		public static void SetMouse(Vector3 position, bool held, bool down, bool up)
		{
			mousePosition = position;
			s_Mouse = held;
			s_MouseDown = down;
			s_MouseUp = up;
		}

		internal static void Reset()
		{
			SetTouches();
			SetMouse(Vector3.zero, false, false, false);
		}
	}

	public sealed class Animator : Behaviour
	{
		/// <summary>The state last asked for with Play.</summary>
		public string state { get; private set; }

		public void Play(string stateName)
		{
			state = stateName;
		}
	}

	public sealed class AudioSource : Behaviour
	{
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class AndroidJavaObject
	{
		readonly string _ClassName;

		public AndroidJavaObject(string className)
		{
			_ClassName = className;
		}

		/// <summary>No Android device here: prints the static call it would make.</summary>
		public void CallStatic(string methodName, params object[] args)
		{
			Console.WriteLine("AndroidJavaClass " + _ClassName + "." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	public interface ISerializationCallbackReceiver
	{
		void OnBeforeSerialize();
		void OnAfterDeserialize();
	}

	public class GUI
	{
		public abstract class Scope : IDisposable
		{
			bool _Disposed;

			protected abstract void CloseScope();

			public void Dispose()
			{
				if (!_Disposed)
				{
					_Disposed = true;
					CloseScope();
				}
			}
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	public sealed class ExecuteInEditMode : Attribute { }

	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public sealed class HelpURLAttribute : Attribute
	{
		public HelpURLAttribute(string url) { }
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
	public abstract class PropertyAttribute : Attribute { }
}

namespace UnityEngine.Serialization
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public sealed class FormerlySerializedAsAttribute : Attribute
	{
		public FormerlySerializedAsAttribute(string oldName) { }
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	/// <summary>Only the namespace is used (a using in the ad SDK's Gender.cs).</summary>
	internal static class GameCenterNamespace { }
}
