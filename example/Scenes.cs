// The scene layouts, written once here for the example and the tests: which scripts and named
// objects each scene holds, as the editor would lay them out. Scenes themselves are not written.
using UnityEngine;

public static class Scenes
{
    public const float Step = 0.02f;

    public static void Run(float seconds) { Engine.Run(seconds, Step); }

    /// <summary>A touch at the button's place on screen, Began one frame and Ended the next.</summary>
    public static void Tap(GUITexture button)
    {
        Touch(button, TouchPhase.Began);
        Touch(button, TouchPhase.Ended);
    }

    /// <summary>One frame with a finger at the centre of the button's rectangle on screen.</summary>
    public static void Touch(GUITexture button, TouchPhase phase)
    {
        Vector3 p = button.transform.position;
        Rect r = button.pixelInset;
        Vector2 at = new Vector2(p.x * Screen.width + r.x + r.width / 2, p.y * Screen.height + r.y + r.height / 2);
        Input.touches = new[] { new Touch(phase, at) };
        Engine.Frame(Step);
        Input.touches = null;
    }

    /// <summary>A GUITexture standing at the screen's centre, as the editor places a new one.</summary>
    public static GUITexture Button(string name)
    {
        GameObject go = new GameObject(name);
        go.transform.position = new Vector3(0.5f, 0.5f, 0);
        return go.AddComponent<GUITexture>();
    }

    /// <summary>Gives a button that the scripts never move a place and size of its own.</summary>
    static void Place(GUITexture button, float x, float y)
    {
        button.transform.position = new Vector3(x, y, 0);
        button.pixelInset = new Rect(-50, -50, 100, 100);
    }

    /// <summary>The share icons are moved by the scripts; their size is the editor's.</summary>
    static void ShareIcons(params GUITexture[] icons)
    {
        foreach (GUITexture icon in icons) icon.pixelInset = new Rect(-40, -40, 80, 80);
    }

    static T Script<T>(string name) where T : MonoBehaviour
    {
        T script = new GameObject(name).AddComponent<T>();
        Engine.Blank(script);
        return script;
    }

    static readonly string[] garageNames = {
        "M1_pimp", "M2_extra", "M3_option", "Mback", "buy_magnet", "M1_pimp_colvinyl",
        "corange", "cpink", "cbluesk", "cblue", "cgreen", "cyellow", "cungu", "ccoco", "cblack",
        "cpastel", "cdusk", "cwhite", "cabu", "cdop", "cdblu",
        "vinyl_tmb1", "vinyl_tmb2", "vinyl_tmb3", "vinyl_tmb4", "vinyl_tmb7", "vinyl_tmb8", "vinyl_tmb9",
        "vinyl_tmb11", "vinyl_tmb12", "vinyl_tmb13", "vinyl_tmb14", "vinyl_tmb15", "vinyl_tmb16", "vinyl_tmb17",
        "W_gun1_hit", "W_gun2_hit", "W_gun3_hit", "tire_buy1", "brk_buy1", "eng_buy1", "bt_buy", "M1_Go_nor" };

    /// <summary>mmenu1: the garage, with the vehicle's rigidbody and the coin packs' billing on
    /// the coin popup's buy buttons.</summary>
    public static GameScriptMM1 Garage()
    {
        foreach (string name in garageNames) Button(name);
        GameObject vehicle = new GameObject("BajaiFINAL01_pref");
        GameScriptMM1 menu = new GameObject("GameScriptMM1").AddComponent<GameScriptMM1>();
        menu.myBajai = vehicle.AddComponent<Rigidbody>();
        Engine.Blank(menu);
        Place(menu.moreCoins, 0.92f, 0.82f);
        Place(menu.btshare, 0.92f, 0.66f);
        Place(menu.btAchieve, 0.92f, 0.5f);
        ShareIcons(menu.ico_go, menu.ico_fb, menu.ico_tw, menu.ico_in);
        BajaiBilling billing = new GameObject("BajaiBilling").AddComponent<BajaiBilling>();
        billing.bt_bycoin = menu.buycoin1000;
        billing.bt_bycoin5rb = menu.buycoin2500;
        billing.bt_bycoin10rb = menu.buycoin10rb;
        return menu;
    }

