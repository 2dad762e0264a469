/*
 * Drives a field character that loads a sprite sheet, wanders at random and animates while
 * walking. Each frame it refreshes its cached position from the transform, then updates the
 * animation, the random walk and the random turn. A zero walkUpdateTime or randDirectUpdateTime
 * turns that behaviour off. The whole loop pauses while the field start or field change animation
 * flags are set. After stop() only the position refresh keeps running, and the walk and turn steps
 * also skip while eventing is set. directToPlayer turns the character to face fieldControl.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FieldNpcScript : MonoBehaviour
{
    public float x;
    public float y;
    public float z;

    public string chipFilePath;  //chip画像ファイルパス
    public string eventClassName;   //イベントクラス名
    public FieldEventBase fieldEvent;
    public bool npcTouchToPlayer;

    public int direct;
    public const int DIRECT_UP = 0;
    public const int DIRECT_RIGHT = 1;
    public const int DIRECT_DOWN = 2;
    public const int DIRECT_LEFT = 3;

    //表示
    public SpriteRenderer charaSpriteRenderer;
    public bool walkAnime;
    public Sprite sprite;             //表示の為の画像
    public Sprite[] sprites;           //chipデータ
    public List<Sprite> walkAnimeSprites;//アニメ画像

    public int walkAnimeIndexBackStart;
    public int walkAnimeIndexRightStart;
    public int walkAnimeIndexFrontStart;
    public int walkAnimeIndexLeftStart;
    public int walkAnimeIndex;
    public int walkAnimeIndexMax;
    public int walkAnimeSpeed;
    public int walkAnimeCnt;
    private bool stopFlg;

    //動き
    public bool eventing;
    public FieldControl fieldControl;
    public float walkSpd;
    public int walkUpdateTime;      //歩き更新時間
    public int walkUpdateTimeCnt;      //歩き更新時間カウンタ
    public bool walking;
    public int walkingTime;         //歩き最大時間
    public int walkingTimeCnt;         //歩き最大時間カウンタ

    public int randDirectUpdateTime;      //ランダム方向更新時間
    public int randDirectUpdateTimeCnt;      //ランダム方向更新時間カウンタ

    // Use this for initialization
    void Start()
    {
        this.x = this.transform.position.x;
        this.y = this.transform.position.y;

        // eventClassName must resolve through Type.GetType to a FieldEventBase subtype with a
        // parameterless constructor, because the event object is built by reflection.
        Type t = Type.GetType(eventClassName);

        this.fieldEvent = (FieldEventBase)Activator.CreateInstance(t);

        //キャラ画像の指定
        charaSpriteRenderer = transform.Find("Image").GetComponent<SpriteRenderer>();

        // Frames sit in four rows of four: back from 0, right from 4, front from 8 and left from
        // 12. walkAnimeIndex runs 0 to 3 inside a row.
        walkAnimeIndex = 0;
        walkAnimeIndexBackStart = 0;
        walkAnimeIndexRightStart = 4;
        walkAnimeIndexFrontStart = 8;
        walkAnimeIndexLeftStart = 12;
        walkAnimeIndexMax = 3;


        // The sheet needs at least 12 sprites. Each direction's three sprites a, b, c become the
        // four frames a, b, c, b, so stepping 0 to 3 swings back and forth; for example the right
        // row holds sprites 3, 4, 5, 4. An empty path leaves sprites null, so updateAnim draws
        // nothing.
        if (!string.Empty.Equals(chipFilePath))
        {
            sprites = Resources.LoadAll<Sprite>(chipFilePath);
            walkAnimeSprites = new List<Sprite>();
            walkAnimeSprites.Add(sprites[0]);
            walkAnimeSprites.Add(sprites[1]);
            walkAnimeSprites.Add(sprites[2]);
            walkAnimeSprites.Add(sprites[1]);
            walkAnimeSprites.Add(sprites[3]);
            walkAnimeSprites.Add(sprites[4]);
            walkAnimeSprites.Add(sprites[5]);
            walkAnimeSprites.Add(sprites[4]);
            walkAnimeSprites.Add(sprites[6]);
            walkAnimeSprites.Add(sprites[7]);
            walkAnimeSprites.Add(sprites[8]);
            walkAnimeSprites.Add(sprites[7]);
            walkAnimeSprites.Add(sprites[9]);
            walkAnimeSprites.Add(sprites[10]);
            walkAnimeSprites.Add(sprites[11]);
            walkAnimeSprites.Add(sprites[10]);
        }

        updateAnim();
    }

    // Update is called once per frame
    void Update()
    {
        // These static flags freeze the character completely, including the position refresh.
        if (FieldStartAnimeScript.fieldStartAnimeFlg || FieldChangeAnimeScript.fieldChangeAnimeFlg)
        {
            //一時停止中
            return;
        }
        // The position refresh runs before the stop check, so after stop() x, y and z still follow
        // the transform while animation, walking and turning halt.
        updatePosition();

		if ( stopFlg ){
			return;
		}

        // When the character is walking, npcWalk calls updateAnim again, so walkAnimeCnt advances
        // twice in that frame.
        updateAnim();

        npcWalk();

        npcDirectUpdate();
    }

    /** 位置取得 */
    public void updatePosition()
    {
        x = this.transform.position.x;
        y = this.transform.position.y;
        z = this.transform.position.z;
    }

    /** ランダム歩行 */
    public void npcWalk()
    {
        if (eventing)
        {
            return;
        }
        // walkUpdateTimeCnt counts frames up to walkUpdateTime, then resets, so with a time of 60
        // the roll happens once every 61 frames. Range(0, 2) returns 0 or 1, which gives a
        // one-in-two chance to start walking, and only when walkingTime is nonzero.
        if (walkUpdateTime != 0)
        {
            if (walkUpdateTime == walkUpdateTimeCnt)
            {   //歩く処理開始
                walkUpdateTimeCnt = 0;
                int r = UnityEngine.Random.Range(0, 2);
                if (r == 1)
                {
                    if (walkingTime != 0)
                    {
                        walking = true;
                    }
                }
            }
            else
            {
                walkUpdateTimeCnt++;
            }
        }
        // A walk lasts walkingTime frames, each moving walkSpd along direct. On the next frame
        // walkEnd resets it; for example walkingTime 30 and walkSpd 0.02 cover 0.6 units.
        if (walking)
        { //歩く処理
            if (walkingTime == walkingTimeCnt)
            { //歩く処理終了
                //処理終了
                walkEnd();
            }
            else
            {
                switch (this.direct)
                {
                    case DIRECT_UP: //up
                        // The new position is built from x, y and z, which updatePosition
                        // refreshed at the start of this frame.
                        gameObject.transform.position = new Vector3(x, y + walkSpd, z);
                        break;
                    case DIRECT_RIGHT: //right
                        gameObject.transform.position = new Vector3(x + walkSpd, y, z);
                        break;
                    case DIRECT_DOWN: //down
                        gameObject.transform.position = new Vector3(x, y - walkSpd, z);
                        break;
                    case DIRECT_LEFT: //left
                        gameObject.transform.position = new Vector3(x - walkSpd, y, z);
                        break;
                }
                walkAnime = true;
                updateAnim();
                walkingTimeCnt++;
            }
        }

    }
    /** ランダム歩行終了 */
    public void walkEnd()
    {
        // With walkAnime cleared, updateAnim shows the standing frame of the current row.
        this.walkingTimeCnt = 0;
        this.walkAnime = false;
        walking = false;
    }

    /** ランダム方向転換 */
    public void npcDirectUpdate()
    {
        if (eventing)
        {
            return;
        }
        // This uses the same counting scheme as the walk timer. Range(0, 4) yields 0 to 3,
        // matching the four DIRECT_ constants. Turning is not gated by walking, so the direction
        // can change in the middle of a walk.
        if (randDirectUpdateTime != 0)
        {
            if (randDirectUpdateTime == randDirectUpdateTimeCnt)
            {   
                randDirectUpdateTimeCnt = 0;
                int r = UnityEngine.Random.Range(0, 4);
                this.direct = r;
            }
            else
            {
                randDirectUpdateTimeCnt++;
            }
        }
    }

    /** プレイヤー方向転換 */
    public void directToPlayer()
    {
        // These locals shadow the fields. The player counts as level when within 0.5 of the
        // character's y. For example, a character at (2, 3) and a player at (1, 3.4) are level,
        // and 1 < 2 turns the character left; equal x also turns it left.
        float x = this.transform.position.x;
        float y = this.transform.position.y;
        float y1 = y - 0.5f;
        float y2 = y + 0.5f;
        float ux = fieldControl.transform.position.x;
        float uy = fieldControl.transform.position.y;

        if (y1 > uy)
        {   //下
            this.direct = DIRECT_DOWN;
        }
        else if (y2 < uy)
        {   //上
            this.direct = DIRECT_UP;
        }
        else if (x < ux)
        {   //右
            this.direct = DIRECT_RIGHT;
        }
        else
        { 	//左
            this.direct = DIRECT_LEFT;
        }
    }

    /** 画像更新 */
    void updateAnim()
    {
        if (string.Empty.Equals (this.chipFilePath)) {
            return;
        }
        if (sprites != null)
        {
            // walkAnimeSpeed is the modulus, so it must be nonzero. With a speed of 8, the frame
            // steps on every 8th call and wraps from 3 back to 0.
            int index = 0;
            if (walkAnime)
            { //歩きアニメ
                walkAnimeCnt++;

                if (walkAnimeCnt % this.walkAnimeSpeed == 0)
                {
                    walkAnimeIndex++;
                }
            }
            else
            { //歩く前
                // Standing uses index 1, the middle sprite b of the a, b, c, b row.
                walkAnimeIndex = 1;
            }
            if (walkAnimeIndex > walkAnimeIndexMax)
            {
                walkAnimeIndex = 0;
            }


            switch (this.direct)
            {
                case DIRECT_UP: //back
                    index = walkAnimeIndexBackStart + walkAnimeIndex;
                    break;
                case DIRECT_RIGHT: //right
                    index = walkAnimeIndexRightStart + walkAnimeIndex;
                    break;
                case DIRECT_DOWN: //front
                    index = walkAnimeIndexFrontStart + walkAnimeIndex;
                    break;
                case DIRECT_LEFT: //left
                    index = walkAnimeIndexLeftStart + walkAnimeIndex;
                    break;
            }
			// A direct outside the four DIRECT_ values leaves index at 0, showing the first back-facing frame.
			this.sprite = walkAnimeSprites [index];
            charaSpriteRenderer.sprite = sprite;
        }
    }
		
	/** ２Ｄドット移動から呼び出し */
	public void stop(){
		// Nothing in this class clears stopFlg, so the character stays stopped.
		this.stopFlg = true;
	}
}
