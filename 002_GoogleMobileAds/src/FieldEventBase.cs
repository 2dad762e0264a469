/*
 * Runs a talk event. exec holds the given NPCs and player control, picks a message list, opens the
 * FieldMessage prefab under the Boad object, and advances one message per click on its frame. Past
 * the last message, end() either destroys the window and starts nextFieldEvent with the same
 * fieldControl and NPC list, or restores control and releases the NPCs. fieldControl must be set
 * before exec, since exec and end both use it. Subclasses fill fieldRandomMessages or messages in
 * their constructors and may override originalExec, for example to open a board prefab.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

/// <summary>
/// イベント基底クラス  
/// </summary>
public class FieldEventBase {


    //フィールドイベント終了後に移動するイベント  
    public FieldEventBase nextFieldEvent = null;

    //ランダムメッセージ作成用  
    public FieldRandamMessage frm;

    //FieldMessageを格納しておくところ  
    public List<FieldMessage> messages = new List<FieldMessage>();

    //FieldMessageを格納しておくところ  
    public List<FieldRandamMessage> fieldRandomMessages = new List<FieldRandamMessage>();

    //現在、ランダムでメッセージを表示する場合、前回のメッセージをメモに入れておくのに使う  
    public int beforeRandomMessageIndex = -1;

    //メッセージ一覧のうち、現在のメッセージが何番なのかの記録  
    public int messageIndex;

    //フィールドメッセージ親オブジェクト  
    public GameObject fieldMessage;

    //メッセージ枠  
    public GameObject messageFrame;

    //メッセージキャラ枠  
    public GameObject messageCharaImgFrame;

    //メッセージ  
    public Text fieldMessageText;

    //メッセージキャラ  
    public Image fieldMessageCharaImg;

    //フィールドプレハブ  
    public List<GameObject> fieldPrefabs;

    //安全のためのFieldControlの記録  
    public FieldControl fieldControl;

    //イベント開始のときに止めておいたキャラ  
    public List<FieldNpcScript> fieldNpcScripts;


    public FieldEventBase() {
    }
    /// <summary>
    /// イベントに関する大量の変数の初期化  
    /// </summary>
    public void init() {
        // Only messageIndex is reset, so each run starts at the first message.
        // beforeRandomMessageIndex is kept so the next random pick can skip the last set.
        messageIndex = 0;
    }

    /// <summary>
    /// イベント処理実行  
    /// </summary>
    public virtual void exec(FieldNpcScript fns) {

        //Npcをとめるためのリストに追加  
        fieldNpcScripts = new List<FieldNpcScript>();
        // A single NPC is wrapped in a new list, so exec() and end() treat one or many NPCs the
        // same way.
        fieldNpcScripts.Add(fns);

        //実行  
        exec();
    }
    /// <summary>
    /// イベント処理実行  
    /// </summary>
    public virtual void exec(List<FieldNpcScript> fnsList) {

        //Npcをとめるためのリスト保持  
        fieldNpcScripts = fnsList;

        //実行  
        exec();
    }

    /// <summary>
    /// イベント処理実行(内部処理)  
    /// </summary>
    public virtual void exec() {

        //Npcをとめて、次に向かないようにする  
        foreach (FieldNpcScript fns in fieldNpcScripts) {
            // eventing is cleared only in end() when no event follows, so a chain of events keeps
            // the NPCs held throughout.
            fns.eventing = true;
            fns.walkEnd();
        }

        //変数初期化
        init();

        //操作を止めて、ボタン入力の状況もリセット  
        fieldControl.stop = true;
        // stop stays true until end() runs without a following event.
        fieldControl.releaseTap();

        //メッセージがあれば実行  
        messageExec();

        //固有内容があれば実行  
        originalExec();
    }

    /// <summary>
    /// 固有処理  
    /// </summary>
    public virtual void originalExec() {
    }

    /// <summary>
    /// メッセージ表示  
    /// </summary>
    public void messageExec() {
        //フィールドメッセージランダム表示  
        if (fieldRandomMessages.Count >= 1) {
            //ランダム実行  
            int selectIndex = 0;
            // With two or more sets, the loop redraws until the index differs from the previous
            // pick. For example, with 2 sets and a last pick of 1, only 0 can be returned, because
            // int Random.Range excludes its max.
            if (fieldRandomMessages.Count >= 2) {
                while (true) {
                    selectIndex = UnityEngine.Random.Range(0, fieldRandomMessages.Count);
                    if (selectIndex != beforeRandomMessageIndex) {
                        break;
                    }
                }
                beforeRandomMessageIndex = selectIndex;
            } else {
                // With one set, Range(0, 1) always yields 0, and beforeRandomMessageIndex is left
                // as it was.
                selectIndex = UnityEngine.Random.Range(0, fieldRandomMessages.Count);
            }
            // messages now refers to the chosen set's list and replaces whatever was there.
            messages = fieldRandomMessages[selectIndex].messages;
            createFieldMessagePrefab();
        } else if (messages.Count >= 1) {
            // This branch serves events that fill messages directly. If neither list is filled, no
            // window is created and only originalExec runs.
            createFieldMessagePrefab();
        }
    }

    /// <summary>
    /// メッセージを表示するプレハブ(Npcで出現するメッセージ)を作成  
    /// </summary>
    public void createFieldMessagePrefab() {


        //メッセージプレハブ作成  
        fieldMessage = CommonFunc.createPrefab(GameObject.Find("Boad"), "FieldEvent/FieldMessage");

        //メッセージ枠  
        messageFrame = fieldMessage.transform.Find("MessageFrame").gameObject;
        // The listener is added to each newly created prefab, and every click on the frame
        // advances one message.
        messageFrame.GetComponent<Button>().onClick.AddListener(nextMessage);

        //メッセージキャラ  
        messageCharaImgFrame = fieldMessage.transform.Find("MessageCharaImgFrame").gameObject;

        //メッセージ  
        fieldMessageText = fieldMessage.transform.Find("MessageText").GetComponent<Text>();

        //メッセージキャラ  
        fieldMessageCharaImg = messageCharaImgFrame.transform.Find("MessageCharaImg").GetComponent<Image>();


        updateMessage();
    }

    /// <summary>
    /// メッセージ更新 
    /// </summary>
    public void updateMessage() {

        //キャラ表示がnullかnullでない  
        if (messages[messageIndex].sprite != null) {
            // A null sprite, from a message built with a null image path, hides the whole
            // character frame.
            messageCharaImgFrame.SetActive(true);
            fieldMessageCharaImg.sprite = messages[messageIndex].sprite;
        } else {
            messageCharaImgFrame.SetActive(false);
        }

        //メッセージのセット  
        fieldMessageText.text = messages[messageIndex].text;

    }

    /// <summary>
    /// メッセージ送り  
    /// </summary>
    public void nextMessage() {
        //終了判定  
        if (messages.Count - 1 <= messageIndex) {
            //終了  
            end();
        } else {
            // For a 3-message list, clicks move the index from 0 to 1 to 2. The third click finds
            // 3-1 <= 2 and calls end().
            messageIndex++;
            updateMessage();
        }
    }

    /// <summary>
    /// メッセージ終了  
    /// </summary>
    public virtual void end() {
        //次のイベントがあるか  
        if (nextFieldEvent != null) {
            //終了処理前に、メッセージウィンドウを削除しておく  
            GameObject.Destroy(fieldMessage);
            //次のイベントをスタートする前に、初期化情報を渡す  
            nextFieldEvent.fieldControl = fieldControl;
            //スタート  
            nextFieldEvent.exec(fieldNpcScripts);
        } else {
            //操作を戻す  
            fieldControl.stop = false;

            //Npcをとめていたのを解除  
            foreach (FieldNpcScript fns in fieldNpcScripts) {
                // NPCs are released only in this branch; the chained branch passes fieldNpcScripts
                // on instead.
                fns.eventing = false;
            }
            //メッセージウィンドウを削除  
            GameObject.Destroy(fieldMessage);
        }
    }

    /// <summary>
    /// 掲示板プレハブ作成  
    /// </summary>
    public void createKeijiban(string prefabPath) {
        // The board prefab receives this event and fieldControl so its close action can call end()
        // and restore control.
        GameObject keijiban = CommonFunc.createPrefab(GameObject.Find("Boad"), prefabPath);
        keijiban.GetComponent<FieldEventCreatePrafabParamScript>().fieldControl = fieldControl;
        keijiban.GetComponent<FieldEventCreatePrafabParamScript>().fieldEvent = this;
    }

}
