/*
 * Tests check that the loading screen picks the scene to open from the level key saved under
 * "LvAktif", and that its load objects go away about two seconds after the load. They also check
 * the AR screen's buttons. Each test sets prefs or opens a screen through Scenes, then advances
 * time or taps before asserting on the loaded level name, tags or opened URL.
 */
using UnityEngine;
using Xunit;

/// <summary>The loading screen (scLoading) and the AR screen (scLoadingAR).</summary>
public class LoadingTests : GameTest
{
    [Theory]
    [InlineData("1coin", "sc1GetCoin")]
    [InlineData("2coin", "sc6GetCoin")]
    [InlineData("3coin", "sc11GetCoin")]
    [InlineData("1park", "sc2Parking")]
    [InlineData("2park", "sc10Parking")]
    [InlineData("3park", "sc15Parking")]
    [InlineData("1skijm", "sc3Skijump")]
    [InlineData("2skijm", "sc8Skijump")]
    [InlineData("3skijm", "sc13Skijump")]
    [InlineData("1bjump", "sc4Bjump")]
    [InlineData("2bjump", "sc9Bjump")]
    [InlineData("3bjump", "sc14Bjump")]
    [InlineData("1dlivr", "sc5BjDlivery")]
    [InlineData("2dlivr", "sc7BjDlivery")]
    [InlineData("3dlivr", "sc12BjDlivery")]
    [InlineData("scAR1", "sc_AR1")]
    public void SavedLevelKeyLoadsItsScene(string key, string scene)
    {
        PlayerPrefs.SetString("LvAktif", key);
        Scenes.Loading();
        // One frame is enough: the scene for the saved key must already be loaded after a single
        // step.
        Engine.Frame(Scenes.Step);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Fact]
    public void LoadObjectsAreRemovedTwoSecondsAfterTheLoad()
    {
        PlayerPrefs.SetString("LvAktif", "1coin");
        Scenes.Loading();
        // The checks fall at 1.9 s and 2.1 s, on either side of the two-second removal, so either
        // an earlier or a later removal fails the test.
        Scenes.Run(1.9f);
        Assert.NotNull(GameObject.FindWithTag("loadObj"));
        Scenes.Run(0.2f);
        Assert.Null(GameObject.FindWithTag("loadObj"));
    }

    [Fact]
    public void ArScreenBackMarkerAndGoAr()
    {
        loadingAR screen = Scenes.ArScreen();
        Scenes.Run(0.1f);
        Scenes.Tap(screen.btMarkerLink);
        Assert.Contains("MARKER_FILE_ID", Engine.openedURL);
        // The marker link only opens a URL. A null level name shows nothing was loaded.
        Assert.Null(Application.loadedLevelName);
        Scenes.Tap(screen.btGoAR);
        // "scAR1" is the key that the theory above maps to sc_AR1, so Go AR routes through the
        // ordinary loading screen.
        Assert.Equal("scAR1", PlayerPrefs.GetString("LvAktif"));
        Assert.Equal("scLoading", Application.loadedLevelName);
        Scenes.Tap(screen.btback);
        Assert.Equal("mmenu2", Application.loadedLevelName);
    }
}