    /// <summary>mmenu2: the level select.</summary>
    public static GameScriptMM2 LevelSelect()
    {
        Button("Mback");
        GameScriptMM2 menu = Script<GameScriptMM2>("GameScriptMM2");
        Place(menu.moreCoins, 0.92f, 0.82f);
        Place(menu.btshare, 0.92f, 0.66f);
        Place(menu.btAR, 0.92f, 0.5f);
        Place(menu.mngetcoin, 0.2f, 0.6f);
        Place(menu.mnparking, 0.4f, 0.6f);
        Place(menu.mnskijum, 0.6f, 0.6f);
        Place(menu.mnbjjump, 0.3f, 0.35f);
        Place(menu.mntmrace, 0.5f, 0.35f);
        Place(menu.mnstg1, 0.2f, 0.12f);
        Place(menu.mnstg2, 0.35f, 0.12f);
        Place(menu.mnstg3, 0.5f, 0.12f);
        Place(menu.WthDay, 0.7f, 0.12f);
        Place(menu.WthNight, 0.8f, 0.12f);
        ShareIcons(menu.ico_go, menu.ico_fb, menu.ico_tw, menu.ico_in);
        return menu;
    }

    /// <summary>mmenu3achiv: the achievements screen.</summary>
    public static GameScriptMM3achiv Achievements()
    {
        Button("Mback");
        GameScriptMM3achiv menu = Script<GameScriptMM3achiv>("GameScriptMM3achiv");
        Place(menu.moreCoins, 0.92f, 0.82f);
        Place(menu.btshare, 0.92f, 0.66f);
        Place(menu.btlogin, 0.3f, 0.5f);
        Place(menu.btachiv, 0.5f, 0.5f);
        Place(menu.btlead, 0.7f, 0.5f);
        ShareIcons(menu.ico_go, menu.ico_fb, menu.ico_tw, menu.ico_in);
        return menu;
    }

    /// <summary>scLoading: the loading screen, whose objects are tagged loadObj.</summary>
    public static loadingMenu Loading()
    {
        new GameObject("loadingScreen").tag = "loadObj";
        return new GameObject("loadingMenu").AddComponent<loadingMenu>();
    }

    /// <summary>scLoadingAR: the AR screen.</summary>
    public static loadingAR ArScreen()
    {
        Button("Mback");
        Button("AR_Marking_fin01");
        loadingAR screen = Script<loadingAR>("loadingAR");
        Place(screen.btback, 0.1f, 0.1f);
        Place(screen.btMarkerLink, 0.5f, 0.5f);
        Place(screen.btGoAR, 0.9f, 0.1f);
        return screen;
    }

    /// <summary>The vehicle of every level: its body (BajaiFINAL01_pref, tagged myBajaiTag), the
    /// objects the scripts find by name (BodyArahBajai, BodyCollider) and a front and a back wheel.</summary>
    public static GameObject Vehicle()
    {
        GameObject vehicle = new GameObject("BajaiFINAL01_pref");
        vehicle.tag = "myBajaiTag";
        vehicle.AddComponent<Collider>();
        vehicle.AddComponent<Rigidbody>();
        vehicle.AddComponent<BensinBajai>();
        new GameObject("BodyArahBajai");
        GameObject body = new GameObject("BodyCollider");
        body.tag = "BodyCollider";
        body.AddComponent<Collider>();
        GameObject front = new GameObject("banDpan");
        front.tag = "banDpanTag";
        front.AddComponent<Collider>();
        GameObject back = new GameObject("banBlk");
        back.tag = "banBlkTag";
        back.AddComponent<Collider>();
        return vehicle;
    }

    /// <summary>What every level holds: the vehicle, the coin and checkpoint counter with its labels
    /// and signs, the reward hint and the reposition trigger with its warning.</summary>
    public static GameObject Level()
    {
        GameObject vehicle = Vehicle();
        Script<CoinCount>("CoinCount");
        Script<rewardInfo>("rewardInfo");
        Trigger<repositionWarn>("repositionWarn");
        return vehicle;
    }

    static T Trigger<T>(string name) where T : MonoBehaviour
    {
        T script = Script<T>(name);
        script.gameObject.AddComponent<Collider>();
        return script;
    }

