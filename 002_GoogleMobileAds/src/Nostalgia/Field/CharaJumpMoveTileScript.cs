/*
 * A tile that makes the player jump. start looks for a FieldControl on the target and calls jump
 * only when the shared CommonStatus.playerDirect equals the tile's moveDirect, so the player must
 * face the tile's direction.
 */
using UnityEngine;
using Nostalgia.Common;

namespace Nostalgia.Field
{
	[AddTileMenu ("Field/CharaJumpMoveTileScript")]
	public class CharaJumpMoveTileScript : TileComponent
	{
		public int moveDirect;
		public const int MOVE_DIRECT_UP = 0;
		public const int MOVE_DIRECT_RIGHT = 1;
		public const int MOVE_DIRECT_DOWN = 2;
		public const int MOVE_DIRECT_LEFT = 3;

		public void start (GameObject target)
		{
			FieldControl control = target.GetComponent<FieldControl> ();
			// Targets without a FieldControl are ignored.
			if (control != null) {

				if (moveJude (control)) {
					control.jump();
				}
			}
		}

		/** 移動可否判定 */
		private bool moveJude (FieldControl fieldControll)
		{
			bool ans = false;
			// Each case reduces to playerDirect == moveDirect. A moveDirect outside 0 to 3 matches
			// no case, so the jump never happens.
			switch (this.moveDirect) {
				case MOVE_DIRECT_UP:
					if (CommonStatus.playerDirect == MOVE_DIRECT_UP) {
						ans =true;
					}
					break;
				case MOVE_DIRECT_RIGHT:
					if (CommonStatus.playerDirect == MOVE_DIRECT_RIGHT) {
						ans =true;
					}
					break;
				case MOVE_DIRECT_DOWN:
					if (CommonStatus.playerDirect == MOVE_DIRECT_DOWN) {
						ans =true;
					}
					break;
				case MOVE_DIRECT_LEFT:
					if (CommonStatus.playerDirect == MOVE_DIRECT_LEFT) {
						ans =true;
					}
					break;
			}
			return ans;
		}
	}
}
