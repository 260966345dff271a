/*
 * Builds levels with the Scenes helpers, after PlayerPrefs' LvAktif has been set to choose the
 * level kind. Scenes.Enter, Exit and Hit then deliver triggers and collisions to the scripts, and
 * the tests check counters, shared statics, materials and velocities. Vehicle, FrontWheel, Counter
 * and Find look objects up by name on every use, so they depend on the names the Scenes builders
 * give and always see the scene that is currently built. Looks samples 60 frames so that both
 * states of a blinking sign get caught.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Laid-out levels: the vehicle, its wheels or the ground are delivered
/// into the scripts' triggers and collisions as the engine's physics would.</summary>
public class LevelTests : GameTest
{
    static GameObject Vehicle { get { return GameObject.Find("BajaiFINAL01_pref"); } }
    static GameObject FrontWheel { get { return GameObject.Find("banDpan"); } }
    static CoinCount Counter { get { return GameObject.Find("CoinCount").GetComponent<CoinCount>(); } }
    static T Find<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }

    static Material[] Looks(GameObject sign)
    {
        return Enumerable.Range(0, 60).Select(i => { Engine.Frame(Scenes.Step); return sign.renderer.material; }).ToArray();
    }

    // Coin level
    [Fact]
    public void VehicleTouchingACoinPopsItForFiveCoins()
    {
        // LvAktif has to be set before the level is built. "1coin" makes this a coin level, which
        // CoinsCountOnlyOnCoinLevels contrasts with "2park".
        PlayerPrefs.SetString("LvAktif", "1coin");
        coin_pop[] coins = Scenes.CoinLevel(3);
        Scenes.Run(0.1f);
        Assert.Equal("0 / 3", Counter.TxLabel.text);
        Scenes.Enter(coins[0], Vehicle);
        Scenes.Run(0.2f);
        // Unity overloads == so that a destroyed object equals null. Assert.Null would not see
        // that, so the coin is checked with ==.
        Assert.True(coins[0] == null);
        // One coin pays 5, moves both labels to "1 / 3", sets the acv2 and acv3 keys to 1, and
        // leaves two coinTag objects.
        Assert.Equal(5, InitialScript.mycoin);
        Assert.Equal(5, InitialScript.mycoinTMP);
        Assert.Equal("1 / 3", Counter.TxLabel.text);
        Assert.Equal("1 / 3", Counter.TxLabel_otl.text);
        Assert.Equal(1, PlayerPrefs.GetInt("acv2"));
        Assert.Equal(1, PlayerPrefs.GetInt("acv3"));
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("coinTag").Length);
    }

    [Fact]
    public void CoinsCountOnlyOnCoinLevels()
    {
        PlayerPrefs.SetString("LvAktif", "2park");
        coin_pop[] coins = Scenes.CoinLevel(2);
        Scenes.Run(0.1f);
        Scenes.Enter(coins[0], Vehicle);
        Scenes.Run(0.2f);
        // On a parking level the coin still pays 5, but coinHit stays 0 and the counter label
        // stays empty.
        Assert.Equal(5, InitialScript.mycoin);
        Assert.Equal(0, CoinCount.coinHit);
        Assert.Equal("", Counter.TxLabel.text);
    }

    [Fact]
    public void OwnedMagnetPullsCoinsInRangeTowardTheVehicle()
    {
        PlayerPrefs.SetString("LvAktif", "1coin");
        coin_pop[] coins = Scenes.CoinLevel(2);
        Scenes.Run(0.1f);
        Scenes.Enter(coins[0], Vehicle);
        Engine.Frame(Scenes.Step);
        // Entering a coin's range does nothing while no magnet is owned: the coin's z velocity
        // stays 0.
        Assert.Equal(0f, coins[0].rigidbody.velocity.z);

        InitialScript.stmagnet = 1;
        Engine.Frame(Scenes.Step);
        // Once stmagnet is 1, the next frame pulls the entered coin. coins[1] was never entered,
        // so it stays still.
        Assert.True(coins[0].rigidbody.velocity.z < 0, "the coin, ahead of the vehicle, moves back toward it");
        Assert.Equal(0f, coins[1].rigidbody.velocity.z);
    }

    [Fact]
    public void MagnetCoinPullsTowardTheBodyCollider()
    {
        PlayerPrefs.SetString("LvAktif", "1coin");
        coin_pop[] coins = Scenes.CoinLevel(1);
        magnetCoin magnet = coins[0].gameObject.AddComponent<magnetCoin>();
        Scenes.Run(0.1f);
        Scenes.Enter(magnet, GameObject.Find("BodyCollider"));
        Engine.Frame(Scenes.Step);
        Assert.True(coins[0].rigidbody.velocity.z < 0);
        // After Exit the pull stops and the coin keeps the velocity it had, unchanged across the
        // next frame.
        Scenes.Exit(magnet, GameObject.Find("BodyCollider"));
        Vector3 v = coins[0].rigidbody.velocity;
        Engine.Frame(Scenes.Step);
        Assert.Equal(v.z, coins[0].rigidbody.velocity.z);
    }

    [Fact]
    public void CoinsSpinAndLockSignsBlink()
    {
        PlayerPrefs.SetString("LvAktif", "1coin");
        coin_pop[] coins = Scenes.CoinLevel(1);
        Scenes.Run(1);
        Vector3 facing = coins[0].transform.forward;
        // After one second the coin's forward vector points along -x.
        Assert.InRange(facing.x, -1.01f, -0.99f);
        Material[] looks = Looks(Counter.goObjek7);
        Assert.Contains(Counter.blinkGo1, looks);
        Assert.Contains(Counter.blinkGo2, looks);
    }

    // Delivery level
    [Fact]
    public void DeliveryCountsCheckpointsInOrderAndLosesGasOnTheGround()
    {
        PlayerPrefs.SetString("LvAktif", "1dlivr");
        DeliveryGasDestroy[] cans = Scenes.DeliveryLevel(3);
        Scenes.Run(0.1f);
        // " CP0|3G" means no checkpoints passed yet and three gas cans left.
        Assert.Equal(" CP0|3G", Counter.TxLabel.text);

        Scenes.Hit(cans[0], GameObject.Find("CekPoin1"), Vector3.zero, Vector3.up);
        Engine.Frame(Scenes.Step);
        Assert.True(cans[0] != null);
        // A can that hits a checkpoint survives; a can that hits the street is destroyed, and the
        // label drops to 2G.
        Scenes.Hit(cans[0], GameObject.Find("streetMain1"), Vector3.zero, Vector3.up);
        Engine.Frame(Scenes.Step);
        Assert.True(cans[0] == null);
        Assert.Equal(" CP0|2G", Counter.TxLabel.text);

        CekPoin_stat signs = Find<CekPoin_stat>("CekPoin_stat");
        // Entering checkpoint 2 before checkpoint 1 changes neither the label nor the sign.
        Scenes.Enter(Find<CekPoin2>("CekPoin2"), Vehicle);
        Scenes.Run(0.1f);
        Assert.Equal(" CP0|2G", Counter.TxLabel.text);
        Assert.NotSame(signs.cp2obj_gren, signs.cp2obj.renderer.material);

        Scenes.Enter(Find<CekPoin1>("CekPoin1"), Vehicle);
        Engine.Frame(Scenes.Step);
        Assert.Equal(1, CoinCount.coinHit);
        // Checkpoint 1 counts and turns green at once. Two frames later the label reads CP2 and
        // the second sign is green.
        Assert.Same(signs.cp1obj_gren, signs.cp1obj.renderer.material);
        Engine.Frame(Scenes.Step);
        Engine.Frame(Scenes.Step);
        Assert.Equal(" CP2|2G", Counter.TxLabel_otl.text);
        Assert.Same(signs.cp2obj_gren, signs.cp2obj.renderer.material);

        // CekPoin4 takes coinHit to 2, and CekPoin3 after it takes coinHit to 4.
        Scenes.Enter(Find<CekPoin4>("CekPoin4"), Vehicle);
        Scenes.Run(0.1f);
        Assert.Equal(2, CoinCount.coinHit);
        Scenes.Enter(Find<CekPoin3>("CekPoin3"), Vehicle);
        Scenes.Run(0.1f);
        Assert.Equal(4, CoinCount.coinHit);
    }

    [Fact]
    public void WheelOnTheRepositionTriggerFailsADeliveryRun()
    {
        PlayerPrefs.SetString("LvAktif", "2dlivr");
        Scenes.DeliveryLevel(1);
        Scenes.Run(0.1f);
        // On "2dlivr", a wheel on the reposition trigger fails the run at once and never sets
        // repost.
        Scenes.Enter(Find<repositionWarn>("repositionWarn"), FrontWheel);
        Assert.True(InitialScript.stFail);
        Assert.False(repositionWarn.repost);
    }

    // Parking level
    [Fact]
    public void ParkedBayWithAllThreeWheelsTurnsGreenAndCountsOnce()
    {
        PlayerPrefs.SetString("LvAktif", "1park");
        parkBajai park = Scenes.ParkingLevel();
        Scenes.Run(0.1f);
        Assert.Equal("0 / 7", park.TxLabel.text);
        // As the bay's and the wheels' triggers would set them (those triggers are not in this code).
        parkBajai.stPark3 = true;
        // With stPark3 and all three wheel checks at 1, half a second later the bay counts once,
        // both labels read "1 / 7" and lamp 3 turns green.
        parkBajai.CekBanDpan = 1;
        parkBajai.CekBanKir = 1;
        parkBajai.CekBanKan = 1;
        Scenes.Run(0.5f);
        Assert.Equal(1, parkBajai.HitungPark);
        Assert.Equal("1 / 7", park.TxLabel.text);
        Assert.Equal("1 / 7", park.TxLabel_otl.text);
        Assert.Same(park.park_gren, park.ParkLamp3.renderer.material);
    }

    [Fact]
    public void BayLeftHalfEnteredStaysRedAndCountsNothing()
    {
        PlayerPrefs.SetString("LvAktif", "3park");
        parkBajai park = Scenes.ParkingLevel();
        Scenes.Run(0.1f);
        parkBajai.stPark5 = true;
        // With only two of the three wheels set, lamp 5 stays red and nothing is counted.
        parkBajai.CekBanDpan = 1;
        parkBajai.CekBanKir = 1;
        Scenes.Run(0.5f);
        Assert.Equal(0, parkBajai.HitungPark);
        Assert.Same(park.park_red, park.ParkLamp5.renderer.material);
        Assert.Equal("0 / 7", park.TxLabel.text);
    }

    // Ski jump
    [Theory]
    [InlineData("skiJumpSpeed", 75, 5)]
    [InlineData("skiJumpSpeedRed", 145, 7)]
    [InlineData("skiJumpSpeedRedsingle", 60, 5)]
    public void PadLaunchesAlongTheHeadingWithTrailLines(string pad, float speed, float lineSeconds)
    {
        PlayerPrefs.SetString("LvAktif", "1skijm");
        Scenes.SkiJumpLevel();
        // Turning the body's heading 90° about y points it along +x, so the launch must show up on
        // x with z near 0.
        GameObject.Find("BodyArahBajai").transform.rotation = Quaternion.Euler(0, 90, 0);
        Scenes.Run(0.1f);
        // Each pad's script type has the same name as its GameObject, so the name string finds the
        // component.
        MonoBehaviour script = (MonoBehaviour)GameObject.Find(pad).GetComponent(pad);
        Scenes.Enter(script, Vehicle);
        Vector3 v = Vehicle.rigidbody.velocity;
        Assert.InRange(v.x, speed - 0.01f, speed + 0.01f);
        Assert.InRange(v.z, -0.01f, 0.01f);
        // skiJumpSpeed keeps its line in drawLine1; the two red pads keep theirs in drawLn1red.
        GameObject line = (GameObject)script.GetType().GetField(pad == "skiJumpSpeed" ? "drawLine1" : "drawLn1red").GetValue(script);
        Assert.True(line.activeSelf);
        // The line must still be on 0.2 s before lineSeconds and off 0.2 s after. For skiJumpSpeed
        // that is 4.8 s and 5.2 s.
        Scenes.Run(lineSeconds - 0.2f);
        Assert.True(line.activeSelf);
        Scenes.Run(0.4f);
        Assert.False(line.activeSelf);
    }

    [Fact]
    public void SkiJumpDistanceFinishAndSigns()
    {
        PlayerPrefs.SetString("LvAktif", "3skijm");
        skiJump jump = Scenes.SkiJumpLevel();
        jump.objectEnd.position = new Vector3(0, 0, 42.7f);
        Scenes.Run(0.1f);
        Assert.Equal("0 m", jump.TxLabel.text);
        // Only the vehicle counts for distance: a front-wheel entry leaves "0 m".
        Scenes.Enter(Find<skiJumpObj1>("skiJumpObj1"), FrontWheel);
        Engine.Frame(Scenes.Step);
        Assert.Equal("0 m", jump.TxLabel.text);
        Scenes.Enter(Find<skiJumpObj1>("skiJumpObj1"), Vehicle);
        Engine.Frame(Scenes.Step);
        // With objectEnd at z 42.7, both labels read "42 m".
        Assert.Equal("42 m", jump.TxLabel.text);
        Assert.Equal("42 m", jump.TxLabel_otl.text);

        Scenes.Enter(Find<skiJumpFinish>("skiJumpFinish"), FrontWheel);
        // The finish is set 2 s after the wheel enters: still false at 1.9 s, true at 2.1 s.
        Scenes.Run(1.9f);
        Assert.False(InitialScript.stFinis);
        Scenes.Run(0.2f);
        Assert.True(InitialScript.stFinis);

        Material[] looks = Looks(jump.goObjek4);
        Assert.Contains(jump.blinkGo1, looks);
        Assert.Contains(jump.blinkGo2, looks);
    }

    // Big jump
    [Fact]
    public void BigJumpRampTargetsAndFail()
    {
        PlayerPrefs.SetString("LvAktif", "1bjump");
        BjaiJump jump = Scenes.BigJumpLevel();
        Scenes.Run(0.1f);
        Assert.Equal("0/3", jump.TxLabel.text);
        Scenes.Enter(Find<BjumpSpeed>("BjumpSpeed"), Vehicle);
        // The big-jump speed pad sets the vehicle's z velocity to 45.
        Assert.InRange(Vehicle.rigidbody.velocity.z, 44.99f, 45.01f);

        BjumpStat target = Find<BjumpStat>("BjumpStat2");
        Scenes.Enter(target, Vehicle);
        // Two vehicle entries and one wheel entry on the same target count only once, giving "1/3"
        // and a green ring.
        Scenes.Enter(target, Vehicle);
        Scenes.Enter(target, FrontWheel);
        Engine.Frame(Scenes.Step);
        Assert.Equal("1/3", jump.TxLabel.text);
        Assert.Same(target.matGren, target.lingMat.renderer.material);
        Scenes.Enter(Find<BjumpStat>("BjumpStat1"), Vehicle);
        Engine.Frame(Scenes.Step);
        Assert.Equal("2/3", jump.TxLabel_otl.text);

        Assert.False(InitialScript.stFail);
        // banBlk hitting the fail collider sets stFail at once. Five seconds later, drawLine2 is
        // off.
        Scenes.Hit(Find<FailScr>("FailScr"), GameObject.Find("banBlk"), Vector3.zero, Vector3.up);
        Assert.True(InitialScript.stFail);
        Scenes.Run(5);
        Assert.False(Find<BjumpSpeed>("BjumpSpeed").drawLine2.activeSelf);
    }

    // Reposition warning
    [Fact]
    public void RepositionWarningShowsTwoSecondsAfterAWheelEntersAndHidesWhenClear()
    {
        PlayerPrefs.SetString("LvAktif", "1coin");
        Scenes.CoinLevel(1);
        repositionWarn warn = Find<repositionWarn>("repositionWarn");
        Scenes.Run(0.1f);
        Assert.Equal(3f, warn.repostWarn.transform.position.y);
        // A body entry does not start the warning; only a wheel does.
        Scenes.Enter(warn, Vehicle);
        Assert.False(repositionWarn.repost);
        Scenes.Enter(warn, FrontWheel);
        // The warning stays at y 3 until 2 s after the wheel enters, then drops to 0.5.
        Scenes.Run(1.9f);
        Assert.Equal(3f, warn.repostWarn.transform.position.y);
        Scenes.Run(0.2f);
        Assert.Equal(0.5f, warn.repostWarn.transform.position.y);
        // Each warning already waiting still shows once its 2 s are up.
        repositionWarn.repost = false;
        Scenes.Run(2.1f);
        Assert.Equal(3f, warn.repostWarn.transform.position.y);
    }

    [Theory]
    [InlineData("2skijm")]
    [InlineData("3bjump")]
    public void SkiJumpAndBigJumpLevelsTakeNoWarning(string key)
    {
        PlayerPrefs.SetString("LvAktif", key);
        // Builds the coin-level layout but sets the ski-jump and big-jump keys, where a wheel left
        // on the trigger for 2.5 s sets neither repost nor stFail.
        Scenes.CoinLevel(1);
        repositionWarn warn = Find<repositionWarn>("repositionWarn");
        Scenes.Run(0.1f);
        Scenes.Enter(warn, GameObject.Find("banBlk"));
        Scenes.Run(2.5f);
        Assert.False(repositionWarn.repost);
        Assert.False(InitialScript.stFail);
    }
}
