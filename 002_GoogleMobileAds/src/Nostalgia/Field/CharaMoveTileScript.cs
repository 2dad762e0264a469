/*
 * A tile that pushes a target along moveDirect. Each moveTarget call shifts the target by a single
 * step of moveSpd.
 */
using UnityEngine;
using Nostalgia.Common;

namespace Nostalgia.Field
{
	[AddTileMenu ("Field/CharaMoveTileScript")]
	public class CharaMoveTileScript : TileComponent
	{
		public int moveDirect;
		public const int MOVE_DIRECT_UP = 0;
		public const int MOVE_DIRECT_RIGHT = 1;
		public const int MOVE_DIRECT_DOWN = 2;
		public const int MOVE_DIRECT_LEFT = 3;
		public float moveSpd;

		public void moveTarget (GameObject target)
		{
			float battleX =target.transform.position.x;
			float battleY =target.transform.position.y;
			float battleZ =target.transform.position.z;
			// For example, moveSpd 0.05 with MOVE_DIRECT_LEFT takes an x of 3 to 2.95. A
			// moveDirect outside 0 to 3 leaves the target unmoved.
			switch (this.moveDirect) {
				case MOVE_DIRECT_UP: //up
					target.transform.localPosition = new Vector3(
						battleX,
						battleY + moveSpd,
						battleZ);
					break;
				case MOVE_DIRECT_RIGHT: //right
					target.transform.localPosition = new Vector3(
						battleX + moveSpd,
						battleY,
						battleZ);
					break;
				case MOVE_DIRECT_DOWN: //down
					target.transform.localPosition = new Vector3(
						battleX,
						battleY - moveSpd,
						battleZ);
					break;
				case MOVE_DIRECT_LEFT: //left
					target.transform.localPosition = new Vector3(
						battleX - moveSpd,
						battleY,
						battleZ);
					break;
			}
		}
	}
}
