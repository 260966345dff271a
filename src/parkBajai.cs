/*
 * Drives the parking levels. Whenever the three CekBan flags are all 1, the next active spot not
 * yet completed turns its lamp green, adds to HitungPark and fires a particle effect at its sign;
 * otherwise the first active spot's lamp turns red. The static flags are shared with other scripts
 * and checked every frame, while the per-spot ok fields remember finished spots so each counts
 * once. A label shows progress out of 7, and nothing happens on levels other than 1park, 2park and
 * 3park.
 */
using UnityEngine;
using System;

[System.Serializable]
public class parkBajai : MonoBehaviour {
    [NonSerialized]
	public static int CekBanDpan = 0;  // 1 = true, 0 = false
    [NonSerialized]
    public static int CekBanKir = 0;
    [NonSerialized]
    public static int CekBanKan = 0;

    [NonSerialized]
    public static bool stPark1 = false;
    [NonSerialized]
    public static bool stPark2 = false;
    [NonSerialized]
    public static bool stPark3 = false;
    [NonSerialized]
    public static bool stPark4 = false;
    [NonSerialized]
    public static bool stPark5 = false;
    [NonSerialized]
    public static bool stPark6 = false;
    [NonSerialized]
    public static bool stPark7 = false;

    /// <summary>
    /// Per-instance record of completed spots; once a field is true, that spot is not counted again
    /// and its lamp is kept green.
    /// </summary>
    public bool stPark1ok = false;
    public bool stPark2ok = false;
    public bool stPark3ok = false;
    public bool stPark4ok = false;
    public bool stPark5ok = false;
    public bool stPark6ok = false;
    public bool stPark7ok = false;

    public Material park_red;
    public Material park_gren;

    public GameObject ParkLamp1;
    public GameObject ParkLamp2;
    public GameObject ParkLamp3;
    public GameObject ParkLamp4;
    public GameObject ParkLamp5;
    public GameObject ParkLamp6;
    public GameObject ParkLamp7;

    public Transform plang1;
    public Transform plang2;
    public Transform plang3;
    public Transform plang4;
    public Transform plang5;
    public Transform plang6;
    public Transform plang7;

    public GameObject partcPark;

    public GUIText TxLabel;//Untuk merubah parkin sekian-sekian
    public GUIText TxLabel_otl;
    public string lvlaktif;
    [NonSerialized]
    public static int HitungPark = 0; // parking target count

    /// <summary>
    /// Clears the wheel flags and the count when the scene starts; the stPark flags are not touched
    /// here.
    /// </summary>
    public void Start () {
        CekBanDpan = 0;
        CekBanKir = 0;
        CekBanKan = 0;
        lvlaktif = PlayerPrefs.GetString("LvAktif");
        HitungPark = 0;
    }
	
    public void Update () {
        cekParkOk();
    }

    public void cekParkOk() {
		if(lvlaktif == "1park" || lvlaktif == "2park" || lvlaktif == "3park") {
			// The else-if chain completes at most one spot per frame, in order 1 to 7. With spots
			// 2 and 5 both active, the first frame greens lamp 2 (count 1) and the next frame
			// greens lamp 5 (count 2).
			if(CekBanDpan == 1 &&  CekBanKir == 1 && CekBanKan == 1) {
				if(stPark1 && !stPark1ok)//member aktif apabila dilalui bajai.
				{
					ParkLamp1.renderer.material = park_gren;
					HitungPark++;
					GameObject partPark = (GameObject)Instantiate(partcPark, plang1.position, plang1.rotation); // partcPark is Master
					partPark.particleEmitter.emit = true;
					stPark1ok = true;
				} else if(stPark2 && !stPark2ok)
				{
					ParkLamp2.renderer.material = park_gren;
					HitungPark++;
					GameObject partPark = (GameObject)Instantiate(partcPark, plang2.position, plang2.rotation);
					partPark.particleEmitter.emit = true;
					stPark2ok = true;
				} else if(stPark3 && !stPark3ok)
				{
					ParkLamp3.renderer.material = park_gren;
					HitungPark++;
					GameObject partPark = (GameObject)Instantiate(partcPark, plang3.position, plang3.rotation);
					partPark.particleEmitter.emit = true;
					stPark3ok = true;
				} else if(stPark4 && !stPark4ok)
				{
					ParkLamp4.renderer.material = park_gren;
					HitungPark++;
					GameObject partPark = (GameObject)Instantiate(partcPark, plang4.position, plang4.rotation);
					partPark.particleEmitter.emit = true;
					stPark4ok = true;
				} else if(stPark5 && !stPark5ok)
				{
					ParkLamp5.renderer.material = park_gren;
					HitungPark++;
					GameObject partPark = (GameObject)Instantiate(partcPark, plang5.position, plang5.rotation);
					partPark.particleEmitter.emit = true;
					stPark5ok = true;
				} else if(stPark6 && !stPark6ok)
				{
					ParkLamp6.renderer.material = park_gren;
					HitungPark++;
					GameObject partPark = (GameObject)Instantiate(partcPark, plang6.position, plang6.rotation);
					partPark.particleEmitter.emit = true;
					stPark6ok = true;
				} else if(stPark7 && !stPark7ok)
				{
					ParkLamp7.renderer.material = park_gren;
					HitungPark++;
					GameObject partPark = (GameObject)Instantiate(partcPark, plang7.position, plang7.rotation);
					partPark.particleEmitter.emit = true;
					stPark7ok = true;
				}
			}else if(CekBanDpan == 0 || CekBanKir == 0 || CekBanKan == 0) { 
				if(stPark1)
					ParkLamp1.renderer.material = park_red;
				else if(stPark2)
					ParkLamp2.renderer.material = park_red;
				else if(stPark3)
					ParkLamp3.renderer.material = park_red;
				else if(stPark4)
					ParkLamp4.renderer.material = park_red;
				else if(stPark5)
					ParkLamp5.renderer.material = park_red;
				else if(stPark6)
					ParkLamp6.renderer.material = park_red;
				else if(stPark7)
					ParkLamp7.renderer.material = park_red;
			}
			
			// Runs after the red branch in the same frame, so a completed spot that was just
			// painted red is green again before rendering. For example, spot 1, completed and
			// still active while a flag is 0, turns red above and back to green here.
			if(stPark1ok)
				ParkLamp1.renderer.material = park_gren;			
			if(stPark2ok)
				ParkLamp2.renderer.material = park_gren;
			if(stPark3ok)
				ParkLamp3.renderer.material = park_gren;
			if(stPark4ok)
				ParkLamp4.renderer.material = park_gren;
			if(stPark5ok)
				ParkLamp5.renderer.material = park_gren;
			if(stPark6ok)
				ParkLamp6.renderer.material = park_gren;
			if(stPark7ok)
				ParkLamp7.renderer.material = park_gren;
			
			//label
			TxLabel.text = HitungPark + " / 7";
			// The outline copy gets the same text, e.g. 3 / 7 after three completed spots.
			TxLabel_otl.text = HitungPark + " / 7";
		}
    }
}
