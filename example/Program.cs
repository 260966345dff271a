// The start: plays the engine's part on the stand-in engine. It lays out the garage, taps through
// it, follows the level the scripts load to the level select, the loading screen and a coin level,
// and prints what the scripts hold after each step.
using System;
using UnityEngine;

public static class Program
{
    static void Show(string step)
    {
        Console.WriteLine(step + ": coins " + InitialScript.mycoin + ", body colour " + InitialScript.scol
            + ", URL " + (Engine.openedURL ?? "-") + ", level " + (Application.loadedLevelName ?? "-"));
    }

    public static void Main()
    {
        GameScriptMM1 garage = Scenes.Garage();
        Scenes.Run(6);
        Show("garage open");
        Scenes.Tap(garage.moreCoins);
        Show("More coins (popup " + (garage.stnocoin == 1 ? "open" : "closed") + ")");
        Scenes.Tap(garage.ttnocoinfb);
        Show("like button");
        Scenes.Tap(garage.btpimp);
        Scenes.Run(6);
        Show("Pimp");
        Scenes.Tap(garage.btorange);
        Show("orange swatch (preview " + garage.scol_tmp + ")");
        Scenes.Tap(garage.bt_buycol);
        Show("Buy");
        Scenes.Tap(garage.btback);
        Scenes.Run(6);
        Scenes.Tap(garage.btgo);
        Show("Go");

        if (Application.loadedLevelName != "mmenu2") return;
        Engine.Clear();
        GameScriptMM2 levels = Scenes.LevelSelect();
        Scenes.Run(1);
        Scenes.Tap(levels.mngetcoin);
        Show("stage 1 coin mode (LvAktif " + PlayerPrefs.GetString("LvAktif") + ")");

        if (Application.loadedLevelName != "scLoading") return;
        Engine.Clear();
        Scenes.Loading();
        Scenes.Run(0.1f);
        Show("loading");

        if (Application.loadedLevelName != "sc1GetCoin") return;
        Engine.Clear();
        coin_pop[] coins = Scenes.CoinLevel(3);
        Scenes.Run(0.1f);
        GameObject vehicle = GameObject.Find("BajaiFINAL01_pref");
        Scenes.Enter(coins[0], vehicle);
        Scenes.Enter(coins[1], vehicle);
        Scenes.Run(0.5f);
        CoinCount counter = GameObject.Find("CoinCount").GetComponent<CoinCount>();
        Show("two coins picked up (counter \"" + counter.TxLabel.text + "\")");
    }
}
