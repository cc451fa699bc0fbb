/*
 * Drives the menu scripts through simulated clicks and direct button calls, then checks the scene
 * name Application reports and the requested frame rate. The gem tests set
 * ScoreManagerGems.highscore before any step, so the first drawn frame already reflects it, and
 * each click takes effect only on the following Engine.Step.
 */
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	[Fact]
	public void ThreeGemsUnlockLevel3ButNotLevel4()
	{
		new GameObject("unlocks").AddComponent<LevelUnlockingUsingGems>();
		ScoreManagerGems.highscore = 3;

		// With three gems the point (150, 215) hits no button and the scene name stays empty,
		// while the lower point (150, 185) loads "1.3".
		Engine.Click(150, 215);
		Engine.Step();
		Assert.Equal(string.Empty, Application.loadedLevelName);
		Engine.Click(150, 185);
		Engine.Step();
		Assert.Equal("1.3", Application.loadedLevelName);
	}

	[Fact]
	public void TwoGemsShowNoLevelButton()
	{
		new GameObject("unlocks").AddComponent<LevelUnlockingUsingGems>();
		ScoreManagerGems.highscore = 2;

		// Two gems are one short of the level 3 button, so the click that loads "1.3" with three
		// gems loads nothing here.
		Engine.Click(150, 185);
		Engine.Step();
		Assert.Equal(string.Empty, Application.loadedLevelName);
	}

	[Fact]
	public void FiveGemsUnlockLevel4()
	{
		new GameObject("unlocks").AddComponent<LevelUnlockingUsingGems>();
		ScoreManagerGems.highscore = 5;

		// Five gems show the level 4 button that three gems left hidden.
		Engine.Click(150, 215);
		Engine.Step();
		Assert.Equal("1.4", Application.loadedLevelName);
	}

	[Fact]
	public void MenuButtonsLoadTheirLevels()
	{
		new GameObject("buttons").AddComponent<mainMenuButtons>().StartGameButton();
		Assert.Equal("world1", Application.loadedLevelName);
		new GameObject("buttons").AddComponent<world1MenuButtons>().Level1Button();
		Assert.Equal("Level1.1", Application.loadedLevelName);

		// menuloader acts only after one step, which both loads LevelInfinite and sets the 60 fps
		// target.
		new GameObject("loader").AddComponent<menuloader>();
		Engine.Step();
		Assert.Equal("LevelInfinite", Application.loadedLevelName);
		Assert.Equal(60, Application.targetFrameRate);
	}

	[Fact]
	public void FramerateAsksFor300()
	{
		new GameObject("rate").AddComponent<Framerate>();
		Engine.Step();
		Assert.Equal(300, Application.targetFrameRate);
	}

	[Fact]
	public void MenuPlayButtonLoadsTheSavedLevel()
	{
		PlayerPrefs.SetFloat("savedLevel", 2);
		new GameObject("menu").AddComponent<menu>();
		Engine.Click(100, 400);
		Engine.Step();
		Assert.Equal("level2", Application.loadedLevelName);

		new GameObject("map").AddComponent<world1map>();
		// The saved level changes to 3 after the first load, so getting "level3" shows the value
		// is read when the click lands.
		PlayerPrefs.SetFloat("savedLevel", 3);
		Engine.Click(100, 400);
		Engine.Step();
		Assert.Equal("level3", Application.loadedLevelName);
	}

	[Fact]
	public void MenuClearButtonForgetsThePrefsAndGoesToWorld1()
	{
		PlayerPrefs.SetFloat("savedLevel", 2);
		var menu = Thing("menu");
		menu.AddComponent<menu>().buttonclickSound = new AudioClip("click");
		// The point (700, 400) is a different button from (100, 400); here it sets savedLevel back
		// to 0 and loads world1.
		Engine.Click(700, 400);
		Engine.Step();

		Assert.Equal(0f, PlayerPrefs.GetFloat("savedLevel"));
		Assert.Equal("world1", Application.loadedLevelName);
	}

	[Fact]
	public void MapsSecondButtonGoesToLevel1()
	{
		new GameObject("map").AddComponent<world1map>();
		Engine.Click(700, 400);
		Engine.Step();
		Assert.Equal("level1", Application.loadedLevelName);
	}
}
