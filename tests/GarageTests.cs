/*
 * Drives the garage scene by tapping its on-screen buttons, then checks the shared InitialScript
 * statics, PlayerPrefs, textures and button positions that result. Open writes the saved coin
 * count before Scenes.Garage builds the scene, because the first start reads saved progress, and
 * then lets six seconds of scene time pass so the opening slide-ins finish before any tap.
 * TapAndSettle adds the same wait after taps that start a panel animation. Taps inside an open
 * panel use Scenes.Tap alone because their effects are checked straight away. Each test inherits
 * GameTest's reset, so coins and purchases start from the scripts' initial statics.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The garage (mmenu1), laid out as the example lays it out, tapped where
/// its buttons stand on screen.</summary>
public class GarageTests : GameTest
{
    /// <summary>The garage after its first seconds, with the saved progress given first.</summary>
    static GameScriptMM1 Open(int coins)
    {
        // This has to be written before Scenes.Garage runs: the garage reads saved progress on its
        // first start, and a later write would not be loaded.
        PlayerPrefs.SetInt("mycoin", coins);
        GameScriptMM1 garage = Scenes.Garage();
        Scenes.Run(6);
        return garage;
    }

    static void TapAndSettle(GUITexture button)
    {
        // Panels slide over many frames, so a position read right after the tap would catch them
        // mid-slide; the wait lets them settle.
        Scenes.Tap(button);
        Scenes.Run(6);
    }

    [Fact]
    public void GarageWakesAndRunsSeconds()
    {
        // Opens without seeding PlayerPrefs, so no coins are saved and the coin label reads "0".
        GameScriptMM1 garage = Scenes.Garage();
        Scenes.Run(6);
        Assert.Equal("menu1", PlayerPrefs.GetString("LvAktif"));
        Assert.Equal("0", garage.rp_value.text);
    }

    // Garage panels, vehicle and lights
    [Fact]
    public void PanelsSlideInFromTheirButtonsAndOutWithBack()
    {
        GameScriptMM1 garage = Open(0);
        // The pimp panel brings btabu to a y near 70–90, Back sends it off above 900, and btpimp
        // returns to a row near x -720.
        TapAndSettle(garage.btpimp);
        Assert.InRange(garage.btabu.pixelInset.y, 70, 90);
        TapAndSettle(garage.btback);
        Assert.True(garage.btabu.pixelInset.y > 900);
        Assert.InRange(garage.btpimp.pixelInset.x, -740, -700);

        TapAndSettle(garage.btxtra);
        Assert.InRange(garage.btwepon1.pixelInset.x, -640, -600);
        TapAndSettle(garage.btback);

        // Opening options pushes btxtra far off to the left, past x -1400.
        TapAndSettle(garage.btopt);
        Assert.InRange(garage.optok.pixelInset.y, -200, -180);
        Assert.True(garage.btxtra.pixelInset.x < -1400);
    }

    [Fact]
    public void MagnetButtonSlidesInFromItsOwnPlace()
    {
        GameScriptMM1 garage = Open(0);
        Scenes.Tap(garage.btxtra);
        // The check runs 1.5 s after the tap, while the magnet button is still sliding. It must
        // sit at least 100 below the back button's y, which shows it starts from its own place.
        Scenes.Run(1.5f);
        // A second after the tap it starts from its own place, below the back button's.
        Assert.InRange(garage.btMagnet.pixelInset.y, -990, garage.btback.pixelInset.y - 100);
        Scenes.Run(6);
        Assert.InRange(garage.btMagnet.pixelInset.y, -330, -300);
    }

    [Fact]
    public void ButtonsKeepTheirRowWhileSlidingOut()
    {
        GameScriptMM1 garage = Open(0);
        // Before any panel opens, bt_buycol sits at half the screen height divided by -1.25.
        // Screen.height / 2 is integer division: a 720-pixel screen gives 360 / -1.25 = -288.
        Assert.Equal(Screen.height / 2 / (0 - 1.25f), garage.bt_buycol.pixelInset.y);
        TapAndSettle(garage.btxtra);
        float engineRow = garage.engin_buy.pixelInset.y;
        Scenes.Tap(garage.btback);
        // Half a second into sliding out, the engine button has already moved right past x 400
        // while its y is still the row it had when the panel was open.
        Scenes.Run(0.5f);
        Assert.Equal(engineRow, garage.engin_buy.pixelInset.y);
        Assert.True(garage.engin_buy.pixelInset.x > 400);
    }

    [Fact]
    public void VehicleSettlesThenFreezesAndLightsBlink()
    {
        GameScriptMM1 garage = Scenes.Garage();
        // Runs 4.5 s instead of using Open, which waits 6 s, so the vehicle is checked while
        // physics still moves it.
        Scenes.Run(4.5f);
        Assert.False(garage.myBajai.isKinematic);
        Assert.True(garage.myBajai.useGravity);
        // Samples the light over 40 single frames, so both blink states, 1.5 and 0, must show
        // within that window. By the end of it the vehicle is frozen.
        float[] seen = Enumerable.Range(0, 40).Select(i => { Engine.Frame(Scenes.Step); return garage.remlight1.intensity; }).ToArray();
        Assert.Contains(1.5f, seen);
        Assert.Contains(0f, seen);
        Assert.True(garage.myBajai.isKinematic);
        Assert.False(garage.myBajai.useGravity);
    }

    // Colour and vinyl
    [Fact]
    public void BuyingACoinColourAndVinylCommitsThem()
    {
        GameScriptMM1 garage = Open(100);
        TapAndSettle(garage.btpimp);
        // Tapping a colour previews it on the body at once, before any coins are spent.
        Scenes.Tap(garage.btpink);
        Assert.Same(garage.pink, garage.bodyColor1.renderer.material.mainTexture);
        // Pink costs 25 (100 → 75). A second buy tap on the owned colour charges nothing.
        Scenes.Tap(garage.bt_buycol);
        Assert.Equal(75, InitialScript.mycoin);
        Assert.Equal(2, InitialScript.scol);
        Scenes.Tap(garage.bt_buycol);
        Assert.Equal(75, InitialScript.mycoin);

        Scenes.Tap(garage.btvin2);
        // Vinyl 2 costs 35 (75 → 40). After Back, both bought textures stay on the body.
        Scenes.Tap(garage.bt_buycol);
        Assert.Equal(40, InitialScript.mycoin);
        Assert.Equal(2, InitialScript.svinyl);
        TapAndSettle(garage.btback);
        Assert.Same(garage.pink, garage.bodyColor1.renderer.material.mainTexture);
        Assert.Same(garage.vin2, garage.vinylColor.renderer.material.mainTexture);
    }

    [Fact]
    public void ColourRules_StorePagePicksTooFewCoinsAndBack()
    {
        GameScriptMM1 garage = Open(100);
        TapAndSettle(garage.btpimp);
        Scenes.Tap(garage.btblue);
        // Blue, and vinyl 3 below, open a store page instead of charging coins, so the balance
        // stays at 100.
        Scenes.Tap(garage.bt_buycol);
        Assert.Contains("store.example/apps/details", Engine.openedURL);
        // Cleared so the next assert only sees the page opened by the vinyl tap.
        Engine.openedURL = null;
        Scenes.Tap(garage.btvin3);
        Scenes.Tap(garage.bt_buycol);
        Assert.Contains("store.example/apps/details", Engine.openedURL);
        Assert.Equal(100, InitialScript.mycoin);

        Scenes.Tap(garage.btblue);
        // Leaving with Back after only previewing blue restores scol_tmp to 0 and the orange body.
        TapAndSettle(garage.btback);
        Assert.Equal(0, garage.scol_tmp);
        Assert.Same(garage.orange, garage.bodyColor1.renderer.material.mainTexture);
        Assert.Equal(0, InitialScript.scol);

        InitialScript.mycoin = 34;
        TapAndSettle(garage.btpimp);
        Scenes.Tap(garage.btabu);
        Scenes.Tap(garage.bt_buycol);
        // With 34 coins, buying abu fails: stnocoin becomes 1 and neither the coins nor scol
        // change.
        Assert.Equal(1, garage.stnocoin);
        Assert.Equal(34, InitialScript.mycoin);
        Assert.Equal(0, InitialScript.scol);
    }

    // Weapons
    [Fact]
    public void WeaponOneIsBoughtEquippedWithStarterRoundsThenSellsRounds()
    {
        GameScriptMM1 garage = Open(1000);
        TapAndSettle(garage.btxtra);
        Scenes.Tap(garage.btwepon1);
        Assert.True(garage.GunMachineDMY.activeSelf);
        // The purchase is checked half a second after the tap rather than at the tap.
        Scenes.Tap(garage.bt_buy);
        Scenes.Run(0.5f);
        Assert.Equal(1, InitialScript.wpon1);
        Assert.Equal(1, InitialScript.stwpon);
        // Weapon one costs 900 (1000 → 100), comes with 100 rounds and is equipped. The live gun
        // replaces its preview.
        Assert.Equal(100, InitialScript.mycoin);
        Assert.Equal(100, InitialScript.wpon1amo);
        Assert.True(garage.GunMachine.activeSelf);
        Assert.False(garage.GunMachineDMY.activeSelf);

        Scenes.Tap(garage.btwepon1);
        // With the weapon owned, each buy tap sells 50 rounds for 50 coins: 100 → 50 coins and 150
        // rounds.
        Scenes.Tap(garage.bt_buy);
        Scenes.Run(0.5f);
        Assert.Equal(50, InitialScript.mycoin);
        Assert.Equal(150, InitialScript.wpon1amo);
        // This tap spends the last 50 coins, so stnocoin stays 0. The next tap finds 0 coins and
        // sets stnocoin to 1, leaving 200 rounds.
        Scenes.Tap(garage.bt_buy);
        Assert.Equal(0, garage.stnocoin);
        Scenes.Tap(garage.bt_buy);
        Assert.Equal(0, InitialScript.mycoin);
        Assert.Equal(200, InitialScript.wpon1amo);
        Assert.Equal(1, garage.stnocoin);
    }

    [Fact]
    public void WeaponRules_TooFewCoinsStorePageAndBlinkingPreview()
    {
        // 899 is one coin short of weapon one's 900, so the buy fails with stnocoin 1.
        GameScriptMM1 garage = Open(899);
        TapAndSettle(garage.btxtra);
        Scenes.Tap(garage.btwepon1);
        Scenes.Tap(garage.bt_buy);
        Assert.Equal(0, InitialScript.wpon1);
        Assert.Equal(1, garage.stnocoin);

        Scenes.Tap(garage.btwepon3);
        Assert.True(garage.GunRocketDMY.activeSelf);
        // 40 frames of samples must include both blink materials on the rocket preview.
        Material[] looks = Enumerable.Range(0, 40).Select(i => { Engine.Frame(Scenes.Step); return garage.GunRocketDMY.renderer.material; }).ToArray();
        Assert.Contains(garage.blinkGo1, looks);
        Assert.Contains(garage.blinkGo2, looks);
        // The rocket opens a store page and charges nothing.
        Scenes.Tap(garage.bt_buy);
        Assert.Contains("store.example/apps/details", Engine.openedURL);
        Assert.Equal(0, InitialScript.wpon3);
        Assert.Equal(899, InitialScript.mycoin);

        TapAndSettle(garage.btback);
        Assert.False(garage.GunRocketDMY.activeSelf);
    }

    // Tyres, brakes and engine
    [Theory]
    [InlineData("wtire", 800, 1100)]
    [InlineData("wbrek", 700, 1000)]
    [InlineData("wengin", 1250, 1600)]
    public void PartTiersCostThenCycleTheirLook(string part, int toTier2, int toTier3)
    {
        // Stored as tier 1 so the part starts there. The coins exactly cover both upgrades; for
        // example wtire gets 800 + 1100 = 1900.
        PlayerPrefs.SetInt(part, 1);
        GameScriptMM1 garage = Open(toTier2 + toTier3);
        // The theory's part name is used both as the PlayerPrefs key and as the InitialScript
        // field it is read back from.
        System.Reflection.FieldInfo tier = typeof(InitialScript).GetField(part);
        GUITexture button = part == "wtire" ? garage.tire_buy : part == "wbrek" ? garage.brek_buy : garage.engin_buy;
        GameObject[] looks = part == "wtire" ? new[] { garage.tire1a, garage.tire2a, garage.tire3a }
            : part == "wbrek" ? new[] { garage.brek1, garage.brek2, garage.brek3 }
            : new[] { garage.eng1, garage.eng2, garage.eng3 };
        TapAndSettle(garage.btxtra);
        Assert.True(looks[0].activeSelf);

        Scenes.Tap(button);
        // Traced for wtire: this buy reaches tier 2 and leaves 1100 coins, and the next reaches
        // tier 3 and leaves 0.
        Scenes.Tap(garage.bt_buy);
        Assert.Equal(2, tier.GetValue(null));
        Assert.Equal(toTier3, InitialScript.mycoin);
        Assert.True(looks[1].activeSelf);
        Scenes.Tap(garage.bt_buy);
        Assert.Equal(3, tier.GetValue(null));
        Assert.Equal(0, InitialScript.mycoin);
        Assert.True(looks[2].activeSelf);

        // Beyond tier 3, buy taps cycle 4 → 5 → 6 → 4 at no cost. Tier 4 shows the first look
        // again.
        int[] cycle = Enumerable.Range(0, 4).Select(i => { Scenes.Tap(garage.bt_buy); return (int)tier.GetValue(null); }).ToArray();
        Assert.Equal(new[] { 4, 5, 6, 4 }, cycle);
        Assert.True(looks[0].activeSelf);
        Assert.False(looks[2].activeSelf);
        Assert.Equal(0, InitialScript.mycoin);
    }

    [Fact]
    public void PartRules_TierZeroAndMagnetOpenTheStoreTooFewCoinsPopsUp()
    {
        PlayerPrefs.SetInt("wtire", 1);
        // 799 is one short of the 800 tyre upgrade, so it fails with stnocoin 1 and the tyres stay
        // at tier 1.
        GameScriptMM1 garage = Open(799);
        TapAndSettle(garage.btxtra);
        Scenes.Tap(garage.tire_buy);
        Scenes.Tap(garage.bt_buy);
        Assert.Equal(1, InitialScript.wtire);
        Assert.Equal(1, garage.stnocoin);

        // Brakes were never seeded, so they are at tier 0. That tier, like the magnet, opens a
        // store page without charging.
        Scenes.Tap(garage.brek_buy);
        Scenes.Tap(garage.bt_buy);
        Assert.Contains("store.example/apps/details", Engine.openedURL);
        Engine.openedURL = null;
        Scenes.Tap(garage.btMagnet);
        Scenes.Tap(garage.bt_buy);
        Assert.Contains("store.example/apps/details", Engine.openedURL);
        Assert.Equal(0, InitialScript.wbrek);
        Assert.Equal(0, InitialScript.stmagnet);
        Assert.Equal(799, InitialScript.mycoin);
    }

    // Options
    [Fact]
    public void OptionsOkCommitsSteeringAndSound()
    {
        GameScriptMM1 garage = Open(0);
        TapAndSettle(garage.btopt);
        // The toggles only change the panel; the shared statics take the edits when OK is tapped.
        Scenes.Tap(garage.optsteer);
        Scenes.Tap(garage.optmute);
        Assert.Equal(2, InitialScript.ststeer);
        Scenes.Tap(garage.optok);
        Assert.Equal(1, InitialScript.ststeer);
        Assert.Equal(2, InitialScript.stmute);
        // After OK, ststeer is 1, stmute is 2, the background audio is muted and stMenu3 is set.
        Assert.True(garage.sounBgr.audio.mute);
        Assert.True(garage.stMenu3);
    }

    [Fact]
    public void OptionsCancelDropsTheEdits()
    {
        GameScriptMM1 garage = Open(0);
        TapAndSettle(garage.btopt);
        Scenes.Tap(garage.optsteer);
        Scenes.Tap(garage.optmute);
        // Cancel keeps ststeer 2 and stmute 1, leaves the sound playing and puts the tilt texture
        // back on the steering button.
        Scenes.Tap(garage.optcancl);
        Assert.Equal(2, InitialScript.ststeer);
        Assert.Equal(1, InitialScript.stmute);
        Assert.False(garage.sounBgr.audio.mute);
        Assert.Same(garage.optsteer_tilt, garage.optsteer.texture);

        Scenes.Run(6);
        TapAndSettle(garage.btopt);
        // Reopening and tapping OK with no edits commits the original values, which shows that
        // Cancel discarded the earlier edits.
        Scenes.Tap(garage.optok);
        Assert.Equal(2, InitialScript.ststeer);
        Assert.Equal(1, InitialScript.stmute);
    }

    // Coins popup and rewards
    [Fact]
    public void CoinsPopupRewardsPayOnceAndOpenTheirPages()
    {
        GameScriptMM1 garage = Open(0);
        // moreCoins brings the reward popup into view, near y -30 to 0.
        Scenes.Tap(garage.moreCoins);
        Assert.InRange(garage.ttnocoinfb.pixelInset.y, -30, 0);
        Scenes.Tap(garage.ttnocoinfb);
        // The second tap pays nothing: this reward gives 100 coins once and then shows its _of
        // texture.
        Scenes.Tap(garage.ttnocoinfb);
        Assert.Equal(100, InitialScript.mycoin);
        Assert.Same(garage.ttnocoinfb_of, garage.ttnocoinfb.texture);
        Engine.openedURL = null;
        Scenes.Tap(garage.ttnocoinrt);
        Assert.NotNull(Engine.openedURL);
        Engine.openedURL = null;
        // This reward opens a page on each tap but pays 150 only once, taking the coins from 100
        // to 250.
        Scenes.Tap(garage.ttnocoinrt);
        Assert.NotNull(Engine.openedURL);
        Assert.Equal(250, InitialScript.mycoin);
        Scenes.Tap(garage.ttlnclose);
        // Close parks the popup at y 1000.
        Assert.Equal(1000, garage.ttnocoinfb.pixelInset.y);
    }

    [Fact]
    public void ShareIconsPayFifteenAndClose()
    {
        GameScriptMM1 garage = Open(0);
        // Each of the four icons pays 15, for 60 in all. btshare lowers the icons to y 0.6, and
        // tapping any icon lifts them back to 5.
        foreach (System.Func<GUITexture> icon in new System.Func<GUITexture>[] { () => garage.ico_go, () => garage.ico_fb, () => garage.ico_tw, () => garage.ico_in })
        {
            Scenes.Tap(garage.btshare);
            Assert.Equal(0.6f, garage.ico_go.transform.position.y);
            Scenes.Tap(icon());
            Assert.Equal(5f, garage.ico_go.transform.position.y);
        }
        Assert.Equal(60, InitialScript.mycoin);
    }

    // Save and load
    [Fact]
    public void QuitYesSavesEverythingAndQuits()
    {
        GameScriptMM1 garage = Open(0);
        // The statics are set after the garage has loaded, so the values saved on quit come from
        // memory, not from PlayerPrefs.
        InitialScript.mycoin = 321;
        InitialScript.scol = 2;
        InitialScript.wpon1 = 1;
        InitialScript.wpon1amo = 77;
        InitialScript.wengin = 3;
        InitialScript.stmagnet = 1;
        Scenes.Run(4);
        TapAndSettle(garage.btquit);
        // stclose 1 means the quit popup is open. Yes then saves each value and quits. stmagnet is
        // saved under the key "magnet".
        Assert.Equal(1, garage.stclose);
        Scenes.Tap(garage.ttlcloseY);
        Assert.True(Engine.quit);
        Assert.Equal(321, PlayerPrefs.GetInt("mycoin"));
        Assert.Equal(2, PlayerPrefs.GetInt("scol"));
        Assert.Equal(1, PlayerPrefs.GetInt("wpon1"));
        Assert.Equal(77, PlayerPrefs.GetInt("wpon1amo"));
        Assert.Equal(3, PlayerPrefs.GetInt("wengin"));
        Assert.Equal(1, PlayerPrefs.GetInt("magnet"));
    }

    [Fact]
    public void QuitNoClosesThePopupWithoutSaving()
    {
        GameScriptMM1 garage = Open(0);
        InitialScript.mycoin = 5;
        TapAndSettle(garage.btquit);
        // No resets stclose, parks the Yes button at y 1000 and saves nothing, so the stored coins
        // stay at the 0 that Open wrote.
        Scenes.Tap(garage.ttlcloseN);
        Assert.Equal(0, garage.stclose);
        Assert.Equal(1000, garage.ttlcloseY.pixelInset.y);
        Assert.False(Engine.quit);
        Assert.Equal(0, PlayerPrefs.GetInt("mycoin"));
    }

    [Fact]
    public void FirstStartLoadsSavedProgressOnce()
    {
        PlayerPrefs.SetInt("mycoin", 500);
        PlayerPrefs.SetInt("magnet", 1);
        // A saved scol of 13 loads as the abu body texture.
        PlayerPrefs.SetInt("scol", 13);
        PlayerPrefs.SetInt("fblike", 1);
        GameScriptMM1 garage = Scenes.Garage();
        Scenes.Run(1);
        Assert.Equal(500, InitialScript.mycoin);
        Assert.Equal(1, InitialScript.stmagnet);
        Assert.Equal(1, InitialScript.fblike);
        Assert.Same(garage.abu, garage.bodyColor1.renderer.material.mainTexture);

        InitialScript.mycoin = 42;
        // The second garage build keeps the in-memory 42 instead of reloading the saved 500,
        // because saved progress is read only on the first start. GameTest resets the statics only
        // between tests.
        Engine.Clear();
        Scenes.Garage();
        Scenes.Run(1);
        Assert.Equal(42, InitialScript.mycoin);
    }

    // Navigation
    [Fact]
    public void GoLoadsTheLevelSelectAndAchievementsSavesCoins()
    {
        GameScriptMM1 garage = Open(0);
        Scenes.Tap(garage.btgo);
        Assert.Equal("mmenu2", Application.loadedLevelName);
        InitialScript.mycoin = 64;
        // btAchieve writes the current coins to PlayerPrefs and then loads the achievements level.
        Scenes.Tap(garage.btAchieve);
        Assert.Equal("mmenu3achiv", Application.loadedLevelName);
        Assert.Equal(64, PlayerPrefs.GetInt("mycoin"));
    }
}
