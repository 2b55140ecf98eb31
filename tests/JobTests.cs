// One test a job of ../shared/PROJECT.md, numbered as there.
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests : Play
{
	const string Studio = "open https://play.google.com/store/apps/developer?id=Example+Studio";
	const string GamePage = "open https://play.google.com/store/apps/details?id=com.example.sniper.animal.hunt.expert";

	[Fact]
	public void Job01_LoadingOpensTheMenuAfterSevenSeconds()
	{
		Run("wait 6.9");
		Assert.Equal("Loading", Scene);
		Run("wait 0.1");
		Assert.Equal("Menu", Scene);
	}

	[Fact]
	public void Job02_ExitShowsTheExitPanelNoGoesBackYesQuits()
	{
		Run("wait 7", "tap exit");
		Assert.True(Shown("exitPanel"));
		Assert.False(Shown("buttons"));
		Assert.Equal(1, Shows("ad: ShowLevelPauseCompleteQuitAds Quit"));
		Run("tap no");
		Assert.True(Shown("buttons"));
		Assert.False(Shown("exitPanel"));
		Run("key escape");
		Assert.True(Shown("exitPanel"));
		Assert.Equal(1, Shows("ad: ShowLevelPauseCompleteQuitAds Quit"));
		Run("tap yes");
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void Job03_PlayShowsLoadingAndOpensVehicleSelection()
	{
		Run("wait 7");
		game.Tap("play");
		Assert.True(Shown("loading"));
		game.Frame();
		Assert.Equal("VahicalSelection", Scene);
	}

	[Fact]
	public void Job04_MoreAndRateOpenTheStudiosAndTheGamesPage()
	{
		Run("wait 7", "tap more", "tap rate");
		Level("hippo", "hipo1");
		Run("tap pause", "tap more");
		Assert.Equal(2, Shows(Studio));
		Assert.Equal(1, Shows(GamePage));
	}

	[Fact]
	public void Job05_VehicleSelectionSwitchesCarsAndLeaves()
	{
		Run("wait 7", "tap play");
		Assert.True(Shown("car1"));
		Assert.False(Shown("left"));
		Run("tap right");
		Assert.True(Shown("car3"));
		Assert.False(Shown("car1"));
		Assert.True(Shown("left"));
		Assert.False(Shown("right"));
		Run("tap left");
		Assert.True(Shown("car1"));
		Run("tap back");
		Assert.Equal("Menu", Scene);
		Assert.Equal(1, Shows("ad: ShowBackPressAds LevelSelectionBack"));
		Run("tap play", "key escape");
		Assert.Equal("Menu", Scene);
		Run("tap play", "tap play");
		Assert.Equal("AnimalSelection", Scene);
	}

	[Fact]
	public void Job06_AnimalSelectionPagesListsAndBackButtons()
	{
		Run("wait 7", "tap play", "tap play", "tap hippo");
		Assert.True(Shown("hipoLevels"));
		Run("tap deer");
		Assert.True(Shown("deerLevels"));
		Assert.False(Shown("hipoLevels"));
		Run("tap right");
		Assert.True(Shown("panel2"));
		Assert.False(Shown("panel1"));
		Run("tap wolf");
		Assert.True(Shown("boarLevels"));
		Run("tap left");
		Assert.True(Shown("panel1"));
		Assert.False(Shown("boarLevels"));
		Run("tap right", "tap back");
		Assert.Equal("AnimalSelection", Scene);
		Assert.True(Shown("panel1"));
		Run("tap back1");
		Assert.Equal("VahicalSelection", Scene);
		Run("tap play", "key escape");
		Assert.Equal("VahicalSelection", Scene);
	}

	[Fact]
	public void Job07_LevelsStayLockedUntilTheLevelBeforeIsWon()
	{
		PlayerPrefs.SetInt("d2", 1);
		Run("wait 7", "tap play", "tap play", "tap deer");
		Assert.False(Shown("d2"));
		Assert.True(Shown("d3"));
		Run("tap deer3");
		Assert.Equal(0, AnimalSelection.deer);
		Run("tap deer2");
		Assert.Equal(2, AnimalSelection.deer);
	}

	[Fact]
	public void Job08_LevelButtonRecordsShowsLoadingAndOpensTheLevelAfterOneSecond()
	{
		Run("wait 7", "tap play", "tap play", "tap hippo", "tap hipo1");
		Assert.Equal(1, AnimalSelection.hipo);
		Assert.True(Shown("Loading"));
		Assert.Equal(1, Shows("ad: ShowFacebookInterstitial"));
		Run("wait 0.9");
		Assert.Equal("AnimalSelection", Scene);
		Run("wait 0.1");
		Assert.Equal("GamePlay", Scene);
	}

	[Fact]
	public void Job09_LevelSetsUpCarLevelMoverSkyboxPictureAndTime()
	{
		Run("wait 7", "tap play", "tap right", "tap play", "tap right", "tap bear", "tap bear1", "wait 1");
		Assert.True(Shown("car3"));
		Assert.False(Shown("car1"));
		Assert.True(Shown("Blv1"));
		Assert.False(Shown("Blv2"));
		Assert.True(Shown("bearPic"));
		Assert.True(Object.FindObjectOfType<BezierMover1>().enabled);
		Assert.Equal("skybox1", RenderSettings.skybox.name);
		Assert.Equal("01:59", TimeLeft);
	}

	[Fact]
	public void Job10_TheEnabledMoverDrivesThePlayerToItsPathsEnd()
	{
		Level("hippo", "hipo1");
		var player = GameObject.Find("Player");
		Assert.False(player.GetComponent<BezierMover1>().enabled);
		Assert.False(player.GetComponent<BezierMover2>().enabled);
		Run("wait 15");
		Assert.NotEqual(player.GetComponent<BezierMover>().p3, player.transform.position);
		Run("wait 20");
		Assert.Equal(player.GetComponent<BezierMover>().p3, player.transform.position);
	}

	[Fact]
	public void Job11_WinShowsCompleteAfterThreeSecondsAndSavesTheNextLevel()
	{
		var prefs = Path.GetTempFileName();
		game = new Game(prefs);
		Level("hippo", "hipo1");
		Run("shoot Enemy", "shoot Enemy", "shoot Enemy", "wait 2.9");
		Assert.False(Shown("completePanel"));
		Run("wait 0.2");
		Assert.True(Shown("completePanel"));
		Assert.False(Shown("Player"));
		Assert.True(Shown("cam"));
		Assert.Equal(1, Shows("ad: ShowLevelPauseCompleteQuitAds levelcomplete"));
		game = new Game(prefs);
		Run("wait 7", "tap play", "tap play", "tap hippo");
		File.Delete(prefs);
		Assert.False(Shown("h2"));
		Assert.True(Shown("h3"));
	}

	[Fact]
	public void Job12_TooFewFriendsOrTheEndOfTheCountdownFails()
	{
		Level("right", "bear", "bear1");
		for (var shot = 0; shot < 7; shot++)
			Run("shoot Friend");
		Run("wait 3.1");
		Assert.False(Shown("failPanel"));
		Run("shoot Friend", "wait 2.9");
		Assert.False(Shown("failPanel"));
		Run("wait 0.2");
		Assert.True(Shown("failPanel"));
		Run("tap restart", "wait 122");
		Assert.False(Shown("failPanel"));
		Run("wait 1.1");
		Assert.True(Shown("failPanel"));
	}

	[Fact]
	public void Job13_PauseFreezesTheCountdownAndTheResultDelayUntilResume()
	{
		Level("hippo", "hipo1");
		Run("shoot Enemy", "shoot Enemy", "shoot Enemy", "tap pause", "wait 5");
		Assert.True(Shown("pausePanel"));
		Assert.False(Shown("completePanel"));
		Assert.Equal("01:19", TimeLeft);
		Run("tap resume", "wait 3.1");
		Assert.False(Shown("pausePanel"));
		Assert.True(Shown("completePanel"));
		Assert.Equal("01:16", TimeLeft);
	}

	[Fact]
	public void Job14_RestartNextLevelAndHomeAfterALevel()
	{
		Level("hippo", "hipo1");
		Win();
		Run("tap restart");
		Assert.True(Shown("Hlv1"));
		Assert.False(Shown("completePanel"));
		Win();
		Run("tap nextLevel", "tap hippo");
		Assert.False(Shown("h2"));
		Run("tap hipo2", "wait 1");
		Assert.True(Shown("Hlv2"));
		Win();
		Run("tap home");
		Assert.Equal("Loading", Scene);
		Run("wait 7");
		Assert.Equal("Menu", Scene);
	}

	[Fact]
	public void Job15_CountdownShowsTheTimeLeftEachSecondDownToZero()
	{
		Level("hippo", "hipo1");
		Assert.Equal("01:19", TimeLeft);
		Run("wait 0.9");
		Assert.Equal("01:19", TimeLeft);
		Run("wait 0.1");
		Assert.Equal("01:18", TimeLeft);
		Run("wait 78");
		Assert.Equal("00:00", TimeLeft);
	}
}
