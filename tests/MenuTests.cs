/*
 * Drives the menu scene through Play, checking what Start hides, that Play and MoreFun act only
 * while no dialog is open, how long help stays up and the play button's swing.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void StartHidesLoadingObjectiveAndHelp()
	{
		Play.Scene(0);
		foreach (string name in new[] { "Loading", "ObjBG", "Helpscreen", "ExitHelpscreen" })
			Assert.False(Play.Get(name).activeSelf);
	}

	[Fact]
	public void PlayLoadsLevelOneUnlessADialogIsOpen()
	{
		Play.Scene(0);
		GameObject loading = Play.Get("Loading");
		// The objective dialog is open, so the Play tap must leave Loading hidden.
		Play.Run("InfoBtnPressed", "PlayBtnPressed");
		Assert.False(loading.activeSelf);

		string log = Play.Run("ExitBtnPressed", "PlayBtnPressed");
		Assert.True(loading.activeSelf);
		Assert.Contains("AdMob banner Hide admob-banner", log);
		Assert.Equal(1, Application.loadedLevel);
		// Buttons exists because LoadLevel emptied the scene and Host.Run then built level 1.
		Assert.NotNull(Play.Get("Buttons"));
	}

	[Fact]
	public void HelpLocksInputForTenSecondsOrUntilExit()
	{
		Play.Scene(0);
		// 9.5 s keeps help shown; 0.5 s more reaches ten seconds and hides it.
		Play.Run("HelpBtnPressed", "InfoBtnPressed", "9.5");
		Assert.True(Play.Get("Helpscreen").activeSelf && Play.Get("ExitHelpscreen").activeSelf);
		Assert.False(Play.Get("ObjBG").activeSelf);
		Play.Run("0.5");
		Assert.False(Play.Get("Helpscreen").activeSelf || Play.Get("ExitHelpscreen").activeSelf);

		// SendMessage finds methods by exact name, so the tap is spelled as the method is.
		Play.Run("HelpBtnPressed", "ExitHelpBtnPresses", "InfoBtnPressed");
		Assert.False(Play.Get("Helpscreen").activeSelf);
		Assert.True(Play.Get("ObjBG").activeSelf);
	}

	[Fact]
	public void InfoOpensObjectiveUntilExit()
	{
		Play.Scene(0);
		Play.Run("InfoBtnPressed", "HelpBtnPressed");
		Assert.True(Play.Get("ObjBG").activeSelf);
		Assert.False(Play.Get("Helpscreen").activeSelf);
		Play.Run("ExitBtnPressed");
		Assert.False(Play.Get("ObjBG").activeSelf);
	}

	[Fact]
	public void MoreFunOpensStoreUnlessADialogIsOpen()
	{
		Play.Scene(0);
		Assert.DoesNotContain("OpenURL", Play.Run("HelpBtnPressed", "MoreFunBtnPressed"));
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Sample+Studio", Play.Run("ExitHelpBtnPresses", "MoreFunBtnPressed"));
	}

	[Fact]
	public void PlayButtonSwingsEveryTenthOfASecond()
	{
		Play.Scene(0);
		Transform play = Play.Get("PlayBtn").transform;
		foreach (float z in new[] { -1f, 1f, -1f })
		{
			// 0.125 s is two frames; z should flip sign each time.
			Play.Run("0.125");
			Assert.Equal(z, play.eulerAngles.z);
		}
	}
}
