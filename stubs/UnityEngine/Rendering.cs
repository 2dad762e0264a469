// Stand-in for the Unity engine's rendering types: plain data holders that keep what is set on
// them and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
		public Vector3[] normals = new Vector3[0];
		public Vector4[] tangents = new Vector4[0];
		public Color32[] colors32 = new Color32[0];
		public Vector2[] uv = new Vector2[0];
		public Vector2[] uv2 = new Vector2[0];
		public Vector2[] uv3 = new Vector2[0];
		public int[] triangles = new int[0];

		public void Clear()
		{
			vertices = new Vector3[0];
			normals = new Vector3[0];
			tangents = new Vector4[0];
			colors32 = new Color32[0];
			uv = new Vector2[0];
			uv2 = new Vector2[0];
			uv3 = new Vector2[0];
			triangles = new int[0];
		}

		public void MarkDynamic() { }
		public void RecalculateBounds() { }
		public void RecalculateNormals() { }
	}

	public sealed class MeshFilter : Component
	{
		public Mesh sharedMesh;
	}

	public class Renderer : Component
	{
		public Material sharedMaterial;
		public int sortingLayerID;
		public int sortingOrder;
		internal MaterialPropertyBlock propertyBlock;

		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
			propertyBlock = properties;
		}
	}

	public sealed class MeshRenderer : Renderer
	{
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public sealed class CanvasRenderer : Component
	{
		/// <summary>The mesh the UI would draw, filled when a Graphic on the object rebuilds.</summary>
		public Mesh mesh;
	}

	public class Sprite : Object
	{
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	/// <summary>A blank texture of the given size (tile sets and placeholders use it).</summary>
	public sealed class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public sealed class RenderTexture : Texture
	{
	}

	public sealed class Material : Object
	{
		public Texture mainTexture;

		/// <summary>Nothing sets a material colour here, so each is the default white.</summary>
		public Color GetColor(int nameID)
		{
			return Color.white;
		}
	}

	public sealed class MaterialPropertyBlock
	{
		readonly Dictionary<int, Color> _Colors = new Dictionary<int, Color>();

		public void SetColor(int nameID, Color value)
		{
			_Colors[nameID] = value;
		}
	}

	public static class Shader
	{
		static readonly Dictionary<string, int> s_IDs = new Dictionary<string, int>();

		public static int PropertyToID(string name)
		{
			int id;
			if (!s_IDs.TryGetValue(name, out id))
			{
				id = s_IDs.Count + 1;
				s_IDs.Add(name, id);
			}
			return id;
		}
	}

	public static class Graphics
	{
		/// <summary>Copies the source size into the destination; nothing is drawn.</summary>
		public static void Blit(Texture source, RenderTexture dest, Material mat)
		{
			if (dest != null && source != null)
			{
				dest.width = source.width;
				dest.height = source.height;
			}
		}
	}
}
