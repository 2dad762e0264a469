/*
 * Keeps a list of the colliders named "物マップ" that currently overlap this trigger, adding one on
 * enter and removing it on exit. FieldControl places this box on the side the player faces and
 * checks the list before it lets a scene change tile run.
 */
using UnityEngine;
using System.Collections.Generic;

public class FieldAyeAtariScript : MonoBehaviour {
    /// <summary>
    /// 物マップのあたり判定を保持しておくリスト
    /// </summary>
    public List<Collider2D> monoSessyokuList;

    // Use this for initialization
    void Start () {
        // Start replaces any list set in the inspector with an empty one.
        monoSessyokuList = new List<Collider2D>();
        debugLog();
    }

	public void debugLog () {
        foreach (Collider2D a in monoSessyokuList) {
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D col) {
        // Colliders with any other name never enter the list.
        if (col.gameObject.name.Equals("物マップ")) {
            monoSessyokuList.Add(col);
        }
        debugLog();
    }

    void OnTriggerExit2D(Collider2D col) {
        if (col.gameObject.name.Equals("物マップ")) {
            monoSessyokuList.Remove(col);
        }
        debugLog();
    }
}
