using UnityEngine;

namespace Nostalgia
{
	/// <summary>
	/// Base of the scripts a tile carries (Tile.AddComponent); subclasses add their own settings.
	/// </summary>
	public class TileComponent : ScriptableObject
	{
		public static TileComponent Create(System.Type type, Tile tile)
		{
			var component = (TileComponent)CreateInstance(type);
			component.hideFlags |= HideFlags.HideInHierarchy;
			return component;
		}
	}
}
