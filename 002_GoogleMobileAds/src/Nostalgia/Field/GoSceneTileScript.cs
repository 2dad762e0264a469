/*
 * A tile that changes scene. goNextScene calls SceneChanger.goSceneAsBackable when backable is
 * set, otherwise SceneChanger.goScene.
 */
using UnityEngine;
using Nostalgia.Common;

namespace Nostalgia.Field
{
	[AddTileMenu ("Field/GoSceneTileScript")]
	public class GoSceneTileScript : TileComponent
	{
		public string nextSceneName;
		public bool backable;

		public void goNextScene(){
			if(this.backable){
				SceneChanger.goSceneAsBackable(nextSceneName);
			} else {
				SceneChanger.goScene(nextSceneName);
			}
		}
	}
}
