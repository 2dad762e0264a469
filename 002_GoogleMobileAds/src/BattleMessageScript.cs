/*
 * Shows battle messages in a box, adding one piece of the current string every messageSpd frames
 * and setting writeComplete once the string is done. messageInput replaces the queue and starts
 * its first string, messageNext moves to the next one, and messageEnd hides the box. Typing pauses
 * while the enemy script's motionStop is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleMessageScript : MonoBehaviour
{
    public GameObject messageBG;
    public GameObject messageText;
    public Text text;

    public List<string> messages;
    public string displayMessage;
    public string[] splitMessage;

    public int messagesIndex;

    public int messageSpd;
    public int messageCnt;
    public int splitMessageIndex;

    public bool writeComplete;

    public GameObject messageTouchPanel;

    public BattleEnemyScript enemyScript;

    // Start is called before the first frame update
    void Start()
    {
        // With a speed of 2, a piece is added on every second frame: frames 0, 2, 4 and so on.
        messageSpd = 2;

        text = messageText.GetComponent<Text>();
        messages = new List<string>();

        enemyScript = GameObject.Find("Enemy").GetComponent<BattleEnemyScript>();

        active(false);
    }

    // Update is called once per frame
    void Update()
    {
        updateMessage();
    }

    // 表示・非表示を切り替える
    public void active(bool b)
    {
        messageBG.SetActive(b);
        messageText.SetActive(b);
        messageTouchPanel.SetActive(b);
    }

    // 画像やテキストの表示を行う
    public void messageInput(List<string> strs)
    {
        messagesIndex = 0;

        messages = new List<string>();
        // The caller's list itself becomes the queue, and it must hold at least one string.
        messages = strs;

        messageInputSet(strs[0]);
    }
    public void messageInput(string str)
    {
        messagesIndex = 0;

        messages = new List<string>();

        // テキストリストに文ごと追加
        messages.Add(str);

        messageInputSet(str);
    }

    public void messageInputSet(string str)
    {
        active(true);
        text.text = string.Empty;
        messageCnt = 0;

        // updateMessage appends the pieces from splitStrPositive in order.
        splitMessage = CommonFunc.splitStrPositive(str);
        splitMessageIndex = 0;

        writeComplete = false;
    }

    // 次の文章を出力する
    public void messageNext()
    {
        // Call this only while another string remains in messages.
        messagesIndex++;

        messageInputSet(messages[messagesIndex]);
    }

    // 文章の出力を終了する
    public void messageEnd()
    {
        active(false);
    }

    // 文を１文字ずつ表示する
    public void updateMessage()
    {
        // messagesリストにテキストが格納されていなければ何もしない
        if (messages == null || messages.Count == 0)
        {
            return;
        }

        if (enemyScript.motionStop)
        {
            return;
        }

        // 最後の一文字を表示していたら
        if (messages[messagesIndex].Length == splitMessageIndex)
        {
            // 書き込み完了
            writeComplete = true;
            // writeComplete stays true until messageInputSet starts another string.
            return;
        }

        // If a 5-character string splits into its 5 characters, pieces are added on frames 0, 2,
        // 4, 6 and 8, and writeComplete is set on frame 9.
        if (messageCnt % messageSpd == 0)
        {
            displayMessage = text.text + splitMessage[splitMessageIndex];
            text.text = displayMessage;

            splitMessageIndex++;
        }

        messageCnt++;
    }

    public void touch()
    {
    }
}
