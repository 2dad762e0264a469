/*
 * Lets a non-player object be moved by the tiles it stands on. While its trigger stays on a tile
 * with CharaMoveTileScript, that script moves obj, which defaults to the parent object.
 */
using UnityEngine;
using Nostalgia;
using Nostalgia.Field;

public class FieldObjAtariScript : MonoBehaviour {
    public GameObject obj;

    // use this for initialization
	void Start () {

        if (obj == null) {
            // An object assigned in the Inspector is moved instead of the parent.
            obj = this.transform.parent.gameObject;
        }
	}
	
	// Update is called once per frame
	void Update () { 
        if (FieldStartAnimeScript.fieldStartAnimeFlg || FieldChangeAnimeScript.fieldChangeAnimeFlg) {
            return;
        }
	}

    void OnTriggerStay2D(Collider2D col) {
        tileScriptExecForTriggerStay2D(col);
    }


    public void tileScriptExecForTriggerStay2D(Collider2D col) {
        // col.GetTile() gives the tile at the contact; when it is null, nothing is moved.
        Tile tile = col.GetTile();

        if (tile != null) {
            CharaMoveTileScript moveTileScript = tile.GetComponent<CharaMoveTileScript>();
            if (moveTileScript != null) {
                moveTileScript.moveTarget(obj);
            }

            CharaJumpMoveTileScript jumpMoveTileScript = tile.GetComponent<CharaJumpMoveTileScript>();
            if (jumpMoveTileScript != null) {
                //情報のやり取りが面倒いので、こちらのスクリプトではキャラ情報は抜く  
            }
        }
    }
}
