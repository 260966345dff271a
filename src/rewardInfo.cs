/*
 * Shows a reward texture chosen by the active level name, read from PlayerPrefs once at Start, at
 * screen position (0.56, 0.59) until the shared showRward flag turns false three seconds later,
 * then moves it off screen. Each frame it also turns pending coin purchase flags into coins.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class rewardInfo : MonoBehaviour
{
 public GUITexture infoReward;
 public Texture2D lvl1coin;
 public Texture2D lvl1park;
 public Texture2D lvl1skjm;
 public Texture2D lvl1bjum;
 public Texture2D lvl1dlvr;
 
 [NonSerialized]
 public static  bool showRward=true;

 
 public string lvlaktif;
 
 
 public virtual void Start ()
 {
  // A level name outside the listed ones leaves the texture as set in the Inspector.
  lvlaktif = PlayerPrefs.GetString("LvAktif");
  
  showRward = true;
 }
 
 public virtual void Update ()
 {
  StartCoroutine(aplyPosTex());
  cekbuyCOIN();
 }
 
 public virtual IEnumerator aplyPosTex()
 {
  // All three levels of a kind share one texture, e.g. "2park" shows lvl1park.
  if(lvlaktif == "1coin" || lvlaktif == "2coin" || lvlaktif == "3coin")
    infoReward.texture = lvl1coin;
  
  else if(lvlaktif == "1park" || lvlaktif == "2park" || lvlaktif == "3park")
    infoReward.texture = lvl1park;
    
  else if(lvlaktif == "1skijm" || lvlaktif == "2skijm" || lvlaktif == "3skijm")
    infoReward.texture = lvl1skjm;
    
  else if(lvlaktif == "1bjump" || lvlaktif == "2bjump" || lvlaktif == "3bjump")
    infoReward.texture = lvl1bjum;
    
  else if(lvlaktif == "1dlivr" || lvlaktif == "2dlivr" || lvlaktif == "3dlivr")
    infoReward.texture = lvl1dlvr;
    
  if(showRward==true)
   {
     Vector3 pos = infoReward.transform.position;
     pos.x = 0.56f;
     infoReward.transform.position = pos;
     pos = infoReward.transform.position;
     pos.y = 0.59f;
     infoReward.transform.position = pos;
     yield return new WaitForSeconds(3);
     showRward = false;
    }
   else if(showRward==false)
    {
     Vector3 pos = infoReward.transform.position;
     pos.x = 0.56f;
     infoReward.transform.position = pos;
     pos = infoReward.transform.position;
     // A y of 3 lies beyond the 0..1 screen range, hiding the texture without disabling it.
     pos.y = 3f;
     infoReward.transform.position = pos;
    }
 }
 
 public virtual void cekbuyCOIN()
 {
  // Each flag set to 1 adds its amount once and is reset to 0 so later frames skip it; several can
  // pay out in one frame.
  if(PlayerPrefs.GetInt("bcoin10rb") == 1)    
   {
    InitialScript.mycoin += 10000;
    PlayerPrefs.SetInt("bcoin10rb", 0);
   }
    
   if(PlayerPrefs.GetInt("bcoin15rb") == 1)    
   {
    InitialScript.mycoin += 15000;
    PlayerPrefs.SetInt("bcoin15rb", 0);
   }
    
   if(PlayerPrefs.GetInt("bcoin25rb") == 1)    
   {
    InitialScript.mycoin += 25000;
    PlayerPrefs.SetInt("bcoin25rb", 0);
   }
 }
 
 
}
