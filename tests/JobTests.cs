/*
 * Tests that drive the game through the same text commands a console user types and check what
 * follows: printed lines, which named objects are shown or hidden, label texts, saved PlayerPrefs
 * values and a few script statics. Player.Wait turns a wait command into round(seconds × 30)
 * frames of 1/30 s. So each timed event is pinned by one check shortly before its due time and one
 * shortly after it. Button names follow the Player's lock table: the number in a button's name
 * picks the lock object that can block the press.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of the game.
/// </summary>
public class JobTests : Play
{
	[Fact]
	public void StartHandsTheIdsOnShowsAdsAndOpensLoadingAtSixSeconds()
	{
		Start("splash");
		Assert.Contains("ads: LoadAdmobInterstitial placeholder-AdmobInterstitialId", Printed);
		Assert.Contains("ads: InitUnityadd placeholder-UnityId", Printed);
		Assert.Contains("ads: ShowStartAppSplash", Printed);
		// The splash times its ad and its scene change from launch. After 3.9 s the ad has not
		// shown, and after 4.1 s it has. The scene is still splash at 5.9 s and is loading at 6.0
		// s; PlayerLoop's 1e-6 slack lets the change land on that exact frame.
		Do("wait 3.9");
		Assert.DoesNotContain("ShowGameLoadingAds", Printed);
		Do("wait 0.2");
		Assert.Contains("ads: ShowGameLoadingAds", Printed);
		Do("wait 1.8");
		Assert.Equal("splash", player.Scene);
		Do("wait 0.1");
		Assert.Equal("loading", player.Scene);
	}

	[Fact]
	public void LoadingCyclesTheLightsAndOpensTheMenuAfterNineRealSeconds()
	{
		Start("loading");
		Assert.True(On("loadingsiren.greenLight") && !On("loadingsiren.yellowLight") && !On("loadingsiren.RedLight"));
		Do("wait 0.2");
		Assert.True(On("loadingsiren.yellowLight") && !On("loadingsiren.greenLight"));
		Do("wait 0.2");
		Assert.True(On("loadingsiren.RedLight") && !On("loadingsiren.yellowLight"));
		// With the time scale at 0.01, game time nearly stops. The load still comes at about 9 s
		// (8.9 s still loading, 9.1 s menu), which can only happen if the loading scene waits in
		// real time.
		Time.timeScale = 0.01f;
		Do("wait 8.5");
		Assert.Equal("loading", player.Scene);
		Do("wait 0.2");
		Assert.Equal("mainmenu", player.Scene);
	}

	[Fact]
	public void MainMenuButtons()
	{
		Start("mainmenu");
		Do("click exit");
		Assert.True(On("mainmenu.exitpanel") && !On("mainmenu.menupanel"));
		Assert.Contains("ads: ShowLevelPauseAds", Printed);
		Do("click no");
		Assert.True(!On("mainmenu.exitpanel") && On("mainmenu.menupanel"));
		Do("click rate", "click more");
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.examplestudio.parkinggame", Printed);
		Assert.Contains("open https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en", Printed);
		Do("click ToggleMusic");
		Assert.True(AudioListener.volume == 0 && On("mainmenu.mute") && !On("mainmenu.sound"));
		Do("click ToggleMusic");
		Assert.True(AudioListener.volume == 1 && !On("mainmenu.mute") && On("mainmenu.sound"));
		// Application.Quit in the stub only prints and sets PlayerLoop.quit, so the test opens the
		// menu again to try the play button.
		Do("click yes");
		Assert.True(PlayerLoop.quit);
		Start("mainmenu");
		Do("click play");
		Assert.Equal("carselection", player.Scene);
	}

	[Fact]
	public void MoreGamesOpenFourStorePages()
	{
		Start("mainmenu");
		Do("click GAME1", "click GAME2", "click GAME3", "click GAME4");
		var pages = Printed.Split('\n').Where(l => l.StartsWith("open https://play.google.com/store/apps/details?id=com.cyretia."));
		Assert.Equal(4, pages.Distinct().Count());
	}

	[Fact]
	public void CarSelectionShowsPointsAndLocksAndOpensModes()
	{
		// The lock offset is -1, so car N sits under lock cl(N-1). Saving u2 = 1 hides cl2, which
		// is the lock over car3. car2 stays under cl1, which is shown, so its click is refused and
		// the scene does not change.
		Start("carselection", ("highscore", 1200), ("u2", 1));
		Assert.Equal("1200", Text("Car.highscoretext"));
		Assert.True(On("Car.cl1") && !On("Car.cl2") && On("Car.cl3") && On("Car.cl4"));
		Do("click car2");
		Assert.Equal("carselection", player.Scene);
		Do("click car3");
		Assert.Equal("modeselection", player.Scene);
		Assert.True(Car.c3 && !Car.c1);
		Start("carselection");
		Do("click back");
		Assert.Equal("mainmenu", player.Scene);
		Assert.Contains("ads: ShowBackPressAds", Printed);
	}

	[Fact]
	public void UnlockingACarSpendsItsPriceAndThePanelsOpenAndClose()
	{
		Start("carselection", ("highscore", 1200));
		Do("click getcarspanel");
		Assert.True(On("Car.getcarpanel") && !On("Car.fbRightAdd"));
		// The points drop from 1200 to 200, which traces a price of 1000 for the second car.
		Do("click carunlock2");
		Assert.Equal(200, Saved("highscore"));
		Assert.Equal(1, Saved("u2"));
		Assert.Equal("200", Text("Car.highscoretext"));
		Assert.True(!On("Car.cl2") && !On("Car.getcarpanel"));
		Do("click watchvediobtn");
		Assert.True(On("Car.watchvediopanel"));
		Do("click cross");
		Assert.True(!On("Car.watchvediopanel") && !On("Car.cashfailpanel") && !On("Car.badnetpanel") && On("Car.fbRightAdd"));
	}

	[Fact]
	public void AWatchedVideoAddsAHundredPoints()
	{
		Start("splash", ("highscore", 50));
		// The test starts at splash and not at carselection because InitUnityadd there marks the
		// Unity Ads stub ready, and that static flag lasts across scenes. Waiting 16 s covers the
		// 6 s splash and the roughly 9 s loading scene. The stub's Show reports Finished at once,
		// so 50 points become 150.
		Do("wait 16", "click play", "click watchvediobtn", "click ShowRewardedAd");
		Assert.Contains("unity ads: show rewardedVideo", Printed);
		Assert.Equal(150, Saved("highscore"));
		Assert.Equal("150", Text("Car.highscoretext"));
	}

	[Fact]
	public void ModeSelectionOpensTheLevelsOfAnOpenMode()
	{
		// Mode N sits under lock(N-1). Saving l10 = 1 hides lock1 and leaves lock2 shown. So mode2
		// opens, and mode3 stays blocked by lock2.
		Start("modeselection", ("l10", 1));
		Assert.True(!On("modeselection.lock1") && On("modeselection.lock2"));
		Do("click mode3");
		Assert.Equal("modeselection", player.Scene);
		Do("click mode2");
		Assert.Equal("levelselection", player.Scene);
		Assert.True(On("levelselection.panel2") && !On("levelselection.panel1"));
		Start("modeselection");
		Do("click back");
		Assert.Equal("carselection", player.Scene);
		Assert.Contains("ads: ShowBackPressAds", Printed);
	}

	[Fact]
	public void LevelSelectionOpensTheLevelFourSecondsLater()
	{
		// Levels have offset 0, so level N sits under lockN. Saving l1 = 1 hides lock2, which
		// opens level2 while lock3 still covers level3.
		Start("modeselection", ("l1", 1));
		Do("click mode1");
		Assert.True(On("levelselection.panel1") && !On("levelselection.lock2") && On("levelselection.lock3"));
		Do("click level2");
		Assert.True(On("levelselection.loading"));
		Assert.Contains("ads: ShowFacebookInterstitial", Printed);
		Do("wait 3.8");
		Assert.Equal("levelselection", player.Scene);
		Do("wait 0.2");
		Assert.Equal("gameplay", player.Scene);
		Assert.True(On("gameplay.level2"));
		Start("modeselection");
		Do("click mode1", "click back");
		Assert.Equal("modeselection", player.Scene);
		// Backing out of the level list clears the mode flag that mode1 set.
		Assert.False(modeselection.m1);
	}

	[Fact]
	public void LevelSetUpShowsOnlyTheChosenCarAndLevel()
	{
		Level(27, car: 3);
		Assert.True(On("gameplay.pcar3") && !On("gameplay.pcar1") && !On("gameplay.pcar2") && !On("gameplay.pcar4") && !On("gameplay.pcar5"));
		Assert.Equal(new[] { "gameplay.level27" }, PlayerLoop.objects.Where(o => o.name.StartsWith("gameplay.level") && o.activeSelf).Select(o => o.name));
		Assert.True(On("gameplay.scene3") && !On("gameplay.scene1") && !On("gameplay.scene2"));
		Assert.True(On("gameplay.d27") && !On("gameplay.d1") && On("gameplay.counter") && On("gameplay.leftblock"));
		// Level 27 gets 120 s, against 80 s for level 1. The range allows for the few frames that
		// may pass before the label is read.
		Assert.InRange(float.Parse(Text("timer")), 119.8f, 120f);
		Do("click ok");
		Assert.False(On("gameplay.d27"));
	}

	[Fact]
	public void FinishingAfterACoinSavesTheLevelAndThePoint()
	{
		Level(1);
		Do("enter coin");
		Assert.Equal(1, Saved("highscore"));
		Assert.Equal("1", Text("gameplay.coinpoint"));
		Do("enter finish");
		Assert.True(On("gameplay.camera1"));
		// The finish switches the camera, and the result scene follows 2.5 s later: it has not
		// opened at 2.4 s and has at 2.6 s.
		Do("wait 2.4");
		Assert.Equal("gameplay", player.Scene);
		Do("wait 0.2");
		Assert.Equal("failcomplete", player.Scene);
		Assert.Equal(1, Saved("l1"));
		Assert.True(On("failcomplete.complete") && !On("failcomplete.fail"));
	}

	[Fact]
	public void PauseResumeRestartAndHome()
	{
		Level(1);
		Do("click pause");
		Assert.Equal(0.01f, Time.timeScale);
		Assert.True(On("gameplay.pausepanel"));
		Assert.Contains("ads: ShowLevelPauseAds", Printed);
		Do("click resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(On("gameplay.pausepanel"));
		Do("click restart");
		// Player.Build prints "scene gameplay" each time the level is built, so two copies show
		// the restart built it again.
		Assert.Equal(2, Printed.Split("scene gameplay").Length - 1);
		Assert.True(On("gameplay.level1"));
		Do("click home");
		Assert.Equal("loading", player.Scene);
		Assert.False(modeselection.m1);
	}

	[Fact]
	public void TheTimeLimitCountsDownAndFailsAtZero()
	{
		Level(1);
		Assert.InRange(float.Parse(Text("timer")), 79.8f, 80f);
		// Ten seconds of waiting takes the label from about 80 to about 70. The level fails at 80
		// s in all: it is still running at 79.7 s and fails at 80.0 s. A failed level leaves l1 at
		// 0.
		Do("wait 10");
		Assert.InRange(float.Parse(Text("timer")), 69.8f, 70f);
		Do("wait 69.7");
		Assert.Equal("gameplay", player.Scene);
		Do("wait 0.3");
		Assert.Equal("failcomplete", player.Scene);
		Assert.True(On("failcomplete.fail"));
		Assert.Equal(0, Saved("l1"));
	}

	[Fact]
	public void ParkingWithBothTyresCompletesTheLevel()
	{
		Level(1);
		Do("enter tyre1", "enter tyre2", "show");
		Assert.True(On("stay.final1") && On("stay.parkbtn") && On("stay.parkarow"));
		// Lifting one tyre and putting it back leaves the park prompt shown.
		Do("leave tyre1", "enter tyre1");
		Assert.True(On("stay.final1") && On("stay.parkbtn") && On("stay.parkarow"));
		Do("click Park");
		Assert.Equal("failcomplete", player.Scene);
		Assert.Equal(1, Saved("l1"));
	}

	[Fact]
	public void TrafficLightsRunFourAndAHalfSecondsEachWithTheStopLineOnRed()
	{
		Level(1);
		// The lights started with the level, 0.1 s ago: each change is checked 0.1 s before and after it.
		foreach (var (light, next) in new[] { ("greenLight", "yellowLight"), ("yellowLight", "RedLight"), ("RedLight", "greenLight") })
		{
			Do("wait 4.3");
			Assert.True(On("traficlights." + light) && On("traficlights." + light + "1"));
			// Both stop lines are shown only while the red light is on, and they go off and on
			// with it at each change.
			Assert.True(On("traficlights.Redline") == (light == "RedLight") && On("traficlights.Redline1") == (light == "RedLight"));
			Do("wait 0.2");
			Assert.True(On("traficlights." + next) && !On("traficlights." + light));
			Assert.True(On("traficlights.Redline") == (next == "RedLight") && On("traficlights.Redline1") == (next == "RedLight"));
		}
	}

	[Fact]
	public void ResultScreenRestartsAndGoesHome()
	{
		Level(1);
		Do("enter boundry");
		Assert.Equal("failcomplete", player.Scene);
		Assert.True(On("failcomplete.fail") && !On("failcomplete.complete"));
		Assert.Contains("ads: ShowLevelFailedAds", Printed);
		Do("click restart");
		Assert.Equal("gameplay", player.Scene);
		Assert.True(On("gameplay.level1"));
		Do("enter boundry", "click home");
		Assert.Equal("loading", player.Scene);
	}

	[Fact]
	public void AdButtonsPassToTheAdLayerAndOpenScenes()
	{
		Level(1);
		// Every public button on AdShow except the two that change scene must print an "ads: "
		// line of its own. Counting them fixes the set at 25, so a button added or removed makes
		// the test fail.
		var buttons = typeof(AdShow).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
			.Select(m => m.Name).Except(new[] { "Splash", "ShowLevelPause" }).ToList();
		foreach (var button in buttons)
		{
			var before = Printed.Length;
			Do("click " + button);
			Assert.StartsWith("ads: ", Printed.Substring(before));
		}
		Assert.Equal(25, buttons.Count);
		Do("click Splash");
		Assert.Equal("splash", player.Scene);
		Level(1);
		Do("click ShowLevelPause");
		Assert.Equal("mainmenu", player.Scene);
	}

	[Fact]
	public void SirenSwapsAndObjectsTurnAtTheirRates()
	{
		Level(1);
		var before = new[] { "circlerotation", "rotaion1", "rotation", "wheelrotation" }.Select(n => player[n].transform.eulerAngles).ToArray();
		var swaps = 0;
		for (var frame = 0; frame < 90; frame++)
		{
			var blue = On("Siren.BlueLight");
			// A wait of 0.0333 s rounds to one frame, so the loop runs 90 frames, exactly 3 s. The
			// siren colours never show together and swap 10 times, once every 0.3 s.
			Do("wait 0.0333");
			Assert.NotEqual(On("Siren.BlueLight"), On("Siren.RedLight"));
			swaps += blue != On("Siren.BlueLight") ? 1 : 0;
		}
		Assert.Equal(10, swaps);
		// Over the 3 s the turns add up to 300, 450, 600 and 2700 degrees: 100, 150, 200 and 900
		// degrees a second. The wheel, with the largest total, is checked to whole degrees only.
		Assert.Equal(300, player["circlerotation"].transform.eulerAngles.z - before[0].z, 1);
		Assert.Equal(450, player["rotaion1"].transform.eulerAngles.y - before[1].y, 1);
		Assert.Equal(600, player["rotation"].transform.eulerAngles.y - before[2].y, 1);
		Assert.Equal(2700, player["wheelrotation"].transform.eulerAngles.x - before[3].x, 0);
	}

	[Fact]
	public void AIRouteDrawsItsPointsAndLoopAndReversesWithCheck()
	{
		Level(1);
		// Player.Build places the three route points at (10i, 0, i % 2 × 10): (0,0,0), (10,0,10)
		// and (20,0,0). The gizmos show one sphere each, two lines between them and a closing line
		// back to the first point.
		Do("gizmos");
		Assert.Equal(3, Printed.Split("gizmo: sphere").Length - 1);
		Assert.Contains("gizmo: line (0, 0, 0) to (10, 0, 10)", Printed);
		Assert.Contains("gizmo: line (10, 0, 10) to (20, 0, 0)", Printed);
		Assert.Contains("gizmo: line (20, 0, 0) to (0, 0, 0)", Printed);
		var route = player["AIWayPoints"].GetComponent<AIWayPoints>();
		route.check = true;
		// With check set, Start is sent again straight to the script, without a frame, and it
		// reverses the route's order.
		PlayerLoop.Send(route, "Start");
		Assert.Equal(new[] { "AIWayPoints.waypoints2", "AIWayPoints.waypoints1", "AIWayPoints.waypoints0" }, route.waypoints.Select(w => w.gameObject.name));
	}
}
