/*
 * Shows the selected character as a tappable image and plays the tap reaction. Start takes
 * CommonStatus.charaBox.selectChara, creates the image with a Button bound to charaTap and sets up
 * the scale animation. Each tap restarts the grow-then-shrink pulse that Update plays and shows an
 * EXP text. It then adds CommonStatus.sureRyoku experience, shows a level-up text when one occurs
 * and refreshes the status text. The other two buttons open the skill and equipment popups under
 * the object named Boad.
 */
using UnityEngine;
using UnityEngine.UI;

public class YousuCharaImageScript : MonoBehaviour
{
    CharaBase chara;
    /// <summary>
    /// Must be assigned before any tap, since charaTap reads its YousuStatusTextScript.
    /// </summary>
    public GameObject statusText;       //ステータス情報＋経験値バー

    //拡大アニメ用
    public bool tapBig, tapSmall;
    private float scaleX, scaleY, scaleZ;
    private float scaleXMax, scaleYMax, scaleZMax;
    private float scaleXSpd, scaleYSpd, scaleZSpd;

    // Use this for initialization
    void Start()
    {
        //CommonStatusデータを読み込まれているか確認する
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }

        // TemochiYousuButtonScript sets this before it changes the scene.
        chara = CommonStatus.charaBox.selectChara;

        //キャラのイメージオブジェクトを作る
        createCharaImage();

        //アニメ用
        scaleX = scaleY = scaleZ = 1f;
        // The scale grows by 0.02 per frame up to 1.1, so a pulse takes roughly five frames in
        // each direction.
        scaleXMax = scaleYMax = scaleZMax = 1.1f;
        scaleXSpd = scaleYSpd = scaleZSpd = 0.02f;
    }

    // Update is called once per frame
    void Update()
    {
        tapAnime();
    }

    //キャラ画像ボタン作成
    public void createCharaImage()
    {
        GameObject target = gameObject;
        GameObject original = (GameObject)Resources.Load(chara.getImagePath());
        GameObject newObj = Instantiate(original, new Vector2(0f, 0f), Quaternion.identity) as GameObject;
        newObj.transform.SetParent(target.transform, false);

        //ボタンのイベントリスナー追加
        newObj.AddComponent<Button>();
        newObj.GetComponent<Button>().onClick.AddListener(charaTap);
    }


    //キャラタップ
    public void charaTap()
    {
        //アニメスタート
        tapBig = true;
        tapSmall = false;

        createExpText();

        //経験値増加
        bool getLevelUp;
        // The returned flag decides whether the level-up text is shown.
        getLevelUp = chara.addExp(getAddExpValue());

        //レベルアップしていたら演出
        if (getLevelUp)
        {
            createLevelUp();
        }

        //ステータス更新
        statusText.GetComponent<YousuStatusTextScript>().updateStatusText();

    }

    //経験値上昇テキスト表示
    public void createExpText()
    {
        GameObject target = GameObject.Find("CharaWindow");
        GameObject original = (GameObject)Resources.Load("Yousu/ExpText");
        GameObject newObj = Instantiate(original, new Vector2(0f, 0f), Quaternion.identity) as GameObject;
        newObj.GetComponent<Text>().text = getAddExpValue() + " EXP↑";
        newObj.AddComponent<Button>();
        // The floating texts also call charaTap, so tapping them counts as tapping the character.
        newObj.GetComponent<Button>().onClick.AddListener(charaTap);
        newObj.transform.SetParent(target.transform, false);
    }

    //レベルアップテキスト表示
    public void createLevelUp()
    {
        GameObject target = GameObject.Find("CharaWindow");
        GameObject original = (GameObject)Resources.Load("Yousu/LevelUp");
        GameObject newObj = Instantiate(original, new Vector2(0f, 100f), Quaternion.identity) as GameObject;
        newObj.AddComponent<Button>();
        newObj.GetComponent<Button>().onClick.AddListener(charaTap);
        newObj.transform.SetParent(target.transform, false);
    }

    //加算経験値量を取得
    public long getAddExpValue()
    {
        // The amount is read again on each call, so the EXP text and the added experience match
        // only while sureRyoku stays the same between the two reads.
        long addExp = CommonStatus.sureRyoku;
        return addExp;
    }

    //タップされた時のアニメ
    public void tapAnime()
    {
        // In the growth phase, once scaleX is no longer below its maximum, the pulse switches to
        // shrinking. charaTap resets both flags, so a new tap restarts growth from the current
        // scale.
        if (tapBig)
        {
            if (scaleXMax > scaleX)
            {
                scaleX += scaleXSpd;
            }
            else
            {
                tapBig = false;
                tapSmall = true;
            }
            if (scaleYMax > scaleY)
            {
                scaleY += scaleYSpd;
            }
            if (scaleZMax > scaleZ)
            {
                scaleZ += scaleZSpd;
            }
        }
        if (tapSmall)
        {
            // The shrink phase ends when scaleX is no longer above 1.
            if (scaleX > 1f)
            {
                scaleX -= scaleXSpd;
            }
            else
            {
                tapSmall = false;
            }
            if (scaleY > 1f)
            {
                scaleY -= scaleYSpd;
            }
            if (scaleZ > 1f)
            {
                scaleZ -= scaleZSpd;
            }
        }
        transform.localScale = new Vector3(scaleX, scaleX, scaleX);
    }

    public void wazaButtonPush()
    {
		AudioScript.startSE_Select1 ();
        // chara is set before the popup's Start runs, and the popup builds its skill list from it.
        GameObject popup = CommonFunc.createPrefab(GameObject.Find("Boad"), "Yousu/WazaPopup");
        popup.name = "WazaPopup";
        popup.GetComponent<WazaPopupScript>().chara = chara;
    }

    public void mochimonoButtonPush()
    {
		AudioScript.startSE_Select1 ();
        GameObject popup = CommonFunc.createPrefab(GameObject.Find("Boad"), "Yousu/MochimonoPopup");
        // The name MochimonoPopup lets the record scripts find this popup to refresh it.
        popup.name = "MochimonoPopup";
        popup.GetComponent<MochimonoPopupScript>().chara = chara;
    }


}
