/*
 * Shows a reposition warning after a collider tagged as a wheel enters this trigger, and on
 * delivery levels marks the run as failed instead. Skijump levels ignore both the trigger and the
 * warning, and jump levels do nothing on the trigger.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class repositionWarn : MonoBehaviour {
    [NonSerialized]
    public static bool repost=false;
    public GUITexture repostWarn;
    public string lvlaktif;

    public void Start () {
        repost = false;
        lvlaktif = PlayerPrefs.GetString("LvAktif");
    }
	
   public void OnTriggerEnter (Collider hit) {
        if(lvlaktif != "1skijm" && lvlaktif != "2skijm" && lvlaktif != "3skijm")
        {
		    if(hit.gameObject.tag == "banDpanTag" || hit.gameObject.tag == "banBlkTag") {
                if(lvlaktif != "1dlivr" && lvlaktif != "1bjump"
                && lvlaktif != "2dlivr" && lvlaktif != "2bjump"
                && lvlaktif != "3dlivr" && lvlaktif != "3bjump")
                {
                    repost = true;
                }else if(lvlaktif == "1dlivr" || lvlaktif == "2dlivr" || lvlaktif == "3dlivr")
                {
                    InitialScript.stFail = true;
                }
            }
        }
    }

    public void Update () {
        if(lvlaktif != "1skijm" && lvlaktif != "2skijm" && lvlaktif != "3skijm") {
            // A new showWarn coroutine starts every frame; while repost stays true, the first one
            // to finish its 2-second wait shows the warning.
            StartCoroutine(showWarn());
        }
    }

    public IEnumerator showWarn() {
        if(repost == true) {
            yield return new WaitForSeconds(2);
            Vector3 warnPos = repostWarn.transform.position;
            // GUITexture positions are in viewport units, so 0.5, 0.5 centres the warning, and the
            // y of 3 below puts it off screen above.
            warnPos.x = 0.5f;
            warnPos.y = 0.5f;
            repostWarn.transform.position = warnPos;
        }else if(repost == false) {
            Vector3 warnPos = repostWarn.transform.position;
            warnPos.x = 0.5f;
            warnPos.y = 3f;
            repostWarn.transform.position = warnPos;
        }
    }
}
