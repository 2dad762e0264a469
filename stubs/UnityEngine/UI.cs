// Stand-in for Unity's UI: components that hold their values (texts, sprites, colours, button
// events) and graphics whose meshes are rebuilt into their CanvasRenderer at the end of a frame.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
	public sealed class RectTransform : Transform
	{
		public enum Axis
		{
			Horizontal,
			Vertical,
		}

		public Vector2 anchorMin;
		public Vector2 pivot = new Vector2(0.5f, 0.5f);
		public Vector2 sizeDelta = new Vector2(100f, 100f);

		public Vector3 anchoredPosition3D
		{
			get { return localPosition; }
			set { localPosition = value; }
		}

		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			// Here anchoredPosition is localPosition itself; in Unity it is measured from the
			// anchor reference point, so the two differ unless the anchors sit at the parent's
			// pivot.
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}

		/// <summary>With the anchors together, as the callers keep them, the size is sizeDelta itself.</summary>
		public void SetSizeWithCurrentAnchors(Axis axis, float size)
		{
			if (axis == Axis.Horizontal)
			{
				sizeDelta.x = size;
			}
			else
			{
				sizeDelta.y = size;
			}
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	[System.Serializable]
	public class UnityEvent
	{
		// Wired in a scene or prefab: copied to clones, pointing at the clones' components.
		[SerializeField]
		internal List<UnityAction> persistentCalls = new List<UnityAction>();

		readonly List<UnityAction> _Listeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			_Listeners.Add(call);
		}

		public void Invoke()
		{
			foreach (var listener in persistentCalls.ToArray())
			{
				// A handler whose component was destroyed is skipped.
				if (listener.Target is Object target && target == null)
				{
					continue;
				}
				listener();
			}
			foreach (var listener in _Listeners.ToArray())
			{
				listener();
			}
		}
	}

	/// <summary>What the editor does when a handler is wired to an event in a scene or prefab.</summary>
	public static class UnityEventTools
	{
		public static void AddPersistentListener(UnityEvent unityEvent, UnityAction call)
		{
			unityEvent.persistentCalls.Add(call);
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour
	{
		protected virtual void OnEnable()
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class VertexHelper
	{
		readonly List<Vector3> _Positions = new List<Vector3>();
		readonly List<Color32> _Colors = new List<Color32>();
		readonly List<Vector2> _Uv0 = new List<Vector2>();
		readonly List<Vector2> _Uv1 = new List<Vector2>();
		readonly List<Vector3> _Normals = new List<Vector3>();
		readonly List<Vector4> _Tangents = new List<Vector4>();
		readonly List<int> _Indices = new List<int>();

		public void Clear()
		{
			_Positions.Clear();
			_Colors.Clear();
			_Uv0.Clear();
			_Uv1.Clear();
			_Normals.Clear();
			_Tangents.Clear();
			_Indices.Clear();
		}

		public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent)
		{
			_Positions.Add(position);
			_Colors.Add(color);
			_Uv0.Add(uv0);
			_Uv1.Add(uv1);
			_Normals.Add(normal);
			_Tangents.Add(tangent);
		}

		public void AddTriangle(int idx0, int idx1, int idx2)
		{
			_Indices.Add(idx0);
			_Indices.Add(idx1);
			_Indices.Add(idx2);
		}

		internal void FillMesh(Mesh mesh)
		{
			mesh.Clear();
			mesh.vertices = _Positions.ToArray();
			mesh.colors32 = _Colors.ToArray();
			mesh.uv = _Uv0.ToArray();
			mesh.uv2 = _Uv1.ToArray();
			mesh.normals = _Normals.ToArray();
			mesh.tangents = _Tangents.ToArray();
			mesh.triangles = _Indices.ToArray();
		}
	}

	public class Graphic : EventSystems.UIBehaviour
	{
		static readonly List<Graphic> s_Dirty = new List<Graphic>();

		public Color color = Color.white;
		public Material material;
		public bool raycastTarget = true;

		/// <summary>
		/// Null in this stub, where Unity's Graphic gives its default white texture.
		/// </summary>
		public virtual Texture mainTexture { get { return null; } }

		protected override void OnEnable()
		{
			SetVerticesDirty();
		}

		public void SetVerticesDirty()
		{
			if (!s_Dirty.Contains(this))
			{
				s_Dirty.Add(this);
			}
		}

		/// <summary>
		/// This stub only clears, so a Graphic that does not override it gets an empty mesh;
		/// Unity's Graphic fills a quad over its rect.
		/// </summary>
		protected virtual void OnPopulateMesh(VertexHelper vh)
		{
			vh.Clear();
		}

		internal static void RebuildDirty()
		{
			var dirty = s_Dirty.ToArray();
			s_Dirty.Clear();
			foreach (var graphic in dirty)
			{
				if (graphic == null || !graphic.isActiveAndEnabled)
				{
					continue;
				}
				var canvasRenderer = graphic.GetComponent<CanvasRenderer>() ?? graphic.gameObject.AddComponent<CanvasRenderer>();
				var vh = new VertexHelper();
				graphic.OnPopulateMesh(vh);
				canvasRenderer.mesh = canvasRenderer.mesh ?? new Mesh();
				vh.FillMesh(canvasRenderer.mesh);
			}
		}
	}

	public class MaskableGraphic : Graphic
	{
	}

	public class Text : MaskableGraphic
	{
		[SerializeField]
		string _Text = "";

		/// <summary>Null is kept as the empty text, as in Unity.</summary>
		public string text
		{
			get { return _Text; }
			set { _Text = value ?? ""; }
		}
	}

	public class Image : MaskableGraphic
	{
		public Sprite sprite;
	}

	public class Selectable : EventSystems.UIBehaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable
	{
		[System.Serializable]
		public class ButtonClickedEvent : UnityEvent
		{
		}

		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class InputField : Selectable
	{
		[SerializeField]
		string _Text = "";

		/// <summary>The Text child that shows what was typed.</summary>
		public Text textComponent;

		public string text
		{
			get { return _Text; }
			set
			{
				_Text = value ?? "";
				if (textComponent != null)
				{
					textComponent.text = _Text;
				}
			}
		}
	}
}
