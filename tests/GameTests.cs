/*
 * Plays level 1 through the host with taps, frame runs and shots to check the countdown, pause
 * dialog, gun switching and hit-box damage; GameManager outlives scene loads, so tests set or read
 * its values relatively.
 */
using System.Text.RegularExpressions;
using AssemblyCSharp;
using UnityEngine;
using Xunit;

public class GameTests
{
	static string Text(string name) { return Play.Get(name).GetComponent<tk2dTextMesh>().text; }

	[Fact]
	public void CountdownShowsEachSecondThenPausesForGood()
	{
		Play.Scene(1);
		// Two seconds is 32 frames of 1/16 s, counted from the zero time Play.Scene sets.
		Play.Run("2");
		Assert.Equal("04:59", Text("textTime"));
		Play.Run("1");
		Assert.Equal("04:58", Text("textTime1"));
		Assert.Equal(-2, GameManager.Instance.timeLabel);

		// 300 more seconds runs past the five minutes; the label is expected to stop at 00:01 with
		// the round paused and time frozen.
		Play.Run("300");
		Assert.Equal("00:01", Text("textTime"));
		Assert.True(GameManager.Instance.isGamePaused);
		Assert.False(Play.Get("ExitButton").activeSelf);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void PauseHidesGunSlidesDialogInThenFreezesTime()
	{
		Play.Scene(1);
		AdsHandler.Instance.isToggleAds = false;
		string log = Play.Run("PauseButton");
		Assert.True(GameManager.Instance.isGamePaused && AudioListener.pause);
		Assert.False(Play.Get("M24_Gun").activeSelf);
		Assert.Contains("AdMob interstitial Show", log);
		// Time still runs right after the tap; one second lets the dialog's move end at x 0, and
		// only then is timeScale 0.
		Assert.Equal(1, Time.timeScale);

		Play.Run("1");
		Assert.Equal(0, Play.Get("PauseDialogParent").transform.position.x);
		Assert.Equal(0, Time.timeScale);
		int label = GameManager.Instance.timeLabel;
		Play.Run("5");
		Assert.Equal(label, GameManager.Instance.timeLabel);
	}

	[Fact]
	public void ExitResumesAndShowsGunOnceDialogIsOut()
	{
		Play.Scene(1);
		Play.Run("PauseButton", "1", "ExitButton");
		Assert.Equal(1, Time.timeScale);
		Assert.False(GameManager.Instance.isGamePaused || AudioListener.pause);
		Assert.False(Play.Get("M24_Gun").activeSelf);
		Play.Run("1");
		// 9 is where BuildGame placed the dialog, so the gun returns once the slide back is done.
		Assert.Equal(9, Play.Get("PauseDialogParent").transform.position.x);
		Assert.True(Play.Get("M24_Gun").activeSelf);
	}

	[Fact]
	public void ReplayReloadsGameAndHomeLoadsMenu()
	{
		Play.Scene(1);
		GameObject buttons = Play.Get("Buttons");
		GameManager.Instance.NumBullet = 3;
		Play.Run("PauseButton", "1", "ReplayButton");
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.Equal(0, GameManager.Instance.NumBullet);
		Assert.NotSame(buttons, Play.Get("Buttons"));

		GameManager.Instance.NumBullet = 3;
		string log = Play.Run("PauseButton", "1", "HomeButton");
		Assert.Equal(1, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.Equal(0, GameManager.Instance.NumBullet);
		Assert.Contains("AdMob banner Show", log);
		Assert.Equal(0, Application.loadedLevel);
		Assert.NotNull(Play.Get("MainMenu"));
	}

	[Fact]
	public void WeaponSwitchesGunUnlessPaused()
	{
		Play.Scene(1);
		Play.Run("Weapon");
		Assert.False(Play.Get("M24_Gun").activeSelf);
		Assert.True(Play.Get("M24_Semi").activeSelf);
		// With no gun active the stub's switch would find index -1 and show guns[0], so both
		// staying hidden shows the paused tap did nothing.
		Play.Run("PauseButton", "Weapon");
		Assert.False(Play.Get("M24_Semi").activeSelf || Play.Get("M24_Gun").activeSelf);
		Play.Run("1", "ExitButton", "1");
		Assert.True(Play.Get("M24_Semi").activeSelf);
		Assert.False(Play.Get("M24_Gun").activeSelf);
	}

	[Fact]
	public void HitsScoreAndDamageByHitBox()
	{
		Play.Scene(1);
		Status enemy = Play.Get("Enemy").GetComponent<Status>();
		int points = GameManager.Instance.points;
		GameManager.Instance.isBullet = true;
		string log = Play.Run("shoot Arm");
		Assert.Equal(100, enemy.health);
		Assert.False(GameManager.Instance.isBullet);
		Assert.Contains("Hit sound", log);
		log = Play.Run("shoot Body", "shoot Body", "shoot Body");
		// Each body shot takes the bullet's 40: 100 - 3 × 40 = -20, while the arm shot left health
		// at 100.
		Assert.Equal(-20, enemy.health);
		Assert.Matches("Dead Enemy, variant [01]", log);
		Assert.Equal(points + 4, GameManager.Instance.points);

		Play.Scene(1);
		enemy = Play.Get("Enemy").GetComponent<Status>();
		// Status ignores damage once health is at or below zero, so only one death line is logged.
		log = Play.Run("shoot Head", "shoot Head");
		Assert.Equal(-20, enemy.health);
		Assert.False(enemy.gameObject.activeSelf);
		Assert.Single(Regex.Matches(log, "Dead Enemy, variant 2"));
	}
}
