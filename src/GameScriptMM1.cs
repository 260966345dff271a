/*
 * Runs a touch menu scene where the player previews and buys body colours, vinyls, weapons, tires,
 * brakes, engines and a magnet for the model held by myBajai. Each frame Update copies shared
 * progress from InitialScript's static fields, eases GUITexture panels toward shown or hidden
 * offsets, and repaints the model and button textures from that progress. Touches are read last.
 * Four flags (stMenu3, stPimp, stExtra, stOpt) pick the visible panel. Taps flip those flags,
 * store previews in the _tmp fields and write purchases straight into InitialScript, which the
 * next frame copies back. Progress is loaded from PlayerPrefs once per process and written back
 * only by the quit dialog's confirm button.
 */
using System;
using UnityEngine;

[Serializable]
public class GameScriptMM1 : MonoBehaviour
{
    /// <summary>
    /// Rigidbody of the displayed model. Start switches gravity and simulation on so the model can
    /// drop and settle. freezeBajai makes it kinematic five seconds later, so it stays where it
    /// landed while the menu runs.
    /// </summary>
    public Rigidbody myBajai;
    /// <summary>
    /// Main menu buttons. Each GUITexture button has a _hit texture, set when a touch begins inside
    /// it, and a _nor texture, restored when any touch ends. Awake replaces btpimp, btxtra, btopt
    /// and btback with scene objects found by name, so inspector values for those four are
    /// overwritten.
    /// </summary>
    public GUITexture btpimp;
    public Texture2D btpimp_hit;
    public Texture2D btpimp_nor;
    public GUITexture btxtra;
    public Texture2D btxtra_hit;
    public Texture2D btxtra_nor;
    public GUITexture btopt;
    public Texture2D btopt_hit;
    public Texture2D btopt_nor;
    public GUITexture btback;
    public Texture2D btback_hit;
    public Texture2D btback_nor;
    /// <summary>
    /// Title shown above the colour and vinyl panel. movecolpick slides it in and out together with
    /// the colour swatches.
    /// </summary>
    public GUITexture ttlcolvyn;
    /// <summary>
    /// Colour swatches. Each swatch pairs a button with the body texture it applies and its pressed
    /// and normal textures. A tap stores a colour code in scol_tmp: orange 1, pink 2, bluesk 3,
    /// blue 4, green 5, yellow 6, ungu 7, coco 8, black 9, pastel 10, dusk 11, whit 12, abu 13, dop
    /// 14, dblu 15. cekcol maps these codes back to textures and also gives orange for code 0.
    /// </summary>
    public GUITexture btorange;
    public Texture2D orange;
    public Texture2D btorange_hit;
    public Texture2D btorange_nor;
    public GUITexture btpink;
    public Texture2D pink;
    public Texture2D btpink_hit;
    public Texture2D btpink_nor;
    public GUITexture btbluesk;
    public Texture2D bluesk;
    public Texture2D btbluesk_hit;
    public Texture2D btbluesk_nor;
    public GUITexture btblue;
    public Texture2D blue;
    public Texture2D btblue_hit;
    public Texture2D btblue_nor;
    public GUITexture btgreen;
    public Texture2D green;
    public Texture2D btgreen_hit;
    public Texture2D btgreen_nor;
    public GUITexture btyellow;
    public Texture2D yellow;
    public Texture2D btyellow_hit;
    public Texture2D btyellow_nor;
    public GUITexture btungu;
    public Texture2D ungu;
    public Texture2D btungu_hit;
    public Texture2D btungu_nor;
    public GUITexture btcoco;
    public Texture2D coco;
    public Texture2D btcoco_hit;
    public Texture2D btcoco_nor;
    public GUITexture btblack;
    public Texture2D black;
    public Texture2D btblack_hit;
    public Texture2D btblack_nor;
    public GUITexture btpastel;
    public Texture2D pastel;
    public Texture2D btpastel_hit;
    public Texture2D btpastel_nor;
    public GUITexture btdusk;
    public Texture2D dusk;
    public Texture2D btdusk_hit;
    public Texture2D btdusk_nor;
    public GUITexture btwhit;
    public Texture2D whit;
    public Texture2D btwhit_hit;
    public Texture2D btwhit_nor;
    public GUITexture btabu;
    public Texture2D abu;
    public Texture2D btabu_hit;
    public Texture2D btabu_nor;
    public GUITexture btdop;
    public Texture2D dop;
    public Texture2D btdop_hit;
    public Texture2D btdop_nor;
    public GUITexture btdblu;
    public Texture2D dblu;
    public Texture2D btdblu_hit;
    public Texture2D btdblu_nor;
    /// <summary>
    /// Current y of each colour-panel element's pixelInset, eased every frame by movecolpick. The
    /// starting value of 1000 holds them far above their shown rows until stPimp is set, and they
    /// ease back toward 1000 when it clears.
    /// </summary>
    float ttlcynYpos = 1000;
    float orangeYpos = 1000;
    float pinkYpos = 1000;
    float blueskYpos = 1000;
    float blueYpos = 1000;
    float greenYpos = 1000;
    float yellowYpos = 1000;
    float unguYpos = 1000;
    float cocoYpos = 1000;
    float blackYpos = 1000;
    float pastelYpos = 1000;
    float duskYpos = 1000;
    float whitYpos = 1000;
    float abuYpos = 1000;
    float dopYpos = 1000;
    float dbluYpos = 1000;
    /// <summary>
    /// Texture put on both vinyl objects when the vinyl code is 0, which cekvinyl treats as no
    /// vinyl.
    /// </summary>
    public Texture2D novinil;
    /// <summary>
    /// Vinyl thumbnails, each paired with the vinyl texture it applies. Their codes match the
    /// number in the name: 1 to 4, 7 to 9 and 11 to 17. cekvinyl has no branch for 5, 6, 10 or
    /// anything above 17, so such a code leaves the current vinyl texture in place.
    /// </summary>
    public GUITexture btvin1;
    public Texture2D vin1;
    public Texture2D btvin1_hit;
    public Texture2D btvin1_nor;
    public GUITexture btvin2;
    public Texture2D vin2;
    public Texture2D btvin2_hit;
    public Texture2D btvin2_nor;
    public GUITexture btvin3;
    public Texture2D vin3;
    public Texture2D btvin3_hit;
    public Texture2D btvin3_nor;
    public GUITexture btvin4;
    public Texture2D vin4;
    public Texture2D btvin4_hit;
    public Texture2D btvin4_nor;
    public GUITexture btvin7;
    public Texture2D vin7;
    public Texture2D btvin7_hit;
    public Texture2D btvin7_nor;
    public GUITexture btvin8;
    public Texture2D vin8;
    public Texture2D btvin8_hit;
    public Texture2D btvin8_nor;
    public GUITexture btvin9;
    public Texture2D vin9;
    public Texture2D btvin9_hit;
    public Texture2D btvin9_nor;
    public GUITexture btvin11;
    public Texture2D vin11;
    public Texture2D btvin11_hit;
    public Texture2D btvin11_nor;
    public GUITexture btvin12;
    public Texture2D vin12;
    public Texture2D btvin12_hit;
    public Texture2D btvin12_nor;
    public GUITexture btvin13;
    public Texture2D vin13;
    public Texture2D btvin13_hit;
    public Texture2D btvin13_nor;
    public GUITexture btvin14;
    public Texture2D vin14;
    public Texture2D btvin14_hit;
    public Texture2D btvin14_nor;
    public GUITexture btvin15;
    public Texture2D vin15;
    public Texture2D btvin15_hit;
    public Texture2D btvin15_nor;
    public GUITexture btvin16;
    public Texture2D vin16;
    public Texture2D btvin16_hit;
    public Texture2D btvin16_nor;
    public GUITexture btvin17;
    public Texture2D vin17;
    public Texture2D btvin17_hit;
    public Texture2D btvin17_nor;
    /// <summary>
    /// Eased positions of the vinyl thumbnails. Numbers 1 to 11 slide along x from 1600 into one
    /// column; 12 to 17 slide along y from -1000 into a second column. movevinyl moves them back
    /// toward these starting values whenever stPimp is false.
    /// </summary>
    float vin1Xpos = 1600;
    float vin2Xpos = 1600;
    float vin3Xpos = 1600;
    float vin4Xpos = 1600;
    float vin7Xpos = 1600;
    float vin8Xpos = 1600;
    float vin9Xpos = 1600;
    float vin11Xpos = 1600;
    float vin12Ypos = -1000;
    float vin13Ypos = -1000;
    float vin14Ypos = -1000;
    float vin15Ypos = -1000;
    float vin16Ypos = -1000;
    float vin17Ypos = -1000;
    /// <summary>
    /// Weapon buttons. Each has a plain pair, shown while the weapon is not owned, and an amo pair,
    /// shown once it is. cek_btwpon_txtr copies the right pair into dumwpnN_hit and dumwpnN_nor
    /// every frame, and the touch handlers only use those dum fields.
    /// </summary>
    public GUITexture btwepon1;
    public Texture2D btwepon1_hit;
    public Texture2D btwepon1_nor;
    public Texture2D btwepon1amo_hit;
    public Texture2D btwepon1amo_nor;
    public GUITexture btwepon2;
    public Texture2D btwepon2_hit;
    public Texture2D btwepon2_nor;
    public Texture2D btwepon2amo_hit;
    public Texture2D btwepon2amo_nor;
    public GUITexture btwepon3;
    public Texture2D btwepon3_hit;
    public Texture2D btwepon3_nor;
    public Texture2D btwepon3amo_hit;
    public Texture2D btwepon3amo_nor;
    /// <summary>
    /// Magnet button. btMagnet_buy becomes its released texture once the magnet is owned.
    /// </summary>
    public GUITexture btMagnet;
    public Texture2D btMagnet_hit;
    public Texture2D btMagnet_nor;
    public Texture2D btMagnet_buy;
    /// <summary>
    /// Copy of InitialScript.stmagnet taken each frame: 0 means not owned, 1 owned. It is persisted
    /// under the PlayerPrefs key magnet.
    /// </summary>
    public int stmagnet;
    /// <summary>
    /// Eased y of the magnet button. The starting value of -1000 holds it below the screen until
    /// stExtra is set.
    /// </summary>
    float magnetYpos = -1000;
    /// <summary>
    /// Texture pair the magnet handler shows on press and release, chosen each frame by
    /// cek_magnet_txtr from stmagnet.
    /// </summary>
    public Texture2D dumagnet_hit;
    public Texture2D dumagnet_nor;
    public Texture2D btBuyMagnet_hit;
    public Texture2D btBuyMagnet_nor;
    /// <summary>
    /// Achievements button. Awake does not look it up, so it must be assigned in the inspector.
    /// cekcoinpos places it by transform position rather than by pixelInset.
    /// </summary>
    public GUITexture btAchieve;
    /// <summary>
    /// Per-frame copies of InitialScript state, refreshed at the top of Update. stwpon is the
    /// equipped weapon, 0 for none or 1 to 3. wpon1 to wpon3 become 1 once that weapon is owned.
    /// Touch handlers read these copies but write InitialScript, so their changes reach these
    /// fields only on the next frame.
    /// </summary>
    public int stwpon;
    public int wpon1;
    public int wpon2;
    public int wpon3;
    /// <summary>
    /// Tire, brake and engine levels, 0 to 6. Levels 1 to 3 are the bought tiers. Levels 4, 5 and 6
    /// show the tier 1, 2 and 3 models again and come only from the free switching loop in the
    /// bt_buy handler.
    /// </summary>
    public int wtire;
    public int wbrek;
    public int wengin;
    /// <summary>
    /// Copy of InitialScript.stbtbuy, the code that decides what bt_buy does and shows: 0 to 5
    /// weapons and ammo, 10 to 15 tires, 20 to 25 brakes, 30 to 35 engines, 40 magnet. The weapon
    /// and part buttons set it, and cek_btBuy_txtr turns it into textures.
    /// </summary>
    public int stbtbuy;
    /// <summary>
    /// Copy of InitialScript.stbtbuycol: 1 after a colour swatch tap, 2 after a vinyl thumbnail
    /// tap. It decides whether bt_buycol buys scol_tmp or svinyl_tmp.
    /// </summary>
    public int stbtbuycol;
    /// <summary>
    /// Indirection textures. Handlers show dumX_hit when a touch begins and dumX_nor when it ends.
    /// The cek*_txtr methods repoint these fields every frame, so one handler serves every state of
    /// its button.
    /// </summary>
    public Texture2D dumbuy_hit;
    public Texture2D dumbuy_nor;
    public Texture2D dumbuycol_hit;
    public Texture2D dumbuycol_nor;
    public Texture2D dumwpn1_hit;
    public Texture2D dumwpn1_nor;
    public Texture2D dumwpn2_hit;
    public Texture2D dumwpn2_nor;
    public Texture2D dumwpn3_hit;
    public Texture2D dumwpn3_nor;
    /// <summary>
    /// Colour/vinyl buy button. The col pair is used for colours that can be bought with coins and
    /// the vyn pair for such vinyls. buyfullvertxtr is shown for any choice this button sends to
    /// the store page instead.
    /// </summary>
    public GUITexture bt_buycol;
    public Texture2D btbuy_col_hit;
    public Texture2D btbuy_col_nor;
    public Texture2D btbuy_vyn_hit;
    public Texture2D btbuy_vyn_nor;
    public Texture2D buyfullvertxtr;
    /// <summary>
    /// Main buy button and its textures per stbtbuy code. The tire, brake and engine _loop textures
    /// stand for codes 13 to 15, 23 to 25 and 33 to 35.
    /// </summary>
    public GUITexture bt_buy;
    public Texture2D btbuy_wpn1_hit;
    public Texture2D btbuy_wpn1_nor;
    public Texture2D btbuy_wpn1amo_hit;
    public Texture2D btbuy_wpn1amo_nor;
    public Texture2D btbuy_wpn2_hit;
    public Texture2D btbuy_wpn2_nor;
    public Texture2D btbuy_wpn2amo_hit;
    public Texture2D btbuy_wpn2amo_nor;
    public Texture2D btbuy_wpn3_hit;
    public Texture2D btbuy_wpn3_nor;
    public Texture2D btbuy_wpn3amo_hit;
    public Texture2D btbuy_wpn3amo_nor;
    public Texture2D btbuy_tire1_hit;
    public Texture2D btbuy_tire1_nor;
    public Texture2D btbuy_tire2_hit;
    public Texture2D btbuy_tire2_nor;
    public Texture2D btbuy_tire3_hit;
    public Texture2D btbuy_tire3_nor;
    public Texture2D btbuy_tire_loop;
    public Texture2D btbuy_brek1_hit;
    public Texture2D btbuy_brek1_nor;
    public Texture2D btbuy_brek2_hit;
    public Texture2D btbuy_brek2_nor;
    public Texture2D btbuy_brek3_hit;
    public Texture2D btbuy_brek3_nor;
    public Texture2D btbuy_brek_loop;
    public Texture2D btbuy_eng1_hit;
    public Texture2D btbuy_eng1_nor;
    public Texture2D btbuy_eng2_hit;
    public Texture2D btbuy_eng2_nor;
    public Texture2D btbuy_eng3_hit;
    public Texture2D btbuy_eng3_nor;
    public Texture2D btbuy_eng_loop;
    /// <summary>
    /// Tire button with three tier textures. cek_btire_txtr picks the tier 1 image for wtire 0,
    /// tier 2 for wtire 1 and tier 3 for 2 to 6.
    /// </summary>
    public GUITexture tire_buy;
    public Texture2D tire_buy1_hit;
    public Texture2D tire_buy1_nor;
    public Texture2D tire_buy2_hit;
    public Texture2D tire_buy2_nor;
    public Texture2D tire_buy3_hit;
    public Texture2D tire_buy3_nor;
    public Texture2D dumwtir_hit;
    public Texture2D dumwtir_nor;
    /// <summary>
    /// Brake button. cek_brake_txtr picks its textures from wbrek in the same way.
    /// </summary>
    public GUITexture brek_buy;
    public Texture2D brek_buy1_hit;
    public Texture2D brek_buy1_nor;
    public Texture2D brek_buy2_hit;
    public Texture2D brek_buy2_nor;
    public Texture2D brek_buy3_hit;
    public Texture2D brek_buy3_nor;
    public Texture2D dumbrek_hit;
    public Texture2D dumbrek_nor;
    /// <summary>
    /// Engine button. cek_engine_txtr picks its textures from wengin in the same way.
    /// </summary>
    public GUITexture engin_buy;
    public Texture2D engin_buy1_hit;
    public Texture2D engin_buy1_nor;
    public Texture2D engin_buy2_hit;
    public Texture2D engin_buy2_nor;
    public Texture2D engin_buy3_hit;
    public Texture2D engin_buy3_nor;
    public Texture2D dumeng_hit;
    public Texture2D dumeng_nor;
    /// <summary>
    /// Eased x of the extra panel. Weapon buttons enter from -1600 on the left; the part buttons
    /// and bt_buy enter from 1600 on the right.
    /// </summary>
    float wpn1Xpos = -1600;
    float wpn2Xpos = -1600;
    float wpn3Xpos = -1600;
    float tireXpos = 1600;
    float brekXpos = 1600;
    float enginXpos = 1600;
    float btbuyXpos = 1600;
    float btbuycolXpos = 1600;
    /// <summary>
    /// Mounted weapon models, switched on and off by cekwpon from stwpon.
    /// </summary>
    public GameObject GunDudukan;
    public GameObject GunMachine;
    public GameObject GunLaser;
    public GameObject GunRocket;
    /// <summary>
    /// Four tire sets of three objects each. cektire activates exactly one set for any level from 0
    /// to 6.
    /// </summary>
    public GameObject tire0a;
    public GameObject tire0b;
    public GameObject tire0c;
    public GameObject tire1a;
    public GameObject tire1b;
    public GameObject tire1c;
    public GameObject tire2a;
    public GameObject tire2b;
    public GameObject tire2c;
    public GameObject tire3a;
    public GameObject tire3b;
    public GameObject tire3c;
    /// <summary>
    /// Brake and engine add-on models. cekbrake and cekengine keep at most one of each active.
    /// </summary>
    public GameObject brek1;
    public GameObject brek2;
    public GameObject brek3;
    public GameObject eng1;
    public GameObject eng2;
    public GameObject eng3;
    /// <summary>
    /// Eased x of the three main buttons, starting off screen to the left at -1600.
    /// </summary>
    float pimpXpos = -1600;
    float xtraXpos = -1600;
    float optXpos = -1600;
    /// <summary>
    /// Eased y of the back button, starting below the screen.
    /// </summary>
    float bckYpos = -1000;
    /// <summary>
    /// Panel flags. Start sets stMenu3. A main button clears it and sets one of stPimp, stExtra or
    /// stOpt; back, OK and cancel restore stMenu3. The move* coroutines, cekcoinpos, cekvinyl and
    /// cekcol all branch on these flags.
    /// </summary>
    public bool stMenu3;
    public bool stPimp;
    public bool stExtra;
    public bool stOpt;
    /// <summary>
    /// Model parts that receive the body colour texture (bodyColor1 and bodyColor2) and the vinyl
    /// texture (vinylColor and vinylColbk). Both objects of a pair always get the same texture.
    /// </summary>
    public GameObject bodyColor1;
    public GameObject bodyColor2;
    public GameObject vinylColor;
    public GameObject vinylColbk;
    /// <summary>
    /// Model parts and lights that blink switches between their on and off materials and
    /// intensities.
    /// </summary>
    public GameObject objbelok1;
    public GameObject objbelok2;
    public GameObject objrem;
    public Light remlight1;
    public Light remlight2;
    public Material matremOn;
    public Material matremOff;
    public Material matbelokOn;
    public Material matbelokOff;
    /// <summary>
    /// Seconds since the last blink wrap. blink advances it, and blinkGunDMY reads it in the same
    /// frame.
    /// </summary>
    public float timer;
    /// <summary>
    /// Length of each blink phase: below this value one phase shows, above it the other.
    /// </summary>
    public float waittime = 0.5f;
    /// <summary>
    /// Time at which blink wraps the timer back to 0. Start sets it to twice waittime, which is 1.0
    /// s with the default of 0.5.
    /// </summary>
    public float resetpoint;
    /// <summary>
    /// Vinyl and colour codes. _old is the committed choice loaded from InitialScript, _tmp the one
    /// being previewed, and _new the last one bought. Buying copies _tmp into _new and _old; back
    /// copies _old into _tmp to drop an unbought preview.
    /// </summary>
    public int svinyl_old;
    public int scol_old;
    public int svinyl_new;
    public int scol_new;
    public int svinyl_tmp;
    public int scol_tmp;
    /// <summary>
    /// Ammo readout and its outline text. cekcoinpos places it on screen only in the extra panel
    /// while a weapon is equipped, and picks the background for that weapon.
    /// </summary>
    public GUITexture ammoTtlBgr;
    public Texture2D ammoBgrGn1;
    public Texture2D ammoBgrGn2;
    public Texture2D ammoBgrGn3;
    public GUIText ammoVal;
    public GUIText ammoVal_otl;
    /// <summary>
    /// Button that opens the no-coin popup. cekcoinpos shows it only in the main menu.
    /// </summary>
    public GUITexture moreCoins;
    public Texture2D moreCoins_nor;
    public Texture2D moreCoins_hit;
    /// <summary>
    /// Coin counter and its outline copy. Update writes InitialScript.mycoin into both texts every
    /// frame.
    /// </summary>
    public GUITexture rp_status;
    public GUIText rp_value;
    public GUIText rp_value_otl;
    /// <summary>
    /// 1 while the no-coin popup is open. moreCoins and failed purchases set it; the popup's close
    /// button and back clear it.
    /// </summary>
    public int stnocoin;
    /// <summary>
    /// Coin count copied from InitialScript each frame. Purchase checks compare against this copy
    /// and subtract from InitialScript.
    /// </summary>
    public int mycoin;
    /// <summary>
    /// No-coin popup parts laid out by nocoinpup. ttnocoinfb and ttnocoinrt grant one-time coin
    /// rewards.
    /// </summary>
    public GUITexture ttlnocoin;
    public GUITexture ttnocoinfb;
    public Texture2D ttnocoinfb_of;
    public Texture2D ttnocoinfb_on;
    public GUITexture ttnocoinrt;
    public Texture2D ttnocoinrt_of;
    public Texture2D ttnocoinrt_on;
    /// <summary>
    /// Coin pack entries in the no-coin popup. nocoinpup positions them together with the rest of
    /// the popup.
    /// </summary>
    public GUITexture buycoin1000;
    public GUITexture buycoin2500;
    public GUITexture buycoin10rb;
    /// <summary>
    /// 1 while the share popup is open. btshare sets it; each share icon and each main button
    /// clears it.
    /// </summary>
    public int stshare;
    /// <summary>
    /// Share button, plus the four share icons and their background that sharepop places.
    /// </summary>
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
    public GUITexture ttlnclose;
    public Texture2D ttlnclose_nor;
    public Texture2D ttlnclose_hit;
    /// <summary>
    /// Eased x of the quit button, starting off screen to the left.
    /// </summary>
    float btquitXpos = -1000;
    public GUITexture btquit;
    public Texture2D btquit_nor;
    public Texture2D btquit_hit;
    /// <summary>
    /// Quit dialog with yes and no buttons, placed by quitpop.
    /// </summary>
    public GUITexture ttlquit;
    /// <summary>
    /// 1 while the quit dialog is open: btquit sets it and ttlcloseN clears it.
    /// </summary>
    public int stclose;
    public GUITexture ttlcloseY;
    public Texture2D ttlcloseY_nor;
    public Texture2D ttlcloseY_hit;
    public GUITexture ttlcloseN;
    public Texture2D ttlcloseN_nor;
    public Texture2D ttlcloseN_hit;
    /// <summary>
    /// One-time reward flags: 0 until the like or rate reward is claimed, then 1. cek_btfbcoin_txtr
    /// shows the _on texture while a flag is still 0.
    /// </summary>
    public int fblike;
    public int rategl;
    /// <summary>
    /// Title of the options panel, moved by moveopt.
    /// </summary>
    public GUITexture ttloption;
    /// <summary>
    /// Steering mode: 1 shows optsteer_tuch and 2 shows optsteer_tilt. ststeer is the committed
    /// value copied from InitialScript; ststeer_tmp is the value being edited until OK or cancel.
    /// </summary>
    public int ststeer;
    public int ststeer_tmp;
    public GUITexture optsteer;
    public Texture2D optsteer_tuch;
    public Texture2D optsteer_tilt;
    /// <summary>
    /// Sound setting: 1 leaves sounBgr audible and any other value mutes it (see cekmute).
    /// stmute_tmp is edited in the options panel and committed by OK.
    /// </summary>
    public int stmute;
    public int stmute_tmp;
    public GUITexture optmute;
    public Texture2D optmute_of;
    public Texture2D optmute_on;
    /// <summary>
    /// Objects whose AudioSource plays the background music, normal button taps and purchase taps.
    /// </summary>
    public GameObject sounBgr;
    public GameObject sounBut;
    public GameObject sounButBuy;
    /// <summary>
    /// OK and cancel buttons of the options panel.
    /// </summary>
    public GUITexture optok;
    public Texture2D optok_hit;
    public Texture2D optok_nor;
    public GUITexture optcancl;
    public Texture2D optcancl_hit;
    public Texture2D optcancl_nor;
    /// <summary>
    /// Eased positions of the options panel parts, each starting off screen on the side it enters
    /// from.
    /// </summary>
    float ttloptionYpos = 1000;
    float optsteerXpos = -3000;
    float optmuteXpos = 3000;
    float optokYpos = -1000;
    float optcanclYpos = -1000;
    /// <summary>
    /// Eased x of the go button, starting off screen to the right.
    /// </summary>
    float btgoXpos = 2000;
    public GUITexture btgo;
    public Texture2D btgo_hit;
    public Texture2D btgo_nor;