    /// <summary>The delivery levels: gas cans tagged pickupGasTag, the ground, four checkpoints in
    /// order and their signs.</summary>
    public static DeliveryGasDestroy[] DeliveryLevel(int gasCans)
    {
        Level();
        new GameObject("streetMain1").AddComponent<Collider>();
        DeliveryGasDestroy[] cans = new DeliveryGasDestroy[gasCans];
        for (int i = 0; i < gasCans; i++)
        {
            cans[i] = Trigger<DeliveryGasDestroy>("gas" + (i + 1));
            cans[i].tag = "pickupGasTag";
            cans[i].gameObject.AddComponent<Rigidbody>();
        }
        Trigger<CekPoin1>("CekPoin1");
        Trigger<CekPoin2>("CekPoin2");
        Trigger<CekPoin3>("CekPoin3");
        Trigger<CekPoin4>("CekPoin4");
        Script<CekPoin_stat>("CekPoin_stat");
        return cans;
    }

    /// <summary>The parking levels: seven bays with their lamps (the bays' own triggers are not in
    /// this code).</summary>
    public static parkBajai ParkingLevel()
    {
        Level();
        return Script<parkBajai>("parkBajai");
    }

    /// <summary>The ski jump levels: the three pads, the jump line, the finish and the distance
    /// readout with its signs.</summary>
    public static skiJump SkiJumpLevel()
    {
        Rigidbody body = Level().rigidbody;
        Trigger<skiJumpSpeed>("skiJumpSpeed").bajai = body;
        Trigger<skiJumpSpeedRed>("skiJumpSpeedRed").bajai = body;
        Trigger<skiJumpSpeedRedsingle>("skiJumpSpeedRedsingle").bajai = body;
        Trigger<skiJumpObj1>("skiJumpObj1");
        Trigger<skiJumpFinish>("skiJumpFinish");
        return Script<skiJump>("skiJump");
    }

    /// <summary>The big jump levels: the ramp, three targets and the fail collider.</summary>
    public static BjaiJump BigJumpLevel()
    {
        Trigger<BjumpSpeed>("BjumpSpeed").bajai = Level().rigidbody;
        for (int i = 1; i <= 3; i++) Trigger<BjumpStat>("BjumpStat" + i);
        Trigger<FailScr>("FailScr");
        return Script<BjaiJump>("BjaiJump");
    }

    /// <summary>sc1GetCoin and the other coin levels: coins tagged coinTag with coin_pop.</summary>
    public static coin_pop[] CoinLevel(int coins)
    {
        GameObject vehicle = Level();
        coin_pop[] pops = new coin_pop[coins];
        for (int i = 0; i < coins; i++)
        {
            GameObject coin = new GameObject("coin" + (i + 1));
            coin.tag = "coinTag";
            coin.transform.position = vehicle.transform.position + new Vector3(0, 0, 3 * (i + 1));
            coin.AddComponent<Collider>();
            coin.AddComponent<Rigidbody>();
            coin.AddComponent<coin_rotate>();
            pops[i] = coin.AddComponent<coin_pop>();
            pops[i].radius = 5;
            pops[i].force = 100;
            Engine.Blank(pops[i]);
        }
        return pops;
    }

    /// <summary>A body the weapons aim at or hit: a collider box around its place and a rigidbody.</summary>
    public static GameObject Body(string name, string tag, Vector3 at)
    {
        GameObject body = new GameObject(name);
        body.tag = tag;
        body.transform.position = at;
        body.AddComponent<Collider>().bounds = new Bounds(at, new Vector3(1, 1, 1));
        body.AddComponent<Rigidbody>();
        return body;
    }

    /// <summary>The player's machine gun turret on the vehicle.</summary>
    public static wpon1lookShoot PlayerTurret()
    {
        Vehicle();
        return new GameObject("GunMachine").AddComponent<wpon1lookShoot>();
    }

    /// <summary>The player's homing rocket with its hit effect, facing along z.</summary>
    public static rocketGoAway Rocket(Vector3 at, float fuseDelay)
    {
        GameObject rocket = Body("rocket", "rocketTag", at);
        Engine.Blank(rocket.AddComponent<Gun3RocketHit>());
        rocketGoAway homing = rocket.AddComponent<rocketGoAway>();
        homing.fuseDelay = fuseDelay;
        Engine.Blank(homing);
        homing.rocketBody = null; // unset in the prefab: the rocket takes its own once the fuse is out
        return homing;
    }

