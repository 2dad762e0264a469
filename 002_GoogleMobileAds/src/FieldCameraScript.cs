using UnityEngine;

/// <summary>
/// Camera that follows the Player object at a fixed offset, plus a zoom offset added on the Z axis.
/// </summary>
public class FieldCameraScript : MonoBehaviour {
    public bool cameraPositionBufUsePreview;

    public GameObject cameraObject;
    public GameObject cameraTarget;

    public Vector3 cameraPos;

    public float cameraXBuf;
    public float cameraYBuf;
    public float cameraZBuf;

    public float cameraZoom;

    // Use this for initialization
    void Start () {
        cameraObject = this.gameObject;

        cameraTarget = GameObject.Find("Player");

        // When this flag is set, the offset is the camera's scene placement relative to the
        // player. Otherwise the inspector buffer values are used as they are.
        if (cameraPositionBufUsePreview) {
            cameraXBuf = cameraObject.transform.position.x - cameraTarget.transform.position.x;
            cameraYBuf = cameraObject.transform.position.y - cameraTarget.transform.position.y;
            cameraZBuf = cameraObject.transform.position.z - cameraTarget.transform.position.z;
        }

        cameraZoom = 0;
    }
	
	// Update is called once per frame
	void Update () {
        updateCamera();
    }

    /// <summary>
    /// カメラ位置を更新し、プレイヤーに追従する。
    /// </summary>
    public void updateCamera() {
        // Rebuilt every frame from the target position. For example, a player at z=0 with Z buffer
        // -10 and zoom -0.4 puts the camera at z=-10.4.
        cameraPos = new Vector3(
            cameraTarget.transform.position.x + cameraXBuf,
            cameraTarget.transform.position.y + cameraYBuf,
            cameraTarget.transform.position.z + cameraZBuf + cameraZoom
        );

        cameraObject.transform.position = cameraPos;

    }
}
