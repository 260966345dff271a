/*
 * Holds only static public fields with starting values and no methods, so every script in the game
 * reads and writes one shared copy of this state instead of a copy per component.
 */
using UnityEngine;

[System.Serializable]
public class InitialScript : MonoBehaviour
{

//class variables

static public int mycoin = 0;
static public int svinyl = 0;

static public int scol = 0;

static public int stbtbuycol = 0;

static public int stwpon = 0;
static public int stbtbuy = 0;

/// <summary>
/// The three numbered groups share one layout and differ only in their starting amounts: 100, 25
/// and 10.
/// </summary>
static public int wpon1 = 0;
static public int wpon1amo = 100;
static public int wpon1amofree = 0;

static public int wpon2 = 0;
static public int wpon2amo = 25;
static public int wpon2amofree = 0;

static public int wpon3 = 0;
static public int wpon3amo = 10;
static public int wpon3amofree = 0;

/// <summary>
/// These paired values rise by level, for example 33/60, 36/70 and 39/80.
/// </summary>
static public float wtrp1 = 33f;
static public int wtracl1 = 60;

static public float wtrp2 = 36f;
static public int wtracl2 = 70;

static public float wtrp3 = 39f;
static public int wtracl3 = 80;

static public int wbrp1 = 130;

static public int wbrp2 = 160;

static public int wbrp3 = 200;

static public float wengp1 = 250f;

static public float wengp2 = 500f;

static public float wengp3 = 750f;

/// <summary>
/// Unlike most fields here, these three start at nonzero values.
/// </summary>
static public int ststeer = 2;
static public int stmute = 1;
static public int resetPos = 1;
static public int stmagnet = 0;
static public int wtire = 0;
static public int wbrek = 0;
static public int wengin = 0;
static public bool stBensin = false;
static public int fblike = 0;
static public int rategl = 0;
static public bool loadDataPref = true;
static public float TmpPosX = 0f;
static public float TmpPosY = 0f;
static public float TmpPosZ = 0f;
static public float TmpRotY = 0f;
static public bool stFinis = false;
static public bool stFail = false;
static public int mycoinTMP = 0;

}
