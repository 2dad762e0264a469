/*
 * Empty PropertyAttribute that marks a field; it carries no data of its own.
 */
using UnityEngine;


namespace Nostalgia
{
	public class SortingLayerFieldAttribute : PropertyAttribute
	{
	}
}
