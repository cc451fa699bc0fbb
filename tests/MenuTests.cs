using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	[Fact]
	public void ThreeGemsUnlockLevel3ButNotLevel4()
	{
		new GameObject("unlocks").AddComponent<LevelUnlockingUsingGems>();
		ScoreManagerGems.highscore = 3;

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

		Engine.Click(150, 185);
		Engine.Step();
		Assert.Equal(string.Empty, Application.loadedLevelName);
	}

	[Fact]
	public void FiveGemsUnlockLevel4()
	{
		new GameObject("unlocks").AddComponent<LevelUnlockingUsingGems>();
		ScoreManagerGems.highscore = 5;

		Engine.Click(150, 215);
		Engine.Step();
		Assert.Equal("1.4", Application.loadedLevelName);
	}
}
