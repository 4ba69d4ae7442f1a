using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void FirstLaunchWritesTheDefaultsAndASecondLaunchKeepsTheSave()
	{
		UnityHost.Scene(() => Make<SetPrefs>("Prefs"));

		Assert.Equal(1, PlayerPrefs.GetInt("FirstLaunch"));
		Assert.Equal(0, PlayerPrefs.GetInt("coins"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level_03_Lock"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level_02_Lock"));
		Assert.Equal(1, PlayerPrefs.GetInt("Perso_04_Lock"));
		Assert.Equal(1, PlayerPrefs.GetInt("Vehicule_01_Lock"));
		Assert.Equal(0, PlayerPrefs.GetInt("Vehicule_02_Lock"));
		Assert.Equal(15, PlayerPrefs.GetInt("Vehicule_02_Essence"));
		Assert.Equal(1, PlayerPrefs.GetInt("Vehicule_04_Speed"));
		Assert.Equal(1, PlayerPrefs.GetInt("SoundMusic"));
		Assert.Equal(1, PlayerPrefs.GetInt("Perso_00_currentSkin"));

		PlayerPrefs.SetInt("coins", 500);
		PlayerPrefs.SetInt("Level_03_Lock", 0);
		UnityHost.Scene(() => Make<SetPrefs>("Prefs"));

		Assert.Equal(500, PlayerPrefs.GetInt("coins"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level_03_Lock"));
	}
}
