/*
 * Holds one line of dialogue and its character sprite. The sprite is loaded at construction from a
 * Resources sprite sheet, chosen by path and index.
 */
using UnityEngine;

/// <summary>
/// メッセージ格納  
/// </summary>
public class FieldMessage {

    //メッセージ画像  
    public string imgPath;
    public Sprite sprite;
    public int spriteIndex;

    //メッセージ文章  
    public string text;

    //コンストラクタ  
    public FieldMessage(string imgPath, string text) {

        this.imgPath = imgPath;
        this.text = text;

        updateSprite();
    }

    //コンストラクタ  
    public FieldMessage(string imgPath, int spriteIndex, string text) {

        this.imgPath = imgPath;
        this.spriteIndex = spriteIndex;
        this.text = text;

        updateSprite();
    }

    //更新処理  
    public void updateSprite() {
        //スプライト  
        if (imgPath != null) {
            // Loads every sprite at imgPath and takes entry spriteIndex. The two-argument
            // constructor leaves spriteIndex at 0, and a null path leaves sprite null.
            sprite = Resources.LoadAll<Sprite>(imgPath)[spriteIndex];
        }
    }
}
