/*
 * Runs on the loading scene. It reads the level code saved in PlayerPrefs under LvAktif, loads the
 * matching scene in the background, and two seconds after the load finishes destroys every object
 * tagged loadObj. Level codes pair a tier with a mode; for example, 2coin loads sc6GetCoin and
 * 3park loads sc15Parking.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class loadingMenu : MonoBehaviour {
    public string LvAktif;

    public IEnumerator Start() {
        LvAktif = PlayerPrefs.GetString("LvAktif");

        // A code not listed below leaves this null.
        AsyncOperation async = null;

        if(LvAktif == "1coin")
            async = Application.LoadLevelAsync("sc1GetCoin");
        else if(LvAktif == "2coin")
            async = Application.LoadLevelAsync("sc6GetCoin");
        else if(LvAktif == "3coin")
            async = Application.LoadLevelAsync("sc11GetCoin");

        else if(LvAktif == "1park")
            async = Application.LoadLevelAsync("sc2Parking");
        else if(LvAktif == "1skijm")
            async = Application.LoadLevelAsync("sc3Skijump");
        else if(LvAktif == "1bjump")
            async = Application.LoadLevelAsync("sc4Bjump");
        else if(LvAktif == "1dlivr")
            async = Application.LoadLevelAsync("sc5BjDlivery");		
        else if(LvAktif == "2dlivr")
            async = Application.LoadLevelAsync("sc7BjDlivery");
        else if(LvAktif == "3dlivr")
            async = Application.LoadLevelAsync("sc12BjDlivery");

        else if(LvAktif == "2skijm")
            async = Application.LoadLevelAsync("sc8Skijump");
        else if(LvAktif == "2bjump")
            async = Application.LoadLevelAsync("sc9Bjump");
        else if(LvAktif == "2park")
            async = Application.LoadLevelAsync("sc10Parking");

        else if(LvAktif == "3skijm")
            async = Application.LoadLevelAsync("sc13Skijump");
        else if(LvAktif == "3bjump")
            async = Application.LoadLevelAsync("sc14Bjump");
        else if(LvAktif == "3park")
            async = Application.LoadLevelAsync("sc15Parking");		 		

        else if(LvAktif == "scAR1")
            async = Application.LoadLevelAsync("sc_AR1");		 		
		
		 		
        // Yielding the AsyncOperation resumes this coroutine only once the scene load has
        // completed.
        yield return async;
        if(async.isDone)
            StartCoroutine(DestroyLoading());
    }

    public IEnumerator DestroyLoading() {
        yield return new WaitForSeconds(2);
        // The tag search happens at the moment of the call, so only loadObj objects that exist
        // after the two-second wait are destroyed.
        GameObject[] gos = GameObject.FindGameObjectsWithTag("loadObj");
        foreach(GameObject go in gos) {
            Destroy(go);
        }
    }
}
