/*
 * Tests drive the level select and achievements menus by tapping their GUITextures. They check the
 * resulting prefs, the coin count in InitialScript, the button textures, the opened URLs and the
 * loaded level name. Saved ranks and lock prefs are set before a menu opens, so they decide which
 * trophy or lock texture each mode button shows. Coin rewards are checked for being granted once
 * per button, and sharing adds five coins. Both menus share the ammo panel, coin popup and
 * back-to-garage behaviour.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The level select (mmenu2) and the achievements (mmenu3achiv).</summary>
public class MenuTests : GameTest
{
    /// <summary>
    /// Runs one second after opening so the menu's start-up work is done before any tap or
    /// assertion.
    /// </summary>
    static GameScriptMM2 LevelSelect()
    {
        GameScriptMM2 menu = Scenes.LevelSelect();
        Scenes.Run(1);
        return menu;
    }

    static GameScriptMM3achiv Achievements()
    {
        GameScriptMM3achiv menu = Scenes.Achievements();
        Scenes.Run(1);
        return menu;
    }

    // Level select
    [Fact]
    public void StageOneCoinModeSavesItsKeyAndLoadsTheLoadingScreen()
    {
        GameScriptMM2 menu = LevelSelect();
        Scenes.Tap(menu.mngetcoin);
        Assert.Equal("1coin", PlayerPrefs.GetString("LvAktif"));
        Assert.Equal("scLoading", Application.loadedLevelName);
    }

    [Fact]
    public void StageButtonsSwitchDisplayHighlightAndTrophies()
    {
        // 1coinRank 2 should show mngetcoin2 and 1dlvrRank 3 should show mntmrace3. Setting
        // lv1tmrc_lock to 1 unlocks the delivery button (mntmrace), while parking keeps its lock
        // texture.
        PlayerPrefs.SetInt("1coinRank", 2);
        PlayerPrefs.SetInt("1dlvrRank", 3);
        PlayerPrefs.SetInt("lv1tmrc_lock", 1);
        GameScriptMM2 menu = LevelSelect();
        Assert.True(menu.stg1etalase.activeSelf);
        Assert.Same(menu.mnstg1_hit, menu.mnstg1.texture);
        Assert.Same(menu.mngetcoin2, menu.mngetcoin.texture);
        Assert.Same(menu.mntmrace3, menu.mntmrace.texture);
        Assert.Same(menu.mnparking_lock, menu.mnparking.texture);

        Scenes.Tap(menu.mnstg3);
        Assert.Equal(3, PlayerPrefs.GetInt("stStage"));
        Assert.False(menu.stg1etalase.activeSelf);
        Assert.True(menu.stg3etalase.activeSelf);
        Assert.Same(menu.mnstg3_hit, menu.mnstg3.texture);
        Assert.Same(menu.mnstg1_nor, menu.mnstg1.texture);
        // The mode buttons refresh on a later frame, not on the stage tap. After one step, coin
        // mode on stage 3 shows as locked.
        Engine.Frame(Scenes.Step);
        Assert.Same(menu.mngetcoin_lock, menu.mngetcoin.texture);

        // The rank is changed before going back to stage 1, so the trophy texture is read from
        // prefs again rather than cached: rank 1 gives mngetcoin1.
        PlayerPrefs.SetInt("1coinRank", 1);
        Scenes.Tap(menu.mnstg1);
        Assert.True(menu.stg1etalase.activeSelf);
        Assert.False(menu.stg3etalase.activeSelf);
        Assert.Same(menu.mngetcoin1, menu.mngetcoin.texture);
    }

    [Fact]
    public void LockedModesAndStagesOpenTheStorePageAndLoadNothing()
    {
        GameScriptMM2 menu = LevelSelect();
        // Delivery is locked by default. Tapping it loads nothing and opens no URL, unlike the
        // other locked modes below.
        Scenes.Tap(menu.mntmrace);
        Assert.Null(Application.loadedLevelName);
        Assert.Null(Engine.openedURL);
        Assert.Same(menu.mntmrace_lock, menu.mntmrace.texture);
        foreach (GUITexture mode in new[] { menu.mnparking, menu.mnskijum, menu.mnbjjump })
        {
            // Cleared each pass so that every tap has to open the store page on its own.
            Engine.openedURL = null;
            Scenes.Tap(mode);
            Assert.Contains("fullgame", Engine.openedURL);
        }
        // On stage 2 the coin and delivery modes also lead to the store page.
        Scenes.Tap(menu.mnstg2);
        foreach (GUITexture mode in new[] { menu.mngetcoin, menu.mntmrace })
        {
            Engine.openedURL = null;
            Scenes.Tap(mode);
            Assert.Contains("fullgame", Engine.openedURL);
        }
        Assert.Null(Application.loadedLevelName);
        // No mode was started, so the key keeps the "menu2" value the level select holds while it
        // is open.
        Assert.Equal("menu2", PlayerPrefs.GetString("LvAktif"));
    }

    [Fact]
    public void UnlockedDeliveryStartsOnStageOne()
    {
        PlayerPrefs.SetInt("lv1tmrc_lock", 1);
        GameScriptMM2 menu = LevelSelect();
        Scenes.Tap(menu.mntmrace);
        Assert.Equal("1dlivr", PlayerPrefs.GetString("LvAktif"));
        Assert.Equal("scLoading", Application.loadedLevelName);
    }

    [Fact]
    public void DayOrNightIsSavedAndHighlighted()
    {
        GameScriptMM2 menu = LevelSelect();
        // With nothing chosen yet, the sky pref is 1 (day) and the day button is highlighted.
        Assert.Equal(1, PlayerPrefs.GetInt("randSky"));
        Assert.Same(menu.WthDay_hit, menu.WthDay.texture);
        Scenes.Tap(menu.WthNight);
        Assert.Equal(2, PlayerPrefs.GetInt("randSky"));
        Assert.Same(menu.WthNight_hit, menu.WthNight.texture);
        Assert.Same(menu.WthDay_nor, menu.WthDay.texture);
        Scenes.Tap(menu.WthDay);
        Assert.Equal(1, PlayerPrefs.GetInt("randSky"));
    }

    [Theory]
    [InlineData(1, "120")]
    [InlineData(2, "25")]
    [InlineData(3, "10")]
    public void AmmoPanelShowsTheEquippedWeaponsRounds(int weapon, string rounds)
    {
        // wpon1amo is 120, so weapon 1 shows "120". Weapons 2 and 3 show "25" and "10" whatever
        // that value is.
        InitialScript.stwpon = weapon;
        InitialScript.wpon1amo = 120;
        GameScriptMM2 menu = LevelSelect();
        GameScriptMM3achiv achievements = Scenes.Achievements();
        Scenes.Run(0.1f);
        Assert.Equal(rounds, menu.ammoVal.text);
        Assert.Equal(rounds, achievements.ammoVal.text);
        Texture panel = weapon == 1 ? menu.ammoBgrGn1 : weapon == 2 ? menu.ammoBgrGn2 : menu.ammoBgrGn3;
        Assert.Same(panel, menu.ammoTtlBgr.texture);
        Assert.Equal(0.95f, menu.ammoTtlBgr.transform.position.y);
    }

    [Fact]
    public void ArButtonOpensTheArScreen()
    {
        GameScriptMM2 menu = LevelSelect();
        Scenes.Tap(menu.btAR);
        Assert.Equal("scLoadingAR", Application.loadedLevelName);
    }

    // Coins popup and rewards, achievements
    [Fact]
    public void LevelSelectCoinsPopupRewardsOnceAndShareFive()
    {
        // Each reward button is tapped twice, yet the total is 250. A second tap of either button
        // adds nothing.
        GameScriptMM2 menu = LevelSelect();
        Scenes.Tap(menu.moreCoins);
        Scenes.Tap(menu.ttnocoinfb);
        Scenes.Tap(menu.ttnocoinfb);
        Scenes.Tap(menu.ttnocoinrt);
        Scenes.Tap(menu.ttnocoinrt);
        Assert.Equal(250, InitialScript.mycoin);
        Scenes.Tap(menu.ttlnclose);
        // Closing the popup moves the reward button's inset to y 1000.
        Assert.Equal(1000, menu.ttnocoinfb.pixelInset.y);
        Scenes.Tap(menu.btshare);
        // Sharing adds 5 coins (250 to 255), moves the share icon to x 5, and updates the coin
        // label text.
        Scenes.Tap(menu.ico_tw);
        Assert.Equal(255, InitialScript.mycoin);
        Assert.Equal(5f, menu.ico_tw.transform.position.x);
        Assert.Equal("255", menu.rp_value.text);
    }

    [Fact]
    public void AchievementsButtonsRewardsShareAndMusic()
    {
        // A stmute value of 2 must leave the background music muted when the screen opens.
        InitialScript.stmute = 2;
        GameScriptMM3achiv menu = Achievements();
        Assert.True(menu.sounBgr.audio.mute);
        // Each button shows its "_hit" texture while touched and its "_nor" texture once the touch
        // ends.
        foreach (GUITexture button in new[] { menu.btlogin, menu.btlead, menu.btachiv })
        {
            Scenes.Touch(button, TouchPhase.Began);
            Assert.Equal(button.name + "_hit", button.texture.name);
            Scenes.Touch(button, TouchPhase.Ended);
            Assert.Equal(button.name + "_nor", button.texture.name);
        }
        Scenes.Tap(menu.moreCoins);
        Scenes.Tap(menu.ttnocoinfb);
        Scenes.Tap(menu.ttnocoinfb);
        Scenes.Tap(menu.ttnocoinrt);
        Assert.Equal(250, InitialScript.mycoin);
        Scenes.Tap(menu.btshare);
        Scenes.Tap(menu.ico_in);
        Assert.Equal(255, InitialScript.mycoin);
        Assert.Equal(5f, menu.ico_in.transform.position.x);
    }

    // Navigation
    [Fact]
    public void BackFromLevelSelectAndAchievementsLoadsTheGarage()
    {
        GameScriptMM2 menu = LevelSelect();
        // The back button is tapped only after eight seconds of run time on each screen.
        Scenes.Run(8);
        Scenes.Tap(menu.btback);
        Assert.Equal("mmenu1", Application.loadedLevelName);

        // Both are reset so the second assertion cannot pass on the garage load left over from the
        // level select.
        Application.loadedLevelName = null;
        Engine.Clear();
        GameScriptMM3achiv achievements = Achievements();
        Scenes.Run(8);
        Scenes.Tap(achievements.btback);
        Assert.Equal("mmenu1", Application.loadedLevelName);
    }
}
