/*
 * Component that runs in edit mode and play mode and will not coexist with a SpriteRenderer, a Map
 * or a second SortingLayer on its GameObject: Awake deletes this component if one is present.
 * Reset zeroes the sorting layer ID and order of any Renderer there.
 */
using UnityEngine;


namespace Nostalgia
{
	[ExecuteInEditMode]
	[AddComponentMenu("Nostalgia/SortingLayer")]
	[HelpURL("http://docs.example/en/manual/component-reference/sorting-layer")]
	public class SortingLayer : MonoBehaviour
	{
		void Awake()
		{
			var components = GetComponents<Component>();
			
			// 一つの GameObject に SortingLayer + (Map, SortingLayer) を組み合わせられないようにしておく
			for(int i = 0; i < components.Length; i++)
			{
				var component = components[i];
				if (component is SpriteRenderer || component is Map ||
					(component is SortingLayer && component != this))
				{
					// 併用できないのでこのコンポーネントを破棄する
					Debug.LogError("Can't add the Component for SortingLayer Component already exists!", gameObject);
					ComponentUtility.DestroyImmediate(this);
					return;
				}
			}
		}
		
		void Reset()
		{
			var renderer = GetComponent<Renderer>();
			if (renderer != null)
			{
				renderer.sortingLayerID = 0;
				renderer.sortingOrder = 0;
			}
		}
	}
}
