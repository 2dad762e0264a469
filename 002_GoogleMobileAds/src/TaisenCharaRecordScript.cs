/*
 * Shows one team slot, chosen by memberIndex. It reads the class name saved for that slot, finds
 * the owned character with that name, and draws its image with its level, HP and cost. Tapping the
 * slot stores the index for the selection screen and opens sceneName; the remove button saves an
 * empty name for the slot and reloads the Taisen scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaisenCharaRecordScript : MonoBehaviour
{

    public string sceneName;
    public int memberIndex;
    public Text label;
    private CharaBase chara;

    // Use this for initialization
    void Start()
    {
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }

        updateRecord();

    }

    public void updateRecord()
    {
        label.text = string.Empty;
        // The previous image is found by its per-slot name and destroyed first, so refreshing does
        // not stack images.
        GameObject oldAA = GameObject.Find("AA" + memberIndex);
        if (oldAA != null)
        {
            Destroy(oldAA);
        }

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        string memberClassName = SaveManager.secureLoadString("TaisenMember_" + memberIndex, string.Empty);

        // An empty slot keeps the cleared label and shows no image.
        if (string.Empty.Equals(memberClassName))
        {
            return;
        }

        chara = CommonStatus.charaBox.charas.Find(x => x.className.Equals(memberClassName));

        GameObject go = CommonFunc.createPrefab(transform.Find("AA").gameObject, chara.getImagePath());
        go.name = "AA" + memberIndex;
        go.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);

        label.text = chara.name + " Lv." + chara.lv + "\nHP " + chara.hp + " / " + chara.maxHp + "\nコスト " + chara.cost;

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void push()
    {
        AudioScript.startSE_Select1();

        // Static handoff: the OK button on the next screen saves into this slot index.
        TaisenSelectCharaOKButtonScript.memberIndex = memberIndex;
        SceneChanger.goScene(sceneName);
    }

    public void hazusuButtonPush()
    {
        AudioScript.startSE_Submit1();

        string memberClassName = string.Empty;

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("TaisenMember_" + memberIndex, memberClassName);
        SaveManager.saveExec();

        SceneChanger.goScene("Taisen");
    }
}
