/*
 * Sets the children returned by CommonFunc.GetChildren active or inactive according to
 * startActivityFlg in Start. It then waits activityBufTime frames, sets them all to endActivityFlg
 * once, and stops.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ChildrenActivityScript : MonoBehaviour
{

    private List<GameObject> children;

    public int activityBufTime;
    public int activityBufTimeCnt;

    public bool startActivityFlg;
    public bool endActivityFlg;
    bool endFlg;

    // Use this for initialization
    void Start()
    {
        children = CommonFunc.GetChildren(gameObject);
        foreach (GameObject obj in children)
        {
            obj.SetActive(startActivityFlg);
            print(obj.name);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (endFlg)
        {
            return;
        }

        // Counts frames before switching. For example, activityBufTime 3 switches the children on
        // the fourth Update.
        if (activityBufTime > activityBufTimeCnt)
        {

            activityBufTimeCnt++;
            return;
        }


        foreach (GameObject obj in children)
        {
            obj.SetActive(endActivityFlg);
        }
        endFlg = true;
    }

}
