/*
 * On ski-jump levels, records the finish once a tagged vehicle part enters this trigger, then sets
 * InitialScript.stFinis two seconds later.
 */
using UnityEngine;
using System.Collections;

public class skiJumpFinish : MonoBehaviour {
public bool stFinish;
public string lvlaktif;



public virtual void Awake () {
stFinish = false;
}

	// Use this for initialization
public virtual void Start () {
stFinish = false;
lvlaktif = PlayerPrefs.GetString("LvAktif");
}

public virtual void OnTriggerEnter(Collider hit) {
if(lvlaktif == "1skijm" || lvlaktif == "2skijm"|| lvlaktif == "3skijm" ){
if(hit.gameObject.tag == "banDpanTag" || hit.gameObject.tag == "banBlkTag" || hit.gameObject.tag == "myBajaiTag") {
stFinish = true;
}
}
}

public virtual IEnumerator goFinish () {
if (stFinish) {
yield return new WaitForSeconds(2);
InitialScript.stFinis = true;
}
}

public virtual void Update () {
if(lvlaktif == "1skijm" || lvlaktif == "2skijm"|| lvlaktif == "3skijm" ){
// A new coroutine starts every frame, and each one that sees stFinish true sets the flag after its
// own two-second wait.
StartCoroutine(goFinish());
}
}
}