    /// <summary>
    /// Draws vigneting over the whole screen on every GUI event. It is stretched to the screen size
    /// and alpha-blended, so the scene shows through it.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), this.vigneting, ScaleMode.StretchToFill,
            true);
    }

    /// <summary>
    /// Full-screen overlay texture drawn by OnGUI.
    /// </summary>
    public Texture vigneting;
    /// <summary>
    /// Which unowned weapon is being previewed: 0 for none, or 1 to 3, set by tapping an unowned
    /// weapon button. blinkGunDMY shows the matching dummy models and resets this to 0 when the
    /// extra panel closes.
    /// </summary>
    public int stGunDMY;
    /// <summary>
    /// Dummy weapon models shown blinking as a preview. They are separate from the equipped Gun*
    /// models that cekwpon controls.
    /// </summary>
    public GameObject GunDudukanDMY;
    public GameObject GunMachineDMY;
    public GameObject GunLaserDMY;
    public GameObject GunRocketDMY;
    public GameObject GunRocketDMY2;
    /// <summary>
    /// Materials that blinkGunDMY alternates on the dummy models, in step with the shared timer.
    /// </summary>
    public Material blinkGo1;
    public Material blinkGo2;

    /// <summary>
    /// Looks up scene buttons by GameObject name. GameObject.Find returns null for a missing or
    /// inactive object, and reading guiTexture from null throws. Each named object must therefore
    /// exist and be active when the scene loads.
    /// </summary>
    public virtual void Awake()
    {
        this.btpimp = GameObject.Find("M1_pimp").guiTexture;
        this.btxtra = GameObject.Find("M2_extra").guiTexture;
        this.btopt = GameObject.Find("M3_option").guiTexture;
        this.btback = GameObject.Find("Mback").guiTexture;
        this.btMagnet = GameObject.Find("buy_magnet").guiTexture;
        this.ttlcolvyn = GameObject.Find("M1_pimp_colvinyl").guiTexture;
        this.btorange = GameObject.Find("corange").guiTexture;
        this.btpink = GameObject.Find("cpink").guiTexture;
        this.btbluesk = GameObject.Find("cbluesk").guiTexture;
        this.btblue = GameObject.Find("cblue").guiTexture;
        this.btgreen = GameObject.Find("cgreen").guiTexture;
        this.btyellow = GameObject.Find("cyellow").guiTexture;
        this.btungu = GameObject.Find("cungu").guiTexture;
        btcoco = GameObject.Find("ccoco").guiTexture;
        btblack = GameObject.Find("cblack").guiTexture;
        btpastel = GameObject.Find("cpastel").guiTexture;
        btdusk = GameObject.Find("cdusk").guiTexture;
        btwhit = GameObject.Find("cwhite").guiTexture;
        btabu = GameObject.Find("cabu").guiTexture;
        btdop = GameObject.Find("cdop").guiTexture;
        btdblu = GameObject.Find("cdblu").guiTexture;
        // Vinyl thumbnails carry their code in the object name; no objects are looked up for codes
        // 5, 6 and 10.
        btvin1 = GameObject.Find("vinyl_tmb1").guiTexture;
        btvin2 = GameObject.Find("vinyl_tmb2").guiTexture;
        btvin3 = GameObject.Find("vinyl_tmb3").guiTexture;
        btvin4 = GameObject.Find("vinyl_tmb4").guiTexture;
        btvin7 = GameObject.Find("vinyl_tmb7").guiTexture;
        btvin8 = GameObject.Find("vinyl_tmb8").guiTexture;
        btvin9 = GameObject.Find("vinyl_tmb9").guiTexture;
        btvin11 = GameObject.Find("vinyl_tmb11").guiTexture;
        btvin12 = GameObject.Find("vinyl_tmb12").guiTexture;
        btvin13 = GameObject.Find("vinyl_tmb13").guiTexture;
        btvin14 = GameObject.Find("vinyl_tmb14").guiTexture;
        btvin15 = GameObject.Find("vinyl_tmb15").guiTexture;
        btvin16 = GameObject.Find("vinyl_tmb16").guiTexture;
        btvin17 = GameObject.Find("vinyl_tmb17").guiTexture;
        // Weapon, part, buy and go buttons, found under these names; their inspector values are
        // replaced.
        this.btwepon1 = GameObject.Find("W_gun1_hit").guiTexture;
        this.btwepon2 = GameObject.Find("W_gun2_hit").guiTexture;
        this.btwepon3 = GameObject.Find("W_gun3_hit").guiTexture;
        this.tire_buy = GameObject.Find("tire_buy1").guiTexture;
        this.brek_buy = GameObject.Find("brk_buy1").guiTexture;
        this.engin_buy = GameObject.Find("eng_buy1").guiTexture;
        this.bt_buy = GameObject.Find("bt_buy").guiTexture;
        this.btgo = GameObject.Find("M1_Go_nor").guiTexture;
    }

    /// <summary>
    /// Runs once after Awake. It loads saved progress if that has not happened yet and lets the
    /// model fall. It then seeds the preview codes from the committed ones and sets every button
    /// texture once, so the first frame is already correct.
    /// </summary>
    public virtual void Start()
    {
        // Must run first. The copies below read InitialScript.svinyl, scol, ststeer and stmute,
        // which this call may fill from PlayerPrefs.
        this.loadDataAwal();
        // Physics on so the model can drop and settle; freezeBajai switches it off again after
        // five seconds.
        this.myBajai.isKinematic = false;
        this.myBajai.useGravity = true;
        this.stMenu3 = true;
        // The committed choices become both the old and the preview values, so no preview is
        // pending when the scene opens.
        this.svinyl_old = InitialScript.svinyl;
        this.scol_old = InitialScript.scol;
        this.svinyl_tmp = this.svinyl_old;
        this.scol_tmp = this.scol_old;
        // The option editors start from the committed values, so the panel first shows what is in
        // effect.
        this.ststeer_tmp = InitialScript.ststeer;
        this.stmute_tmp = InitialScript.stmute;
        // cekvinyl and cekcol branch on stPimp, which is still false here, so they paint the
        // committed _old codes.
        this.cekvinyl();
        this.cekcol();
        this.cek_btwpon_txtr();
        this.cek_btire_txtr();
        this.cek_brake_txtr();
        this.cek_engine_txtr();
        this.cek_btBuycol_txtr();
        this.cek_btBuy_txtr();
        this.cek_option_txtr();
        this.cek_magnet_txtr();
        // Blink period: with the default waittime of 0.5 this gives 0.5 s per phase and a wrap at
        // 1.0 s.
        this.resetpoint = this.waittime * 2;
        // Started once; freezeBajai pins the model five seconds from now.
        this.StartCoroutine_Auto(this.freezeBajai());
        // No weapon preview is shown when the scene opens.
        this.stGunDMY = 0;
        // Clears these three PlayerPrefs keys on every start of this scene; nothing in this class
        // reads them.
        PlayerPrefs.SetInt("bcoin10rb", 0);
        PlayerPrefs.SetInt("bcoin15rb", 0);
        PlayerPrefs.SetInt("bcoin25rb", 0);
        // Records this scene's level name under LvAktif in PlayerPrefs.
        PlayerPrefs.SetString("LvAktif", "menu1");
    }

    public virtual System.Collections.IEnumerator freezeBajai()
    {
        // Five seconds of free physics before the freeze.
        yield return new WaitForSeconds(5);
        // Kinematic bodies ignore forces and gravity, so the model stays where it landed.
        this.myBajai.isKinematic = true;
        this.myBajai.useGravity = false;
    }

    /// <summary>
    /// Per-frame order: popups and the quit button first, then state copied from InitialScript,
    /// then blinking and panel motion, then models and textures from that state, and touches last.
    /// Because touches come last, most effects of a tap appear on the next frame, when the copies
    /// and cek* methods see the new values.
    /// </summary>
    public virtual void Update()
    {
        // These positions depend on last frame's flags; a flag changed by a touch further down
        // takes effect here on the next frame.
        this.cekcoinpos();
        this.nocoinpup();
        this.sharepop();
        this.quitpop();
        // A new quitbtshow coroutine starts every frame. Each waits three seconds and then applies
        // one easing step, so after the first three seconds one step lands per frame. At 60 fps
        // about 180 of them are waiting at any time.
        this.StartCoroutine_Auto(this.quitbtshow());
        // The coin text and its outline copy always show the same value.
        this.rp_value.text = InitialScript.mycoin.ToString();
        this.rp_value_otl.text = this.rp_value.text;
        // Refresh the copies that the handlers below compare against.
        this.mycoin = InitialScript.mycoin;
        this.stwpon = InitialScript.stwpon;
        this.wpon1 = InitialScript.wpon1;
        this.wpon2 = InitialScript.wpon2;
        this.wpon3 = InitialScript.wpon3;
        this.stbtbuycol = InitialScript.stbtbuycol;
        this.stbtbuy = InitialScript.stbtbuy;
        this.wtire = InitialScript.wtire;
        this.wbrek = InitialScript.wbrek;
        this.wengin = InitialScript.wengin;
        this.fblike = InitialScript.fblike;
        this.rategl = InitialScript.rategl;
        this.stmagnet = InitialScript.stmagnet;
        this.ststeer = InitialScript.ststeer;
        this.stmute = InitialScript.stmute;
        // Applies stmute, which changes only when the options OK button commits it.
        this.cekmute();
        // Runs before blinkGunDMY so that both use the timer value after this frame's wrap.
        this.blink();
        // Like quitbtshow, these coroutines are restarted every frame, and each applies one
        // delayed easing step; see movebtpimp.
        this.StartCoroutine_Auto(this.movebtpimp());
        this.StartCoroutine_Auto(this.movebtxtra());
        this.StartCoroutine_Auto(this.movebtopt());
        this.StartCoroutine_Auto(this.movebtbck());
        // mvbtbuycol and mvbtbuy are plain calls, so these two buttons move with no delay.
        this.mvbtbuycol();
        this.StartCoroutine_Auto(this.movecolpick());
        this.StartCoroutine_Auto(this.movevinyl());
        this.StartCoroutine_Auto(this.mvextweapon());
        this.StartCoroutine_Auto(this.moveopt());
        // Repaint the model and switch the weapon, tire, brake and engine objects from the copied
        // state.
        this.cekvinyl();
        this.cekcol();
        this.cekwpon();
        this.cektire();
        this.cekbrake();
        this.cekengine();
        // Point every button and its dum* pair at the textures for the current state.
        this.cek_btfbcoin_txtr();
        this.cek_btwpon_txtr();
        this.cek_btire_txtr();
        this.cek_brake_txtr();
        this.cek_engine_txtr();
        this.cek_btBuycol_txtr();
        this.cek_btBuy_txtr();
        this.cek_option_txtr();
        this.cek_magnet_txtr();
        // Go button slide, restarted every frame like the other delayed movers.
        this.StartCoroutine_Auto(this.go_txtr());
        this.mvbtbuy();
        // blinkGunDMY reads the timer that blink advanced this frame.
        this.blinkGunDMY();
        // Grants any free ammo still pending after a weapon purchase.
        this.freeamocek();
        // Every touch is tested against every button. A touch that begins inside a button triggers
        // it. A touch that ends anywhere restores the normal texture of every button, so lifting
        // one finger also resets a button held down by another.
        foreach (Touch touch in Input.touches)
        {
            // Opens the colour and vinyl panel: clears the other flags and closes the share popup.
            // The panel coroutines read the new flags next frame, so the slide begins about one
            // second later.
            if (touch.phase == TouchPhase.Began && this.btpimp.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btpimp.texture = this.btpimp_hit;
                this.stMenu3 = false;
                this.stPimp = true;
                this.stExtra = false;
                this.stOpt = false;
                this.stshare = 0;
            }

            // The end of a touch needs no hit test; it resets this button whatever was pressed.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btpimp != null)
                {
                    this.btpimp.texture = this.btpimp_nor;
                }
            }

            // Opens the weapons and parts panel and closes the share popup.
            if (touch.phase == TouchPhase.Began && this.btxtra.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btxtra.texture = this.btxtra_hit;
                this.stMenu3 = false;
                this.stExtra = true;
                this.stPimp = false;
                this.stOpt = false;
                this.stshare = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btxtra != null)
                {
                    this.btxtra.texture = this.btxtra_nor;
                }
            }

            // Opens the options panel. The _tmp option values are not reset here; they hold
            // whatever the last OK or cancel, or Start, left in them.
            if (touch.phase == TouchPhase.Began && this.btopt.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btopt.texture = this.btopt_hit;
                this.stMenu3 = false;
                this.stOpt = true;
                this.stPimp = false;
                this.stExtra = false;
                this.stshare = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btopt != null)
                {
                    this.btopt.texture = this.btopt_nor;
                }
            }

            // Colour code 13. It previews at once on both body objects and puts bt_buycol in
            // colour mode; nothing is charged until bt_buycol is tapped. While stPimp is set,
            // cekcol repaints from scol_tmp every frame, which keeps the preview.
            if (touch.phase == TouchPhase.Began && this.btabu.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btabu.texture = this.btabu_hit;
                this.bodyColor1.renderer.material.mainTexture = this.abu;
                this.bodyColor2.renderer.material.mainTexture = this.abu;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 13;
            }

            // Restores the swatch's own normal texture; swatches do not use a dum pair.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btabu != null)
                {
                    this.btabu.texture = this.btabu_nor;
                }
            }

            // Colour code 1, one of the three codes (13, 1 and 2) that bt_buycol sells for coins.
            if (touch.phase == TouchPhase.Began && this.btorange.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btorange.texture = this.btorange_hit;
                this.bodyColor1.renderer.material.mainTexture = this.orange;
                this.bodyColor2.renderer.material.mainTexture = this.orange;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 1;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btorange != null)
                {
                    this.btorange.texture = this.btorange_nor;
                }
            }

            // Colour code 2, the third coin-buyable colour.
            if (touch.phase == TouchPhase.Began && this.btpink.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btpink.texture = this.btpink_hit;
                this.bodyColor1.renderer.material.mainTexture = this.pink;
                this.bodyColor2.renderer.material.mainTexture = this.pink;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 2;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btpink != null)
                {
                    this.btpink.texture = this.btpink_nor;
                }
            }

            // Colour code 3. It is not in the coin-buyable set, so cek_btBuycol_txtr shows
            // buyfullvertxtr and a bt_buycol tap opens the store page instead of charging coins.
            if (touch.phase == TouchPhase.Began && this.btbluesk.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btbluesk.texture = this.btbluesk_hit;
                this.bodyColor1.renderer.material.mainTexture = this.bluesk;
                this.bodyColor2.renderer.material.mainTexture = this.bluesk;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 3;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btbluesk != null)
                {
                    this.btbluesk.texture = this.btbluesk_nor;
                }
            }

            // Colour code 10; like code 3, it is store-only.
            if (touch.phase == TouchPhase.Began && this.btpastel.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btpastel.texture = this.btpastel_hit;
                this.bodyColor1.renderer.material.mainTexture = this.pastel;
                this.bodyColor2.renderer.material.mainTexture = this.pastel;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 10;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btpastel != null)
                {
                    this.btpastel.texture = this.btpastel_nor;
                }
            }

            // Colour code 14, store-only.
            if (touch.phase == TouchPhase.Began && this.btdop.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btdop.texture = this.btdop_hit;
                this.bodyColor1.renderer.material.mainTexture = this.dop;
                this.bodyColor2.renderer.material.mainTexture = this.dop;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 14;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btdop != null)
                {
                    this.btdop.texture = this.btdop_nor;
                }
            }

            // Colour code 4, store-only.
            if (touch.phase == TouchPhase.Began && this.btblue.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btblue.texture = this.btblue_hit;
                this.bodyColor1.renderer.material.mainTexture = this.blue;
                this.bodyColor2.renderer.material.mainTexture = this.blue;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 4;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btblue != null)
                {
                    this.btblue.texture = this.btblue_nor;
                }
            }

            // Colour code 5, store-only.
            if (touch.phase == TouchPhase.Began && this.btgreen.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btgreen.texture = this.btgreen_hit;
                this.bodyColor1.renderer.material.mainTexture = this.green;
                this.bodyColor2.renderer.material.mainTexture = this.green;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 5;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btgreen != null)
                {
                    this.btgreen.texture = this.btgreen_nor;
                }
            }

            // Colour code 6, store-only.
            if (touch.phase == TouchPhase.Began && this.btyellow.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btyellow.texture = this.btyellow_hit;
                this.bodyColor1.renderer.material.mainTexture = this.yellow;
                this.bodyColor2.renderer.material.mainTexture = this.yellow;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 6;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btyellow != null)
                {
                    this.btyellow.texture = this.btyellow_nor;
                }
            }

            // Colour code 11, store-only.
            if (touch.phase == TouchPhase.Began && this.btdusk.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btdusk.texture = this.btdusk_hit;
                this.bodyColor1.renderer.material.mainTexture = this.dusk;
                this.bodyColor2.renderer.material.mainTexture = this.dusk;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 11;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btdusk != null)
                {
                    this.btdusk.texture = this.btdusk_nor;
                }
            }

            // Colour code 15, the highest colour code cekcol maps.
            if (touch.phase == TouchPhase.Began && this.btdblu.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btdblu.texture = this.btdblu_hit;
                this.bodyColor1.renderer.material.mainTexture = this.dblu;
                this.bodyColor2.renderer.material.mainTexture = this.dblu;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 15;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btdblu != null)
                {
                    this.btdblu.texture = this.btdblu_nor;
                }
            }

            // Colour code 7, store-only.
            if (touch.phase == TouchPhase.Began && this.btungu.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btungu.texture = this.btungu_hit;
                this.bodyColor1.renderer.material.mainTexture = this.ungu;
                this.bodyColor2.renderer.material.mainTexture = this.ungu;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 7;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btungu != null)
                {
                    this.btungu.texture = this.btungu_nor;
                }
            }

            // Colour code 8, store-only.
            if (touch.phase == TouchPhase.Began && this.btcoco.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btcoco.texture = this.btcoco_hit;
                this.bodyColor1.renderer.material.mainTexture = this.coco;
                this.bodyColor2.renderer.material.mainTexture = this.coco;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 8;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btcoco != null)
                {
                    this.btcoco.texture = this.btcoco_nor;
                }
            }

            // Colour code 9, store-only.
            if (touch.phase == TouchPhase.Began && this.btblack.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btblack.texture = this.btblack_hit;
                this.bodyColor1.renderer.material.mainTexture = this.black;
                this.bodyColor2.renderer.material.mainTexture = this.black;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 9;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btblack != null)
                {
                    this.btblack.texture = this.btblack_nor;
                }
            }

            // Colour code 12, store-only.
            if (touch.phase == TouchPhase.Began && this.btwhit.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btwhit.texture = this.btwhit_hit;
                this.bodyColor1.renderer.material.mainTexture = this.whit;
                this.bodyColor2.renderer.material.mainTexture = this.whit;
                InitialScript.stbtbuycol = 1;
                this.scol_tmp = 12;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btwhit != null)
                {
                    this.btwhit.texture = this.btwhit_nor;
                }
            }

            // Vinyl code 1. Sets vinyl mode (stbtbuycol 2) so that bt_buycol buys svinyl_tmp;
            // codes 1 and 2 are the only vinyls it sells for coins.
            if (touch.phase == TouchPhase.Began && btvin1.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin1.texture = this.btvin1_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin1;
                this.vinylColbk.renderer.material.mainTexture = this.vin1;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 1;
            }

            // Restores the thumbnail's own normal texture.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin1 != null)
                {
                    this.btvin1.texture = this.btvin1_nor;
                }
            }

            // Vinyl code 2, the other coin-buyable vinyl.
            if (touch.phase == TouchPhase.Began && btvin2.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin2.texture = this.btvin2_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin2;
                this.vinylColbk.renderer.material.mainTexture = this.vin2;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 2;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin2 != null)
                {
                    this.btvin2.texture = this.btvin2_nor;
                }
            }

            // Vinyl code 3; a bt_buycol tap sends it to the store page.
            if (touch.phase == TouchPhase.Began && btvin3.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin3.texture = this.btvin3_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin3;
                this.vinylColbk.renderer.material.mainTexture = this.vin3;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 3;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin3 != null)
                {
                    this.btvin3.texture = this.btvin3_nor;
                }
            }

            // Vinyl code 4, store-only.
            if (touch.phase == TouchPhase.Began && btvin4.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin4.texture = this.btvin4_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin4;
                this.vinylColbk.renderer.material.mainTexture = this.vin4;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 4;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin4 != null)
                {
                    this.btvin4.texture = this.btvin4_nor;
                }
            }

            // Vinyl code 7; there are no thumbnails for codes 5 and 6.
            if (touch.phase == TouchPhase.Began && btvin7.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin7.texture = this.btvin7_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin7;
                this.vinylColbk.renderer.material.mainTexture = this.vin7;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 7;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin7 != null)
                {
                    this.btvin7.texture = this.btvin7_nor;
                }
            }

            // Vinyl code 8, store-only.
            if (touch.phase == TouchPhase.Began && btvin8.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin8.texture = this.btvin8_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin8;
                this.vinylColbk.renderer.material.mainTexture = this.vin8;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 8;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin8 != null)
                {
                    this.btvin8.texture = this.btvin8_nor;
                }
            }

            // Vinyl code 9, store-only.
            if (touch.phase == TouchPhase.Began && btvin9.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin9.texture = this.btvin9_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin9;
                this.vinylColbk.renderer.material.mainTexture = this.vin9;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 9;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin9 != null)
                {
                    this.btvin9.texture = this.btvin9_nor;
                }
            }

            // Vinyl code 11; there is no thumbnail for code 10.
            if (touch.phase == TouchPhase.Began && btvin11.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin11.texture = this.btvin11_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin11;
                this.vinylColbk.renderer.material.mainTexture = this.vin11;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 11;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin11 != null)
                {
                    this.btvin11.texture = this.btvin11_nor;
                }
            }

            // Vinyl code 12, the first thumbnail of the second column.
            if (touch.phase == TouchPhase.Began && btvin12.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin12.texture = this.btvin12_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin12;
                this.vinylColbk.renderer.material.mainTexture = this.vin12;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 12;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin12 != null)
                {
                    this.btvin12.texture = this.btvin12_nor;
                }
            }

            // Vinyl code 13, store-only.
            if (touch.phase == TouchPhase.Began && btvin13.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin13.texture = this.btvin13_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin13;
                this.vinylColbk.renderer.material.mainTexture = this.vin13;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 13;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin13 != null)
                {
                    this.btvin13.texture = this.btvin13_nor;
                }
            }

            // Vinyl code 14, store-only.
            if (touch.phase == TouchPhase.Began && btvin14.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin14.texture = this.btvin14_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin14;
                this.vinylColbk.renderer.material.mainTexture = this.vin14;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 14;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin14 != null)
                {
                    this.btvin14.texture = this.btvin14_nor;
                }
            }

            // Vinyl code 15, store-only.
            if (touch.phase == TouchPhase.Began && btvin15.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin15.texture = this.btvin15_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin15;
                this.vinylColbk.renderer.material.mainTexture = this.vin15;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 15;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin15 != null)
                {
                    this.btvin15.texture = this.btvin15_nor;
                }
            }

            // Vinyl code 16, store-only.
            if (touch.phase == TouchPhase.Began && btvin16.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin16.texture = this.btvin16_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin16;
                this.vinylColbk.renderer.material.mainTexture = this.vin16;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 16;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin16 != null)
                {
                    this.btvin16.texture = this.btvin16_nor;
                }
            }

            // Vinyl code 17, the highest code cekvinyl maps.
            if (touch.phase == TouchPhase.Began && btvin17.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btvin17.texture = this.btvin17_hit;
                this.vinylColor.renderer.material.mainTexture = this.vin17;
                this.vinylColbk.renderer.material.mainTexture = this.vin17;
                InitialScript.stbtbuycol = 2;
                this.svinyl_tmp = 17;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btvin17 != null)
                {
                    this.btvin17.texture = this.btvin17_nor;
                }
            }

            // Opens the quit dialog; quitpop moves it onto the screen next frame.
            if (touch.phase == TouchPhase.Began && this.btquit.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btquit.texture = this.btquit_hit;
                this.stclose = 1;
            }

            // Buttons without a dum pair switch directly between their own two textures.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btquit != null)
                {
                    this.btquit.texture = this.btquit_nor;
                }
            }

            // Confirms the quit: saveDataAkhir writes progress to PlayerPrefs and then calls
            // Application.Quit.
            if (touch.phase == TouchPhase.Began && this.ttlcloseY.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.ttlcloseY.texture = this.ttlcloseY_hit;
                this.saveDataAkhir();
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.ttlcloseY != null)
                {
                    this.ttlcloseY.texture = this.ttlcloseY_nor;
                }
            }

            // Closes the quit dialog without saving anything.
            if (touch.phase == TouchPhase.Began && this.ttlcloseN.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.ttlcloseN.texture = this.ttlcloseN_hit;
                this.stclose = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.ttlcloseN != null)
                {
                    this.ttlcloseN.texture = this.ttlcloseN_nor;
                }
            }

            // Toggles the edited steering mode between 1 and 2. The else-if stops one tap from
            // flipping it twice, and a value other than 1 or 2 is left as it is. Nothing is
            // committed until OK.
            if (touch.phase == TouchPhase.Began && this.optsteer.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                if (this.ststeer_tmp == 1)
                {
                    this.optsteer.texture = this.optsteer_tilt;
                    this.ststeer_tmp = 2;
                }
                else
                {
                    if (this.ststeer_tmp == 2)
                    {
                        this.optsteer.texture = this.optsteer_tuch;
                        this.ststeer_tmp = 1;
                    }
                }
            }

            // Toggles the edited sound setting in the same way. cekmute sees the change only after
            // OK copies it into InitialScript and the next frame copies it back.
            if (touch.phase == TouchPhase.Began && this.optmute.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                if (this.stmute_tmp == 1)
                {
                    this.optmute.texture = this.optmute_on;
                    this.stmute_tmp = 2;
                }
                else
                {
                    if (this.stmute_tmp == 2)
                    {
                        this.optmute.texture = this.optmute_of;
                        this.stmute_tmp = 1;
                    }
                }
            }

            // Commits both edited options to InitialScript and returns to the main menu.
            if (touch.phase == TouchPhase.Began && this.optok.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.optok.texture = this.optok_hit;
                this.ststeer = this.ststeer_tmp;
                InitialScript.ststeer = this.ststeer;
                this.stmute = this.stmute_tmp;
                InitialScript.stmute = this.stmute;
                this.stOpt = false;
                this.stMenu3 = true;
            }

            // Only the pressed look resets here; the committed values stay.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.optok != null)
                {
                    this.optok.texture = this.optok_nor;
                }
            }

            // Returns to the main menu without writing anything to InitialScript.
            if (touch.phase == TouchPhase.Began && this.optcancl.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.optcancl.texture = this.optcancl_hit;
                // Cancel drops the edits: the _tmp values go back to the committed ones.
                this.ststeer_tmp = this.ststeer;
                this.stmute_tmp = this.stmute;
                this.stOpt = false;
                this.stMenu3 = true;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.optcancl != null)
                {
                    this.optcancl.texture = this.optcancl_nor;
                }
            }

            // Loads the mmenu2 scene. Unsaved progress stays in InitialScript's static fields,
            // which outlive the scene change.
            if (touch.phase == TouchPhase.Began && this.btgo.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btgo.texture = this.btgo_hit;
                Application.LoadLevel("mmenu2");
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btgo != null)
                {
                    this.btgo.texture = this.btgo_nor;
                }
            }

            // Closes the no-coin popup.
            if (touch.phase == TouchPhase.Began && this.ttlnclose.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.ttlnclose.texture = this.ttlnclose_hit;
                this.stnocoin = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.ttlnclose != null)
                {
                    this.ttlnclose.texture = this.ttlnclose_nor;
                }
            }

            // Awards 100 coins the first time (fblike 0) and marks the reward claimed; the page
            // opens on every tap. Example: 40 coins with fblike 0 become 140 coins with fblike 1.
            // No release reset is needed because cek_btfbcoin_txtr sets this button's texture
            // every frame.
            if (touch.phase == TouchPhase.Began && this.ttnocoinfb.HitTest(touch.position))
            {
                this.sounButBuy.audio.Play();
                if (this.fblike == 0)
                {
                    InitialScript.fblike = 1;
                    InitialScript.mycoin += 100;
                }

                Application.OpenURL("https://social.example/studio-page");
            }

            // Same pattern with 150 coins and the rategl flag.
            if (touch.phase == TouchPhase.Began && this.ttnocoinrt.HitTest(touch.position))
            {
                this.sounButBuy.audio.Play();
                if (this.rategl == 0)
                {
                    InitialScript.rategl = 1;
                    InitialScript.mycoin += 150;
                }

                Application.OpenURL("https://store.example/apps/developer?id=studio-dev&hl=en");
            }

            // Opens the no-coin popup on request.
            if (touch.phase == TouchPhase.Began && this.moreCoins.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.moreCoins.texture = this.moreCoins_hit;
                this.stnocoin = 1;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.moreCoins != null)
                {
                    this.moreCoins.texture = this.moreCoins_nor;
                }
            }

            // Opens the share popup; sharepop lays it out next frame.
            if (touch.phase == TouchPhase.Began && this.btshare.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btshare.texture = this.btshare_hit;
                this.stshare = 1;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btshare != null)
                {
                    this.btshare.texture = this.btshare_nor;
                }
            }

            // Saves only the coin count to PlayerPrefs before switching to the achievements scene.
            if (touch.phase == TouchPhase.Began && this.btAchieve.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                PlayerPrefs.SetInt("mycoin", InitialScript.mycoin);
                Application.LoadLevel("mmenu3achiv");
            }

            // Each tap adds 15 coins and closes the popup. Unlike the like and rate rewards, no
            // claimed flag is kept. Example: 100 coins become 115.
            if (touch.phase == TouchPhase.Began && this.ico_go.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.ico_go.texture = this.ico_go_hit;
                InitialScript.mycoin += 15;
                this.stshare = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.ico_go != null)
                {
                    this.ico_go.texture = this.ico_go_nor;
                }
            }

            // Same 15-coin reward for this icon.
            if (touch.phase == TouchPhase.Began && this.ico_fb.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.ico_fb.texture = this.ico_fb_hit;
                InitialScript.mycoin += 15;
                this.stshare = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.ico_fb != null)
                {
                    this.ico_fb.texture = this.ico_fb_nor;
                }
            }

            // Same 15-coin reward for this icon.
            if (touch.phase == TouchPhase.Began && this.ico_tw.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.ico_tw.texture = this.ico_tw_hit;
                InitialScript.mycoin += 15;
                this.stshare = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.ico_tw != null)
                {
                    this.ico_tw.texture = this.ico_tw_nor;
                }
            }

            // Same 15-coin reward for this icon.
            if (touch.phase == TouchPhase.Began && this.ico_in.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.ico_in.texture = this.ico_in_hit;
                InitialScript.mycoin += 15;
                this.stshare = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.ico_in != null)
                {
                    this.ico_in.texture = this.ico_in_nor;
                }
            }

            // Not owned: selects buy code 0, buying the weapon for 900 coins, and starts the
            // blinking preview. Owned: selects code 1 (ammo) and equips weapon 1. Both write
            // InitialScript, so the bt_buy texture changes next frame.
            if (touch.phase == TouchPhase.Began && this.btwepon1.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btwepon1.texture = this.dumwpn1_hit;
                if (this.wpon1 == 0)
                {
                    InitialScript.stbtbuy = 0;
                    this.stGunDMY = 1;
                }
                else
                {
                    if (this.wpon1 == 1)
                    {
                        InitialScript.stbtbuy = 1;
                        InitialScript.stwpon = 1;
                    }
                }
            }

            // Restores through the dum pair, so an owned weapon returns to its ammo image, not its
            // purchase image.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btwepon1 != null)
                {
                    this.btwepon1.texture = this.dumwpn1_nor;
                }
            }

            // Not owned: code 2, a store-page item, with preview 2. Owned: code 3, and weapon 2 is
            // equipped.
            if (touch.phase == TouchPhase.Began && this.btwepon2.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btwepon2.texture = this.dumwpn2_hit;
                if (this.wpon2 == 0)
                {
                    InitialScript.stbtbuy = 2;
                    this.stGunDMY = 2;
                }
                else
                {
                    if (this.wpon2 == 1)
                    {
                        InitialScript.stbtbuy = 3;
                        InitialScript.stwpon = 2;
                    }
                }
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btwepon2 != null)
                {
                    this.btwepon2.texture = this.dumwpn2_nor;
                }
            }

            // Same for weapon 3, with codes 4 and 5.
            if (touch.phase == TouchPhase.Began && this.btwepon3.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btwepon3.texture = this.dumwpn3_hit;
                if (this.wpon3 == 0)
                {
                    InitialScript.stbtbuy = 4;
                    this.stGunDMY = 3;
                }
                else
                {
                    if (this.wpon3 == 1)
                    {
                        InitialScript.stbtbuy = 5;
                        InitialScript.stwpon = 3;
                    }
                }
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btwepon3 != null)
                {
                    this.btwepon3.texture = this.dumwpn3_nor;
                }
            }

            // Maps the tire level to a buy code: 0 gives 10 (store page), 1 gives 11 (tier 2 for
            // 800), 2 gives 12 (tier 3 for 1100), and 3 or 6, 4 and 5 give 13, 14 and 15 (free
            // switching loop). Example: wtire 1 selects 11, and the next bt_buy tap charges 800.
            if (touch.phase == TouchPhase.Began && this.tire_buy.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.tire_buy.texture = this.dumwtir_hit;
                if (this.wtire == 0)
                {
                    InitialScript.stbtbuy = 10;
                }
                else
                {
                    if (this.wtire == 1)
                    {
                        InitialScript.stbtbuy = 11;
                    }
                    else
                    {
                        if (this.wtire == 2)
                        {
                            InitialScript.stbtbuy = 12;
                        }
                        else
                        {
                            // Level 6 is the last step of the loop, so it leads back to code 13
                            // like level 3.
                            if (this.wtire == 3 || this.wtire == 6)
                            {
                                InitialScript.stbtbuy = 13;
                            }
                            else
                            {
                                if (this.wtire == 4)
                                {
                                    InitialScript.stbtbuy = 14;
                                }
                                else
                                {
                                    if (this.wtire == 5)
                                    {
                                        InitialScript.stbtbuy = 15;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Restores the tier texture that cek_btire_txtr chose for the current level.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.tire_buy != null)
                {
                    this.tire_buy.texture = this.dumwtir_nor;
                }
            }

            // Same mapping for brakes: codes 20 to 25, with paid steps of 700 and 1000.
            if (touch.phase == TouchPhase.Began && this.brek_buy.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.brek_buy.texture = this.dumbrek_hit;
                if (this.wbrek == 0)
                {
                    InitialScript.stbtbuy = 20;
                }
                else
                {
                    if (this.wbrek == 1)
                    {
                        InitialScript.stbtbuy = 21;
                    }
                    else
                    {
                        if (this.wbrek == 2)
                        {
                            InitialScript.stbtbuy = 22;
                        }
                        else
                        {
                            if (this.wbrek == 3 || this.wbrek == 6)
                            {
                                InitialScript.stbtbuy = 23;
                            }
                            else
                            {
                                if (this.wbrek == 4)
                                {
                                    InitialScript.stbtbuy = 24;
                                }
                                else
                                {
                                    if (this.wbrek == 5)
                                    {
                                        InitialScript.stbtbuy = 25;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.brek_buy != null)
                {
                    this.brek_buy.texture = this.dumbrek_nor;
                }
            }

            // Same mapping for engines: codes 30 to 35, with paid steps of 1250 and 1600.
            if (touch.phase == TouchPhase.Began && this.engin_buy.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.engin_buy.texture = this.dumeng_hit;
                if (this.wengin == 0)
                {
                    InitialScript.stbtbuy = 30;
                }
                else
                {
                    if (this.wengin == 1)
                    {
                        InitialScript.stbtbuy = 31;
                    }
                    else
                    {
                        if (this.wengin == 2)
                        {
                            InitialScript.stbtbuy = 32;
                        }
                        else
                        {
                            if (this.wengin == 3 || this.wengin == 6)
                            {
                                InitialScript.stbtbuy = 33;
                            }
                            else
                            {
                                if (this.wengin == 4)
                                {
                                    InitialScript.stbtbuy = 34;
                                }
                                else
                                {
                                    if (this.wengin == 5)
                                    {
                                        InitialScript.stbtbuy = 35;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.engin_buy != null)
                {
                    this.engin_buy.texture = this.dumeng_nor;
                }
            }

            // Selects code 40 (store page) only while the magnet is not owned; an owned magnet
            // leaves the buy code as it was.
            if (touch.phase == TouchPhase.Began && this.btMagnet.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btMagnet.texture = this.dumagnet_hit;
                if (this.stmagnet == 0)
                {
                    InitialScript.stbtbuy = 40;
                }
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btMagnet != null)
                {
                    this.btMagnet.texture = this.dumagnet_nor;
                }
            }

            // Buys the previewed colour or vinyl. Both need at least 35 coins; colours 13, 1 and 2
            // then cost 25, vinyls 1 and 2 cost 35, and any other choice opens the store page.
            // Choosing the committed item again charges nothing. Example: 60 coins, colour mode,
            // scol_tmp 2, scol_old 1: code 2 is committed to InitialScript.scol and the coins drop
            // to 35.
            if (touch.phase == TouchPhase.Began && this.bt_buycol.HitTest(touch.position))
            {
                this.sounButBuy.audio.Play();
                if (this.mycoin >= 35)
                {
                    if (this.stbtbuycol == 1)
                    {
                        if (this.scol_tmp == 13 || this.scol_tmp == 1 || this.scol_tmp == 2)
                        {
                            this.bt_buycol.texture = this.dumbuycol_hit;
                            // Re-buying the committed colour does nothing.
                            if (this.scol_tmp != this.scol_old)
                            {
                                this.scol_new = this.scol_tmp;
                                this.scol_old = this.scol_new;
                                this.scol_tmp = this.scol_old;
                                InitialScript.scol = this.scol_new;
                                InitialScript.mycoin -= 25;
                            }
                        }
                        else
                        {
                            // Store-only colour: shows the store texture and opens the store page.
                            this.bt_buycol.texture = this.buyfullvertxtr;
                            Application.OpenURL("https://store.example/apps/details" +
                                                "?id=com.example.BajaiVentura3DFull");
                        }
                    }
                    else
                    {
                        if (this.stbtbuycol == 2)
                        {
                            if (this.svinyl_tmp == 1 || this.svinyl_tmp == 2)
                            {
                                // Commits the vinyl to InitialScript.svinyl; saveDataAkhir
                                // persists it on quit.
                                if (this.svinyl_tmp != this.svinyl_old)
                                {
                                    this.svinyl_new = this.svinyl_tmp;
                                    this.svinyl_old = this.svinyl_new;
                                    this.svinyl_tmp = this.svinyl_old;
                                    InitialScript.svinyl = this.svinyl_new;
                                    InitialScript.mycoin -= 35;
                                }
                            }
                            else
                            {
                                this.bt_buycol.texture = this.buyfullvertxtr;
                                Application.OpenURL("https://store.example/apps/details" +
                                                    "?id=com.example.BajaiVentura3DFull");
                            }
                        }
                    }
                }
                else
                {
                    if (this.scol_tmp != 13 || this.scol_tmp != 1 || this.scol_tmp != 2 || this.svinyl_tmp != 1 ||
                        this.svinyl_tmp != 2)
                    {
                        // With fewer than 35 coins, the tap opens the no-coin popup.
                        this.stnocoin = 1;
                    }
                }
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.bt_buycol != null)
                {
                    if (this.scol_tmp != 13 || this.scol_tmp != 1 || this.scol_tmp != 2 || this.svinyl_tmp != 1 ||
                        this.svinyl_tmp != 2)
                    {
                        this.bt_buycol.texture = this.buyfullvertxtr;
                    }
                    else
                    {
                        this.bt_buycol.texture = this.dumbuycol_nor;
                    }
                }
            }

            // Performs the action for the current buy code. Every check reads this.stbtbuy, the
            // copy taken at the top of Update. A branch that writes InitialScript.stbtbuy
            // therefore does not fall into the next branch on the same tap, and at most one branch
            // runs per tap.
            if (touch.phase == TouchPhase.Began && this.bt_buy.HitTest(touch.position))
            {
                this.sounButBuy.audio.Play();
                this.bt_buy.texture = this.dumbuy_hit;
                if (this.stbtbuy == 0)
                {
                    // Buys weapon 1 for 900 coins, equips it, switches to ammo mode and flags the
                    // free ammo that freeamocek adds on the next Update. Example: 1000 coins leave
                    // 100, and wpon1amo gains 100 one frame later.
                    if (this.mycoin >= 900)
                    {
                        InitialScript.wpon1 = 1;
                        InitialScript.stwpon = 1;
                        InitialScript.stbtbuy = 1;
                        InitialScript.mycoin -= 900;
                        InitialScript.wpon1amofree = 1;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                if (this.stbtbuy == 1)
                {
                    // Ammo pack: 50 coins for 50 rounds of weapon 1.
                    if (this.mycoin >= 50)
                    {
                        InitialScript.wpon1 = 1;
                        InitialScript.stwpon = 1;
                        InitialScript.stbtbuy = 1;
                        InitialScript.mycoin -= 50;
                        InitialScript.wpon1amo += 50;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                // Codes 2 to 5 open the store page, including the ammo codes 3 and 5 for owned
                // weapons 2 and 3.
                if (this.stbtbuy == 2)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                if (this.stbtbuy == 3)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                if (this.stbtbuy == 4)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                if (this.stbtbuy == 5)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                // Tire code 10 (level 0) goes to the store page.
                if (this.stbtbuy == 10)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                if (this.stbtbuy == 11)
                {
                    // Tier 2 tires for 800 coins; the offer then moves straight to tier 3 (code
                    // 12). Example: 1000 coins leave 200.
                    if (this.mycoin >= 800)
                    {
                        InitialScript.wtire = 2;
                        InitialScript.stbtbuy = 12;
                        InitialScript.mycoin -= 800;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                if (this.stbtbuy == 12)
                {
                    // Tier 3 tires for 1100 coins; code 13 then starts the free loop.
                    if (this.mycoin >= 1100)
                    {
                        InitialScript.wtire = 3;
                        InitialScript.stbtbuy = 13;
                        InitialScript.mycoin -= 1100;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                // Free loop over the owned tiers. Codes 13, 14 and 15 set wtire to 4, 5 and 6,
                // which cektire shows as the tier 1, 2 and 3 sets. Each step moves to the next
                // code, and 15 wraps back to 13.
                if (this.stbtbuy == 13)
                {
                    InitialScript.wtire = 4;
                    InitialScript.stbtbuy = 14;
                }

                if (this.stbtbuy == 14)
                {
                    InitialScript.wtire = 5;
                    InitialScript.stbtbuy = 15;
                }

                if (this.stbtbuy == 15)
                {
                    InitialScript.wtire = 6;
                    InitialScript.stbtbuy = 13;
                }

                // Brake code 20 goes to the store page.
                if (this.stbtbuy == 20)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                if (this.stbtbuy == 21)
                {
                    // Brake tier 2 for 700 coins.
                    if (this.mycoin >= 700)
                    {
                        InitialScript.wbrek = 2;
                        InitialScript.stbtbuy = 22;
                        InitialScript.mycoin -= 700;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                if (this.stbtbuy == 22)
                {
                    // Brake tier 3 for 1000 coins; code 23 then starts the free loop.
                    if (this.mycoin >= 1000)
                    {
                        InitialScript.wbrek = 3;
                        InitialScript.stbtbuy = 23;
                        InitialScript.mycoin -= 1000;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                // Free brake loop: codes 23, 24 and 25 set wbrek to 4, 5 and 6 and move on,
                // wrapping from 25 to 23.
                if (this.stbtbuy == 23)
                {
                    InitialScript.wbrek = 4;
                    InitialScript.stbtbuy = 24;
                }

                if (this.stbtbuy == 24)
                {
                    InitialScript.wbrek = 5;
                    InitialScript.stbtbuy = 25;
                }

                if (this.stbtbuy == 25)
                {
                    InitialScript.wbrek = 6;
                    InitialScript.stbtbuy = 23;
                }

                // Engine code 30 goes to the store page.
                if (this.stbtbuy == 30)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                if (this.stbtbuy == 31)
                {
                    // Engine tier 2 for 1250 coins.
                    if (this.mycoin >= 1250)
                    {
                        InitialScript.wengin = 2;
                        InitialScript.stbtbuy = 32;
                        InitialScript.mycoin -= 1250;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                if (this.stbtbuy == 32)
                {
                    // Engine tier 3 for 1600 coins; code 33 then starts the free loop.
                    if (this.mycoin >= 1600)
                    {
                        InitialScript.wengin = 3;
                        InitialScript.stbtbuy = 33;
                        InitialScript.mycoin -= 1600;
                    }
                    else
                    {
                        this.stnocoin = 1;
                    }
                }

                // Magnet code 40 goes to the store page. Its place among the engine checks does
                // not matter, since only one code matches.
                if (this.stbtbuy == 40)
                {
                    Application.OpenURL("https://store.example/apps/details" +
                                        "?id=com.example.BajaiVentura3DFull");
                }

                // Free engine loop: codes 33, 34 and 35 set wengin to 4, 5 and 6 and move on,
                // wrapping from 35 to 33.
                if (this.stbtbuy == 33)
                {
                    InitialScript.wengin = 4;
                    InitialScript.stbtbuy = 34;
                }

                if (this.stbtbuy == 34)
                {
                    InitialScript.wengin = 5;
                    InitialScript.stbtbuy = 35;
                }

                if (this.stbtbuy == 35)
                {
                    InitialScript.wengin = 6;
                    InitialScript.stbtbuy = 33;
                }
            }

            // Restores the buy texture for the current code; for store codes this is
            // buyfullvertxtr as well.
            if (touch.phase == TouchPhase.Ended)
            {
                if (this.bt_buy != null)
                {
                    this.bt_buy.texture = this.dumbuy_nor;
                }
            }

            // Back: drops unbought colour and vinyl previews, closes all panels and closes the
            // no-coin popup. cekvinyl and cekcol repaint from _old next frame because stPimp is
            // now false.
            if (touch.phase == TouchPhase.Began && this.btback.HitTest(touch.position))
            {
                this.sounBut.audio.Play();
                this.btback.texture = this.btback_hit;
                this.scol_tmp = this.scol_old;
                this.svinyl_tmp = this.svinyl_old;
                this.stPimp = false;
                this.stExtra = false;
                this.stOpt = false;
                this.stMenu3 = true;
                this.stnocoin = 0;
            }

            if (touch.phase == TouchPhase.Ended)
            {
                if (this.btback != null)
                {
                    this.btback.texture = this.btback_nor;
                }
            }
        }
    }

    /// <summary>
    /// One easing step for the pimp button. The flag is read when the coroutine starts, before the
    /// 1 s wait, so each step follows the state of one second earlier. Lerp with t = deltaTime
    /// moves a fixed share of the remaining gap. Example on 1280x720: target x is 640 / -0.88 =
    /// -727.3, and y is 360 / 2.5 = 144. From -1600 at deltaTime 0.02, the first step moves 17.5 px
    /// to -1582.5.
    /// </summary>
    public virtual System.Collections.IEnumerator movebtpimp()
    {
        if (this.stMenu3)
        {
            yield return new WaitForSeconds(1);
            // Screen.width / 2 is integer division, so an odd width loses half a pixel before the
            // float division.
            this.pimpXpos = Mathf.Lerp(this.pimpXpos, Screen.width / 2 / -0.88f, Time.deltaTime * 1);
            this.btpimp.pixelInset = new Rect(this.pimpXpos, Screen.height / 2 / 2.5f, 386.3f, 132.3f);
        }
        else
        {
            if (!this.stMenu3)
            {
                // Hidden target -1600 puts the button past the left edge.
                yield return new WaitForSeconds(1);
                this.pimpXpos = Mathf.Lerp(this.pimpXpos, -1600, Time.deltaTime * 1);
                this.btpimp.pixelInset = new Rect(this.pimpXpos, Screen.height / 2 / 2.5f, 386.3f, 132.3f);
            }
        }
    }

    /// <summary>
    /// Same scheme for the extra button, with a 1.5 s delay going in and 1.3 s going out. On a
    /// 720-high screen y is 360 / -26.5 = -13.6, just below the centre line.
    /// </summary>
    public virtual System.Collections.IEnumerator movebtxtra()
    {
        if (this.stMenu3)
        {
            yield return new WaitForSeconds(1.5f);
            this.xtraXpos = Mathf.Lerp(this.xtraXpos, Screen.width / 2 / -0.88f, Time.deltaTime * 1);
            this.btxtra.pixelInset = new Rect(this.xtraXpos, Screen.height / 2 / -26.5f, 386.3f, 132.3f);
        }
        else
        {
            if (!this.stMenu3)
            {
                yield return new WaitForSeconds(1.3f);
                this.xtraXpos = Mathf.Lerp(this.xtraXpos, -1600, Time.deltaTime * 1);
                this.btxtra.pixelInset = new Rect(this.xtraXpos, Screen.height / 2 / -26.5f, 386.3f, 132.3f);
            }
        }
    }

    /// <summary>
    /// Options button: 2 s delay going in, 1.5 s going out, and a wider inset of 457.8 x 98.97.
    /// Target x on a 1280-wide screen: 640 / -0.83 = -771.1.
    /// </summary>
    public virtual System.Collections.IEnumerator movebtopt()
    {
        if (this.stMenu3)
        {
            yield return new WaitForSeconds(2);
            this.optXpos = Mathf.Lerp(this.optXpos, Screen.width / 2 / -0.83f, Time.deltaTime * 1);
            this.btopt.pixelInset = new Rect(this.optXpos, Screen.height / 2 / -2.5f, 457.8f, 98.97f);
        }
        else
        {
            if (!this.stMenu3)
            {
                yield return new WaitForSeconds(1.5f);
                this.optXpos = Mathf.Lerp(this.optXpos, -1600, Time.deltaTime * 1);
                this.btopt.pixelInset = new Rect(this.optXpos, Screen.height / 2 / -2.5f, 457.8f, 98.97f);
            }
        }
    }

    /// <summary>
    /// Back button. Unlike the buttons above, it waits first and reads the flags after the 3 s
    /// wait. In the main menu it eases toward -1000. Otherwise its shown position on 1280x720 is x
    /// 640 / -1.2 = -533.3, y 360 / -1.15 = -313.0.
    /// </summary>
    public virtual System.Collections.IEnumerator movebtbck()
    {
        yield return new WaitForSeconds(3);
        if (this.stMenu3)
        {
            this.bckYpos = Mathf.Lerp(this.bckYpos, -1000, Time.deltaTime * 1);
            this.btback.pixelInset = new Rect(Screen.width / 2 / -1.2f, this.bckYpos, 80, 100);
        }
        else
        {
            if (!this.stMenu3 || !this.stPimp || !this.stExtra || !this.stOpt)
            {
                this.bckYpos = Mathf.Lerp(this.bckYpos, Screen.height / 2 / -1.15f, Time.deltaTime * 1);
                this.btback.pixelInset = new Rect(Screen.width / 2 / -1.2f, this.bckYpos, 80, 100);
            }
        }
    }

    /// <summary>
    /// Options panel parts. Going in waits 1 s. Going out has no wait, so each frame's coroutine
    /// applies its step at once. Title y: 360 / 1.9 = 189.5. The steering and mute toggles slide
    /// from x -3000 and 3000 to 640 / -1.14 = -561.4 and 640 / 9.15 = 69.9. OK and cancel rise from
    /// -1000 to 360 / -1.9 = -189.5.
    /// </summary>
    public virtual System.Collections.IEnumerator moveopt()
    {
        if (this.stOpt)
        {
            yield return new WaitForSeconds(1);
            this.ttloptionYpos = Mathf.Lerp(this.ttloptionYpos, Screen.height / 2 / 1.9f, Time.deltaTime * 1);
            this.ttloption.pixelInset = new Rect(Screen.width / 2 / -1.1f, this.ttloptionYpos, 313.7f, 101.6f);
            this.optsteerXpos =
                Mathf.Lerp(this.optsteerXpos, Screen.width / 2 / -1.14f, Time.deltaTime * 1);
            this.optsteer.pixelInset =
                new Rect(this.optsteerXpos, Screen.height / 2 / -9.5f, 462.5f, 183.6f);
            this.optmuteXpos = Mathf.Lerp(this.optmuteXpos, Screen.width / 2 / 9.15f, Time.deltaTime * 1);
            this.optmute.pixelInset =
                new Rect(this.optmuteXpos, Screen.height / 2 / -9.5f, 462.5f, 183.6f);
            this.optokYpos = Mathf.Lerp(this.optokYpos, Screen.height / 2 / -1.9f, Time.deltaTime * 1);
            this.optok.pixelInset =
                new Rect(Screen.width / 2 / 10.1f, this.optokYpos, 80, 80);
            this.optcanclYpos =
                Mathf.Lerp(this.optcanclYpos, Screen.height / 2 / -1.9f, Time.deltaTime * 1);
            this.optcancl.pixelInset =
                new Rect(Screen.width / 2 / -7.1f, this.optcanclYpos, 80, 80);
        }
        else
        {
            if (!this.stOpt)
            {
                this.ttloptionYpos = Mathf.Lerp(this.ttloptionYpos, 1000, Time.deltaTime * 1);
                this.ttloption.pixelInset = new Rect(Screen.width / 2 / -1.1f, this.ttloptionYpos, 313.7f, 101.6f);
                this.optsteerXpos = Mathf.Lerp(this.optsteerXpos, -3000, Time.deltaTime * 1);
                this.optsteer.pixelInset =
                    new Rect(this.optsteerXpos, Screen.height / 2 / -9.5f, 462.5f, 183.6f);
                this.optmuteXpos = Mathf.Lerp(this.optmuteXpos, 3000, Time.deltaTime * 1);
                this.optmute.pixelInset =
                    new Rect(this.optmuteXpos, Screen.height / 2 / -9.5f, 462.5f, 183.6f);
                this.optokYpos = Mathf.Lerp(this.optokYpos, -1000, Time.deltaTime * 1);
                this.optok.pixelInset =
                    new Rect(Screen.width / 2 / 10.1f, this.optokYpos, 80, 80);
                this.optcanclYpos = Mathf.Lerp(this.optcanclYpos, -1000, Time.deltaTime * 1);
                this.optcancl.pixelInset =
                    new Rect(Screen.width / 2 / -7.1f, this.optcanclYpos, 80, 80);
            }
        }
    }

    /// <summary>
    /// Colour grid of three rows by five columns of 70 px swatches. Rows on a 720-high screen: 360
    /// / 4.5 = 80, 360 / -27.5 = -13.1 and 360 / -3.5 = -102.9. Columns on a 1280-wide screen: 640
    /// divided by -1.025, -1.2, -1.45, -1.85 and -2.55 gives -624.4, -533.3, -441.4, -345.9 and
    /// -251.0.
    /// </summary>
    public virtual System.Collections.IEnumerator movecolpick()
    {
        if (this.stPimp)
        {
            yield return new WaitForSeconds(1);
            this.ttlcynYpos = Mathf.Lerp(this.ttlcynYpos, Screen.height / 2 / 1.9f, Time.deltaTime * 1);
            this.ttlcolvyn.pixelInset =
                new Rect(Screen.width / 2 / -1.1f, this.ttlcynYpos, 326.7f, 78.9f);
            this.abuYpos = Mathf.Lerp(this.abuYpos, Screen.height / 2 / 4.5f, Time.deltaTime * 1);
            this.btabu.pixelInset =
                new Rect(Screen.width / 2 / -1.025f, this.abuYpos, 70, 70);
            this.orangeYpos = Mathf.Lerp(this.orangeYpos, Screen.height / 2 / 4.5f, Time.deltaTime * 1);
            this.btorange.pixelInset =
                new Rect(Screen.width / 2 / -1.2f, this.orangeYpos, 70, 70);
            this.pinkYpos = Mathf.Lerp(this.pinkYpos, Screen.height / 2 / 4.5f, Time.deltaTime * 1);
            this.btpink.pixelInset =
                new Rect(Screen.width / 2 / -1.45f, this.pinkYpos, 70, 70);
            this.blueskYpos = Mathf.Lerp(this.blueskYpos, Screen.height / 2 / 4.5f, Time.deltaTime * 1);
            this.btbluesk.pixelInset =
                new Rect(Screen.width / 2 / -1.85f, this.blueskYpos, 70, 70);
            this.pastelYpos = Mathf.Lerp(this.pastelYpos, Screen.height / 2 / 4.5f, Time.deltaTime * 1);
            this.btpastel.pixelInset =
                new Rect(Screen.width / 2 / -2.55f, this.pastelYpos, 70, 70);
            this.dopYpos = Mathf.Lerp(this.dopYpos, Screen.height / 2 / -27.5f, Time.deltaTime * 1);
            this.btdop.pixelInset =
                new Rect(Screen.width / 2 / -1.025f, this.dopYpos, 70, 70);
            this.blueYpos = Mathf.Lerp(this.blueYpos, Screen.height / 2 / -27.5f, Time.deltaTime * 1);
            this.btblue.pixelInset =
                new Rect(Screen.width / 2 / -1.2f, this.blueYpos, 70, 70);
            this.greenYpos = Mathf.Lerp(this.greenYpos, Screen.height / 2 / -27.5f, Time.deltaTime * 1);
            this.btgreen.pixelInset =
                new Rect(Screen.width / 2 / -1.45f, this.greenYpos, 70, 70);
            this.yellowYpos = Mathf.Lerp(this.yellowYpos, Screen.height / 2 / -27.5f, Time.deltaTime * 1);
            this.btyellow.pixelInset =
                new Rect(Screen.width / 2 / -1.85f, this.yellowYpos, 70, 70);
            this.duskYpos = Mathf.Lerp(this.duskYpos, Screen.height / 2 / -27.5f, Time.deltaTime * 1);
            this.btdusk.pixelInset =
                new Rect(Screen.width / 2 / -2.55f, this.duskYpos, 70, 70);
            this.dbluYpos = Mathf.Lerp(this.dbluYpos, Screen.height / 2 / -3.5f, Time.deltaTime * 1);
            this.btdblu.pixelInset =
                new Rect(Screen.width / 2 / -1.025f, this.dbluYpos, 70, 70);
            this.unguYpos = Mathf.Lerp(this.unguYpos, Screen.height / 2 / -3.5f, Time.deltaTime * 1);
            this.btungu.pixelInset =
                new Rect(Screen.width / 2 / -1.2f, this.unguYpos, 70, 70);
            this.cocoYpos = Mathf.Lerp(this.cocoYpos, Screen.height / 2 / -3.5f, Time.deltaTime * 1);
            this.btcoco.pixelInset =
                new Rect(Screen.width / 2 / -1.45f, this.cocoYpos, 70, 70);
            this.blackYpos = Mathf.Lerp(this.blackYpos, Screen.height / 2 / -3.5f, Time.deltaTime * 1);
            this.btblack.pixelInset =
                new Rect(Screen.width / 2 / -1.85f, this.blackYpos, 70, 70);
            this.whitYpos = Mathf.Lerp(this.whitYpos, Screen.height / 2 / -3.5f, Time.deltaTime * 1);
            this.btwhit.pixelInset =
                new Rect(Screen.width / 2 / -2.55f, this.whitYpos, 70, 70);
        }
        else
        {
            // Hiding has no wait and sends every element toward y 1000.
            if (!this.stPimp)
            {
                this.ttlcynYpos = Mathf.Lerp(this.ttlcynYpos, 1000, Time.deltaTime * 1);
                this.ttlcolvyn.pixelInset =
                    new Rect(Screen.width / 2 / -1.1f, this.ttlcynYpos, 326.7f, 78.9f);
                this.abuYpos = Mathf.Lerp(this.abuYpos, 1000, Time.deltaTime * 1);
                this.btabu.pixelInset =
                    new Rect(Screen.width / 2 / -1.025f, this.abuYpos, 70, 70);
                this.orangeYpos = Mathf.Lerp(this.orangeYpos, 1000, Time.deltaTime * 1);
                this.btorange.pixelInset =
                    new Rect(Screen.width / 2 / -1.2f, this.orangeYpos, 70, 70);
                this.pinkYpos = Mathf.Lerp(this.pinkYpos, 1000, Time.deltaTime * 1);
                this.btpink.pixelInset =
                    new Rect(Screen.width / 2 / -1.45f, this.pinkYpos, 70, 70);
                this.pastelYpos = Mathf.Lerp(this.pastelYpos, 1000, Time.deltaTime * 1);
                this.btpastel.pixelInset =
                    new Rect(Screen.width / 2 / -2.55f, this.pastelYpos, 70, 70);
                this.blueskYpos = Mathf.Lerp(this.blueskYpos, 1000, Time.deltaTime * 1);
                this.btbluesk.pixelInset =
                    new Rect(Screen.width / 2 / -1.85f, this.blueskYpos, 70, 70);
                this.dopYpos = Mathf.Lerp(this.dopYpos, 1000, Time.deltaTime * 1);
                this.btdop.pixelInset =
                    new Rect(Screen.width / 2 / -1.025f, this.dopYpos, 70, 70);
                this.blueYpos = Mathf.Lerp(this.blueYpos, 1000, Time.deltaTime * 1);
                this.btblue.pixelInset =
                    new Rect(Screen.width / 2 / -1.2f, this.blueYpos, 70, 70);
                this.greenYpos = Mathf.Lerp(this.greenYpos, 1000, Time.deltaTime * 1);
                this.btgreen.pixelInset =
                    new Rect(Screen.width / 2 / -1.45f, this.greenYpos, 70, 70);
                this.yellowYpos = Mathf.Lerp(this.yellowYpos, 1000, Time.deltaTime * 1);
                this.btyellow.pixelInset =
                    new Rect(Screen.width / 2 / -1.85f, this.yellowYpos, 70, 70);
                this.duskYpos = Mathf.Lerp(this.duskYpos, 1000, Time.deltaTime * 1);
                this.btdusk.pixelInset =
                    new Rect(Screen.width / 2 / -2.55f, this.duskYpos, 70, 70);
                this.dbluYpos = Mathf.Lerp(this.dbluYpos, 1000, Time.deltaTime * 1);
                this.btdblu.pixelInset =
                    new Rect(Screen.width / 2 / -1.025f, this.dbluYpos, 70, 70);
                this.unguYpos = Mathf.Lerp(this.unguYpos, 1000, Time.deltaTime * 1);
                this.btungu.pixelInset =
                    new Rect(Screen.width / 2 / -1.2f, this.unguYpos, 70, 70);
                this.cocoYpos = Mathf.Lerp(this.cocoYpos, 1000, Time.deltaTime * 1);
                this.btcoco.pixelInset =
                    new Rect(Screen.width / 2 / -1.45f, this.cocoYpos, 70, 70);
                this.blackYpos = Mathf.Lerp(this.blackYpos, 1000, Time.deltaTime * 1);
                this.btblack.pixelInset =
                    new Rect(Screen.width / 2 / -1.85f, this.blackYpos, 70, 70);
                this.whitYpos = Mathf.Lerp(this.whitYpos, 1000, Time.deltaTime * 1);
                this.btwhit.pixelInset =
                    new Rect(Screen.width / 2 / -2.55f, this.whitYpos, 70, 70);
            }
        }
    }

    /// <summary>
    /// Vinyl thumbnails, 80 x 58. The speed factor drops from 2.1 to 0.7 down each column, so lower
    /// thumbnails arrive later and the slide looks staggered. First column x on 1280 wide: 640 /
    /// 1.25 = 512; second column x: 640 / 1.65 = 387.9. A frame longer than about 0.48 s clamps the
    /// 2.1 factor's t to 1 and snaps that thumbnail to its target.
    /// </summary>
    public virtual System.Collections.IEnumerator movevinyl()
    {
        if (this.stPimp)
        {
            yield return new WaitForSeconds(1.5f);
            this.vin1Xpos = Mathf.Lerp(this.vin1Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 2.1f);
            this.btvin1.pixelInset = new Rect(this.vin1Xpos, Screen.height / 2 / 1.7f, 80, 58);
            this.vin2Xpos = Mathf.Lerp(this.vin2Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 1.9f);
            this.btvin2.pixelInset = new Rect(this.vin2Xpos, Screen.height / 2 / 2.6f, 80, 58);
            this.vin3Xpos = Mathf.Lerp(this.vin3Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 1.7f);
            this.btvin3.pixelInset = new Rect(this.vin3Xpos, Screen.height / 2 / 5.8f, 80, 58);
            this.vin4Xpos = Mathf.Lerp(this.vin4Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 1.5f);
            this.btvin4.pixelInset = new Rect(this.vin4Xpos, Screen.height / 2 / -23.5f, 80, 58);
            this.vin7Xpos = Mathf.Lerp(this.vin7Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 1.3f);
            this.btvin7.pixelInset = new Rect(this.vin7Xpos, Screen.height / 2 / -4.5f, 80, 58);
            this.vin8Xpos = Mathf.Lerp(this.vin8Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 1.1f);
            this.btvin8.pixelInset = new Rect(this.vin8Xpos, Screen.height / 2 / -2.2f, 80, 58);
            this.vin9Xpos = Mathf.Lerp(this.vin9Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 0.9f);
            this.btvin9.pixelInset = new Rect(this.vin9Xpos, Screen.height / 2 / -1.5f, 80, 58);
            this.vin11Xpos = Mathf.Lerp(this.vin11Xpos, Screen.width / 2 / 1.25f, Time.deltaTime * 0.7f);
            this.btvin11.pixelInset = new Rect(this.vin11Xpos, Screen.height / 2 / -1.15f, 80, 58);
            // The second column rises from below to the same row heights as the first six
            // thumbnails of the first column.
            this.vin12Ypos = Mathf.Lerp(this.vin12Ypos, Screen.height / 2 / 1.7f, Time.deltaTime * 1.7f);
            this.btvin12.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin12Ypos, 80, 58);
            this.vin13Ypos = Mathf.Lerp(this.vin13Ypos, Screen.height / 2 / 2.6f, Time.deltaTime * 1.5f);
            this.btvin13.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin13Ypos, 80, 58);
            this.vin14Ypos = Mathf.Lerp(this.vin14Ypos, Screen.height / 2 / 5.8f, Time.deltaTime * 1.3f);
            this.btvin14.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin14Ypos, 80, 58);
            this.vin15Ypos = Mathf.Lerp(this.vin15Ypos, Screen.height / 2 / -23.5f, Time.deltaTime * 1.1f);
            this.btvin15.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin15Ypos, 80, 58);
            this.vin16Ypos = Mathf.Lerp(this.vin16Ypos, Screen.height / 2 / -4.5f, Time.deltaTime * 0.9f);
            this.btvin16.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin16Ypos, 80, 58);
            this.vin17Ypos = Mathf.Lerp(this.vin17Ypos, Screen.height / 2 / -2.2f, Time.deltaTime * 0.7f);
            this.btvin17.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin17Ypos, 80, 58);
        }
        else
        {
            // Hides at once, easing back to the starting offsets with the same speed factors.
            if (!this.stPimp)
            {
                this.vin1Xpos = Mathf.Lerp(this.vin1Xpos, 1600, Time.deltaTime * 2.1f);
                this.btvin1.pixelInset = new Rect(this.vin1Xpos, Screen.height / 2 / 1.7f, 80, 58);
                this.vin2Xpos = Mathf.Lerp(this.vin2Xpos, 1600, Time.deltaTime * 1.9f);
                this.btvin2.pixelInset = new Rect(this.vin2Xpos, Screen.height / 2 / 2.6f, 80, 58);
                this.vin3Xpos = Mathf.Lerp(this.vin3Xpos, 1600, Time.deltaTime * 1.7f);
                this.btvin3.pixelInset = new Rect(this.vin3Xpos, Screen.height / 2 / 5.8f, 80, 58);
                this.vin4Xpos = Mathf.Lerp(this.vin4Xpos, 1600, Time.deltaTime * 1.5f);
                this.btvin4.pixelInset = new Rect(this.vin4Xpos, Screen.height / 2 / -23.5f, 80, 58);
                this.vin7Xpos = Mathf.Lerp(this.vin7Xpos, 1600, Time.deltaTime * 1.3f);
                this.btvin7.pixelInset = new Rect(this.vin7Xpos, Screen.height / 2 / -4.5f, 80, 58);
                this.vin8Xpos = Mathf.Lerp(this.vin8Xpos, 1600, Time.deltaTime * 1.1f);
                this.btvin8.pixelInset = new Rect(this.vin8Xpos, Screen.height / 2 / -2.2f, 80, 58);
                this.vin9Xpos = Mathf.Lerp(this.vin9Xpos, 1600, Time.deltaTime * 0.9f);
                this.btvin9.pixelInset = new Rect(this.vin9Xpos, Screen.height / 2 / -1.5f, 80, 58);
                this.vin11Xpos = Mathf.Lerp(this.vin11Xpos, 1600, Time.deltaTime * 0.7f);
                this.btvin11.pixelInset = new Rect(this.vin11Xpos, Screen.height / 2 / -1.15f, 80, 58);
                this.vin12Ypos = Mathf.Lerp(this.vin12Ypos, -1000, Time.deltaTime * 1.7f);
                this.btvin12.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin12Ypos, 80, 58);
                this.vin13Ypos = Mathf.Lerp(this.vin13Ypos, -1000, Time.deltaTime * 1.5f);
                this.btvin13.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin13Ypos, 80, 58);
                this.vin14Ypos = Mathf.Lerp(this.vin14Ypos, -1000, Time.deltaTime * 1.3f);
                this.btvin14.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin14Ypos, 80, 58);
                this.vin15Ypos = Mathf.Lerp(this.vin15Ypos, -1000, Time.deltaTime * 1.1f);
                this.btvin15.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin15Ypos, 80, 58);
                this.vin16Ypos = Mathf.Lerp(this.vin16Ypos, -1000, Time.deltaTime * 0.9f);
                this.btvin16.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin16Ypos, 80, 58);
                this.vin17Ypos = Mathf.Lerp(this.vin17Ypos, -1000, Time.deltaTime * 0.7f);
                this.btvin17.pixelInset = new Rect(Screen.width / 2 / 1.65f, this.vin17Ypos, 80, 58);
            }
        }
    }

    /// <summary>
    /// Extra panel. Weapon buttons ease in from the left to x 640 / -1.03 = -621.4 (1280 wide).
    /// Part buttons ease in from the right to 640 / 2.05 = 312.2, on rows at 360 / 2.3 = 156.5, 360
    /// / 26.5 = 13.6 and 360 / -2.6 = -138.5 (720 high). The top row moves fastest (factor 2) and
    /// the bottom slowest (1). The magnet rises to y -313.0 at x -400.
    /// </summary>
    public virtual System.Collections.IEnumerator mvextweapon()
    {
        if (this.stExtra)
        {
            yield return new WaitForSeconds(1);
            this.wpn1Xpos =
                Mathf.Lerp(this.wpn1Xpos, Screen.width / 2 / -1.03f, Time.deltaTime * 2);
            this.btwepon1.pixelInset =
                new Rect(this.wpn1Xpos, Screen.height / 2 / 2.3f, 361.89f, 128);
            this.wpn2Xpos =
                Mathf.Lerp(this.wpn2Xpos, Screen.width / 2 / -1.03f, Time.deltaTime * 1.5f);
            this.btwepon2.pixelInset =
                new Rect(this.wpn2Xpos, Screen.height / 2 / 26.5f, 361.89f, 128);
            this.wpn3Xpos =
                Mathf.Lerp(this.wpn3Xpos, Screen.width / 2 / -1.03f, Time.deltaTime * 1);
            this.btwepon3.pixelInset =
                new Rect(this.wpn3Xpos, Screen.height / 2 / -2.6f, 361.89f, 128);
            this.tireXpos =
                Mathf.Lerp(this.tireXpos, Screen.width / 2 / 2.05f, Time.deltaTime * 2);
            this.tire_buy.pixelInset =
                new Rect(this.tireXpos, Screen.height / 2 / 2.3f, 256, 128);
            this.brekXpos =
                Mathf.Lerp(this.brekXpos, Screen.width / 2 / 2.05f, Time.deltaTime * 1.5f);
            this.brek_buy.pixelInset =
                new Rect(this.brekXpos, Screen.height / 2 / 26.5f, 256, 128);
            this.enginXpos =
                Mathf.Lerp(this.enginXpos, Screen.width / 2 / 2.05f, Time.deltaTime * 1);
            this.engin_buy.pixelInset =
                new Rect(this.enginXpos, Screen.height / 2 / -2.6f, 256, 128);
            this.magnetYpos =
                Mathf.Lerp(this.magnetYpos, Screen.height / 2 / -1.15f, Time.deltaTime * 1);
            this.btMagnet.pixelInset =
                new Rect(Screen.width / 2 / -1.6f, this.magnetYpos, 145, 145);
        }
        else
        {
            // Hides at once, easing back toward the off-screen starting values.
            if (!this.stExtra)
            {
                this.wpn1Xpos = Mathf.Lerp(this.wpn1Xpos, -1600, Time.deltaTime * 2);
                this.btwepon1.pixelInset =
                    new Rect(this.wpn1Xpos, Screen.height / 2 / 2.3f, 361.89f, 128);
                this.wpn2Xpos =
                    Mathf.Lerp(this.wpn2Xpos, -1600, Time.deltaTime * 1.5f);
                this.btwepon2.pixelInset =
                    new Rect(this.wpn2Xpos, Screen.height / 2 / 26.5f, 361.89f, 128);
                this.wpn3Xpos = Mathf.Lerp(this.wpn3Xpos, -1600, Time.deltaTime * 1);
                this.btwepon3.pixelInset =
                    new Rect(this.wpn3Xpos, Screen.height / 2 / -2.6f, 361.89f, 128);
                this.tireXpos = Mathf.Lerp(this.tireXpos, 1600, Time.deltaTime * 2);
                this.tire_buy.pixelInset =
                    new Rect(this.tireXpos, Screen.height / 2 / 2.3f, 256, 128);
                this.brekXpos =
                    Mathf.Lerp(this.brekXpos, 1600, Time.deltaTime * 1.5f);
                this.brek_buy.pixelInset =
                    new Rect(this.brekXpos, Screen.height / 2 / 26.5f, 256, 128);
                this.enginXpos = Mathf.Lerp(this.enginXpos, 1600, Time.deltaTime * 1);
                this.engin_buy.pixelInset =
                    new Rect(this.enginXpos, Screen.height / 2 / -2.6f, 256, 128);
                this.magnetYpos = Mathf.Lerp(this.magnetYpos, -1000, Time.deltaTime * 1);
                this.btMagnet.pixelInset =
                    new Rect(Screen.width / 2 / -1.6f, this.magnetYpos, 145, 145);
            }
        }
    }

    /// <summary>
    /// Buy button for the extra panel, eased every frame with no delay at half speed. Target on
    /// 1280x720: x 640 / 4.95 = 129.3, y 360 / -1.2 = -300.
    /// </summary>
    public virtual void mvbtbuy()
    {
        if (this.stExtra)
        {
            this.btbuyXpos = Mathf.Lerp(this.btbuyXpos, Screen.width / 2 / 4.95f, Time.deltaTime * 0.5f);
            this.bt_buy.pixelInset =
                new Rect(this.btbuyXpos, Screen.height / 2 / -1.2f, 418.3f, 102.8f);
        }
        else
        {
            if (!this.stExtra)
            {
                this.btbuyXpos = Mathf.Lerp(this.btbuyXpos, 1600, Time.deltaTime * 0.5f);
                this.bt_buy.pixelInset =
                    new Rect(this.btbuyXpos, Screen.height / 2 / -1.2f, 418.3f, 102.8f);
            }
        }
    }

    /// <summary>
    /// Colour/vinyl buy button, same scheme. Target on 1280x720: x 640 / 7.35 = 87.1, y 360 / -1.25
    /// = -288.
    /// </summary>
    public virtual void mvbtbuycol()
    {
        if (this.stPimp)
        {
            this.btbuycolXpos =
                Mathf.Lerp(this.btbuycolXpos, Screen.width / 2 / 7.35f, Time.deltaTime * 0.5f);
            this.bt_buycol.pixelInset =
                new Rect(this.btbuycolXpos, Screen.height / 2 / -1.25f, 338.4f, 81.01f);
        }
        else
        {
            if (!this.stPimp)
            {
                this.btbuycolXpos =
                    Mathf.Lerp(this.btbuycolXpos, 1600, Time.deltaTime * 0.5f);
                this.bt_buycol.pixelInset =
                    new Rect(this.btbuycolXpos, Screen.height / 2 / -1.25f, 338.4f, 81.01f);
            }
        }
    }

    /// <summary>
    /// Puts a vinyl texture on both vinyl objects: the previewed svinyl_tmp while the colour panel
    /// is open, the committed svinyl_old otherwise. It runs every frame, so leaving the panel
    /// without buying brings the committed vinyl back.
    /// </summary>
    public virtual void cekvinyl()
    {
        if (this.stPimp)
        {
            // Code 0 means no vinyl.
            if (this.svinyl_tmp == 0)
            {
                this.vinylColor.renderer.material.mainTexture = this.novinil;
                this.vinylColbk.renderer.material.mainTexture = this.novinil;
            }
            else
            {
                if (this.svinyl_tmp == 1)
                {
                    this.vinylColor.renderer.material.mainTexture = this.vin1;
                    this.vinylColbk.renderer.material.mainTexture = this.vin1;
                }
                else
                {
                    if (this.svinyl_tmp == 2)
                    {
                        this.vinylColor.renderer.material.mainTexture = this.vin2;
                        this.vinylColbk.renderer.material.mainTexture = this.vin2;
                    }
                    else
                    {
                        if (this.svinyl_tmp == 3)
                        {
                            this.vinylColor.renderer.material.mainTexture = this.vin3;
                            this.vinylColbk.renderer.material.mainTexture = this.vin3;
                        }
                        else
                        {
                            if (this.svinyl_tmp == 4)
                            {
                                this.vinylColor.renderer.material.mainTexture = this.vin4;
                                this.vinylColbk.renderer.material.mainTexture = this.vin4;
                            }
                            else
                            {
                                if (this.svinyl_tmp == 7)
                                {
                                    this.vinylColor.renderer.material.mainTexture = this.vin7;
                                    this.vinylColbk.renderer.material.mainTexture = this.vin7;
                                }
                                else
                                {
                                    if (this.svinyl_tmp == 8)
                                    {
                                        this.vinylColor.renderer.material.mainTexture = this.vin8;
                                        this.vinylColbk.renderer.material.mainTexture = this.vin8;
                                    }
                                    else
                                    {
                                        if (this.svinyl_tmp == 9)
                                        {
                                            this.vinylColor.renderer.material.mainTexture = this.vin9;
                                            this.vinylColbk.renderer.material.mainTexture = this.vin9;
                                        }
                                        else
                                        {
                                            if (this.svinyl_tmp == 11)
                                            {
                                                this.vinylColor.renderer.material.mainTexture = this.vin11;
                                                this.vinylColbk.renderer.material.mainTexture = this.vin11;
                                            }
                                            else
                                            {
                                                if (this.svinyl_tmp == 12)
                                                {
                                                    this.vinylColor.renderer.material.mainTexture = this.vin12;
                                                    this.vinylColbk.renderer.material.mainTexture = this.vin12;
                                                }
                                                else
                                                {
                                                    if (this.svinyl_tmp == 13)
                                                    {
                                                        this.vinylColor.renderer.material.mainTexture =
                                                            this.vin13;
                                                        this.vinylColbk.renderer.material.mainTexture =
                                                            this.vin13;
                                                    }
                                                    else
                                                    {
                                                        if (this.svinyl_tmp == 14)
                                                        {
                                                            this.vinylColor.renderer.material.mainTexture =
                                                                this.vin14;
                                                            this.vinylColbk.renderer.material.mainTexture =
                                                                this.vin14;
                                                        }
                                                        else
                                                        {
                                                            if (this.svinyl_tmp == 15)
                                                            {
                                                                this.vinylColor.renderer.material.mainTexture =
                                                                    this.vin15;
                                                                this.vinylColbk.renderer.material.mainTexture =
                                                                    this.vin15;
                                                            }
                                                            else
                                                            {
                                                                if (this.svinyl_tmp == 16)
                                                                {
                                                                    this.vinylColor.renderer.material.mainTexture =
                                                                        this.vin16;
                                                                    this.vinylColbk.renderer.material
                                                                            .mainTexture =
                                                                        this.vin16;
                                                                }
                                                                else
                                                                {
                                                                    if (this.svinyl_tmp == 17)
                                                                    {
                                                                        this.vinylColor.renderer.material
                                                                                .mainTexture =
                                                                            this.vin17;
                                                                        this.vinylColbk.renderer.material
                                                                                .mainTexture =
                                                                            this.vin17;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Outside the panel the committed code decides. Unmapped codes (5, 6, 10 and above 17)
            // leave the texture as it was.
            if (!this.stPimp)
            {
                if (this.svinyl_old == 0)
                {
                    this.vinylColor.renderer.material.mainTexture = this.novinil;
                    this.vinylColbk.renderer.material.mainTexture = this.novinil;
                }
                else
                {
                    if (this.svinyl_old == 1)
                    {
                        this.vinylColor.renderer.material.mainTexture = this.vin1;
                        this.vinylColbk.renderer.material.mainTexture = this.vin1;
                    }
                    else
                    {
                        if (this.svinyl_old == 2)
                        {
                            this.vinylColor.renderer.material.mainTexture = this.vin2;
                            this.vinylColbk.renderer.material.mainTexture = this.vin2;
                        }
                        else
                        {
                            if (this.svinyl_old == 3)
                            {
                                this.vinylColor.renderer.material.mainTexture = this.vin3;
                                this.vinylColbk.renderer.material.mainTexture = this.vin3;
                            }
                            else
                            {
                                if (this.svinyl_old == 4)
                                {
                                    this.vinylColor.renderer.material.mainTexture = this.vin4;
                                    this.vinylColbk.renderer.material.mainTexture = this.vin4;
                                }
                                else
                                {
                                    if (this.svinyl_old == 7)
                                    {
                                        this.vinylColor.renderer.material.mainTexture = this.vin7;
                                        this.vinylColbk.renderer.material.mainTexture = this.vin7;
                                    }
                                    else
                                    {
                                        if (this.svinyl_old == 8)
                                        {
                                            this.vinylColor.renderer.material.mainTexture = this.vin8;
                                            this.vinylColbk.renderer.material.mainTexture = this.vin8;
                                        }
                                        else
                                        {
                                            if (this.svinyl_old == 9)
                                            {
                                                this.vinylColor.renderer.material.mainTexture = this.vin9;
                                                this.vinylColbk.renderer.material.mainTexture = this.vin9;
                                            }
                                            else
                                            {
                                                if (this.svinyl_old == 11)
                                                {
                                                    this.vinylColor.renderer.material.mainTexture = this.vin11;
                                                    this.vinylColbk.renderer.material.mainTexture =
                                                        this.vin11;
                                                }
                                                else
                                                {
                                                    if (this.svinyl_old == 12)
                                                    {
                                                        this.vinylColor.renderer.material.mainTexture =
                                                            this.vin12;
                                                        this.vinylColbk.renderer.material.mainTexture =
                                                            this.vin12;
                                                    }
                                                    else
                                                    {
                                                        if (this.svinyl_old == 13)
                                                        {
                                                            this.vinylColor.renderer.material.mainTexture =
                                                                this.vin13;
                                                            this.vinylColbk.renderer.material.mainTexture =
                                                                this.vin13;
                                                        }
                                                        else
                                                        {
                                                            if (this.svinyl_old == 14)
                                                            {
                                                                this.vinylColor.renderer.material.mainTexture =
                                                                    this.vin14;
                                                                this.vinylColbk.renderer.material.mainTexture =
                                                                    this.vin14;
                                                            }
                                                            else
                                                            {
                                                                if (this.svinyl_old == 15)
                                                                {
                                                                    this.vinylColor.renderer.material
                                                                            .mainTexture =
                                                                        this.vin15;
                                                                    this.vinylColbk.renderer.material
                                                                            .mainTexture =
                                                                        this.vin15;
                                                                }
                                                                else
                                                                {
                                                                    if (this.svinyl_old == 16)
                                                                    {
                                                                        this.vinylColor.renderer.material
                                                                                .mainTexture =
                                                                            this.vin16;
                                                                        this.vinylColbk.renderer.material
                                                                                .mainTexture =
                                                                            this.vin16;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.svinyl_old == 17)
                                                                        {
                                                                            this.vinylColor.renderer.material
                                                                                    .mainTexture =
                                                                                this.vin17;
                                                                            this.vinylColbk.renderer
                                                                                    .material.mainTexture =
                                                                                this.vin17;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same scheme for body colour, using scol_tmp inside the panel and scol_old outside it. Code 0
    /// paints orange like code 1, so a stored 0 shows orange.
    /// </summary>
    public virtual void cekcol()
    {
        if (this.stPimp)
        {
            if (this.scol_tmp == 13)
            {
                this.bodyColor1.renderer.material.mainTexture = this.abu;
                this.bodyColor2.renderer.material.mainTexture = this.abu;
            }
            else
            {
                // Codes 0 and 1 share the orange branch.
                if (this.scol_tmp == 0 || this.scol_tmp == 1)
                {
                    this.bodyColor1.renderer.material.mainTexture = this.orange;
                    this.bodyColor2.renderer.material.mainTexture = this.orange;
                }
                else
                {
                    if (this.scol_tmp == 2)
                    {
                        this.bodyColor1.renderer.material.mainTexture = this.pink;
                        this.bodyColor2.renderer.material.mainTexture = this.pink;
                    }
                    else
                    {
                        if (this.scol_tmp == 3)
                        {
                            this.bodyColor1.renderer.material.mainTexture = this.bluesk;
                            this.bodyColor2.renderer.material.mainTexture = this.bluesk;
                        }
                        else
                        {
                            if (this.scol_tmp == 10)
                            {
                                this.bodyColor1.renderer.material.mainTexture = this.pastel;
                                this.bodyColor2.renderer.material.mainTexture = this.pastel;
                            }
                            else
                            {
                                if (this.scol_tmp == 14)
                                {
                                    this.bodyColor1.renderer.material.mainTexture = this.dop;
                                    this.bodyColor2.renderer.material.mainTexture = this.dop;
                                }
                                else
                                {
                                    if (this.scol_tmp == 4)
                                    {
                                        this.bodyColor1.renderer.material.mainTexture = this.blue;
                                        this.bodyColor2.renderer.material.mainTexture = this.blue;
                                    }
                                    else
                                    {
                                        if (this.scol_tmp == 5)
                                        {
                                            this.bodyColor1.renderer.material.mainTexture = this.green;
                                            this.bodyColor2.renderer.material.mainTexture = this.green;
                                        }
                                        else
                                        {
                                            if (this.scol_tmp == 6)
                                            {
                                                this.bodyColor1.renderer.material.mainTexture = this.yellow;
                                                this.bodyColor2.renderer.material.mainTexture = this.yellow;
                                            }
                                            else
                                            {
                                                if (this.scol_tmp == 11)
                                                {
                                                    this.bodyColor1.renderer.material.mainTexture = this.dusk;
                                                    this.bodyColor2.renderer.material.mainTexture = this.dusk;
                                                }
                                                else
                                                {
                                                    if (this.scol_tmp == 15)
                                                    {
                                                        this.bodyColor1.renderer.material.mainTexture = this.dblu;
                                                        this.bodyColor2.renderer.material.mainTexture = this.dblu;
                                                    }
                                                    else
                                                    {
                                                        if (this.scol_tmp == 7)
                                                        {
                                                            this.bodyColor1.renderer.material.mainTexture = this.ungu;
                                                            this.bodyColor2.renderer.material.mainTexture = this.ungu;
                                                        }
                                                        else
                                                        {
                                                            if (this.scol_tmp == 8)
                                                            {
                                                                this.bodyColor1.renderer.material.mainTexture = this.coco;
                                                                this.bodyColor2.renderer.material.mainTexture = this.coco;
                                                            }
                                                            else
                                                            {
                                                                if (this.scol_tmp == 9)
                                                                {
                                                                    this.bodyColor1.renderer.material.mainTexture = this.black;
                                                                    this.bodyColor2.renderer.material.mainTexture = this.black;
                                                                }
                                                                else
                                                                {
                                                                    if (this.scol_tmp == 12)
                                                                    {
                                                                        this.bodyColor1.renderer.material.mainTexture = this.whit;
                                                                        this.bodyColor2.renderer.material.mainTexture = this.whit;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Committed colour. Codes above 15 leave the texture unchanged.
            if (!this.stPimp)
            {
                if (this.scol_old == 13)
                {
                    this.bodyColor1.renderer.material.mainTexture = this.abu;
                    this.bodyColor2.renderer.material.mainTexture = this.abu;
                }
                else
                {
                    if (this.scol_old == 0 || this.scol_old == 1)
                    {
                        this.bodyColor1.renderer.material.mainTexture = this.orange;
                        this.bodyColor2.renderer.material.mainTexture = this.orange;
                    }
                    else
                    {
                        if (this.scol_old == 2)
                        {
                            this.bodyColor1.renderer.material.mainTexture = this.pink;
                            this.bodyColor2.renderer.material.mainTexture = this.pink;
                        }
                        else
                        {
                            if (this.scol_old == 3)
                            {
                                this.bodyColor1.renderer.material.mainTexture = this.bluesk;
                                this.bodyColor2.renderer.material.mainTexture = this.bluesk;
                            }
                            else
                            {
                                if (this.scol_old == 10)
                                {
                                    this.bodyColor1.renderer.material.mainTexture = this.pastel;
                                    this.bodyColor2.renderer.material.mainTexture = this.pastel;
                                }
                                else
                                {
                                    if (this.scol_old == 14)
                                    {
                                        this.bodyColor1.renderer.material.mainTexture = this.dop;
                                        this.bodyColor2.renderer.material.mainTexture = this.dop;
                                    }
                                    else
                                    {
                                        if (this.scol_old == 4)
                                        {
                                            this.bodyColor1.renderer.material.mainTexture = this.blue;
                                            this.bodyColor2.renderer.material.mainTexture = this.blue;
                                        }
                                        else
                                        {
                                            if (this.scol_old == 5)
                                            {
                                                this.bodyColor1.renderer.material.mainTexture = this.green;
                                                this.bodyColor2.renderer.material.mainTexture = this.green;
                                            }
                                            else
                                            {
                                                if (this.scol_old == 6)
                                                {
                                                    this.bodyColor1.renderer.material.mainTexture = this.yellow;
                                                    this.bodyColor2.renderer.material.mainTexture = this.yellow;
                                                }
                                                else
                                                {
                                                    if (this.scol_old == 11)
                                                    {
                                                        this.bodyColor1.renderer.material.mainTexture = this.dusk;
                                                        this.bodyColor2.renderer.material.mainTexture = this.dusk;
                                                    }
                                                    else
                                                    {
                                                        if (this.scol_old == 15)
                                                        {
                                                            this.bodyColor1.renderer.material.mainTexture = this.dblu;
                                                            this.bodyColor2.renderer.material.mainTexture = this.dblu;
                                                        }
                                                        else
                                                        {
                                                            if (this.scol_old == 7)
                                                            {
                                                                this.bodyColor1.renderer.material.mainTexture = this.ungu;
                                                                this.bodyColor2.renderer.material.mainTexture = this.ungu;
                                                            }
                                                            else
                                                            {
                                                                if (this.scol_old == 8)
                                                                {
                                                                    this.bodyColor1.renderer.material.mainTexture = this.coco;
                                                                    this.bodyColor2.renderer.material.mainTexture = this.coco;
                                                                }
                                                                else
                                                                {
                                                                    if (this.scol_old == 9)
                                                                    {
                                                                        this.bodyColor1.renderer.material.mainTexture = this.black;
                                                                        this.bodyColor2.renderer.material.mainTexture = this.black;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.scol_old == 12)
                                                                        {
                                                                            this.bodyColor1.renderer.material.mainTexture = this.whit;
                                                                            this.bodyColor2.renderer.material.mainTexture = this.whit;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Picks each weapon button's textures from ownership: the purchase pair while not owned, the
    /// ammo pair once owned. Writing dumwpnN_* here is what makes the touch handlers show the right
    /// pressed and released images.
    /// </summary>
    public virtual void cek_btwpon_txtr()
    {
        if (this.wpon1 == 0)
        {
            this.btwepon1.texture = this.btwepon1_nor;
            this.dumwpn1_hit = this.btwepon1_hit;
            this.dumwpn1_nor = this.btwepon1_nor;
        }
        else
        {
            if (this.wpon1 == 1)
            {
                this.btwepon1.texture = this.btwepon1amo_nor;
                this.dumwpn1_hit = this.btwepon1amo_hit;
                this.dumwpn1_nor = this.btwepon1amo_nor;
            }
        }

        if (this.wpon2 == 0)
        {
            this.btwepon2.texture = this.btwepon2_nor;
            this.dumwpn2_hit = this.btwepon2_hit;
            this.dumwpn2_nor = this.btwepon2_nor;
        }
        else
        {
            if (this.wpon2 == 1)
            {
                this.btwepon2.texture = this.btwepon2amo_nor;
                this.dumwpn2_hit = this.btwepon2amo_hit;
                this.dumwpn2_nor = this.btwepon2amo_nor;
            }
        }

        if (this.wpon3 == 0)
        {
            this.btwepon3.texture = this.btwepon3_nor;
            this.dumwpn3_hit = this.btwepon3_hit;
            this.dumwpn3_nor = this.btwepon3_nor;
        }
        else
        {
            if (this.wpon3 == 1)
            {
                this.btwepon3.texture = this.btwepon3amo_nor;
                this.dumwpn3_hit = this.btwepon3amo_hit;
                this.dumwpn3_nor = this.btwepon3amo_nor;
            }
        }
    }

    /// <summary>
    /// Tire button image: the tier 1 offer at level 0, tier 2 at level 1, and the tier 3 image for
    /// every level from 2 to 6.
    /// </summary>
    public virtual void cek_btire_txtr()
    {
        if (this.wtire == 0)
        {
            this.tire_buy.texture = this.tire_buy1_nor;
            this.dumwtir_hit = this.tire_buy1_hit;
            this.dumwtir_nor = this.tire_buy1_nor;
        }
        else
        {
            if (this.wtire == 1)
            {
                this.tire_buy.texture = this.tire_buy2_nor;
                this.dumwtir_hit = this.tire_buy2_hit;
                this.dumwtir_nor = this.tire_buy2_nor;
            }
            else
            {
                if (this.wtire == 2 || this.wtire == 3 || this.wtire == 4 || this.wtire == 5 || this.wtire == 6)
                {
                    this.tire_buy.texture = this.tire_buy3_nor;
                    this.dumwtir_hit = this.tire_buy3_hit;
                    this.dumwtir_nor = this.tire_buy3_nor;
                }
            }
        }
    }

    /// <summary>
    /// Same mapping for the brake button.
    /// </summary>
    public virtual void cek_brake_txtr()
    {
        if (this.wbrek == 0)
        {
            this.brek_buy.texture = this.brek_buy1_nor;
            this.dumbrek_hit = this.brek_buy1_hit;
            this.dumbrek_nor = this.brek_buy1_nor;
        }
        else
        {
            if (this.wbrek == 1)
            {
                this.brek_buy.texture = this.brek_buy2_nor;
                this.dumbrek_hit = this.brek_buy2_hit;
                this.dumbrek_nor = this.brek_buy2_nor;
            }
            else
            {
                if (this.wbrek == 2 || this.wbrek == 3 || this.wbrek == 4 || this.wbrek == 5 || this.wbrek == 6)
                {
                    this.brek_buy.texture = this.brek_buy3_nor;
                    this.dumbrek_hit = this.brek_buy3_hit;
                    this.dumbrek_nor = this.brek_buy3_nor;
                }
            }
        }
    }

    /// <summary>
    /// Same mapping for the engine button.
    /// </summary>
    public virtual void cek_engine_txtr()
    {
        if (this.wengin == 0)
        {
            this.engin_buy.texture = this.engin_buy1_nor;
            this.dumeng_hit = this.engin_buy1_hit;
            this.dumeng_nor = this.engin_buy1_nor;
        }
        else
        {
            if (this.wengin == 1)
            {
                this.engin_buy.texture = this.engin_buy2_nor;
                this.dumeng_hit = this.engin_buy2_hit;
                this.dumeng_nor = this.engin_buy2_nor;
            }
            else
            {
                if (this.wengin == 2 || this.wengin == 3 || this.wengin == 4 || this.wengin == 5 || this.wengin == 6)
                {
                    this.engin_buy.texture = this.engin_buy3_nor;
                    this.dumeng_hit = this.engin_buy3_hit;
                    this.dumeng_nor = this.engin_buy3_nor;
                }
            }
        }
    }

    /// <summary>
    /// An owned magnet keeps the same pressed texture but releases to btMagnet_buy.
    /// </summary>
    public virtual void cek_magnet_txtr()
    {
        if (this.stmagnet == 0)
        {
            this.btMagnet.texture = this.btMagnet_nor;
            this.dumagnet_hit = this.btMagnet_hit;
            this.dumagnet_nor = this.btMagnet_nor;
        }
        else
        {
            if (this.stmagnet == 1)
            {
                this.btMagnet.texture = this.btMagnet_buy;
                this.dumagnet_hit = this.btMagnet_hit;
                this.dumagnet_nor = this.btMagnet_buy;
            }
        }
    }

    /// <summary>
    /// Maps the buy code to bt_buy's texture and its dum pair. The store codes (2, 4, 10, 20, 30,
    /// 40) use buyfullvertxtr for all three, so pressing shows no change. The loop codes share one
    /// loop texture per part. Codes 0, 1, 3, 5, 11, 12, 21, 22, 31 and 32 have their own pairs. Any
    /// other code leaves the previous textures in place.
    /// </summary>
    public virtual void cek_btBuy_txtr()
    {
        if (this.stbtbuy == 0)
        {
            this.bt_buy.texture = this.btbuy_wpn1_nor;
            this.dumbuy_hit = this.btbuy_wpn1_hit;
            this.dumbuy_nor = this.btbuy_wpn1_nor;
        }
        else
        {
            if (this.stbtbuy == 1)
            {
                this.bt_buy.texture = this.btbuy_wpn1amo_nor;
                this.dumbuy_hit = this.btbuy_wpn1amo_hit;
                this.dumbuy_nor = this.btbuy_wpn1amo_nor;
            }
            else
            {
                if (this.stbtbuy == 2)
                {
                    this.bt_buy.texture = this.buyfullvertxtr;
                    this.dumbuy_hit = this.buyfullvertxtr;
                    this.dumbuy_nor = this.buyfullvertxtr;
                }
                else
                {
                    if (this.stbtbuy == 3)
                    {
                        this.bt_buy.texture = this.btbuy_wpn2amo_nor;
                        this.dumbuy_hit = this.btbuy_wpn2amo_hit;
                        this.dumbuy_nor = this.btbuy_wpn2amo_nor;
                    }
                    else
                    {
                        if (this.stbtbuy == 4)
                        {
                            this.bt_buy.texture = this.buyfullvertxtr;
                            this.dumbuy_hit = this.buyfullvertxtr;
                            this.dumbuy_nor = this.buyfullvertxtr;
                        }
                        else
                        {
                            if (this.stbtbuy == 5)
                            {
                                this.bt_buy.texture = this.btbuy_wpn3amo_nor;
                                this.dumbuy_hit = this.btbuy_wpn3amo_hit;
                                this.dumbuy_nor = this.btbuy_wpn3amo_nor;
                            }
                            else
                            {
                                if (this.stbtbuy == 10)
                                {
                                    this.bt_buy.texture = this.buyfullvertxtr;
                                    this.dumbuy_hit = this.buyfullvertxtr;
                                    this.dumbuy_nor = this.buyfullvertxtr;
                                }
                                else
                                {
                                    if (this.stbtbuy == 11)
                                    {
                                        this.bt_buy.texture = this.btbuy_tire2_nor;
                                        this.dumbuy_hit = this.btbuy_tire2_hit;
                                        this.dumbuy_nor = this.btbuy_tire2_nor;
                                    }
                                    else
                                    {
                                        if (this.stbtbuy == 12)
                                        {
                                            this.bt_buy.texture = this.btbuy_tire3_nor;
                                            this.dumbuy_hit = this.btbuy_tire3_hit;
                                            this.dumbuy_nor = this.btbuy_tire3_nor;
                                        }
                                        else
                                        {
                                            if (this.stbtbuy == 13 || this.stbtbuy == 14 || this.stbtbuy == 15)
                                            {
                                                this.bt_buy.texture = this.btbuy_tire_loop;
                                                this.dumbuy_hit = this.btbuy_tire_loop;
                                                this.dumbuy_nor = this.btbuy_tire_loop;
                                            }
                                            else
                                            {
                                                if (this.stbtbuy == 20)
                                                {
                                                    this.bt_buy.texture = this.buyfullvertxtr;
                                                    this.dumbuy_hit = this.buyfullvertxtr;
                                                    this.dumbuy_nor = this.buyfullvertxtr;
                                                }
                                                else
                                                {
                                                    if (this.stbtbuy == 21)
                                                    {
                                                        this.bt_buy.texture = this.btbuy_brek2_nor;
                                                        this.dumbuy_hit = this.btbuy_brek2_hit;
                                                        this.dumbuy_nor = this.btbuy_brek2_nor;
                                                    }
                                                    else
                                                    {
                                                        if (this.stbtbuy == 22)
                                                        {
                                                            this.bt_buy.texture = this.btbuy_brek3_nor;
                                                            this.dumbuy_hit = this.btbuy_brek3_hit;
                                                            this.dumbuy_nor = this.btbuy_brek3_nor;
                                                        }
                                                        else
                                                        {
                                                            if (this.stbtbuy == 23 || this.stbtbuy == 24 ||
                                                                this.stbtbuy == 25)
                                                            {
                                                                this.bt_buy.texture = this.btbuy_brek_loop;
                                                                this.dumbuy_hit = this.btbuy_brek_loop;
                                                                this.dumbuy_nor = this.btbuy_brek_loop;
                                                            }
                                                            else
                                                            {
                                                                if (this.stbtbuy == 30)
                                                                {
                                                                    this.bt_buy.texture = this.buyfullvertxtr;
                                                                    this.dumbuy_hit = this.buyfullvertxtr;
                                                                    this.dumbuy_nor = this.buyfullvertxtr;
                                                                }
                                                                else
                                                                {
                                                                    if (this.stbtbuy == 31)
                                                                    {
                                                                        this.bt_buy.texture = this.btbuy_eng2_nor;
                                                                        this.dumbuy_hit = this.btbuy_eng2_hit;
                                                                        this.dumbuy_nor = this.btbuy_eng2_nor;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.stbtbuy == 32)
                                                                        {
                                                                            this.bt_buy.texture = this.btbuy_eng3_nor;
                                                                            this.dumbuy_hit = this.btbuy_eng3_hit;
                                                                            this.dumbuy_nor = this.btbuy_eng3_nor;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (this.stbtbuy == 33 ||
                                                                                this.stbtbuy == 34 ||
                                                                                this.stbtbuy == 35)
                                                                            {
                                                                                this.bt_buy.texture = this.btbuy_eng_loop;
                                                                                this.dumbuy_hit = this.btbuy_eng_loop;
                                                                                this.dumbuy_nor = this.btbuy_eng_loop;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (this.stbtbuy == 40)
                                                                                {
                                                                                    this.bt_buy.texture =
                                                                                        this.buyfullvertxtr;
                                                                                    this.dumbuy_hit = this.buyfullvertxtr;
                                                                                    this.dumbuy_nor = this.buyfullvertxtr;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets the bt_buycol textures by mode. For a store-only choice only the shown texture changes,
    /// and the dum pair keeps its last value.
    /// </summary>
    public virtual void cek_btBuycol_txtr()
    {
        if (this.stbtbuycol == 1)
        {
            if (this.scol_tmp == 13 || this.scol_tmp == 1 || this.scol_tmp == 2)
            {
                this.bt_buycol.texture = this.btbuy_col_nor;
                this.dumbuycol_hit = this.btbuy_col_hit;
                this.dumbuycol_nor = this.btbuy_col_nor;
            }
            else
            {
                this.bt_buycol.texture = this.buyfullvertxtr;
            }
        }
        else
        {
            if (this.stbtbuycol == 2)
            {
                if (this.svinyl_tmp == 1 || this.svinyl_tmp == 2)
                {
                    this.bt_buycol.texture = this.btbuy_vyn_nor;
                    this.dumbuycol_hit = this.btbuy_vyn_hit;
                    this.dumbuycol_nor = this.btbuy_vyn_nor;
                }
                else
                {
                    this.bt_buycol.texture = this.buyfullvertxtr;
                }
            }
        }
    }

    /// <summary>
    /// Reward buttons show _on while their reward is unclaimed and _of after it is claimed.
    /// </summary>
    public virtual void cek_btfbcoin_txtr()
    {
        if (this.fblike == 0)
        {
            this.ttnocoinfb.texture = this.ttnocoinfb_on;
        }
        else
        {
            this.ttnocoinfb.texture = this.ttnocoinfb_of;
        }

        if (this.rategl == 0)
        {
            this.ttnocoinrt.texture = this.ttnocoinrt_on;
        }
        else
        {
            this.ttnocoinrt.texture = this.ttnocoinrt_of;
        }
    }

    /// <summary>
    /// Shows the edited option values, so a toggle is visible before OK; after cancel, the
    /// committed values show again.
    /// </summary>
    public virtual void cek_option_txtr()
    {
        if (this.ststeer_tmp == 1)
        {
            this.optsteer.texture = this.optsteer_tuch;
        }
        else
        {
            if (this.ststeer_tmp == 2)
            {
                this.optsteer.texture = this.optsteer_tilt;
            }
        }

        if (this.stmute_tmp == 1)
        {
            this.optmute.texture = this.optmute_of;
        }
        else
        {
            if (this.stmute_tmp == 2)
            {
                this.optmute.texture = this.optmute_on;
            }
        }
    }

    /// <summary>
    /// Equipped weapon models: 1 shows the mount and machine gun, 2 the mount and laser, 3 the
    /// rocket alone, and 0 none. Other values leave the objects as they are.
    /// </summary>
    public virtual void cekwpon()
    {
        if (this.stwpon == 0)
        {
            this.GunDudukan.SetActive(false);
            this.GunMachine.SetActive(false);
            this.GunLaser.SetActive(false);
            this.GunRocket.SetActive(false);
        }
        else
        {
            if (this.stwpon == 1)
            {
                this.GunDudukan.SetActive(true);
                this.GunMachine.SetActive(true);
                this.GunLaser.SetActive(false);
                this.GunRocket.SetActive(false);
            }
            else
            {
                if (this.stwpon == 2)
                {
                    this.GunDudukan.SetActive(true);
                    this.GunMachine.SetActive(false);
                    this.GunLaser.SetActive(true);
                    this.GunRocket.SetActive(false);
                }
                else
                {
                    if (this.stwpon == 3)
                    {
                        this.GunDudukan.SetActive(false);
                        this.GunMachine.SetActive(false);
                        this.GunLaser.SetActive(false);
                        this.GunRocket.SetActive(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Activates exactly one tire set: set 0 at level 0, set 1 at 1 or 4, set 2 at 2 or 5, and set
    /// 3 at 3 or 6. Levels 4 to 6 come from the free loop that re-selects the three tiers.
    /// </summary>
    public virtual void cektire()
    {
        if (this.wtire == 0)
        {
            this.tire0a.SetActive(true);
            this.tire0b.SetActive(true);
            this.tire0c.SetActive(true);
            this.tire1a.SetActive(false);
            this.tire1b.SetActive(false);
            this.tire1c.SetActive(false);
            this.tire2a.SetActive(false);
            this.tire2b.SetActive(false);
            this.tire2c.SetActive(false);
            this.tire3a.SetActive(false);
            this.tire3b.SetActive(false);
            this.tire3c.SetActive(false);
        }
        else
        {
            if (this.wtire == 1 || this.wtire == 4)
            {
                this.tire0a.SetActive(false);
                this.tire0b.SetActive(false);
                this.tire0c.SetActive(false);
                this.tire1a.SetActive(true);
                this.tire1b.SetActive(true);
                this.tire1c.SetActive(true);
                this.tire2a.SetActive(false);
                this.tire2b.SetActive(false);
                this.tire2c.SetActive(false);
                this.tire3a.SetActive(false);
                this.tire3b.SetActive(false);
                this.tire3c.SetActive(false);
            }
            else
            {
                if (this.wtire == 2 || this.wtire == 5)
                {
                    this.tire0a.SetActive(false);
                    this.tire0b.SetActive(false);
                    this.tire0c.SetActive(false);
                    this.tire1a.SetActive(false);
                    this.tire1b.SetActive(false);
                    this.tire1c.SetActive(false);
                    this.tire2a.SetActive(true);
                    this.tire2b.SetActive(true);
                    this.tire2c.SetActive(true);
                    this.tire3a.SetActive(false);
                    this.tire3b.SetActive(false);
                    this.tire3c.SetActive(false);
                }
                else
                {
                    if (this.wtire == 3 || this.wtire == 6)
                    {
                        this.tire0a.SetActive(false);
                        this.tire0b.SetActive(false);
                        this.tire0c.SetActive(false);
                        this.tire1a.SetActive(false);
                        this.tire1b.SetActive(false);
                        this.tire1c.SetActive(false);
                        this.tire2a.SetActive(false);
                        this.tire2b.SetActive(false);
                        this.tire2c.SetActive(false);
                        this.tire3a.SetActive(true);
                        this.tire3b.SetActive(true);
                        this.tire3c.SetActive(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Brake add-on: none at 0, brek1 at 1 or 4, brek2 at 2 or 5, and brek3 at 3 or 6.
    /// </summary>
    public virtual void cekbrake()
    {
        if (this.wbrek == 0)
        {
            this.brek1.SetActive(false);
            this.brek2.SetActive(false);
            this.brek3.SetActive(false);
        }
        else
        {
            if (this.wbrek == 1 || this.wbrek == 4)
            {
                this.brek1.SetActive(true);
                this.brek2.SetActive(false);
                this.brek3.SetActive(false);
            }
            else
            {
                if (this.wbrek == 2 || this.wbrek == 5)
                {
                    this.brek1.SetActive(false);
                    this.brek2.SetActive(true);
                    this.brek3.SetActive(false);
                }
                else
                {
                    if (this.wbrek == 3 || this.wbrek == 6)
                    {
                        this.brek1.SetActive(false);
                        this.brek2.SetActive(false);
                        this.brek3.SetActive(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Engine add-on, with the same level mapping as cekbrake.
    /// </summary>
    public virtual void cekengine()
    {
        if (this.wengin == 0)
        {
            this.eng1.SetActive(false);
            this.eng2.SetActive(false);
            this.eng3.SetActive(false);
        }
        else
        {
            if (this.wengin == 1 || this.wengin == 4)
            {
                this.eng1.SetActive(true);
                this.eng2.SetActive(false);
                this.eng3.SetActive(false);
            }
            else
            {
                if (this.wengin == 2 || this.wengin == 5)
                {
                    this.eng1.SetActive(false);
                    this.eng2.SetActive(true);
                    this.eng3.SetActive(false);
                }
                else
                {
                    if (this.wengin == 3 || this.wengin == 6)
                    {
                        this.eng1.SetActive(false);
                        this.eng2.SetActive(false);
                        this.eng3.SetActive(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves the coin counter, the coin, share and achievements buttons, and the ammo readout by
    /// transform position. For GUITexture and GUIText this is in viewport units, 0 to 1 across the
    /// screen, so values 3 and 5 push an element off screen. The blocks run in order, and a later
    /// true flag overrides an earlier one.
    /// </summary>
    public virtual void cekcoinpos()
    {
        // Main menu: counter at the top right; moreCoins, share and achievements visible; ammo
        // hidden at y 3.
        if (this.stMenu3)
        {
            // Each element gets its x and y in two separate statements, each keeping the other
            // coordinates.
            this.rp_status.transform.position = new Vector3(0.9f, this.rp_status.transform.position.y,
                this.rp_status.transform.position.z);
            this.rp_status.transform.position = new Vector3(this.rp_status.transform.position.x, 0.97f,
                this.rp_status.transform.position.z);
            this.rp_value.transform.position = new Vector3(0.865f, this.rp_value.transform.position.y,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(0.865f, this.rp_value_otl.transform.position.y,
                this.rp_value_otl.transform.position.z);
            this.rp_value.transform.position = new Vector3(this.rp_value.transform.position.x, 0.952f,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(this.rp_value_otl.transform.position.x, 0.952f,
                this.rp_value_otl.transform.position.z);
            this.moreCoins.transform.position = new Vector3(1.03f, this.moreCoins.transform.position.y,
                this.moreCoins.transform.position.z);
            this.moreCoins.transform.position = new Vector3(this.moreCoins.transform.position.x, 0.92f,
                this.moreCoins.transform.position.z);
            this.btshare.transform.position = new Vector3(1.03f, this.btshare.transform.position.y,
                this.btshare.transform.position.z);
            this.btshare.transform.position = new Vector3(this.btshare.transform.position.x, 0.75f,
                this.btshare.transform.position.z);
            this.btAchieve.transform.position = new Vector3(0.9f, this.btAchieve.transform.position.y,
                this.btAchieve.transform.position.z);
            this.btAchieve.transform.position = new Vector3(this.btAchieve.transform.position.x, 0.75f,
                this.btAchieve.transform.position.z);
            this.ammoTtlBgr.transform.position = new Vector3(0.5f, this.ammoTtlBgr.transform.position.y,
                this.ammoTtlBgr.transform.position.z);
            this.ammoTtlBgr.transform.position = new Vector3(this.ammoTtlBgr.transform.position.x, 3,
                this.ammoTtlBgr.transform.position.z);
            this.ammoVal.transform.position = new Vector3(0.43f, this.ammoVal.transform.position.y,
                this.ammoVal.transform.position.z);
            this.ammoVal.transform.position = new Vector3(this.ammoVal.transform.position.x, 3,
                this.ammoVal.transform.position.z);
            this.ammoVal_otl.transform.position = new Vector3(0.43f, this.ammoVal_otl.transform.position.y,
                this.ammoVal_otl.transform.position.z);
            this.ammoVal_otl.transform.position = new Vector3(this.ammoVal_otl.transform.position.x, 3,
                this.ammoVal_otl.transform.position.z);
        }

        // Colour panel: counter moved left to x 0.75, and the coin, share and achievements buttons
        // sent to 5.
        if (this.stPimp)
        {
            this.rp_status.transform.position = new Vector3(0.75f, this.rp_status.transform.position.y,
                this.rp_status.transform.position.z);
            this.rp_status.transform.position = new Vector3(this.rp_status.transform.position.x, 0.97f,
                this.rp_status.transform.position.z);
            this.rp_value.transform.position = new Vector3(0.71f, this.rp_value.transform.position.y,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(0.71f, this.rp_value_otl.transform.position.y,
                this.rp_value_otl.transform.position.z);
            this.rp_value.transform.position = new Vector3(this.rp_value.transform.position.x, 0.952f,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(this.rp_value_otl.transform.position.x, 0.952f,
                this.rp_value_otl.transform.position.z);
            this.moreCoins.transform.position = new Vector3(5, this.moreCoins.transform.position.y,
                this.moreCoins.transform.position.z);
            this.moreCoins.transform.position = new Vector3(this.moreCoins.transform.position.x, 5,
                this.moreCoins.transform.position.z);
            this.btshare.transform.position = new Vector3(5, this.btshare.transform.position.y,
                this.btshare.transform.position.z);
            this.btshare.transform.position = new Vector3(this.btshare.transform.position.x, 5,
                this.btshare.transform.position.z);
            this.btAchieve.transform.position = new Vector3(5, this.btAchieve.transform.position.y,
                this.btAchieve.transform.position.z);
            this.btAchieve.transform.position = new Vector3(this.btAchieve.transform.position.x, 5,
                this.btAchieve.transform.position.z);
            this.ammoTtlBgr.transform.position = new Vector3(0.5f, this.ammoTtlBgr.transform.position.y,
                this.ammoTtlBgr.transform.position.z);
            this.ammoTtlBgr.transform.position = new Vector3(this.ammoTtlBgr.transform.position.x, 3,
                this.ammoTtlBgr.transform.position.z);
            this.ammoVal.transform.position = new Vector3(0.43f, this.ammoVal.transform.position.y,
                this.ammoVal.transform.position.z);
            this.ammoVal.transform.position = new Vector3(this.ammoVal.transform.position.x, 3,
                this.ammoVal.transform.position.z);
            this.ammoVal_otl.transform.position = new Vector3(0.43f, this.ammoVal_otl.transform.position.y,
                this.ammoVal_otl.transform.position.z);
            this.ammoVal_otl.transform.position = new Vector3(this.ammoVal_otl.transform.position.x, 3,
                this.ammoVal_otl.transform.position.z);
        }

        // Extra panel: counter at x 0.67, y 0.99, with the other buttons hidden.
        if (this.stExtra)
        {
            this.rp_status.transform.position = new Vector3(0.67f, this.rp_status.transform.position.y,
                this.rp_status.transform.position.z);
            this.rp_status.transform.position = new Vector3(this.rp_status.transform.position.x, 0.99f,
                this.rp_status.transform.position.z);
            this.rp_value.transform.position = new Vector3(0.633f, this.rp_value.transform.position.y,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(0.633f, this.rp_value_otl.transform.position.y,
                this.rp_value_otl.transform.position.z);
            this.rp_value.transform.position = new Vector3(this.rp_value.transform.position.x, 0.972f,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(this.rp_value_otl.transform.position.x, 0.972f,
                this.rp_value_otl.transform.position.z);
            this.moreCoins.transform.position = new Vector3(5, this.moreCoins.transform.position.y,
                this.moreCoins.transform.position.z);
            this.moreCoins.transform.position = new Vector3(this.moreCoins.transform.position.x, 5,
                this.moreCoins.transform.position.z);
            this.btshare.transform.position = new Vector3(5, this.btshare.transform.position.y,
                this.btshare.transform.position.z);
            this.btshare.transform.position = new Vector3(this.btshare.transform.position.x, 5,
                this.btshare.transform.position.z);
            this.btAchieve.transform.position = new Vector3(5, this.btAchieve.transform.position.y,
                this.btAchieve.transform.position.z);
            this.btAchieve.transform.position = new Vector3(this.btAchieve.transform.position.x, 5,
                this.btAchieve.transform.position.z);
            // Ammo readout for the equipped weapon only. With stwpon 0 nothing here moves it, so
            // it stays where an earlier state left it, which the other blocks set to y 3.
            if (this.stwpon == 1)
            {
                this.ammoTtlBgr.texture = this.ammoBgrGn1;
                this.ammoTtlBgr.transform.position = new Vector3(0.5f, this.ammoTtlBgr.transform.position.y,
                    this.ammoTtlBgr.transform.position.z);
                this.ammoTtlBgr.transform.position = new Vector3(this.ammoTtlBgr.transform.position.x,
                    0.97f, this.ammoTtlBgr.transform.position.z);
                this.ammoVal.transform.position = new Vector3(0.43f, this.ammoVal.transform.position.y,
                    this.ammoVal.transform.position.z);
                this.ammoVal.transform.position = new Vector3(this.ammoVal.transform.position.x, 0.972f,
                    this.ammoVal.transform.position.z);
                this.ammoVal_otl.transform.position = new Vector3(0.43f, this.ammoVal_otl.transform.position.y,
                    this.ammoVal_otl.transform.position.z);
                this.ammoVal_otl.transform.position = new Vector3(this.ammoVal_otl.transform.position.x, 0.972f,
                    this.ammoVal_otl.transform.position.z);
                // The count comes straight from InitialScript, so an ammo purchase shows on the
                // next frame.
                this.ammoVal.text = InitialScript.wpon1amo.ToString();
                this.ammoVal_otl.text = this.ammoVal.text;
            }
            else
            {
                if (this.stwpon == 2)
                {
                    this.ammoTtlBgr.texture = this.ammoBgrGn2;
                    this.ammoTtlBgr.transform.position = new Vector3(0.5f, this.ammoTtlBgr.transform.position.y,
                        this.ammoTtlBgr.transform.position.z);
                    this.ammoTtlBgr.transform.position = new Vector3(this.ammoTtlBgr.transform.position.x,
                        0.97f, this.ammoTtlBgr.transform.position.z);
                    this.ammoVal.transform.position = new Vector3(0.43f, this.ammoVal.transform.position.y,
                        this.ammoVal.transform.position.z);
                    this.ammoVal.transform.position = new Vector3(this.ammoVal.transform.position.x,
                        0.972f, this.ammoVal.transform.position.z);
                    this.ammoVal_otl.transform.position = new Vector3(0.43f, this.ammoVal_otl.transform.position.y,
                        this.ammoVal_otl.transform.position.z);
                    this.ammoVal_otl.transform.position = new Vector3(this.ammoVal_otl.transform.position.x,
                        0.972f, this.ammoVal_otl.transform.position.z);
                    this.ammoVal.text = InitialScript.wpon2amo.ToString();
                    this.ammoVal_otl.text = this.ammoVal.text;
                }
                else
                {
                    if (this.stwpon == 3)
                    {
                        this.ammoTtlBgr.texture = this.ammoBgrGn3;
                        this.ammoTtlBgr.transform.position = new Vector3(0.5f, this.ammoTtlBgr.transform.position.y,
                            this.ammoTtlBgr.transform.position.z);
                        this.ammoTtlBgr.transform.position = new Vector3(this.ammoTtlBgr.transform.position.x,
                            0.97f, this.ammoTtlBgr.transform.position.z);
                        this.ammoVal.transform.position = new Vector3(0.43f, this.ammoVal.transform.position.y,
                            this.ammoVal.transform.position.z);
                        this.ammoVal.transform.position = new Vector3(this.ammoVal.transform.position.x,
                            0.972f, this.ammoVal.transform.position.z);
                        this.ammoVal_otl.transform.position = new Vector3(0.43f, this.ammoVal_otl.transform.position.y,
                            this.ammoVal_otl.transform.position.z);
                        this.ammoVal_otl.transform.position = new Vector3(this.ammoVal_otl.transform.position.x,
                            0.972f, this.ammoVal_otl.transform.position.z);
                        this.ammoVal.text = InitialScript.wpon3amo.ToString();
                        this.ammoVal_otl.text = this.ammoVal.text;
                    }
                }
            }
        }

        // Options panel: counter back at its main-menu spot, and achievements moved to x 0.94, y
        // 0.3.
        if (this.stOpt)
        {
            this.rp_status.transform.position = new Vector3(0.9f, this.rp_status.transform.position.y,
                this.rp_status.transform.position.z);
            this.rp_status.transform.position = new Vector3(this.rp_status.transform.position.x, 0.97f,
                this.rp_status.transform.position.z);
            this.rp_value.transform.position = new Vector3(0.865f, this.rp_value.transform.position.y,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(0.865f, this.rp_value_otl.transform.position.y,
                this.rp_value_otl.transform.position.z);
            this.rp_value.transform.position = new Vector3(this.rp_value.transform.position.x, 0.952f,
                this.rp_value.transform.position.z);
            this.rp_value_otl.transform.position = new Vector3(this.rp_value_otl.transform.position.x, 0.952f,
                this.rp_value_otl.transform.position.z);
            this.moreCoins.transform.position = new Vector3(5, this.moreCoins.transform.position.y,
                this.moreCoins.transform.position.z);
            this.moreCoins.transform.position = new Vector3(this.moreCoins.transform.position.x, 5,
                this.moreCoins.transform.position.z);
            this.btshare.transform.position = new Vector3(5, this.btshare.transform.position.y,
                this.btshare.transform.position.z);
            this.btshare.transform.position = new Vector3(this.btshare.transform.position.x, 5,
                this.btshare.transform.position.z);
            this.btAchieve.transform.position = new Vector3(0.94f, this.btAchieve.transform.position.y,
                this.btAchieve.transform.position.z);
            this.btAchieve.transform.position = new Vector3(this.btAchieve.transform.position.x, 0.3f,
                this.btAchieve.transform.position.z);
            this.ammoTtlBgr.transform.position = new Vector3(0.5f, this.ammoTtlBgr.transform.position.y,
                this.ammoTtlBgr.transform.position.z);
            this.ammoTtlBgr.transform.position = new Vector3(this.ammoTtlBgr.transform.position.x, 3,
                this.ammoTtlBgr.transform.position.z);
            this.ammoVal.transform.position = new Vector3(0.43f, this.ammoVal.transform.position.y,
                this.ammoVal.transform.position.z);
            this.ammoVal.transform.position = new Vector3(this.ammoVal.transform.position.x, 3,
                this.ammoVal.transform.position.z);
            this.ammoVal_otl.transform.position = new Vector3(0.43f, this.ammoVal_otl.transform.position.y,
                this.ammoVal_otl.transform.position.z);
            this.ammoVal_otl.transform.position = new Vector3(this.ammoVal_otl.transform.position.x, 3,
                this.ammoVal_otl.transform.position.z);
        }
    }

    /// <summary>
    /// No-coin popup, placed by pixelInset. Shown layout on 1280x720: title at x 640 / -4.5 =
    /// -142.2, y 360 / 2.9 = 124.1. The like and rate buttons sit side by side at y 360 / -16.7 =
    /// -21.6. The three coin packs are stacked at y -112.5, -200 and -288.
    /// </summary>
    public virtual void nocoinpup()
    {
        if (this.stnocoin == 1)
        {
            this.ttlnocoin.pixelInset = new Rect(Screen.width / 2 / -4.5f, Screen.height / 2 / 2.9f, 384.1f,
                135.5f);
            this.ttlnclose.pixelInset = new Rect(Screen.width / 2 / 2.8f, Screen.height / 2 / 2.2f, 50, 50);
            this.ttnocoinfb.pixelInset = new Rect(Screen.width / 2 / -6f,
                Screen.height / 2 / -16.7f, 130, 130);
            this.ttnocoinrt.pixelInset = new Rect(Screen.width / 2 / 8.9f,
                Screen.height / 2 / -16.7f, 130, 130);
            this.buycoin1000.pixelInset = new Rect(Screen.width / 2 / -3.7f, Screen.height / 2 / -3.2f,
                378.3f, 70.7f);
            this.buycoin2500.pixelInset = new Rect(Screen.width / 2 / -3.7f, Screen.height / 2 / -1.8f,
                378.3f, 70.7f);
            this.buycoin10rb.pixelInset = new Rect(Screen.width / 2 / -3.7f, Screen.height / 2 / -1.25f,
                378.3f, 70.7f);
        }
        else
        {
            // Closed: the upper parts go to y 1000 and the coin packs to -1000.
            this.ttlnocoin.pixelInset = new Rect(Screen.width / 2 / -4.5f, 1000, 384.1f, 135.5f);
            this.ttlnclose.pixelInset = new Rect(Screen.width / 2 / 2.8f, 1000, 50, 50);
            this.ttnocoinfb.pixelInset = new Rect(Screen.width / 2 / -6f, 1000, 130, 130);
            this.ttnocoinrt.pixelInset = new Rect(Screen.width / 2 / 8.9f, 1000, 130, 130);
            this.buycoin1000.pixelInset = new Rect(Screen.width / 2 / -3.7f, -1000, 378.3f, 70.7f);
            this.buycoin2500.pixelInset = new Rect(Screen.width / 2 / -3.7f, -1000, 378.3f, 70.7f);
            this.buycoin10rb.pixelInset = new Rect(Screen.width / 2 / -3.7f, -1000, 378.3f, 70.7f);
        }
    }

    /// <summary>
    /// Share popup in viewport units. The icons form a 2x2 grid at x 0.5 and 0.625, y 0.6 and 0.4,
    /// with the background centred near (0.537, 0.453).
    /// </summary>
    public virtual void sharepop()
    {
        if (this.stshare == 1)
        {
            this.ico_go.transform.position = new Vector3(0.5f, this.ico_go.transform.position.y,
                this.ico_go.transform.position.z);
            this.ico_go.transform.position = new Vector3(this.ico_go.transform.position.x, 0.6f,
                this.ico_go.transform.position.z);
            this.ico_fb.transform.position = new Vector3(0.625f, this.ico_fb.transform.position.y,
                this.ico_fb.transform.position.z);
            this.ico_fb.transform.position = new Vector3(this.ico_fb.transform.position.x, 0.6f,
                this.ico_fb.transform.position.z);
            this.ico_tw.transform.position = new Vector3(0.5f, this.ico_tw.transform.position.y,
                this.ico_tw.transform.position.z);
            this.ico_tw.transform.position = new Vector3(this.ico_tw.transform.position.x, 0.4f,
                this.ico_tw.transform.position.z);
            this.ico_in.transform.position = new Vector3(0.625f, this.ico_in.transform.position.y,
                this.ico_in.transform.position.z);
            this.ico_in.transform.position = new Vector3(this.ico_in.transform.position.x, 0.4f,
                this.ico_in.transform.position.z);
            this.bgshare.transform.position = new Vector3(0.537f, this.bgshare.transform.position.y,
                this.bgshare.transform.position.z);
            this.bgshare.transform.position = new Vector3(this.bgshare.transform.position.x, 0.453f,
                this.bgshare.transform.position.z);
        }
        else
        {
            // Closed: every part goes to (5, 5), far off screen.
            this.ico_go.transform.position = new Vector3(5, this.ico_go.transform.position.y,
                this.ico_go.transform.position.z);
            this.ico_go.transform.position = new Vector3(this.ico_go.transform.position.x, 5,
                this.ico_go.transform.position.z);
            this.ico_fb.transform.position = new Vector3(5, this.ico_fb.transform.position.y,
                this.ico_fb.transform.position.z);
            this.ico_fb.transform.position = new Vector3(this.ico_fb.transform.position.x, 5,
                this.ico_fb.transform.position.z);
            this.ico_tw.transform.position = new Vector3(5, this.ico_tw.transform.position.y,
                this.ico_tw.transform.position.z);
            this.ico_tw.transform.position = new Vector3(this.ico_tw.transform.position.x, 5,
                this.ico_tw.transform.position.z);
            this.ico_in.transform.position = new Vector3(5, this.ico_in.transform.position.y,
                this.ico_in.transform.position.z);
            this.ico_in.transform.position = new Vector3(this.ico_in.transform.position.x, 5,
                this.ico_in.transform.position.z);
            this.bgshare.transform.position = new Vector3(5, this.bgshare.transform.position.y,
                this.bgshare.transform.position.z);
            this.bgshare.transform.position = new Vector3(this.bgshare.transform.position.x, 5,
                this.bgshare.transform.position.z);
        }
    }

    /// <summary>
    /// Quit dialog, placed by pixelInset. On 1280x720, yes sits at x 640 / -6.5 = -98.5 and no at
    /// 640 / 11.5 = 55.7, both at y 360 / -5.5 = -65.5.
    /// </summary>
    public virtual void quitpop()
    {
        if (this.stclose == 1)
        {
            this.ttlquit.pixelInset = new Rect(Screen.width / 2 / -4.1f, Screen.height / 2 / 8.5f, 384.1f,
                135.5f);
            this.ttlcloseY.pixelInset = new Rect(Screen.width / 2 / -6.5f, Screen.height / 2 / -5.5f,
                100, 100);
            this.ttlcloseN.pixelInset = new Rect(Screen.width / 2 / 11.5f, Screen.height / 2 / -5.5f, 100,
                100);
        }
        else
        {
            // Closed: the dialog parts move to y 1000.
            this.ttlquit.pixelInset = new Rect(Screen.width / 2 / -4.1f, 1000, 384.1f, 135.5f);
            this.ttlcloseY.pixelInset = new Rect(Screen.width / 2 / -6.5f, 1000, 100, 100);
            this.ttlcloseN.pixelInset = new Rect(Screen.width / 2 / 11.5f, 1000, 100, 100);
        }
    }

    /// <summary>
    /// Waits 3 s, then slides the quit button.
    /// </summary>
    public virtual System.Collections.IEnumerator quitbtshow()
    {
        // As in movebtbck, the flag is read after the wait. In the main menu the button eases at
        // half speed toward x 640 / -0.89 = -719.1 (1280 wide); otherwise it eases at full speed
        // toward -1000.
        yield return new WaitForSeconds(3);
        if (this.stMenu3)
        {
            this.btquitXpos =
                Mathf.Lerp(this.btquitXpos, Screen.width / 2 / -0.89f, Time.deltaTime * 0.5f);
            this.btquit.pixelInset =
                new Rect(this.btquitXpos, Screen.height / 2 / -1.1f, 177.8f, 74.9f);
        }
        else
        {
            this.btquitXpos = Mathf.Lerp(this.btquitXpos, -1000, Time.deltaTime * 1);
            this.btquit.pixelInset =
                new Rect(this.btquitXpos, Screen.height / 2 / -1.1f, 177.8f, 74.9f);
        }
    }

    /// <summary>
    /// Go button. After 2 s it eases toward x 640 / 1.88 = 340.4, y 360 / -1.1 = -327.3 on 1280x720
    /// while in the main menu, or toward x 1000 off the right edge otherwise.
    /// </summary>
    public virtual System.Collections.IEnumerator go_txtr()
    {
        yield return new WaitForSeconds(2);
        if (this.stMenu3)
        {
            this.btgoXpos = Mathf.Lerp(this.btgoXpos, Screen.width / 2 / 1.88f, Time.deltaTime * 1.5f);
            this.btgo.pixelInset = new Rect(this.btgoXpos, Screen.height / 2 / -1.1f, 310, 179.8f);
        }
        else
        {
            this.btgoXpos = Mathf.Lerp(this.btgoXpos, 1000, Time.deltaTime * 1);
            this.btgo.pixelInset = new Rect(this.btgoXpos, Screen.height / 2 / -1.1f, 310, 179.8f);
        }
    }

    /// <summary>
    /// Two-phase blink on the shared timer. Example with waittime 0.5 and resetpoint 1.0: at timer
    /// 0.3 the rem parts show matremOn, lights at 1.5, and belok parts are off. At 0.7 the reverse
    /// shows. At 1.01 the 0.7 look shows that frame, then timer resets to 0.
    /// </summary>
    public virtual void blink()
    {
        this.timer += Time.deltaTime;
        // A timer exactly equal to waittime matches neither branch and keeps last frame's look.
        if (this.timer < this.waittime)
        {
            this.objbelok1.renderer.material = this.matbelokOff;
            this.objbelok2.renderer.material = this.matbelokOff;
            this.objrem.renderer.material = this.matremOn;
            this.remlight1.intensity = 1.5f;
            this.remlight2.intensity = 1.5f;
        }

        if (this.timer > this.waittime)
        {
            this.objbelok1.renderer.material = this.matbelokOn;
            this.objbelok2.renderer.material = this.matbelokOn;
            this.objrem.renderer.material = this.matremOff;
            this.remlight1.intensity = 0;
            this.remlight2.intensity = 0;
        }

        // The wrap runs after the phase checks, so the frame that resets still shows the second
        // phase.
        if (this.timer > this.resetpoint)
        {
            this.timer = 0;
        }
    }

    /// <summary>
    /// Background audio plays unmuted only when stmute is 1.
    /// </summary>
    public virtual void cekmute()
    {
        if (this.stmute == 1)
        {
            this.sounBgr.audio.mute = false;
        }
        else
        {
            this.sounBgr.audio.mute = true;
        }
    }

    /// <summary>
    /// Loads sixteen saved values once per process. The flag lives in static InitialScript, so
    /// returning to this scene later does not reload and overwrite unsaved progress.
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with every value at 0.
    /// </summary>
    public virtual void loadDataAwal()
    {
        if (InitialScript.loadDataPref)
        {
            InitialScript.mycoin = PlayerPrefs.GetInt("mycoin");
            InitialScript.svinyl = PlayerPrefs.GetInt("svinyl");
            InitialScript.scol = PlayerPrefs.GetInt("scol");
            InitialScript.stwpon = PlayerPrefs.GetInt("stwpon");
            InitialScript.wpon1 = PlayerPrefs.GetInt("wpon1");
            InitialScript.wpon2 = PlayerPrefs.GetInt("wpon2");
            InitialScript.wpon3 = PlayerPrefs.GetInt("wpon3");
            InitialScript.wpon1amo = PlayerPrefs.GetInt("wpon1amo");
            InitialScript.wpon2amo = PlayerPrefs.GetInt("wpon2amo");
            InitialScript.wpon3amo = PlayerPrefs.GetInt("wpon3amo");
            InitialScript.wtire = PlayerPrefs.GetInt("wtire");
            InitialScript.wbrek = PlayerPrefs.GetInt("wbrek");
            InitialScript.wengin = PlayerPrefs.GetInt("wengin");
            InitialScript.fblike = PlayerPrefs.GetInt("fblike");
            InitialScript.rategl = PlayerPrefs.GetInt("rategl");
            InitialScript.stmagnet = PlayerPrefs.GetInt("magnet");
            // Cleared after loading, so later Starts skip this block.
            InitialScript.loadDataPref = false;
        }
    }

    /// <summary>
    /// Writes the same sixteen keys that loadDataAwal reads, then quits. The option values and
    /// free-ammo flags are not among them.
    /// </summary>
    public virtual void saveDataAkhir()
    {
        PlayerPrefs.SetInt("mycoin", InitialScript.mycoin);
        PlayerPrefs.SetInt("svinyl", InitialScript.svinyl);
        PlayerPrefs.SetInt("scol", InitialScript.scol);
        PlayerPrefs.SetInt("stwpon", InitialScript.stwpon);
        PlayerPrefs.SetInt("wpon1", InitialScript.wpon1);
        PlayerPrefs.SetInt("wpon2", InitialScript.wpon2);
        PlayerPrefs.SetInt("wpon3", InitialScript.wpon3);
        PlayerPrefs.SetInt("wpon1amo", InitialScript.wpon1amo);
        PlayerPrefs.SetInt("wpon2amo", InitialScript.wpon2amo);
        PlayerPrefs.SetInt("wpon3amo", InitialScript.wpon3amo);
        PlayerPrefs.SetInt("wtire", InitialScript.wtire);
        PlayerPrefs.SetInt("wbrek", InitialScript.wbrek);
        PlayerPrefs.SetInt("wengin", InitialScript.wengin);
        PlayerPrefs.SetInt("fblike", InitialScript.fblike);
        PlayerPrefs.SetInt("rategl", InitialScript.rategl);
        PlayerPrefs.SetInt("magnet", InitialScript.stmagnet);
        Application.Quit();
    }

    /// <summary>
    /// Shows the blinking dummy preview for the weapon chosen by stGunDMY while the extra panel is
    /// open and that weapon is not owned. blink has already wrapped the timer this frame, so these
    /// phases match the brake and indicator phases.
    /// </summary>
    public virtual void blinkGunDMY()
    {
        if (this.stExtra && this.wpon1 == 0 && this.stGunDMY == 1)
        {
            this.GunDudukanDMY.SetActive(true);
            this.GunMachineDMY.SetActive(true);
            this.GunLaserDMY.SetActive(false);
            this.GunRocketDMY.SetActive(false);
            this.GunRocketDMY2.SetActive(false);
            if (this.timer < this.waittime)
            {
                this.GunDudukanDMY.renderer.material = this.blinkGo1;
                this.GunMachineDMY.renderer.material = this.blinkGo1;
            }

            if (this.timer > this.waittime)
            {
                this.GunDudukanDMY.renderer.material = this.blinkGo2;
                this.GunMachineDMY.renderer.material = this.blinkGo2;
            }

            if (this.timer > this.resetpoint)
            {
                this.timer = 0;
            }
        }
        else
        {
            // After weapon 1 is bought, stGunDMY stays 1, but this owned branch hides the dummies.
            if (this.stExtra && this.wpon1 == 1 && this.stGunDMY == 1)
            {
                this.GunDudukanDMY.SetActive(false);
                this.GunMachineDMY.SetActive(false);
                this.GunLaserDMY.SetActive(false);
                this.GunRocketDMY.SetActive(false);
                this.GunRocketDMY2.SetActive(false);
            }
        }

        // Laser preview: mount and laser dummies blink together.
        if (this.stExtra && this.wpon2 == 0 && this.stGunDMY == 2)
        {
            this.GunDudukanDMY.SetActive(true);
            this.GunMachineDMY.SetActive(false);
            this.GunLaserDMY.SetActive(true);
            this.GunRocketDMY.SetActive(false);
            this.GunRocketDMY2.SetActive(false);
            if (this.timer < this.waittime)
            {
                this.GunDudukanDMY.renderer.material = this.blinkGo1;
                this.GunLaserDMY.renderer.material = this.blinkGo1;
            }

            if (this.timer > this.waittime)
            {
                this.GunDudukanDMY.renderer.material = this.blinkGo2;
                this.GunLaserDMY.renderer.material = this.blinkGo2;
            }

            if (this.timer > this.resetpoint)
            {
                this.timer = 0;
            }
        }
        else
        {
            if (this.stExtra && this.wpon2 == 1 && this.stGunDMY == 2)
            {
                this.GunDudukanDMY.SetActive(false);
                this.GunMachineDMY.SetActive(false);
                this.GunLaserDMY.SetActive(false);
                this.GunRocketDMY.SetActive(false);
                this.GunRocketDMY2.SetActive(false);
            }
        }

        // Rocket preview: two rocket dummies and no mount dummy.
        if (this.stExtra && this.wpon3 == 0 && this.stGunDMY == 3)
        {
            this.GunDudukanDMY.SetActive(false);
            this.GunMachineDMY.SetActive(false);
            this.GunLaserDMY.SetActive(false);
            this.GunRocketDMY.SetActive(true);
            this.GunRocketDMY2.SetActive(true);
            if (this.timer < this.waittime)
            {
                this.GunDudukanDMY.renderer.material = this.blinkGo1;
                this.GunRocketDMY.renderer.material = this.blinkGo1;
                this.GunRocketDMY2.renderer.material = this.blinkGo1;
            }

            if (this.timer > this.waittime)
            {
                this.GunDudukanDMY.renderer.material = this.blinkGo2;
                this.GunRocketDMY.renderer.material = this.blinkGo2;
                this.GunRocketDMY2.renderer.material = this.blinkGo2;
            }

            if (this.timer > this.resetpoint)
            {
                this.timer = 0;
            }
        }
        else
        {
            if (this.stExtra && this.wpon3 == 1 && this.stGunDMY == 3)
            {
                this.GunDudukanDMY.SetActive(false);
                this.GunMachineDMY.SetActive(false);
                this.GunLaserDMY.SetActive(false);
                this.GunRocketDMY.SetActive(false);
                this.GunRocketDMY2.SetActive(false);
            }
        }

        // Leaving the extra panel ends any preview and hides every dummy.
        if (!this.stExtra)
        {
            this.stGunDMY = 0;
            this.GunDudukanDMY.SetActive(false);
            this.GunMachineDMY.SetActive(false);
            this.GunLaserDMY.SetActive(false);
            this.GunRocketDMY.SetActive(false);
            this.GunRocketDMY2.SetActive(false);
        }
    }

    /// <summary>
    /// Grants at most one pending free-ammo bonus per call: 100 rounds for weapon 1, 25 for weapon
    /// 2, 10 for weapon 3, each only while that weapon is owned. The flag is cleared as the ammo is
    /// added, so each bonus pays once. Because of the else-if chain, a second pending bonus waits
    /// for the next frame.
    /// </summary>
    public virtual void freeamocek()
    {
        if (InitialScript.wpon1 == 1 && InitialScript.wpon1amofree == 1)
        {
            InitialScript.wpon1amofree = 0;
            InitialScript.wpon1amo += 100;
        }
        else
        {
            if (InitialScript.wpon2 == 1 && InitialScript.wpon2amofree == 1)
            {
                InitialScript.wpon2amofree = 0;
                InitialScript.wpon2amo += 25;
            }
            else
            {
                if (InitialScript.wpon3 == 1 && InitialScript.wpon3amofree == 1)
                {
                    InitialScript.wpon3amofree = 0;
                    InitialScript.wpon3amo += 10;
                }
            }
        }
    }
}
