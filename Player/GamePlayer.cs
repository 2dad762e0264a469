/*
 * Drives the game from typed text commands. The constructor resets the host, registers the prefab
 * builders, installs the scene builder, boots the game assembly, loads the first scene and runs
 * one frame, and only then are commands taken. Command splits a line on spaces and hands it to
 * Frames, Click, Type, Drag, Pinch or Show. Any malformed line prints a single message instead.
 * Objects are found by walking the live hierarchy by name and occurrence. Gestures feed synthetic
 * touches and mouse state one frame at a time, and Show renders the active hierarchy and the
 * playing sounds as text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Player
{
	/// <summary>
	/// Unity's part: boots the game at its first scene, runs frames, builds scenes and prefabs on
	/// demand, and carries out the typed commands.
	/// </summary>
	public class GamePlayer
	{
		/// <summary>
		/// Must be a key that Scenes.Build knows, or the first load builds nothing.
		/// </summary>
		public const string FirstScene = "Splash";

		readonly TextWriter _Out;

		public GamePlayer(TextWriter output)
		{
			_Out = output;
			// The order matters: the host is reset before prefabs are registered and the scene
			// builder is installed, so that the LoadScene call below can build its scene and that
			// scene's scripts can load prefabs.
			Host.Reset();
			Prefabs.Register();
			SceneManager.sceneBuilder = Scenes.Build;
			Host.Boot(typeof(CommonStatus).Assembly);
			SceneManager.LoadScene(FirstScene);
			// One frame runs so the first scene's scripts have started before any command arrives.
			Host.Frame();
		}

		/// <summary>
		/// Frames checks this before each frame and stops early once it is set.
		/// </summary>
		public bool quit { get { return Host.quitRequested; } }

		/// <summary>Carries out one typed line; an unknown command or name prints one line.</summary>
		public void Command(string line)
		{
			// Runs of spaces collapse, so "frames   5" works, but tabs are not separators.
			var parts = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// A blank or whitespace-only line does nothing and prints nothing.
			if (parts.Length == 0)
			{
				return;
			}
			var args = parts.Skip(1).ToArray();
			switch (parts[0])
			{
				case "frames":
					int n;
					// Needs exactly one integer, so "frames 3 4" or "frames x" fall through to the
					// unknown-command message.
					if (args.Length == 1 && int.TryParse(args[0], out n))
					{
						Frames(n);
						return;
					}
					break;
				case "click":
					if (args.Length == 1)
					{
						Click(args[0]);
						return;
					}
					break;
				case "type":
					if (args.Length >= 1)
					{
						// The words after the path are rejoined with single spaces, so "type A/B
						// hello  world" sets "hello world", and a bare "type A/B" sets empty text.
						Type(args[0], string.Join(" ", args.Skip(1)));
						return;
					}
					break;
				case "drag":
					float[] d;
					// The arguments are x1 y1 x2 y2 and a frame count; the count is parsed as a
					// float and truncated, so 3.9 gives 3.
					if (args.Length == 5 && Numbers(args, out d))
					{
						Drag(new Vector2(d[0], d[1]), new Vector2(d[2], d[3]), (int)d[4]);
						return;
					}
					break;
				case "pinch":
					float[] p;
					if (args.Length == 2 && Numbers(args, out p))
					{
						Pinch(p[0], (int)p[1]);
						return;
					}
					break;
				case "show":
					// Any extra arguments to show are ignored.
					_Out.Write(Show());
					return;
			}
			// Reached by unknown verbs and also by known verbs with the wrong argument count or
			// unparsable numbers.
			_Out.WriteLine("unknown command: " + line.Trim());
		}

		static bool Numbers(string[] args, out float[] values)
		{
			values = new float[args.Length];
			for (int i = 0; i < args.Length; i++)
			{
				// Invariant culture makes "1.5" parse on any machine locale; the first bad value
				// stops parsing and leaves the array part-filled.
				if (!float.TryParse(args[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
				{
					return false;
				}
			}
			return true;
		}

		public void Frames(int n)
		{
			// Zero or a negative n runs no frames.
			for (int i = 0; i < n && !quit; i++)
			{
				Host.Frame();
			}
		}

		/// <summary>
		/// The active objects in hierarchy order; a path "A/B" picks child B of A, and "A#2" the
		/// second active object named A.
		/// </summary>
		public static GameObject FindActive(string path)
		{
			var parts = path.Split('/');
			// The first segment searches every object under every root, depth-first, so "B" alone
			// finds B anywhere.
			IEnumerable<GameObject> candidates = Host.Roots().SelectMany(Walk);
			GameObject found = null;
			foreach (var part in parts)
			{
				var name = part;
				int index = 1;
				var hash = part.LastIndexOf('#');
				// hash > 0 keeps a name that starts with '#' literal. A non-numeric suffix keeps
				// the whole segment as the name, and the failed parse sets index to 0, which
				// Skip(-1) treats like 1.
				if (hash > 0 && int.TryParse(part.Substring(hash + 1), out index))
				{
					name = part.Substring(0, hash);
				}
				// Only active matches are counted, in depth-first order: for "A#2", name is "A",
				// index is 2, and Skip(1) returns the second active A.
				found = candidates.Where(go => go.name == name && go.activeInHierarchy).Skip(index - 1).FirstOrDefault();
				if (found == null)
				{
					return null;
				}
				// Skip(1) drops the match itself, so "A/A" needs a descendant of A that is also
				// named A.
				candidates = Walk(found).Skip(1);
			}
			return found;
		}

		/// <summary>
		/// Pre-order: each parent comes before its children, and siblings come in transform order.
		/// </summary>
		static IEnumerable<GameObject> Walk(GameObject go)
		{
			yield return go;
			foreach (Transform child in go.transform)
			{
				foreach (var descendant in Walk(child.gameObject))
				{
					yield return descendant;
				}
			}
		}

		public void Click(string path)
		{
			var go = FindActive(path);
			// A missing object and an object without a Button give the same message.
			var button = go != null ? go.GetComponent<Button>() : null;
			if (button == null)
			{
				_Out.WriteLine("no active button: " + path);
			}
			else if (!button.interactable)
			{
				_Out.WriteLine("not interactable: " + path);
			}
			else
			{
				// The listeners are invoked directly, with no pointer event; interactable is
				// checked first, as a real click would require.
				button.onClick.Invoke();
			}
		}

		public void Type(string path, string text)
		{
			var go = FindActive(path);
			var input = go != null ? go.GetComponent<InputField>() : null;
			if (input == null)
			{
				_Out.WriteLine("no active input field: " + path);
				return;
			}
			input.text = text;
		}

		/// <summary>One finger from a to b over n frames: began, moved each frame, ended.</summary>
		public void Drag(Vector2 a, Vector2 b, int n)
		{
			// n is clamped to at least 1, so zero or a negative value still gives began, one move
			// to b, and ended.
			n = Math.Max(1, n);
			// This takes n+2 frames in all: for a=(0,0), b=(100,0) and n=4, began is at 0, the
			// moves are at 25, 50, 75 and 100, and ended is at 100.
			Touching(new Touch { phase = TouchPhase.Began, position = a });
			for (int i = 1; i <= n; i++)
			{
				Touching(new Touch { phase = TouchPhase.Moved, position = a + (b - a) * ((float)i / n) });
			}
			Touching(new Touch { phase = TouchPhase.Ended, position = b });
			// Called with no touches once the gesture is over.
			Input.SetTouches();
		}

		/// <summary>Two fingers moving d pixels apart (together when d is negative) over n frames.</summary>
		public void Pinch(float d, int n)
		{
			n = Math.Max(1, n);
			var centre = new Vector2(Screen.width / 2f, Screen.height / 2f);
			var start = 100f;
			// i runs from 0 to n+1: frame 0 is Began, frames 1 to n are Moved, and frame n+1 is
			// Ended at the final spacing, because Min(i, n) caps the offset.
			for (int i = 0; i <= n + 1; i++)
			{
				var phase = i == 0 ? TouchPhase.Began : (i > n ? TouchPhase.Ended : TouchPhase.Moved);
				// half is each finger's offset on both axes from the centre, and it starts at 50.
				// For d=100 and n=2: i=1 gives 75, i=2 gives 100, and the Ended frame stays at
				// 100. d=-100 brings both fingers to the centre.
				var half = (start + d * Math.Min(i, n) / n) / 2f;
				Touching(
					new Touch { phase = phase, position = centre - new Vector2(half, half) },
					new Touch { phase = phase, position = centre + new Vector2(half, half) });
			}
			Input.SetTouches();
		}

		void Touching(params Touch[] touches)
		{
			Input.SetTouches(touches);
			// The first finger is mirrored into mouse state: its position, whether it is held, and
			// whether it was just pressed or just released.
			Input.SetMouse(touches[0].position, touches[0].phase != TouchPhase.Ended, touches[0].phase == TouchPhase.Began, touches[0].phase == TouchPhase.Ended);
			Frames(1);
		}

		/// <summary>The screen: the scene, each active object that shows something, and the sounds playing.</summary>
		public static string Show()
		{
			var sb = new StringBuilder();
			sb.AppendLine("scene: " + SceneManager.GetActiveScene().name);
			foreach (var root in Host.Roots())
			{
				// Roots carrying AudioScript are left out here; their playing sources are listed
				// below.
				if (root.GetComponent<AudioScript>() == null)
				{
					Describe(root, root.name, sb);
				}
			}
			// This walks every object, active or not, and keeps only sources that are playing.
			foreach (var source in Host.Roots().SelectMany(Walk).Select(go => go.GetComponent<AudioSource>()).Where(s => s != null && s.isPlaying))
			{
				sb.AppendLine("playing: " + source.name + " (volume " + source.volume.ToString(CultureInfo.InvariantCulture) + ")");
			}
			return sb.ToString();
		}

		/// <summary>A button's own label, shown with the button.</summary>
		static bool IsLabel(Text text)
		{
			return text.name == "Text" && text.transform.parent?.GetComponent<Button>() != null;
		}

		static void Describe(GameObject go, string path, StringBuilder sb)
		{
			// The early return also skips the whole subtree of an inactive or hidden object.
			if (!go.activeInHierarchy || (go.hideFlags & HideFlags.HideInHierarchy) != 0)
			{
				return;
			}
			var shown = new List<string>();
			var text = go.GetComponent<Text>();
			var parent = go.transform.parent;
			// Text is left out when it is empty, when it sits under an input field (the input line
			// shows it), or when it is a button label. Newlines are escaped to keep one line per
			// object.
			if (text != null && text.text.Length > 0 && parent?.GetComponent<InputField>() == null && !IsLabel(text))
			{
				shown.Add("\"" + text.text.Replace("\n", "\\n") + "\"");
			}
			var input = go.GetComponent<InputField>();
			if (input != null)
			{
				shown.Add("input \"" + input.text + "\"");
			}
			var image = go.GetComponent<Image>();
			if (image != null && image.sprite != null)
			{
				shown.Add("sprite " + image.sprite.name);
			}
			var sprite = go.GetComponent<SpriteRenderer>();
			if (sprite != null && sprite.sprite != null)
			{
				shown.Add("sprite " + sprite.sprite.name);
			}
			var animator = go.GetComponent<Animator>();
			if (animator != null)
			{
				shown.Add("anim " + animator.state);
			}
			// Position is printed only for animated or sprite-rendered objects, at two decimals,
			// as in "at (1.50, -0.25)".
			if (animator != null || sprite != null)
			{
				var p = go.transform.position;
				shown.Add(string.Format(CultureInfo.InvariantCulture, "at ({0:0.00}, {1:0.00})", p.x, p.y));
			}
			var button = go.GetComponent<Button>();
			if (button != null)
			{
				var label = go.transform.Find("Text")?.GetComponent<Text>();
				shown.Add("[button" + (label != null ? " \"" + label.text + "\"" : "") + (button.interactable ? "]" : ", not interactable]"));
			}
			// An object with nothing to show gets no line, but its children are still visited,
			// under the slash path built from the names.
			if (shown.Count > 0)
			{
				sb.AppendLine(path + "  " + string.Join(" ", shown));
			}
			foreach (Transform child in go.transform)
			{
				Describe(child.gameObject, path + "/" + child.name, sb);
			}
		}
	}
}
