/*
 * A tile component that only stores encountClassName, encountPar and encountParMax; it has no
 * behaviour.
 */
using UnityEngine;
using Nostalgia.Common;

namespace Nostalgia.Field
{
	[AddTileMenu ("Field/FieldEncountScript")]
	public class FieldEncountTileScript : TileComponent
	{
		public string encountClassName;		//敵クラス名
		public int encountPar;				//現在地比
		public int encountParMax;			//最大地比
	}
}
