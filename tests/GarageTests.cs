using UnityEngine;
using Xunit;

public class GarageTests : GameTest
{
    [Fact]
    public void GarageWakesAndRunsSeconds()
    {
        GameScriptMM1 garage = Scenes.Garage();
        Scenes.Run(6);
        Assert.Equal("menu1", PlayerPrefs.GetString("LvAktif"));
        Assert.True(garage.myBajai.isKinematic);
        Assert.Equal("0", garage.rp_value.text);
    }
}
