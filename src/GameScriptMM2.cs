/*
 * Drives a menu screen whose state lives in PlayerPrefs and in static InitialScript values. Awake
 * caches lock flags and the back button, Start settles the saved stage, and every Update first
 * pulls the shared values into fields and redraws the widgets from them, then handles the frame's
 * touches. Touch handlers mostly write PlayerPrefs or flip a flag, so their visible effect shows
 * up on the next frame's redraw. Popups are never disabled; they are shown or hidden by moving
 * their rects on or off screen. Tile textures are set in a fixed order each frame: lockMenu, then
 * setPialaTxr.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GameScriptMM2 : MonoBehaviour
{
    public GUITexture btback;

    public Texture2D btback_hit;

    public Texture2D btback_nor;

    /// <summary>
    /// Current vertical pixel inset of the back button; it starts far below the screen at -1000 and
    /// is eased upward by the movebtbck coroutines.
    /// </summary>
    private float bckYpos;

    /// <summary>
    /// Mirror of InitialScript.fblike, copied at the start of each Update; 0 means the one-time
    /// like reward has not been claimed yet.
    /// </summary>
    public int fblike;

    /// <summary>
    /// Mirror of InitialScript.rategl, copied each Update; 0 means the one-time rating reward is
    /// still available.
    /// </summary>
    public int rategl;

    public GUITexture moreCoins;

    public Texture2D moreCoins_nor;

    public Texture2D moreCoins_hit;

    public GUITexture rp_status;

    public GUIText rp_value;

    public GUIText rp_value_otl;

    /// <summary>
    /// Popup flag: 1 puts the coin popup on screen in nocoinpup, and any other value moves it off
    /// screen. moreCoins sets it to 1; the close and back buttons set it to 0.
    /// </summary>
    public int stnocoin;

    /// <summary>
    /// Mirror of InitialScript.mycoin, refreshed each Update; coin awards write to
    /// InitialScript.mycoin directly, not to this field.
    /// </summary>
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

    /// <summary>
    /// Share popup flag read by sharepop: 1 shows the share icons, and 0 hides them. Tapping any
    /// share icon resets it to 0.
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

    public GUITexture btAR;

    public Texture2D btAR_nor;

    public Texture2D btAR_hit;

    public GUITexture ammoTtlBgr;

    public Texture2D ammoBgrGn1;

    public Texture2D ammoBgrGn2;

    public Texture2D ammoBgrGn3;

    public GUIText ammoVal;

    public GUIText ammoVal_otl;

    /// <summary>
    /// Mirror of InitialScript.stwpon; cekAmoTxtr shows the background and ammo count only for 1, 2
    /// or 3.
    /// </summary>
    public int stwpon;

    /// <summary>
    /// Read once in Start from InitialScript.stmute; cekmute unmutes the background audio only when
    /// it is 1.
    /// </summary>
    public int stmute;

    public GameObject sounBut;

    public GameObject sounButBuy;

    public GameObject sounBgr;

    public Texture vigneting;

    public GUITexture mngetcoin;

    public Texture2D mngetcoin_lock;

    public Texture2D mngetcoin_hit;

    public Texture2D mngetcoin_nor;

    public Texture2D mngetcoin1;

    public Texture2D mngetcoin2;

    public Texture2D mngetcoin3;

    public GUITexture mnparking;

    public Texture2D mnparking_lock;

    public Texture2D mnparking_hit;

    public Texture2D mnparking_nor;

    public Texture2D mnpark11;

    public Texture2D mnpark12;

    public Texture2D mnpark13;

    public GUITexture mnskijum;

    public Texture2D mnskijum_lock;

    public Texture2D mnskijum_hit;

    public Texture2D mnskijum_nor;

    public Texture2D mnskijum1;

    public Texture2D mnskijum2;

    public Texture2D mnskijum3;

    public GUITexture mnbjjump;

    public Texture2D mnbjjump_lock;

    public Texture2D mnbjjump_hit;

    public Texture2D mnbjjump_nor;

    public Texture2D mnbjjump1;

    public Texture2D mnbjjump2;

    public Texture2D mnbjjump3;

    public GUITexture mntmrace;

    public Texture2D mntmrace_lock;

    public Texture2D mntmrace_hit;

    public Texture2D mntmrace_nor;

    public Texture2D mntmrace1;

    public Texture2D mntmrace2;

    public Texture2D mntmrace3;

    public GUITexture WthDay;

    public Texture2D WthDay_nor;

    public Texture2D WthDay_hit;

    public GUITexture WthNight;

    public Texture2D WthNight_nor;

    public Texture2D WthNight_hit;

    /// <summary>
    /// Lock flags cached from PlayerPrefs in Awake (a missing key reads as 0). Of these, only
    /// lv1tmrc_lock is used below: it gates the stage-1 delivery tile in lockMenu and in the touch
    /// handler.
    /// </summary>
    public int lv1park_lock;

    public int lv1skjm_lock;

    public int lv1bjum_lock;

    public int lv1tmrc_lock;

    public int lv2tmrc_lock;

    public int lv2park_lock;

    public int lv2skjm_lock;

    public int lv2bjum_lock;

    public int lv3tmrc_lock;

    public int lv3park_lock;

    public int lv3skjm_lock;

    public int lv3bjum_lock;

    /// <summary>
    /// When true, setPialaTxr reloads the rank textures on its next call and then clears this flag.
    /// Start and each stage button set it, so ranks are re-read only after a stage change.
    /// </summary>
    public bool cekPialaTexture;

    /// <summary>
    /// Selected stage (1 to 3), re-read from the "stStage" pref by several methods each frame, so
    /// the pref is the real source of truth.
    /// </summary>
    public int stageStat;

    public GameObject stg1etalase;

    public GameObject stg2etalase;

    public GameObject stg3etalase;

    public GUITexture mnstg1;

    public Texture2D mnstg1_hit;

    public Texture2D mnstg1_nor;

    public GUITexture mnstg2;

    public Texture2D mnstg2_hit;

    public Texture2D mnstg2_nor;

    public GUITexture mnstg3;

    public Texture2D mnstg3_hit;

    public Texture2D mnstg3_nor;

    public GameObject partclStg;

    public Transform partclPos;

    public GameScriptMM2()
    {
        // Constructor defaults; Awake and Start replace most of these before the first Update.
        bckYpos = -1000f;
        cekPialaTexture = true;
        stageStat = 1;
    }

    public virtual void OnGUI()
    {
        // Draws the overlay texture across the whole screen with alpha blending, on every GUI
        // event.
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), vigneting, ScaleMode.StretchToFill, true);
    }

    public virtual void Start()
    {
        // Forces a rank-texture refresh on the first Update after the scene loads.
        cekPialaTexture = true;
        stmute = InitialScript.stmute;
        // A missing key returns 0. In that case, or for any other value outside 1 to 3, the pref
        // is reset to 1. This field keeps the bad value until cekEtalaseWorld re-reads the pref at
        // the top of the first Update.
        stageStat = PlayerPrefs.GetInt("stStage");
        if (stageStat != 1 && stageStat != 2 && stageStat != 3)
        {
            PlayerPrefs.SetInt("stStage", 1);
        }
        // Marks this menu as the active level in the shared "LvAktif" pref. The tile handlers
        // later overwrite it with a level code before loading the loading scene.
        PlayerPrefs.SetString("LvAktif", "menu2");
    }

    public virtual void Awake()
    {
        // Looks the back button up by scene object name, replacing any Inspector value; this runs
        // before Start and before the first Update.
        btback = GameObject.Find("Mback").guiTexture;
        // These lock flags are read only here, so pref changes made while this scene is open are
        // not seen until it reloads.
        lv1park_lock = PlayerPrefs.GetInt("lv1park_lock");
        lv1skjm_lock = PlayerPrefs.GetInt("lv1skjm_lock");
        lv1bjum_lock = PlayerPrefs.GetInt("lv1bjum_lock");
        lv1tmrc_lock = PlayerPrefs.GetInt("lv1tmrc_lock");
        lv2tmrc_lock = PlayerPrefs.GetInt("lv2tmrc_lock");
        lv2park_lock = PlayerPrefs.GetInt("lv2park_lock");
        lv2skjm_lock = PlayerPrefs.GetInt("lv2skjm_lock");
        lv2bjum_lock = PlayerPrefs.GetInt("lv2bjum_lock");
        lv3tmrc_lock = PlayerPrefs.GetInt("lv3tmrc_lock");
        lv3park_lock = PlayerPrefs.GetInt("lv3park_lock");
        lv3skjm_lock = PlayerPrefs.GetInt("lv3skjm_lock");
        lv3bjum_lock = PlayerPrefs.GetInt("lv3bjum_lock");
    }

    public virtual void Update()
    {
        // These refresh calls must run before the touch loop, so each frame draws the state that
        // previous frames' touches wrote to PlayerPrefs and InitialScript.
        cekEtalaseWorld();
        // A new coroutine starts every frame. Each one waits one second and then takes a single
        // easing step, so movement begins about a second after load and then continues at roughly
        // one step per frame.
        StartCoroutine(movebtbck());
        cek_btfbcoin_txtr();
        nocoinpup();
        sharepop();
        cekmute();
        // Copied before the touch loop, so a reward granted during this frame's loop is not seen
        // by the loop's fblike and rategl checks until the next frame.
        fblike = InitialScript.fblike;
        rategl = InitialScript.rategl;
        rp_value.text = InitialScript.mycoin.ToString();
        // Both labels get the same text; the second is drawn as an outline behind the first.
        rp_value_otl.text = rp_value.text;
        mycoin = InitialScript.mycoin;
        stwpon = InitialScript.stwpon;
        cekAmoTxtr();
        cekSkyBox();
        // lockMenu runs every frame and setPialaTxr runs only after the flag is set. A tile that
        // lockMenu locks for the current stage ends up showing its lock texture, while tiles it
        // leaves alone keep their rank texture.
        lockMenu();
        setPialaTxr();
        // Each touch is checked against every button. A Began touch inside a button triggers it,
        // while any Ended touch, wherever it lifts, restores the normal textures of the buttons
        // that use the else-if branch.
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Began && btback.HitTest(touch.position))
            {
                sounBut.audio.Play();
                btback.texture = btback_hit;
                // Closes the coin popup before leaving the scene.
                stnocoin = 0;
                Application.LoadLevel("mmenu1");
            }
            else if (touch.phase == TouchPhase.Ended && btback != null)
            {
                btback.texture = btback_nor;
            }
            if (touch.phase == TouchPhase.Began && ttlnclose.HitTest(touch.position))
            {
                sounBut.audio.Play();
                ttlnclose.texture = ttlnclose_hit;
                // Only hides the popup; nocoinpup moves it off screen on this same frame's next
                // Update.
                stnocoin = 0;
            }
            else if (touch.phase == TouchPhase.Ended && ttlnclose != null)
            {
                ttlnclose.texture = ttlnclose_nor;
            }
            if (touch.phase == TouchPhase.Began && ttnocoinfb.HitTest(touch.position))
            {
                sounButBuy.audio.Play();
                // Grants 100 coins once: InitialScript.fblike becomes 1, so later taps only open
                // the link. The link opens whether or not a reward was given.
                if (fblike == 0)
                {
                    InitialScript.fblike = 1;
                    InitialScript.mycoin += 100;
                }
                Application.OpenURL("https://www.facebook.com/example.gamestudio");
            }
            if (touch.phase == TouchPhase.Began && ttnocoinrt.HitTest(touch.position))
            {
                sounButBuy.audio.Play();
                // Same one-time pattern as the like reward, worth 150 coins and guarded by
                // InitialScript.rategl.
                if (rategl == 0)
                {
                    InitialScript.rategl = 1;
                    InitialScript.mycoin += 150;
                }
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Example-Studio&hl=en");
            }
            if (touch.phase == TouchPhase.Began && moreCoins.HitTest(touch.position))
            {
                sounBut.audio.Play();
                moreCoins.texture = moreCoins_hit;
                // Opens the coin popup; it appears at the start of the next Update, when nocoinpup
                // runs.
                stnocoin = 1;
            }
            else if (touch.phase == TouchPhase.Ended && moreCoins != null)
            {
                moreCoins.texture = moreCoins_nor;
            }
            if (touch.phase == TouchPhase.Began && mngetcoin.HitTest(touch.position))
            {
                sounBut.audio.Play();
                mngetcoin.texture = mngetcoin_hit;
                // Only stage 1 loads a playable level: it writes the level code to "LvAktif" for
                // the loading scene to read, then loads that scene. Stages 2 and 3 open an
                // external page instead.
                if (stageStat == 1)
                {
                    PlayerPrefs.SetString("LvAktif", "1coin");
                    Application.LoadLevel("scLoading");
                }
                else if (stageStat == 2)
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
                }
                else if (stageStat == 3)
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
                }
            }
            // These three tiles open the same external page whatever the stage is.
            if (touch.phase == TouchPhase.Began && mnparking.HitTest(touch.position))
            {
                sounBut.audio.Play();
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
            }
            if (touch.phase == TouchPhase.Began && mnskijum.HitTest(touch.position))
            {
                sounBut.audio.Play();
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
            }
            if (touch.phase == TouchPhase.Began && mnbjjump.HitTest(touch.position))
            {
                sounBut.audio.Play();
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
            }
            if (touch.phase == TouchPhase.Began && mntmrace.HitTest(touch.position))
            {
                sounBut.audio.Play();
                // In stage 1 the level loads only when the cached lv1tmrc_lock is 1; otherwise the
                // tap just plays the sound. Stages 2 and 3 open the external page.
                if (stageStat == 1)
                {
                    if (lv1tmrc_lock == 1)
                    {
                        mntmrace.texture = mntmrace_hit;
                        PlayerPrefs.SetString("LvAktif", "1dlivr");
                        Application.LoadLevel("scLoading");
                    }
                }
                else if (stageStat == 2)
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
                }
                else if (stageStat == 3)
                {
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fullgame");
                }
            }
            if (touch.phase == TouchPhase.Began && WthDay.HitTest(touch.position))
            {
                sounBut.audio.Play();
                // Writes the sky choice only; cekSkyBox highlights the chosen button on the next
                // frame.
                PlayerPrefs.SetInt("randSky", 1);
            }
            if (touch.phase == TouchPhase.Began && WthNight.HitTest(touch.position))
            {
                sounBut.audio.Play();
                PlayerPrefs.SetInt("randSky", 2);
            }
            if (touch.phase == TouchPhase.Began && mnstg1.HitTest(touch.position))
            {
                sounBut.audio.Play();
                // Saves the stage and requests a rank refresh. Because cekEtalaseWorld and
                // lockMenu ran earlier in this Update, the new stage's showcase and tiles appear
                // on the next frame.
                PlayerPrefs.SetInt("stStage", 1);
                cekPialaTexture = true;
                // A new particle object is spawned on every stage tap, even if that stage is
                // already selected.
                GameObject partStg = (GameObject)Instantiate(partclStg, partclPos.position, partclPos.rotation);
                partStg.particleEmitter.emit = true;
            }
            if (touch.phase == TouchPhase.Began && mnstg2.HitTest(touch.position))
            {
                sounBut.audio.Play();
                PlayerPrefs.SetInt("stStage", 2);
                cekPialaTexture = true;
                GameObject partStg = (GameObject)Instantiate(partclStg, partclPos.position, partclPos.rotation);
                partStg.particleEmitter.emit = true;
            }
            if (touch.phase == TouchPhase.Began && mnstg3.HitTest(touch.position))
            {
                sounBut.audio.Play();
                PlayerPrefs.SetInt("stStage", 3);
                cekPialaTexture = true;
                GameObject partStg = (GameObject)Instantiate(partclStg, partclPos.position, partclPos.rotation);
                partStg.particleEmitter.emit = true;
            }
            if (touch.phase == TouchPhase.Began && btshare.HitTest(touch.position))
            {
                sounBut.audio.Play();
                btshare.texture = btshare_hit;
                // Opens the share popup, which sharepop positions on the next Update.
                stshare = 1;
            }
            else if (touch.phase == TouchPhase.Ended && btshare != null)
            {
                btshare.texture = btshare_nor;
            }
            if (touch.phase == TouchPhase.Began && btAR.HitTest(touch.position))
            {
                sounBut.audio.Play();
                btAR.texture = btAR_hit;
                // Loads the other loading scene directly, without writing "LvAktif".
                Application.LoadLevel("scLoadingAR");
            }
            else if (touch.phase == TouchPhase.Ended && btAR != null)
            {
                btAR.texture = btAR_nor;
            }
            if (touch.phase == TouchPhase.Began && ico_go.HitTest(touch.position))
            {
                sounBut.audio.Play();
                ico_go.texture = ico_go_hit;
                // Every tap on a share icon adds 5 coins and closes the popup, so the icons can't
                // be tapped again until the share button reopens it.
                InitialScript.mycoin += 5;
                stshare = 0;
            }
            else if (touch.phase == TouchPhase.Ended && ico_go != null)
            {
                ico_go.texture = ico_go_nor;
            }
            if (touch.phase == TouchPhase.Began && ico_fb.HitTest(touch.position))
            {
                sounBut.audio.Play();
                ico_fb.texture = ico_fb_hit;
                InitialScript.mycoin += 5;
                stshare = 0;
            }
            else if (touch.phase == TouchPhase.Ended && ico_fb != null)
            {
                ico_fb.texture = ico_fb_nor;
            }
            if (touch.phase == TouchPhase.Began && ico_tw.HitTest(touch.position))
            {
                sounBut.audio.Play();
                ico_tw.texture = ico_tw_hit;
                InitialScript.mycoin += 5;
                stshare = 0;
            }
            else if (touch.phase == TouchPhase.Ended && ico_tw != null)
            {
                ico_tw.texture = ico_tw_nor;
            }
            if (touch.phase == TouchPhase.Began && ico_in.HitTest(touch.position))
            {
                sounBut.audio.Play();
                ico_in.texture = ico_in_hit;
                InitialScript.mycoin += 5;
                stshare = 0;
            }
            else if (touch.phase == TouchPhase.Ended && ico_in != null)
            {
                ico_in.texture = ico_in_nor;
            }
        }
    }

    public virtual IEnumerator movebtbck()
    {
        yield return new WaitForSeconds(1f);
        // Eases toward a target below screen centre. Screen.height / 2 is integer division, so a
        // height of 720 gives 360 / -1.15 ≈ -313. With deltaTime 0.016 the factor is 0.0128, so
        // the first step from -1000 moves about 8.8 px; each later step covers the same fraction
        // of the gap that remains.
        bckYpos = Mathf.Lerp(bckYpos, Screen.height / 2 / -1.15f, Time.deltaTime * 0.8f);
        // The x inset is measured from screen centre: a width of 1280 gives 640 / -1.1 ≈ -582,
        // with a fixed 80×100 size.
        btback.pixelInset = new Rect(Screen.width / 2 / -1.1f, bckYpos, 80f, 100f);
    }

    public virtual void cek_btfbcoin_txtr()
    {
        // Shows the "on" texture while a reward is still claimable, and the "of" texture once the
        // flag is set.
        if (fblike == 0)
        {
            ttnocoinfb.texture = ttnocoinfb_on;
        }
        else
        {
            ttnocoinfb.texture = ttnocoinfb_of;
        }
        if (rategl == 0)
        {
            ttnocoinrt.texture = ttnocoinrt_on;
        }
        else
        {
            ttnocoinrt.texture = ttnocoinrt_of;
        }
    }

    /// <summary>
    /// Shows or hides the coin popup by rewriting every element's pixel inset each frame. All
    /// offsets are a fraction of half the screen size, measured from the centre.
    /// </summary>
    public virtual void nocoinpup()
    {
        if (stnocoin == 1)
        {
            // For example, a 1280×720 screen puts the title at x = 640 / -4.5 ≈ -142 and y = 360 /
            // 2.9 ≈ 124.
            ttlnocoin.pixelInset = new Rect(Screen.width / 2 / -4.5f, Screen.height / 2 / 2.9f, 384.1f, 135.5f);
            ttlnclose.pixelInset = new Rect(Screen.width / 2 / 2.8f, Screen.height / 2 / 2.2f, 50f, 50f);
            ttnocoinfb.pixelInset = new Rect(Screen.width / 2 / -6f, Screen.height / 2 / -16.7f, 130f, 130f);
            ttnocoinrt.pixelInset = new Rect(Screen.width / 2 / 8.9f, Screen.height / 2 / -16.7f, 130f, 130f);
            buycoin1000.pixelInset = new Rect(Screen.width / 2 / -3.7f, Screen.height / 2 / -3.2f, 378.3f, 70.7f);
            buycoin2500.pixelInset = new Rect(Screen.width / 2 / -3.7f, Screen.height / 2 / -1.8f, 378.3f, 70.7f);
            buycoin10rb.pixelInset = new Rect(Screen.width / 2 / -3.7f, Screen.height / 2 / -1.25f, 378.3f, 70.7f);
        }
        else
        {
            // Hidden by pushing the elements to y = 1000 or -1000. That is off screen for heights
            // below about 2000 px, and the HitTest calls in Update then miss them.
            ttlnocoin.pixelInset = new Rect(Screen.width / 2 / -4.5f, 1000f, 384.1f, 135.5f);
            ttlnclose.pixelInset = new Rect(Screen.width / 2 / 2.8f, 1000f, 50f, 50f);
            ttnocoinfb.pixelInset = new Rect(Screen.width / 2 / -6f, 1000f, 130f, 130f);
            ttnocoinrt.pixelInset = new Rect(Screen.width / 2 / 8.9f, 1000f, 130f, 130f);
            buycoin1000.pixelInset = new Rect(Screen.width / 2 / -3.7f, -1000f, 378.3f, 70.7f);
            buycoin2500.pixelInset = new Rect(Screen.width / 2 / -3.7f, -1000f, 378.3f, 70.7f);
            buycoin10rb.pixelInset = new Rect(Screen.width / 2 / -3.7f, -1000f, 378.3f, 70.7f);
        }
    }

    public virtual void cekmute()
    {
        // Any value other than 1, including the default 0, mutes the background audio.
        if (stmute == 1)
        {
            sounBgr.audio.mute = false;
        }
        else
        {
            sounBgr.audio.mute = true;
        }
    }

    public virtual void cekAmoTxtr()
    {
        // The three branches differ only in the texture and the ammo counter they read; the screen
        // positions are shared. Values outside 1 to 3 leave the last display unchanged.
        if (stwpon == 1)
        {
            ammoTtlBgr.texture = ammoBgrGn1;
            // Positions are set in viewport coordinates (0 to 1), placing the block near the top
            // right; z is kept as it is.
            ammoTtlBgr.transform.position = new Vector3(0.72f, 0.95f, ammoTtlBgr.transform.position.z);
            ammoVal.transform.position = new Vector3(0.658f, 0.952f, ammoVal.transform.position.z);
            ammoVal_otl.transform.position = new Vector3(0.658f, 0.952f, ammoVal_otl.transform.position.z);
            ammoVal.text = InitialScript.wpon1amo.ToString();
            ammoVal_otl.text = ammoVal.text;
        }
        else if (stwpon == 2)
        {
            ammoTtlBgr.texture = ammoBgrGn2;
            ammoTtlBgr.transform.position = new Vector3(0.72f, 0.95f, ammoTtlBgr.transform.position.z);
            ammoVal.transform.position = new Vector3(0.658f, 0.952f, ammoVal.transform.position.z);
            ammoVal_otl.transform.position = new Vector3(0.658f, 0.952f, ammoVal_otl.transform.position.z);
            ammoVal.text = InitialScript.wpon2amo.ToString();
            ammoVal_otl.text = ammoVal.text;
        }
        else if (stwpon == 3)
        {
            ammoTtlBgr.texture = ammoBgrGn3;
            ammoTtlBgr.transform.position = new Vector3(0.72f, 0.95f, ammoTtlBgr.transform.position.z);
            ammoVal.transform.position = new Vector3(0.658f, 0.952f, ammoVal.transform.position.z);
            ammoVal_otl.transform.position = new Vector3(0.658f, 0.952f, ammoVal_otl.transform.position.z);
            ammoVal.text = InitialScript.wpon3amo.ToString();
            ammoVal_otl.text = ammoVal.text;
        }
    }

    public virtual void cekSkyBox()
    {
        // A missing key reads as 0 and is replaced by 1, the day setting. The buttons are
        // highlighted on the following frame, when this method sees the 1.
        int sky = PlayerPrefs.GetInt("randSky");
        if (sky == 0)
        {
            PlayerPrefs.SetInt("randSky", 1);
        }
        else if (sky == 1)
        {
            WthNight.texture = WthNight_nor;
            WthDay.texture = WthDay_hit;
        }
        else if (sky == 2)
        {
            WthDay.texture = WthDay_nor;
            WthNight.texture = WthNight_hit;
        }
    }

    /// <summary>
    /// Maps each tile's saved rank for the current stage to a texture: 0 is the normal texture and
    /// 1 to 3 are the rank textures. Any other rank leaves the texture as it is.
    /// </summary>
    public virtual void setPialaTxr()
    {
        // Re-read here because a stage button may have changed the pref since the last call.
        stageStat = PlayerPrefs.GetInt("stStage");
        if (cekPialaTexture)
        {
            // Stays null when the stage is not 1, 2 or 3. Lifted comparisons with null are all
            // false, so no texture is touched in that case.
            int? coinRank = null;
            if (stageStat == 1)
            {
                // Each key is the stage digit followed by the tile suffix; for example, stage 2
                // with the coin tile reads "2coinRank".
                coinRank = PlayerPrefs.GetInt("1coinRank");
            }
            else if (stageStat == 2)
            {
                coinRank = PlayerPrefs.GetInt("2coinRank");
            }
            else if (stageStat == 3)
            {
                coinRank = PlayerPrefs.GetInt("3coinRank");
            }
            if (coinRank == 0)
            {
                mngetcoin.texture = mngetcoin_nor;
            }
            else if (coinRank == 1)
            {
                mngetcoin.texture = mngetcoin1;
            }
            else if (coinRank == 2)
            {
                mngetcoin.texture = mngetcoin2;
            }
            else if (coinRank == 3)
            {
                mngetcoin.texture = mngetcoin3;
            }
            int? parkRank = null;
            if (stageStat == 1)
            {
                parkRank = PlayerPrefs.GetInt("1parkRank");
            }
            else if (stageStat == 2)
            {
                parkRank = PlayerPrefs.GetInt("2parkRank");
            }
            else if (stageStat == 3)
            {
                parkRank = PlayerPrefs.GetInt("3parkRank");
            }
            if (parkRank == 0)
            {
                mnparking.texture = mnparking_nor;
            }
            else if (parkRank == 1)
            {
                mnparking.texture = mnpark11;
            }
            else if (parkRank == 2)
            {
                mnparking.texture = mnpark12;
            }
            else if (parkRank == 3)
            {
                mnparking.texture = mnpark13;
            }
            int? skiJumpRank = null;
            if (stageStat == 1)
            {
                skiJumpRank = PlayerPrefs.GetInt("1skiJRank");
            }
            else if (stageStat == 2)
            {
                skiJumpRank = PlayerPrefs.GetInt("2skiJRank");
            }
            else if (stageStat == 3)
            {
                skiJumpRank = PlayerPrefs.GetInt("3skiJRank");
            }
            if (skiJumpRank == 0)
            {
                mnskijum.texture = mnskijum_nor;
            }
            else if (skiJumpRank == 1)
            {
                mnskijum.texture = mnskijum1;
            }
            else if (skiJumpRank == 2)
            {
                mnskijum.texture = mnskijum2;
            }
            else if (skiJumpRank == 3)
            {
                mnskijum.texture = mnskijum3;
            }
            int? bigJumpRank = null;
            if (stageStat == 1)
            {
                bigJumpRank = PlayerPrefs.GetInt("1bjumRank");
            }
            else if (stageStat == 2)
            {
                bigJumpRank = PlayerPrefs.GetInt("2bjumRank");
            }
            else if (stageStat == 3)
            {
                bigJumpRank = PlayerPrefs.GetInt("3bjumRank");
            }
            if (bigJumpRank == 0)
            {
                mnbjjump.texture = mnbjjump_nor;
            }
            else if (bigJumpRank == 1)
            {
                mnbjjump.texture = mnbjjump1;
            }
            else if (bigJumpRank == 2)
            {
                mnbjjump.texture = mnbjjump2;
            }
            else if (bigJumpRank == 3)
            {
                mnbjjump.texture = mnbjjump3;
            }
            int? deliveryRank = null;
            if (stageStat == 1)
            {
                deliveryRank = PlayerPrefs.GetInt("1dlvrRank");
            }
            else if (stageStat == 2)
            {
                deliveryRank = PlayerPrefs.GetInt("2dlvrRank");
            }
            else if (stageStat == 3)
            {
                deliveryRank = PlayerPrefs.GetInt("3dlvrRank");
            }
            if (deliveryRank == 0)
            {
                mntmrace.texture = mntmrace_nor;
            }
            else if (deliveryRank == 1)
            {
                mntmrace.texture = mntmrace1;
            }
            else if (deliveryRank == 2)
            {
                mntmrace.texture = mntmrace2;
            }
            else if (deliveryRank == 3)
            {
                mntmrace.texture = mntmrace3;
            }
            // Cleared after one pass, so the PlayerPrefs reads happen only on frames after a
            // refresh request, not every frame.
            cekPialaTexture = false;
        }
    }

    /// <summary>
    /// Runs every frame and only ever sets lock textures. It never restores other textures itself;
    /// tiles it leaves alone keep whatever setPialaTxr last set.
    /// </summary>
    public virtual void lockMenu()
    {
        stageStat = PlayerPrefs.GetInt("stStage");
        if (stageStat == 1)
        {
            mnparking.texture = mnparking_lock;
            mnskijum.texture = mnskijum_lock;
            mnbjjump.texture = mnbjjump_lock;
            // The delivery tile is the only stage-1 tile that can unlock, based on the flag cached
            // in Awake. The coin tile is never locked in stage 1.
            if (lv1tmrc_lock == 0)
            {
                mntmrace.texture = mntmrace_lock;
            }
        }
        else if (stageStat == 2)
        {
            // Stages 2 and 3 lock all five tiles, which matches the touch handlers opening the
            // external page for these stages.
            mngetcoin.texture = mngetcoin_lock;
            mntmrace.texture = mntmrace_lock;
            mnparking.texture = mnparking_lock;
            mnskijum.texture = mnskijum_lock;
            mnbjjump.texture = mnbjjump_lock;
        }
        else if (stageStat == 3)
        {
            mngetcoin.texture = mngetcoin_lock;
            mntmrace.texture = mntmrace_lock;
            mnparking.texture = mnparking_lock;
            mnskijum.texture = mnskijum_lock;
            mnbjjump.texture = mnbjjump_lock;
        }
    }

    /// <summary>
    /// Makes exactly one of the three showcase objects active and highlights the matching stage
    /// tab. A stage value outside 1 to 3 leaves both as they were.
    /// </summary>
    public virtual void cekEtalaseWorld()
    {
        stageStat = PlayerPrefs.GetInt("stStage");
        if (stageStat == 1)
        {
            stg1etalase.SetActive(true);
            stg2etalase.SetActive(false);
            stg3etalase.SetActive(false);
            mnstg1.texture = mnstg1_hit;
            mnstg2.texture = mnstg2_nor;
            mnstg3.texture = mnstg3_nor;
        }
        else if (stageStat == 2)
        {
            stg1etalase.SetActive(false);
            stg2etalase.SetActive(true);
            stg3etalase.SetActive(false);
            mnstg1.texture = mnstg1_nor;
            mnstg2.texture = mnstg2_hit;
            mnstg3.texture = mnstg3_nor;
        }
        else if (stageStat == 3)
        {
            stg1etalase.SetActive(false);
            stg2etalase.SetActive(false);
            stg3etalase.SetActive(true);
            mnstg1.texture = mnstg1_nor;
            mnstg2.texture = mnstg2_nor;
            mnstg3.texture = mnstg3_hit;
        }
    }

    /// <summary>
    /// Icons are placed in viewport coordinates. Hiding moves them to (5, 5), far outside the 0 to
    /// 1 range, so they are neither drawn on screen nor hit by touches; z is kept as it is.
    /// </summary>
    public virtual void sharepop()
    {
        if (stshare == 1)
        {
            // Shown as a 2×2 grid around the background panel at (0.5, 0.453).
            ico_go.transform.position = new Vector3(0.5f, 0.6f, ico_go.transform.position.z);
            ico_fb.transform.position = new Vector3(0.625f, 0.6f, ico_fb.transform.position.z);
            ico_tw.transform.position = new Vector3(0.5f, 0.4f, ico_tw.transform.position.z);
            ico_in.transform.position = new Vector3(0.625f, 0.4f, ico_in.transform.position.z);
            bgshare.transform.position = new Vector3(0.5f, 0.453f, bgshare.transform.position.z);
        }
        else
        {
            ico_go.transform.position = new Vector3(5f, 5f, ico_go.transform.position.z);
            ico_fb.transform.position = new Vector3(5f, 5f, ico_fb.transform.position.z);
            ico_tw.transform.position = new Vector3(5f, 5f, ico_tw.transform.position.z);
            ico_in.transform.position = new Vector3(5f, 5f, ico_in.transform.position.z);
            bgshare.transform.position = new Vector3(5f, 5f, bgshare.transform.position.z);
        }
    }
}
