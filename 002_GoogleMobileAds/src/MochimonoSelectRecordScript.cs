/*
 * One selectable equipment row. Start caches the image and text children and then draws the item,
 * so item must be set before Start, as MochimonoSelectPopupScript does. pushSelectButton first
 * checks the cost limit. It then equips the item, either swapping out beforeItem or adding a new
 * owner. Finally it refreshes MochimonoPopup, closes MochimonoSelectPopup and updates the status
 * window if one is present.
 */
using UnityEngine;
using UnityEngine.UI;

public class MochimonoSelectRecordScript : MonoBehaviour {
    public CharaBase chara;
    public ItemBase beforeItem;
    public int mochimonoRecordIndex;
    public ItemBase item;
    public Image mochimonoSelectImage;
    public Text mochimonoNameText;
    public Text mochimonoSetsumeiText;

	// Use this for initialization
	void Start () {

        mochimonoSelectImage = transform.Find("MochimonoSelectImage").GetComponent<Image>();
        mochimonoNameText = transform.Find("MochimonoSelectNameText").GetComponent<Text>();
        mochimonoSetsumeiText = transform.Find("MochimonoSelectSetsumeiText").GetComponent<Text>();

        updateRecord();
	}

    public void updateRecord(){
        mochimonoSelectImage.sprite = Resources.Load<Sprite>(item.getImagePath());
        switch (item.itemType)
        {
            case ItemBase.ITEM_TYPE_MOCHIMONO:
                // A nonzero bonus is shown after the name, e.g. hosei 3 gives "name (+3)". Other
                // item types show the count instead.
                if (item.hosei == 0L)
                {
                    mochimonoNameText.text = item.name;
                }
                else
                {
                    mochimonoNameText.text = item.name + " (+" + item.hosei + ")";
                }
                mochimonoSetsumeiText.text = item.setsumei;
                mochimonoSetsumeiText.text += "\n" + item.getListSetsumei();
                break;
            default:
                mochimonoNameText.text = item.name + " x" + item.num;
                mochimonoSetsumeiText.text = item.setsumei;
                break;
        }
    }

    // Update is called once per frame
	void Update () {
	
	}

    public void pushSelectButton()
    {
		AudioScript.startSE_Submit1 ();

        //装備してたアイテムのコスト + 持ち物のコストがコストマックスを超えていないかをチェックする
		int charaCost = chara.getItemsCost();
        int newCost = 0;
        if (beforeItem != null)
        {
            // A swap frees the old item's cost. For example, charaCost 12 with beforeItem cost 4
            // and item cost 6 gives 14, which is refused if the maximum is 13.
            newCost = charaCost - beforeItem.cost + item.cost;
        }
        else
        {
            newCost = charaCost + item.cost;
        }
        if (newCost > CommonStatus.getItemCostMax())
        {
            // On refusal nothing is changed and both popups stay open.
            TojiruPopupScript.create("コストオーバーのため、装備できません！");
            return;
        }

        if (beforeItem != null)
        {
            item.replaceOwner(chara, beforeItem);
        }
        else
        {
            item.saveOwner(chara);
        }

        // Both popups are found by the names their creators gave them.
        MochimonoPopupScript mochimonoPopup = GameObject.Find("MochimonoPopup").GetComponent<MochimonoPopupScript>();
        mochimonoPopup.updateList();
        MochimonoSelectPopupScript mochimonoSelectPopup = GameObject.Find("MochimonoSelectPopup").GetComponent<MochimonoSelectPopupScript>();
        Destroy(mochimonoSelectPopup.gameObject);

        if (GameObject.Find("StatusWindow") != null)
        {
            YousuStatusTextScript ext = GameObject.Find("StatusWindow").GetComponent<YousuStatusTextScript>();
            ext.updateStatusText();
        }
    }
}
