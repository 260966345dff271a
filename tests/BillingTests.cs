/*
 * Drives the garage's coin-pack popup through the store billing test hooks, then checks which
 * saved flag each pack sets, that the next level turns a flag into coins and clears it, and which
 * reward hint a level shows. Each test builds a scene with Scenes, taps GUI textures and advances
 * time with Scenes.Run. Engine.Clear sits between the garage and the level, and the bought flags
 * reach the level only through PlayerPrefs.
 */
using UnityEngine;
using Xunit;

/// <summary>The coin packs through the store's billing, and the level's reward hint.</summary>
public class BillingTests : GameTest
{
    /// <summary>
    /// Lets the garage run a second before tapping moreCoins, which opens the pack popup whose
    /// buttons the tests then tap.
    /// </summary>
    static GameScriptMM1 GarageWithPopup()
    {
        GameScriptMM1 garage = Scenes.Garage();
        Scenes.Run(1);
        Scenes.Tap(garage.moreCoins);
        return garage;
    }

    /// <summary>
    /// The level picks its mode from LvAktif, so the key must be set before the level is built; the
    /// hint is read from the object named rewardInfo.
    /// </summary>
    static rewardInfo LevelHint(string key)
    {
        PlayerPrefs.SetString("LvAktif", key);
        Scenes.Level();
        return GameObject.Find("rewardInfo").GetComponent<rewardInfo>();
    }

    [Fact]
    public void PaidPackIsCreditedOnceInTheLevel()
    {
        StoreBilling.TestAnswerPaid(true);
        GameScriptMM1 garage = GarageWithPopup();
        Scenes.Tap(garage.buycoin1000);
        Assert.Equal(1, PlayerPrefs.GetInt("bcoin10rb"));
        // Buying only sets the flag; no coins are paid in the garage.
        Assert.Equal(0, InitialScript.mycoin);

        Engine.Clear();
        LevelHint("1coin");
        Scenes.Run(1);
        Assert.Equal(10000, InitialScript.mycoin);
        // The level pays 10000 for bcoin10rb and resets the flag to 0, so the same purchase can't
        // pay twice.
        Assert.Equal(0, PlayerPrefs.GetInt("bcoin10rb"));
    }

    [Theory]
    [InlineData(0, "coin_2500", "bcoin10rb", 10000)]
    [InlineData(1, "coin_5000b", "bcoin15rb", 15000)]
    [InlineData(2, "coin_10000", "bcoin25rb", 25000)]
    public void EachButtonAsksForItsOwnPack(int button, string sku, string flag, int coins)
    {
        StoreBilling.TestAnswerPaid(true);
        GameScriptMM1 garage = GarageWithPopup();
        GUITexture[] packs = { garage.buycoin1000, garage.buycoin2500, garage.buycoin10rb };
        // Console captures what the billing writes, so the SKU it asked for can be checked; for
        // example, button 1 asks for coin_5000b, sets bcoin15rb and is worth 15000 in the level.
        string said = Console(() => Scenes.Tap(packs[button]));
        Assert.Contains("purchase " + sku + ":", said);
        Assert.Equal(1, PlayerPrefs.GetInt(flag));
        Engine.Clear();
        LevelHint("1park");
        Scenes.Run(0.5f);
        Assert.Equal(coins, InitialScript.mycoin);
    }

    [Fact]
    public void UnpaidCreditsNothingAndTheGarageClearsStaleFlags()
    {
        // TestAnswerPaid(true) is not called here, and none of the three buttons sets a flag.
        GameScriptMM1 garage = GarageWithPopup();
        Scenes.Tap(garage.buycoin1000);
        Scenes.Tap(garage.buycoin2500);
        Scenes.Tap(garage.buycoin10rb);
        Assert.Equal(0, PlayerPrefs.GetInt("bcoin10rb") + PlayerPrefs.GetInt("bcoin15rb") + PlayerPrefs.GetInt("bcoin25rb"));

        // A flag set by hand, as if left from an earlier run: loading the garage clears it, so the
        // level then pays nothing.
        PlayerPrefs.SetInt("bcoin25rb", 1);
        Engine.Clear();
        Scenes.Garage();
        Scenes.Run(0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("bcoin25rb"));
        Engine.Clear();
        LevelHint("1coin");
        Scenes.Run(0.5f);
        Assert.Equal(0, InitialScript.mycoin);
    }

    [Fact]
    public void OfflineBillingSaysSoAndBuysNothing()
    {
        StoreBilling.TestSetOnline(false);
        StoreBilling.TestAnswerPaid(true);
        GameScriptMM1 garage = GarageWithPopup();
        string said = Console(() => Scenes.Tap(garage.buycoin2500));
        // Offline, the billing prints its apology and never asks for a purchase.
        Assert.Contains("Ups sorry.. ", said);
        Assert.DoesNotContain("purchase", said);
        Assert.Equal(0, PlayerPrefs.GetInt("bcoin15rb"));
    }

    [Fact]
    public void RewardHintShowsThreeSecondsThenHides()
    {
        rewardInfo hint = LevelHint("2skijm");
        // At 2.5 s the hint is on screen at (0.56, 0.59); a second later its y is 3, above the top
        // of the viewport.
        Scenes.Run(2.5f);
        Assert.Same(hint.lvl1skjm, hint.infoReward.texture);
        Assert.Equal(0.56f, hint.infoReward.transform.position.x);
        Assert.Equal(0.59f, hint.infoReward.transform.position.y);
        Scenes.Run(1);
        Assert.Equal(3f, hint.infoReward.transform.position.y);
    }

    [Theory]
    [InlineData("3coin", "lvl1coin")]
    [InlineData("1park", "lvl1park")]
    [InlineData("1skijm", "lvl1skjm")]
    [InlineData("2bjump", "lvl1bjum")]
    [InlineData("3dlivr", "lvl1dlvr")]
    public void RewardHintPicksTheModesTexture(string key, string texture)
    {
        rewardInfo hint = LevelHint(key);
        Scenes.Run(0.1f);
        Assert.Equal(texture, hint.infoReward.texture.name);
    }
}
