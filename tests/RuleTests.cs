/*
 * Each test starts a clean launch through Start or Level from Play, drives the player with command
 * strings, then checks which objects are active, label text, the current scene, saved PlayerPrefs
 * ints and what was printed. Start clears every saved key before the test's own keys are set, so
 * no test depends on another's saves. Play redirects the console when a test begins and restores
 * it on Dispose, so Printed holds only that test's output.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class RuleTests : Play
{
	[Fact]
	public void TooFewPointsShowTheCashFailPanelAndKeepThePoints()
	{
		Start("carselection", ("highscore", 999));
		// 999 points is not enough for car 2, so the buy fails and both the points and the u2 key
		// must stay as they were.
		Do("click getcarspanel", "click carunlock2");
		Assert.True(On("Car.cashfailpanel") && !On("Car.getcarpanel") && On("Car.cl2"));
		Assert.Equal(999, Saved("highscore"));
		Assert.Equal(0, Saved("u2"));
	}

	[Fact]
	public void ALevelUnlocksOnlyTheNextAndLevelsTenAndTwentyUnlockTheModes()
	{
		// Only levels 5 and 20 count as finished, so levels 6 and 21 open and no others; l20
		// without l10 opens the mode behind lock2 while lock1 stays shown.
		Start("modeselection", ("l5", 1), ("l20", 1));
		Assert.True(On("modeselection.lock1") && !On("modeselection.lock2"));
		Do("click mode1");
		// Inactive lock objects are the open levels; Assert.Equal compares them in the order
		// PlayerLoop.objects yields them.
		var open = PlayerLoop.objects.Where(o => o.name.StartsWith("levelselection.lock") && !o.activeSelf).Select(o => o.name);
		Assert.Equal(new[] { "levelselection.lock6", "levelselection.lock21" }, open);
		Do("click level7");
		Assert.Contains("level7 is locked", Printed);
		Assert.False(On("levelselection.loading"));
	}

	[Fact]
	public void FinishingLevelTenSavesOnlyItAndNextOpensModeSelection()
	{
		// Level(10) saves only l9 and clicks mode (10+9)/10 = 1.
		Level(10);
		Do("enter finish", "wait 2.6");
		Assert.Equal(1, Saved("l10"));
		// Saved keys hold 1 and missing keys read 0, so a zero sum means none of the three was
		// written.
		Assert.Equal(0, Saved("l11") + Saved("l1") + Saved("l20"));
		Do("click next");
		Assert.Equal("modeselection", player.Scene);
		Assert.False(On("modeselection.lock1"));
	}

	[Fact]
	public void ABoundryHitWhileFinishingEndsTheLevelUnsavedAndNextOpensTheLevels()
	{
		Level(1);
		// The boundary is hit one second after the finish, before the 2.6 seconds that saved the
		// level in the test above.
		Do("enter finish", "wait 1", "enter boundry");
		Assert.Equal("failcomplete", player.Scene);
		Assert.True(On("failcomplete.fail") && !On("failcomplete.complete"));
		Do("wait 2");
		Assert.Equal(0, Saved("l1"));
		Do("click next");
		Assert.Equal("levelselection", player.Scene);
	}

	[Fact]
	public void CheckpointsCountTowardTheTargetAndClearTheBarrierThere()
	{
		// Level(23) saves l22, l10 and l20 and opens mode (23+9)/10 = 3.
		Level(23);
		Assert.Equal("0/3", Text("gameplay.checkpoint"));
		Do("enter circle", "enter circle");
		Assert.Equal("2/3", Text("gameplay.checkpoint"));
		Assert.True(On("gameplay.emerencyblocks2"));
		Do("enter circle");
		Assert.Equal("3/3", Text("gameplay.checkpoint"));
		Assert.False(On("gameplay.emerencyblocks2"));
	}

	[Fact]
	public void HazardsAlertUnlockKeyAndSpeedPanel()
	{
		Level(2);
		Do("enter alertarrow");
		Assert.True(On("gameplay.alertarow") && On("gameplay.emergencyblocks"));
		Do("click alertarw");
		Assert.True(!On("gameplay.alertarow") && !On("gameplay.emergencyblocks") && !On("gameplay.emergencyblocks0"));
		// The block is still shown at 1.4 seconds and gone by 1.5.
		Do("enter unlock", "wait 1.4");
		Assert.True(On("gameplay.anim") && On("gameplay.emerencyblocks1"));
		Do("wait 0.1");
		Assert.False(On("gameplay.emerencyblocks1"));
		Do("enter key");
		Assert.False(On("gameplay.emerencyblocks7"));
		Do("enter slowspeed");
		Assert.True(On("gameplay.speedpanel"));
		Do("enter slowspeed1");
		Assert.False(On("gameplay.speedpanel"));
		Assert.Equal("gameplay", player.Scene);
	}

	[Fact]
	public void TheSchoolZoneFailsOnlyOverSixty()
	{
		Level(4);
		// 60 is allowed and 61 fails, fixing the limit at exactly sixty.
		Do("speed 60", "enter schoolzone");
		Assert.Equal("gameplay", player.Scene);
		Do("speed 61", "enter schoolzone");
		Assert.Equal("failcomplete", player.Scene);
		Assert.True(On("failcomplete.fail"));
	}

	[Fact]
	public void OneTyreIsNotEnoughToParkAndOneLeavingHidesPark()
	{
		Level(7);
		Do("enter tyre1", "wait 0.1");
		Assert.False(On("stay.parkbtn") || On("stay.final1"));
		Do("enter tyre2", "wait 0.1");
		Assert.True(On("stay.parkbtn") && On("stay.parkarow"));
		Do("leave tyre2", "wait 0.1");
		Assert.True(!On("stay.parkbtn") && !On("stay.parkarow") && !On("stay.final1") && On("stay.finalblock"));
	}

	[Fact]
	public void CrossingTheStopLineFails()
	{
		Level(3);
		Do("enter signalline");
		Assert.Equal("failcomplete", player.Scene);
		Assert.True(On("failcomplete.fail"));
	}

	[Fact]
	public void WithNoVideoReadyTheBadNetworkPanelShows()
	{
		Start("carselection", ("highscore", 50));
		Do("click watchvediobtn", "click ShowRewardedAd");
		Assert.True(On("Car.badnetpanel") && !On("Car.watchvediopanel"));
		Assert.Equal(50, Saved("highscore"));
		Assert.DoesNotContain("unity ads: show", Printed);
	}

	[Fact]
	public void WithAdsRemovedTheSplashMakesNoAdCallAndOpensLoadingAtTwoSeconds()
	{
		Start("splash", ("Removeads", 1));
		// At 1.9 seconds the splash remains, and at 2.0 the loading scene opens.
		Do("wait 1.9");
		Assert.Equal("splash", player.Scene);
		Do("wait 0.1");
		Assert.Equal("loading", player.Scene);
		Assert.DoesNotContain("ads:", Printed);
	}

	[Fact]
	public void TheOpenPausePanelClosesItselfAfterFiveSecondsOfGameTime()
	{
		Level(1);
		// At the 0.01 time scale checked below, 495 seconds of waiting are 4.95 of game time and
		// 505 are 5.05.
		Do("click pause", "wait 495");
		Assert.True(On("gameplay.pausepanel"));
		Do("wait 10");
		Assert.False(On("gameplay.pausepanel"));
		Assert.Equal(0.01f, Time.timeScale);
	}

	[Fact]
	public void AModePickedAfterPlayingAHigherModeShowsItsOwnLevels()
	{
		// Level(11) plays in mode 2; after failing and going home, mode 1 must show panel1, not
		// the panel last used.
		Level(11);
		Do("enter boundry", "click home", "wait 9.1", "click play", "click car1", "click mode1");
		Assert.Equal("levelselection", player.Scene);
		Assert.True(On("levelselection.panel1") && !On("levelselection.panel2"));
	}
}
