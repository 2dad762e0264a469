/*
 * A tile that moves the player to another field; goNextScene hands its scene name, arrival
 * coordinates and direction to SceneChanger.nextField.
 */
using UnityEngine;
using Nostalgia.Common;

namespace Nostalgia.Field
{
	[AddTileMenu ("Field/GoFieldTileScript")]
	public class GoFieldTileScript : TileComponent
	{
		public string nextSceneName;
		public float nextX;
		public float nextY;
		public int direct;

		public void goNextScene(){
			SceneChanger.nextField(nextSceneName,nextX,nextY,direct);
		}
	}
}
