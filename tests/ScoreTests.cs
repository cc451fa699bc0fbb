/*
 * Checks the score managers' shared static counts and their Text displays, the PlayerPrefs values
 * that survive Engine.Reset only once saved to file, and the weapon set chosen by a gem. Display
 * attaches a Text before the score component so the component finds its text on the same object.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreTests : EngineTest
{
	/// <summary>
	/// Adds the Text first and then T, returning the Text so the test can read what T writes into
	/// it.
	/// </summary>
	static Text Display<T>() where T : MonoBehaviour, new()
	{
		var display = new GameObject(typeof(T).Name);
		var text = display.AddComponent<Text>();
		display.AddComponent<T>();
		return text;
	}

	[Fact]
	public void PlayerEntriesCountGemsAndHighscoreAndTheirTextsShowThem()
	{
		var gems = Display<ScoreManagerGems>();
		var highscore = Display<ScoreManagerHighscore>();
		var gem = Thing("gem");
		gem.AddComponent<GemScoreTiedWithScoreManager>();
		var marker = Thing("marker");
		marker.AddComponent<HighscoreTiedWithScoreManager>();

		// Two "Player" entries count two gems; the "enemy" and "track" entries are ignored, giving
		// texts "2" and "1".
		gem.SendMessage("OnTriggerEnter", Touching("Player"));
		gem.SendMessage("OnTriggerEnter", Touching("Player"));
		gem.SendMessage("OnTriggerEnter", Touching("enemy"));
		marker.SendMessage("OnTriggerEnter", Touching("Player"));
		marker.SendMessage("OnTriggerEnter", Touching("track"));
		Engine.Step();

		Assert.Equal("2", gems.text);
		Assert.Equal("1", highscore.text);
	}

	[Fact]
	public void GemsResetOnAwakeAndCurrentScoreResetsWhenTheLevelLoads()
	{
		ScoreManagerGems.highscore = 7;
		ScoreCurrentScore.currentScore = 500;

		new GameObject("gems").AddComponent<GemsScoreManager_StartAt0>();
		// GemsScoreManager_StartAt0 zeroes the gem count as soon as it is added, and adding
		// playerhealth zeroes the current score.
		Assert.Equal(0, ScoreManagerGems.highscore);
		Thing("player", "Player").AddComponent<playerhealth>();
		Assert.Equal(0, ScoreCurrentScore.currentScore);
	}

	[Fact]
	public void SavedNameAndScoreAreShownWrittenOnStartAndReadBackNextRun()
	{
		PlayerPrefs.SetString("PlayerName", "Ann");
		PlayerPrefs.SetInt("score", 42);
		var text = Display<High_Score_Saved_Using_Player_Prefs>();
		new GameObject("saver").AddComponent<Player_Prefs_Saving>();
		Engine.Step();
		// The text joins the saved name and score with nothing between them.
		Assert.Equal("Ann42", text.text);
		Assert.True(File.Exists(System.Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")));

		// Engine.Reset starts a fresh run that reloads only what was written to the
		// PLAYERPREFS_FILE.
		Engine.Reset();
		Assert.Equal("Ann", PlayerPrefs.GetString("PlayerName"));
		Assert.Equal(42, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void UnsavedPrefsAreNotReadBack()
	{
		PlayerPrefs.SetInt("score", 42);
		Engine.Reset();
		// A value set but never written to the file reads back as the default 0 after a reset.
		Assert.Equal(0, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void GemRaisesWeaponSetAndTheNextShotUsesItsBullet()
	{
		var player = Player();
		var weapons = player.AddComponent<playerweapons>();
		weapons.bullet1 = Prefab("bullet1");
		weapons.bullet2 = Prefab("bullet2");
		weapons.bullet3 = Prefab("bullet3");
		Engine.Step();
		var gem = Touching("gem");

		player.SendMessage("OnTriggerEnter", gem);
		// After the gem is picked up, a touch at (500, 100) fires within 0.22 s.
		Engine.touches.Add(new Touch(500, 100));
		Seconds(0.22f);

		// The gem sets weaponset to 1 and is removed, and the shot uses bullet2, not bullet1.
		Assert.Equal(1f, PlayerPrefs.GetFloat("weaponset"));
		Assert.True(gem == null);
		Assert.NotNull(GameObject.Find("bullet2(Clone)"));
		Assert.Null(GameObject.Find("bullet1(Clone)"));
	}
}
