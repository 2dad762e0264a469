/*
 * Sits on board prefabs and holds the event and fieldControl set by createKeijiban. UI can use it
 * to close the prefab with or without ending the event.
 */
using UnityEngine;

/// <summary>
/// 掲示板  
/// </summary>
public class FieldEventCreatePrafabParamScript : MonoBehaviour {

    //プレハブ親  
    public GameObject prefabParent;

    //フィールドコントロールのスクリプト  
    public FieldControl fieldControl;

    //対象Npcのスクリプト  
    public FieldNpcScript fieldNpcScript;

    //イベント  
    public FieldEventBase fieldEvent;


    //ゲーム開始時の処理  
    void Start() {
    }

    //更新処理  
    void Update() {
    }

    //削除+イベント終了  
    public void destoryPrefabAndEventEnd() {
        // Ending first lets the event restore control or start the next event before prefabParent
        // is destroyed.
        if (fieldEvent != null) {
            fieldEvent.end();
        }
        GameObject.Destroy(prefabParent);
    }

    //削除のみ  
    public void destoryPrefab() {
        GameObject.Destroy(prefabParent);
    }
}
