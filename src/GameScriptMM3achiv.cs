/*
 * Runs a menu screen's touch interface. Each frame it copies the coin, weapon, mute and reward
 * values from InitialScript. It then lays out the back button, the out-of-coins popup and the
 * share panel from the flags stnocoin and stshare. Finally it tests every touch against every
 * button. Taps only change those flags or InitialScript, so a popup opened by a touch is placed on
 * the next Update, and added coins appear through the next frame's copy.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class GameScriptMM3achiv : MonoBehaviour
{
	public GUITexture btback;
	public Texture2D btback_hit;
	public Texture2D btback_nor;
	/// <summary>
	/// Starts far below the screen, and movebtbck eases it toward its resting y, so the back button
	/// slides up into place.
	/// </summary>
	float bckYpos = -1000;
	/// <summary>
	/// Copy of InitialScript.fblike that is refreshed each Update. Zero means the reward is
	/// unclaimed, which picks the button texture and allows the one-time coin grant.
	/// </summary>
	public int fblike;
	public int rategl;

	public GUITexture moreCoins;
	public Texture2D moreCoins_nor;
	public Texture2D moreCoins_hit;

	public GUITexture rp_status;
	public GUIText rp_value;
	public GUIText rp_value_otl;
	/// <summary>
	/// A value of 1 shows the out-of-coins popup in nocoinpup, and any other value hides it.
	/// moreCoins sets it, and the close and back buttons clear it.
	/// </summary>
	public int stnocoin;
	public int mycoin;
	public GUITexture ttlnocoin;
	public GUITexture ttnocoinfb;
	public Texture2D ttnocoinfb_of;
	public Texture2D ttnocoinfb_on;
	public GUITexture ttnocoinrt;
	public Texture2D ttnocoinrt_of;
	public Texture2D ttnocoinrt_on;
	public GUITexture buycoin1000;
	public GUITexture buycoin2500;
	public GUITexture buycoin10rb;
	public GUITexture ttlnclose;
	public Texture2D ttlnclose_nor;
	public Texture2D ttlnclose_hit;


	public GUITexture btlogin;
	public Texture2D btlogin_nor;
	public Texture2D btlogin_hit;
	public GUITexture btachiv;
	public Texture2D btachiv_nor;
	public Texture2D btachiv_hit;
	public GUITexture btlead;
	public Texture2D btlead_nor;
	public Texture2D btlead_hit;
	
	/// <summary>
	/// A value of 1 places the share panel in sharepop, and any share icon tap sets it back to 0.
	/// </summary>
	public int stshare;
	public GUITexture btshare;
	public Texture2D btshare_nor;
	public Texture2D btshare_hit;
	
	public GUITexture ico_fb;
	public Texture2D ico_fb_nor;
	public Texture2D ico_fb_hit;
	public GUITexture ico_tw;
	public Texture2D ico_tw_nor;
	public Texture2D ico_tw_hit;

	public GUITexture ico_go;
	public Texture2D ico_go_nor;
	public Texture2D ico_go_hit;
	public GUITexture ico_in;
	public Texture2D ico_in_nor;
	public Texture2D ico_in_hit;
	
	public GUITexture bgshare;
	
	public GUITexture ammoTtlBgr;
	public Texture2D ammoBgrGn1;
	public Texture2D ammoBgrGn2;
	public Texture2D ammoBgrGn3;
	public GUIText ammoVal;
	public GUIText ammoVal_otl;
	/// <summary>
	/// Selected weapon copied from InitialScript; only the values 1, 2 and 3 change the ammo
	/// display.
	/// </summary>
	public int stwpon;
	
	/// <summary>
	/// Read once in Start; 1 unmutes the background music and any other value mutes it.
	/// </summary>
	public int stmute;
	public GameObject sounBut;
	public GameObject sounButBuy;
	public GameObject sounBgr;

	public Texture vigneting;
	/// <summary>
	/// Drawn on every GUI pass, stretched over the whole screen with alpha blending.
	/// </summary>
	public void OnGUI(){ GUI.DrawTexture(new Rect (0, 0, Screen.width , Screen.height), vigneting, ScaleMode.StretchToFill, true); }


	


	void Start ()
	{
		// The mute state is taken only here, so a later change to InitialScript.stmute is not
		// picked up in this scene.
		stmute = InitialScript.stmute;
		PlayerPrefs.SetString("LvAktif", "menu3");
	}
	
	void Awake()
	{
		// Awake runs before Start and the first Update, so the scene object named Mback replaces
		// any inspector value before movebtbck uses it.
		btback = GameObject.Find("Mback").guiTexture;
	}
	
	void Update ()
	{
		// A new coroutine starts every frame, and each one takes a single easing step after its
		// one second wait. After the first second, the button therefore moves one step per frame.
		StartCoroutine(movebtbck());
		cek_btfbcoin_txtr();
		// Layout runs before the touch loop, so flags set by taps below take effect on the next
		// frame.
		nocoinpup();
		sharepop();
		cekmute();
		fblike = InitialScript.fblike;
		rategl = InitialScript.rategl;
		
		rp_value.text = InitialScript.mycoin.ToString();
		rp_value_otl.text = rp_value.text;
		mycoin = InitialScript.mycoin;
		stwpon = InitialScript.stwpon;
		cekAmoTxtr();
		
		// Each touch is tested against every button on its own, so one touch can trigger
		// overlapping buttons.
		foreach (Touch Touchp in Input.touches)
		{
			if (Touchp.phase == TouchPhase.Began && btback.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				btback.texture = btback_hit;
				stnocoin = 0;
				Application.LoadLevel("mmenu1");
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				// An Ended phase can never match the Began test above, so any touch ending
				// anywhere restores the normal texture.
				if (btback != null) btback.texture = btback_nor;
			}
			
			
			if (Touchp.phase == TouchPhase.Began && ttlnclose.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				ttlnclose.texture = ttlnclose_hit;
				stnocoin = 0;
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				if (ttlnclose != null) ttlnclose.texture = ttlnclose_nor;
			}
				
				
			if (Touchp.phase == TouchPhase.Began && ttnocoinfb.HitTest(Touchp.position))
			{
				sounButBuy.audio.Play();

				// Tests the copy taken at the top of this Update. Once InitialScript.fblike is 1,
				// later frames skip the 100 coin grant but still open the page.
				if (fblike == 0)
				{
					InitialScript.fblike = 1;
					InitialScript.mycoin += 100;
				}
				Application.OpenURL("https://www.facebook.com/sample.studio.page");
			}
				
			
			if (Touchp.phase == TouchPhase.Began && ttnocoinrt.HitTest(Touchp.position))
			{
				sounButBuy.audio.Play();

				// Same one-time pattern as the button above, worth 150 coins.
				if (rategl == 0)
				{
					InitialScript.rategl = 1;
					InitialScript.mycoin += 150;
				}
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample-Studio&hl=en");
			}
			
			if (Touchp.phase == TouchPhase.Began && moreCoins.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				moreCoins.texture = moreCoins_hit;
				stnocoin = 1;
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				if (moreCoins != null) moreCoins.texture = moreCoins_nor;
			}
			

			if (Touchp.phase == TouchPhase.Began && btlogin.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				btlogin.texture = btlogin_hit;
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				if (btlogin != null) btlogin.texture = btlogin_nor;
			}
			
			if (Touchp.phase == TouchPhase.Began && btlead.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				btlead.texture = btlead_hit;
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				if (btlead != null) btlead.texture = btlead_nor;
			}
			
			if (Touchp.phase == TouchPhase.Began && btachiv.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				btachiv.texture = btachiv_hit;
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				if (btachiv != null) btachiv.texture = btachiv_nor;
			}
			
			if (Touchp.phase == TouchPhase.Began && btshare.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				btshare.texture = btshare_hit;
				stshare = 1;
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				if (btshare != null) btshare.texture = btshare_nor;
			}
			
			
			
			if (Touchp.phase == TouchPhase.Began && ico_go.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				ico_go.texture = ico_go_hit;
				// Each tap adds 5 coins and closes the share panel on the next sharepop call.
				InitialScript.mycoin += 5;
				stshare = 0;
			}
			
			
			if (Touchp.phase == TouchPhase.Began && ico_fb.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				ico_fb.texture = ico_fb_hit;
				InitialScript.mycoin += 5;
				stshare = 0;
			}
			
			if (Touchp.phase == TouchPhase.Began && ico_tw.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				ico_tw.texture = ico_tw_hit;
				InitialScript.mycoin += 5;
				stshare = 0;
			}
			if (Touchp.phase == TouchPhase.Began && ico_in.HitTest(Touchp.position))
			{
				sounBut.audio.Play();
				ico_in.texture = ico_in_hit;
				InitialScript.mycoin += 5;
				stshare = 0;
			}
			
			else if (Touchp.phase == TouchPhase.Ended)
			{
				// This else belongs only to the ico_in test. Since Ended never equals Began, it
				// runs on every ended touch and resets all four icons.
				if (ico_go != null) ico_go.texture = ico_go_nor;
				if (ico_fb != null) ico_fb.texture = ico_fb_nor;
				if (ico_tw != null) ico_tw.texture = ico_tw_nor;
				if (ico_in != null) ico_in.texture = ico_in_nor;
			}
			
		}
	}
	
	public virtual IEnumerator movebtbck()
	{
		yield return new WaitForSeconds(1);
		// Eases toward half the screen height divided by -1.15. At 800 pixels high the target is
		// 400 / -1.15 ≈ -347.8, and at 60 fps each step covers about 1.3 percent of the remaining
		// gap.
		bckYpos = Mathf.Lerp (bckYpos, ((Screen.height/2) / -1.15f), Time.deltaTime * 0.8f);
		btback.pixelInset = new Rect (((Screen.width/2) / -1.1f), bckYpos, 80, 100);
	}
	
	public virtual void cek_btfbcoin_txtr()
	{
		// Zero (unclaimed) shows the on texture, and any other value shows the off texture.
		if (fblike == 0)ttnocoinfb.texture = ttnocoinfb_on; else ttnocoinfb.texture = ttnocoinfb_of;
		if (rategl == 0)ttnocoinrt.texture = ttnocoinrt_on; else ttnocoinrt.texture = ttnocoinrt_of;

	}
	
	
	public virtual void nocoinpup()
	{
		if (stnocoin == 1)
		{
			// Offsets are half the screen size over fixed divisors, so the layout scales with
			// resolution. At 1280 by 800, x is 640 / -4.5 ≈ -142.2 and y is 400 / 2.9 ≈ 137.9.
			ttlnocoin.pixelInset = new Rect(((Screen.width/2)/ -4.5f),((Screen.height/2)/ 2.9f), 384.1f, 135.5f);
			ttlnclose.pixelInset = new Rect(((Screen.width/2)/ 2.8f),((Screen.height/2)/ 2.2f), 50, 50);
			ttnocoinfb.pixelInset = new Rect(((Screen.width/2)/ -6f),((Screen.height/2)/ -16.7f), 130, 130);
			ttnocoinrt.pixelInset = new Rect(((Screen.width/2)/ 8.9f),((Screen.height/2)/ -16.7f), 130, 130);
			
			
			//pos koin
			buycoin1000.pixelInset = new Rect(((Screen.width/2)/ -3.7f),((Screen.height/2)/ -3.2f), 378.3f, 70.7f);
			buycoin2500.pixelInset = new Rect(((Screen.width/2)/ -3.7f),((Screen.height/2)/ -1.8f), 378.3f, 70.7f);
			buycoin10rb.pixelInset = new Rect(((Screen.width/2)/ -3.7f),((Screen.height/2)/ -1.25f), 378.3f, 70.7f);
		}
		
		else
		{
			// Hiding keeps x and pushes y to 1000, or to -1000 for the buy buttons, instead of
			// disabling the objects.
			ttlnocoin.pixelInset = new Rect(((Screen.width/2)/ -4.5f),1000, 384.1f, 135.5f);
			ttlnclose.pixelInset = new Rect(((Screen.width/2)/ 2.8f), 1000, 50, 50);
			ttnocoinfb.pixelInset = new Rect(((Screen.width/2)/ -6f), 1000, 130, 130);
			ttnocoinrt.pixelInset = new Rect(((Screen.width/2)/ 8.9f),1000, 130, 130);
			
			
			//pos koin
			buycoin1000.pixelInset = new Rect(((Screen.width/2)/ -3.7f),-1000, 378.3f, 70.7f);
			buycoin2500.pixelInset = new Rect(((Screen.width/2)/ -3.7f),-1000, 378.3f, 70.7f);
			buycoin10rb.pixelInset = new Rect(((Screen.width/2)/ -3.7f),-1000, 378.3f, 70.7f);
		}

			
	}

	public virtual void cekmute()
	{
		if (stmute == 1)sounBgr.audio.mute = false;
		else sounBgr.audio.mute = true;
	}
	
	/// <summary>
	/// Vector3 is a struct, so the position is copied, changed and assigned back; assigning
	/// target.position.x directly would not compile.
	/// </summary>
	private static void SetPosX(Transform target, float x)
	{
		Vector3 pos = target.position;
		pos.x = x;
		target.position = pos;
	}
	
	private static void SetPosY(Transform target, float y)
	{
		Vector3 pos = target.position;
		pos.y = y;
		target.position = pos;
	}
	
	public virtual void cekAmoTxtr()
	{
		// All three weapons share the same positions and differ only in texture and ammo count.
		// Any other stwpon leaves the last display as it was.
		if (stwpon == 1)
		{
			ammoTtlBgr.texture = ammoBgrGn1;
			SetPosX(ammoTtlBgr.transform, 0.72f);
			SetPosY(ammoTtlBgr.transform, 0.95f);
			
			SetPosX(ammoVal.transform, 0.658f);
			SetPosY(ammoVal.transform, 0.952f);
			
			SetPosX(ammoVal_otl.transform, 0.658f);
			SetPosY(ammoVal_otl.transform, 0.952f);
			
			ammoVal.text = InitialScript.wpon1amo.ToString();
			ammoVal_otl.text = ammoVal.text;
		}
		
		else if (stwpon == 2)
		{
			ammoTtlBgr.texture = ammoBgrGn2;
			SetPosX(ammoTtlBgr.transform, 0.72f);
			SetPosY(ammoTtlBgr.transform, 0.95f);
			
			SetPosX(ammoVal.transform, 0.658f);
			SetPosY(ammoVal.transform, 0.952f);
			
			SetPosX(ammoVal_otl.transform, 0.658f);
			SetPosY(ammoVal_otl.transform, 0.952f);
			

			ammoVal.text = InitialScript.wpon2amo.ToString();
			ammoVal_otl.text = ammoVal.text;
		}
		
		else if (stwpon == 3)
		{
			ammoTtlBgr.texture = ammoBgrGn3;
			SetPosX(ammoTtlBgr.transform, 0.72f);
			SetPosY(ammoTtlBgr.transform, 0.95f);
			
			SetPosX(ammoVal.transform, 0.658f);
			SetPosY(ammoVal.transform, 0.952f);
			
			SetPosX(ammoVal_otl.transform, 0.658f);
			SetPosY(ammoVal_otl.transform, 0.952f);
			
			ammoVal.text = InitialScript.wpon3amo.ToString();
			ammoVal_otl.text = ammoVal.text;
		}
	}
	
	
	public virtual void sharepop()
	{
		// Positions are viewport fractions, so 0.5 is the screen centre; the else branch moves
		// everything to 5, outside the 0 to 1 visible range.
		if (stshare == 1)
		{
			// inisiasi pos icon
			SetPosX(ico_go.transform, 0.50f);
			SetPosY(ico_go.transform, 0.6f);
			
			SetPosX(ico_fb.transform, 0.625f);
			SetPosY(ico_fb.transform, 0.6f);
			
			SetPosX(ico_tw.transform, 0.5f);
			SetPosY(ico_tw.transform, 0.4f);
			
			SetPosX(ico_in.transform, 0.625f);
			SetPosY(ico_in.transform, 0.4f);
			
			SetPosX(bgshare.transform, 0.5f);
			SetPosY(bgshare.transform, 0.453f);
			
		}
		
		else
		{
			SetPosX(ico_go.transform, 5);
			SetPosY(ico_go.transform, 5);
			
			SetPosX(ico_fb.transform, 5);
			SetPosY(ico_fb.transform, 5);
			
			SetPosX(ico_tw.transform, 5);
			SetPosY(ico_tw.transform, 5);
			
			SetPosX(ico_in.transform, 5);
			SetPosY(ico_in.transform, 5);
			
			SetPosX(bgshare.transform, 5);
			SetPosY(bgshare.transform, 5);
		}
	}
	
	
}
