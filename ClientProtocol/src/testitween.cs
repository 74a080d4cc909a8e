/*
 * Unity test component that, on Start, puts its object at (0,0,80). It then has iTween move the
 * object through five fixed world-space points in 15 seconds, looping at constant speed and
 * turning to face the path. OnMoveComplete is registered as the completion callback and logs a
 * message.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class testitween : MonoBehaviour {
    List<Vector3> path = new List<Vector3>();
    // Use this for initialization
    void Start() {
        path.Add(new Vector3(0f, 0f, 80f));
        path.Add(new Vector3(2f, 0f, 80f));
        path.Add(new Vector3(2f, 2f, 80f));
        path.Add(new Vector3(0, 2f, 80f));
        path.Add(new Vector3(-1, -1, 80f));
        // This matches the first path point, so the movement starts without a jump.
        gameObject.transform.position = new Vector3(0, 0f, 80f);

        Hashtable args = iTween.Hash(
            "islocal", false,
            "time", 15,
            "looktime", 1f,
            "orienttopath", true,//物体面朝路径方向
            "path", path.ToArray(),//移动路径点
            "looptype", iTween.LoopType.loop,
            "easetype", iTween.EaseType.linear,
            "oncomplete", "OnMoveComplete",
            "oncompletetarget", gameObject);
        iTween.MoveTo(this.gameObject, args);
    }

    // Update is called once per frame
    void Update() {

    }
    public void OnMoveComplete() {
        print("OnMoveComplete");
    }
    public void OnDrawGizmos() {
        
    }
}
