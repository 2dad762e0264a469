/*
 * Describes one tile of a tile set as a ScriptableObject: where its parts sit in the tile set, how
 * they animate, which other tiles it joins with, one collider object and an ordered list of
 * TileComponent objects. The collider and the components are stored as sub-assets of the tile and
 * destroyed through it. IndexToPos and GetPartsWidth turn the tile type and part size into source
 * coordinates. Older assets have a lower _SerializeVersion; after deserialization the tile queues
 * UpdateSerialize, which moves the legacy collider fields into a TileBoxCollider.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections.Generic;


namespace Nostalgia
{
	[HelpURL("http://docs.example/en/manual/asset-reference/tile-set#Tile_setting_items")]
	public sealed class Tile : ScriptableObject, ISerializationCallbackReceiver
	{
		public enum Type
		{
			Normal,

			AutoFloorVX,

			AutoFloorWolf,
		}
		
		[SerializeField]
		TileSet _TileSet;

		public Type type;

		// タイルセット内の位置
		public Vector2 position;

		// 1パーツの大きさ
		public int size;
		
		public int width = 1;
		
		public int height = 1;

		// アニメーションパターン(横)
		public int animation = 1;

		// アニメーションの速度
		public float animationFrameRate = 10.0f;

		public Color color = Color.white;

		// 結合判定
		public CombinationSideFlags combinationSideFlags = CombinationSideFlags.All;

		// グループ名 同じグループ名をもっていれば組み合わせとして扱う
		public string combinationGroupName;

		/// <summary>
		/// Kept as a plain Object; tileCollider casts it and yields null for anything that is not a
		/// TileColliderBase.
		/// </summary>
		[SerializeField]
		Object _TileCollider;

		[SerializeField]
		List<Object> _Components = new List<Object>();

		/// <summary>
		/// These three fields are read from assets saved under the old names and used by
		/// UpdateSerialize when it builds a box collider.
		/// </summary>
		[SerializeField]
		[FormerlySerializedAs("collider")]
		bool _IsColliderObsolete;

		[SerializeField]
		[FormerlySerializedAs("physicsMaterial")]
		PhysicsMaterial2D _PhysicsMaterialObsolete;

		[SerializeField]
		[FormerlySerializedAs("isTrigger")]
		bool _IsTriggerObsolete;

		/// <summary>
		/// Zero for assets saved before versioning, which sends them through every migration step.
		/// </summary>
		[SerializeField]
		[HideInInspector]
		int _SerializeVersion;
		const int kCurrentSerializeVersion = 210;

		/// <summary>
		/// Offsets in tile units, indexed [y % 2, x % 2]; IndexToPos scales them by size.
		/// </summary>
		readonly Vector2[,] normalPartsPoint = new Vector2[2,2] {
			{ new Vector2(0.0f, 0.0f), new Vector2(0.5f, 0.0f) },
			{ new Vector2(0.0f, 0.5f), new Vector2(0.5f, 0.5f) }
		};
		/// <summary>
		/// Offsets for the VX auto-floor layout, indexed [index, y % 2, x % 2], so index must lie
		/// from 0 to 4.
		/// </summary>
		readonly Vector2[,,] vxFloorPartsPoint = new Vector2[5,2,2] {
			{
				{ new Vector2(1.0f, 2.0f), new Vector2(0.5f, 2.0f) },
				{ new Vector2(1.0f, 1.5f), new Vector2(0.5f, 1.5f) },
			},
			{
				{ new Vector2(1.0f, 1.0f), new Vector2(0.5f, 1.0f) },
				{ new Vector2(1.0f, 2.5f), new Vector2(0.5f, 2.5f) },
			},
			{
				{ new Vector2(0.0f, 2.0f), new Vector2(1.5f, 2.0f) },
				{ new Vector2(0.0f, 1.5f), new Vector2(1.5f, 1.5f) },
			},
			{
				{ new Vector2(1.0f, 0.0f), new Vector2(1.5f, 0.0f) },
				{ new Vector2(1.0f, 0.5f), new Vector2(1.5f, 0.5f) },
			},
			{
				{ new Vector2(0.0f, 1.0f), new Vector2(1.5f, 1.0f) },
				{ new Vector2(0.0f, 2.5f), new Vector2(1.5f, 2.5f) },
			},
		};
		/// <summary>
		/// Same shape as the VX table, used for the Wolf auto-floor layout.
		/// </summary>
		readonly Vector2[,,] wolfFloorPartsPoint = new Vector2[5,2,2] {
			{
				{ new Vector2(0.0f, 4.0f), new Vector2(0.5f, 4.0f) },
				{ new Vector2(0.0f, 4.5f), new Vector2(0.5f, 4.5f) },
			},
			{
				{ new Vector2(0.0f, 2.0f), new Vector2(0.5f, 2.0f) },
				{ new Vector2(0.0f, 2.5f), new Vector2(0.5f, 2.5f) },
			},
			{
				{ new Vector2(0.0f, 1.0f), new Vector2(0.5f, 1.0f) },
				{ new Vector2(0.0f, 1.5f), new Vector2(0.5f, 1.5f) },
			},
			{
				{ new Vector2(0.0f, 3.0f), new Vector2(0.5f, 3.0f) },
				{ new Vector2(0.0f, 3.5f), new Vector2(0.5f, 3.5f) },
			},
			{
				{ new Vector2(0.0f, 0.0f), new Vector2(0.5f, 0.0f) },
				{ new Vector2(0.0f, 0.5f), new Vector2(0.5f, 0.5f) },
			},
		};

		public TileSet tileSet
		{
			get
			{
				return _TileSet;
			}
		}

		public TileColliderBase tileCollider
		{
			get
			{
				return _TileCollider as TileColliderBase;
			}
		}

		public Object tileColliderObj
		{
			get
			{
				return _TileCollider;
			}
		}
		
		/// <summary>
		/// These obsolete accessors answer from the current collider and give false or null when
		/// none is set.
		/// </summary>
		[System.Obsolete("Use tileCollider")]
		public bool collider
		{
			get
			{
				return _TileCollider != null;
			}
		}

		[System.Obsolete("Use tileCollider.physicsMaterial")]
		public PhysicsMaterial2D physicsMaterial
		{
			get
			{
				return tileCollider != null ? tileCollider.physicsMaterial : null;
			}
		}

		[System.Obsolete("Use tileCollider.isTrigger")]
		public bool isTrigger
		{
			get
			{
				return tileCollider != null ? tileCollider.isTrigger : false;
			}
		}
		
		public int tileComponentCount
		{
			get
			{
				return _Components.Count;
			}
		}

		public Object GetTileComponentObjectFromIndex(int index)
		{
			return _Components[index];
		}

		public TileComponent GetTileComponentFromIndex(int index)
		{
			return _Components[index] as TileComponent;
		}

		void UpdateSerialize()
		{
			// Every case moves the version forward, so the loop ends: 0 goes to 200, while 200 and
			// any other value go straight to the current version.
			while(_SerializeVersion != kCurrentSerializeVersion)
			{
				switch(_SerializeVersion)
				{
				case 0:
					// A legacy collider flag becomes a TileBoxCollider carrying the old material
					// and trigger setting; an existing collider is left alone.
					if (_TileCollider == null && _IsColliderObsolete)
					{
						SetTileCollider(typeof(TileBoxCollider));
						var collider = _TileCollider as TileBoxCollider;
						collider.physicsMaterial = _PhysicsMaterialObsolete;
						collider.isTrigger = _IsTriggerObsolete;
						ComponentUtility.SetDirty(collider);
					}
					_SerializeVersion = 200;
					break;
				case 200:
					_SerializeVersion = kCurrentSerializeVersion;
					break;
					
				default:
					_SerializeVersion = kCurrentSerializeVersion;
					break;
				}
			}
			// The tile is marked dirty after every migration, including one that changed only the
			// version number.
			ComponentUtility.SetDirty(this);
		}
				
		/// <summary>
		/// Adds a table offset times size to the tile's position. For Normal, x = 3, y = 0, tilePos
		/// (1, 2) and size 16 pick (0.5, 0) and give position + (24, 32). Only the auto-floor types
		/// use index, and only Normal uses tilePos.
		/// </summary>
		public Vector2 IndexToPos(int index, int x, int y, Point2 tilePos)
		{
			var position = this.position;

			switch (type)
			{
			case Type.Normal:
				position += (normalPartsPoint[y % 2, x % 2] + (Vector2)tilePos) * size;
				break;
				
			case Type.AutoFloorVX:
				position += vxFloorPartsPoint[index, y % 2, x % 2] * size;
				break;
				
			case Type.AutoFloorWolf:
				position += wolfFloorPartsPoint[index, y % 2, x % 2] * size;
				break;
			}

			return position;
		}

		/// <summary>
		/// Passing null just clears the collider; otherwise a new one from TileColliderBase.Create
		/// is stored as a sub-asset. Undo is registered before the old collider is destroyed.
		/// </summary>
		public void SetTileCollider(System.Type classType)
		{
			ComponentUtility.RegisterCompleteObjectUndo(this, "Set TileCollider");

			TileColliderBase collider = null;
			if (_TileCollider != null)
			{
				ComponentUtility.Destroy(_TileCollider);
			}
			
			if (classType != null)
			{
				collider = TileColliderBase.Create(classType, this);
			}
			
			ComponentUtility.RecordObject(this, "Set TileCollider");
			_TileCollider = collider;
			if (_TileCollider != null)
			{
				ComponentUtility.AddObjectToAsset(_TileCollider, this);
			}
			ComponentUtility.SetDirty(this);
		}

		/// <summary>
		/// Normal spans width parts, VX two and Wolf one: size 16 with width 3 gives 48 for Normal,
		/// 32 for VX and 16 for Wolf.
		/// </summary>
		public float GetPartsWidth()
		{
			var partsWidth = (float)size;
			switch (type)
			{
			case Type.Normal:
				partsWidth *= width;
				break;
			case Type.AutoFloorVX:
				partsWidth *= 2;
				break;
			}
			return partsWidth;
		}

		/// <summary>
		/// Types that do not derive from TileComponent are logged and rejected with null before any
		/// undo or asset change. Accepted components are appended, so they come last in lookup
		/// order.
		/// </summary>
		public TileComponent AddComponent(System.Type type)
		{
			if (!type.IsSubclassOf(typeof(TileComponent)))
			{
				Debug.LogError(type.Name + " isn't subclass of TileComponent.");
				return null;
			}
			
			var component = TileComponent.Create(type, this);
			
			ComponentUtility.RegisterCompleteObjectUndo(this, "Add Component");
			
			_Components.Add(component);
			
			ComponentUtility.AddObjectToAsset(component, this);
			
			ComponentUtility.SetDirty(this);
			return component;
		}
		
		public T AddComponent<T>() where T : TileComponent
		{
			return AddComponent(typeof(T)) as T;
		}
		
		/// <summary>
		/// Returns the first component in list order whose type is the requested type or derives
		/// from or implements it, and null when none match.
		/// </summary>
		object GetComponentInternal(System.Type type)
		{
			for (int i = _Components.Count, j = 0; j < i; j++)
			{
				var component = _Components[j];
				var componentType = component.GetType();

				if (type.IsAssignableFrom(componentType))
				{
					return component as TileComponent;
				}
			}

			return null;
		}

		public TileComponent GetComponent(System.Type type)
		{
			return (TileComponent)GetComponentInternal(type);
		}

		public T GetComponent<T>() where T : class
		{
			return (T)GetComponentInternal(typeof(T));
		}

		/// <summary>
		/// ToArray(type) builds an array of the search type, so the generic overload's cast to T[]
		/// succeeds; the other overload asks for TileComponent[].
		/// </summary>
		System.Array GetComponentsInternal(System.Type type, bool useSearchTypeAsArrayReturnType)
		{
			var componentsList = new System.Collections.ArrayList();
			foreach (var component in _Components)
			{
				var componentType = component.GetType();
				
				if (type.IsAssignableFrom(componentType))
				{
					componentsList.Add(component as TileComponent);
				}
			}

			if (useSearchTypeAsArrayReturnType)
			{
				return componentsList.ToArray(type);
			}
			else
			{
				return componentsList.ToArray(typeof(TileComponent));
			}
		}

		/// <summary>
		/// Appends matches to the caller's list without clearing it first.
		/// </summary>
		void GetComponentsForListInternal(System.Type type, System.Collections.IList list)
		{
			foreach (var component in _Components)
			{
				var componentType = component.GetType();
				if (type.IsAssignableFrom(componentType))
				{
					list.Add(component as TileComponent);
				}
			}
		}

		public TileComponent[] GetComponents(System.Type type)
		{
			return (TileComponent[])GetComponentsInternal(type, false);
		}

		public T[] GetComponents<T>() where T : class
		{
			return (T[])GetComponentsInternal(typeof(T), true);
		}

		public void GetComponents(System.Type type, List<TileComponent> results)
		{
			GetComponentsForListInternal(type, results);
		}

		public void GetComponents<T>(List<T> results) where T : class
		{
			GetComponentsForListInternal(typeof(T), results);
		}

		/// <summary>
		/// The target index applies after removal: moving from 0 to 2 in [A, B, C] gives [B, C, A].
		/// </summary>
		public void MoveComponent(int from, int to)
		{
			var component = _Components[from] as TileComponent;
			_Components.RemoveAt(from);
			_Components.Insert(to, component);
		}

		/// <summary>
		/// A component that is not in the list is neither destroyed nor marked dirty.
		/// </summary>
		public void RemoveComponent(TileComponent component)
		{
			ComponentUtility.RegisterCompleteObjectUndo(this, "Remove Component");
			if (_Components.Remove(component))
			{
				ComponentUtility.Destroy(component);
				ComponentUtility.SetDirty(this);
			}
		}

		/// <summary>
		/// True for the same tile, or when both tiles share a non-empty group name; empty names
		/// never join two different tiles.
		/// </summary>
		public bool IsCombinationTile(Tile tile)
		{
			return (Equals(tile) ||
			        (tile != null &&
			         !string.IsNullOrEmpty(combinationGroupName) &&
			         !string.IsNullOrEmpty(tile.combinationGroupName) &&
			         combinationGroupName == tile.combinationGroupName));
		}

		/// <summary>
		/// Destroys each component and the collider that is still valid, skipping objects already
		/// gone.
		/// </summary>
		internal void DestroySubComponent()
		{
			ComponentUtility.RegisterCompleteObjectUndo(this, "Remove Tile");

			foreach(var component in _Components)
			{
				if (ComponentUtility.IsValidObject(component))
				{
					ComponentUtility.Destroy(component);
				}
			}

			if (ComponentUtility.IsValidObject(_TileCollider))
			{
				ComponentUtility.Destroy(_TileCollider);
			}
			
			ComponentUtility.SetDirty(this);
		}

		/// <summary>
		/// Makes a tile hidden from the hierarchy and bound to the given tile set, with its
		/// creation registered for undo.
		/// </summary>
		internal static Tile Create(TileSet tileSet)
		{
			var tile = CreateInstance<Tile>();
			tile.hideFlags |= HideFlags.HideInHierarchy;
			tile._TileSet = tileSet;

			ComponentUtility.RegisterCreatedObjectUndo(tile, "Add Tile");

			return tile;
		}
		
		public void OnBeforeSerialize()
		{
		}
		
		/// <summary>
		/// Migration can create and attach a collider, so it is queued on DelayCall rather than run
		/// inside the deserialization callback; tiles already at the current version skip it.
		/// </summary>
		public void OnAfterDeserialize()
		{
			if (_SerializeVersion != kCurrentSerializeVersion)
			{
				DelayCall.AddListener(UpdateSerialize);
			}
		}
	}
}