    /// <summary>The player's bullet with its hit effect.</summary>
    public static Gun1BulletHit Bullet(Vector3 at)
    {
        Gun1BulletHit bullet = Body("bullet", "bulletTag", at).AddComponent<Gun1BulletHit>();
        Engine.Blank(bullet);
        return bullet;
    }

    /// <summary>A destructible: a box (Box_destroyz) or a chair (chair_destroy).</summary>
    public static T Destructible<T>(string name, Vector3 at) where T : MonoBehaviour
    {
        T script = Body(name, "Untagged", at).AddComponent<T>();
        Engine.Blank(script);
        return script;
    }

    /// <summary>The enemy turret with its barrel, shell and fire points, and the vehicle it aims
    /// at; its shell (kept out of the way) carries Gun1BulletHit_AI.</summary>
    public static AIwpon1lookShoot EnemyTurret(Vector3 at)
    {
        Vehicle();
        GameObject turret = new GameObject("AIwpon1");
        turret.transform.position = at;
        foreach (string point in new[] { "AIGun1barel1", "AIGun1slsong", "AIGun1Fire" })
            new GameObject(point).transform.position = at;
        GameObject shell = Body("AIbullet", "Untagged", new Vector3(0, -1000, 0));
        Engine.Blank(shell.AddComponent<Gun1BulletHit_AI>());
        AIwpon1lookShoot ai = turret.AddComponent<AIwpon1lookShoot>();
        ai.gun1bulet = shell.rigidbody;
        Engine.Blank(ai);
        return ai;
    }

    /// <summary>The AI car (tagged AI) and the two kinds of brake zone on its road.</summary>
    public static AICar_Script BrakeZones()
    {
        GameObject car = new GameObject("AICar");
        car.tag = "AI";
        car.AddComponent<Collider>();
        Trigger<BrakeZone>("BrakeZone");
        Trigger<BrakeZone2>("BrakeZone2");
        return car.AddComponent<AICar_Script>();
    }

    /// <summary>The vehicle's body with its anti-roll bar, a left and a right wheel collider with
    /// their wheel models, over the ground (Terrain1a, its top at y 0).</summary>
    public static Antiroll_Bar2 Wheels(float leftHeight, float rightHeight)
    {
        GameObject ground = new GameObject("Terrain1a");
        ground.AddComponent<Collider>().bounds = new Bounds(new Vector3(0, -0.5f, 0), new Vector3(100, 1, 100));
        GameObject body = new GameObject("BajaiFINAL01_pref");
        body.AddComponent<Rigidbody>();
        Antiroll_Bar2 bar = body.AddComponent<Antiroll_Bar2>();
        bar.WheelL = Wheel("WheelL", new Vector3(-1, leftHeight, 0));
        bar.WheelR = Wheel("WheelR", new Vector3(1, rightHeight, 0));
        return bar;
    }

    static WheelCollider Wheel(string name, Vector3 at)
    {
        GameObject go = new GameObject(name);
        go.transform.position = at;
        WheelCollider wheel = go.AddComponent<WheelCollider>();
        wheel.radius = 0.5f;
        wheel.suspensionDistance = 0.3f;
        WheelAlignment_Script_2 model = new GameObject(name + "Model").AddComponent<WheelAlignment_Script_2>();
        model.CorrespondingCollider = wheel;
        Engine.Blank(model);
        return wheel;
    }

    /// <summary>The physics' part: the other object enters this one's trigger.</summary>
    public static void Enter(Component trigger, GameObject other)
    {
        trigger.gameObject.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
    }

    /// <summary>The physics' part: the other object leaves this one's trigger.</summary>
    public static void Exit(Component trigger, GameObject other)
    {
        trigger.gameObject.SendMessage("OnTriggerExit", other.GetComponent<Collider>());
    }

    /// <summary>The physics' part: this object hits the other at a contact point.</summary>
    public static void Hit(Component body, GameObject other, Vector3 point, Vector3 normal)
    {
        body.gameObject.SendMessage("OnCollisionEnter", new Collision(other, new ContactPoint(point, normal)));
    }
}
