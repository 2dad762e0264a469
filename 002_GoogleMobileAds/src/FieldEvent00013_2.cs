/*
 * Has no messages, so exec shows no window and runs only originalExec, which opens the
 * FieldEvent/News prefab.
 */
using UnityEngine;

/// <summary>
/// 掲示板(News閲覧)
/// </summary>
public class FieldEvent00013_2 : FieldEventBase {

    public FieldEvent00013_2() {
    }

    public override void originalExec() {
        base.originalExec();
        createKeijiban("FieldEvent/News");
    }
}
