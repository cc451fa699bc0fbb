/*
 * Fires trigger messages at coin and gem pickups and checks the shared ScoreCurrentScore total,
 * the sounds played, the effects spawned and when the pickups remove themselves. Removal is timed
 * with Seconds, so each assert pins the delay between two bounds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PickupTests : EngineTest
{
	[Fact]
	public void CoinTouchedByPlayerScoresHidesAndGoes()
	{
		var display = new GameObject("score");
		display.AddComponent<Text>();
		display.AddComponent<ScoreCurrentScore>();
		var coin = Thing("coin");
		var pickup = coin.AddComponent<CoinPickup>();
		pickup.coinEffect = Prefab("sparkle").transform;
		pickup.coinSound = new AudioClip("coin");

		coin.SendMessage("OnTriggerEnter", Touching("Player"));

		// One coin touched by the player adds 111 to the current score.
		Assert.Equal(111, ScoreCurrentScore.currentScore);
		Assert.False(coin.GetComponent<Renderer>().enabled);
		// The coin sound is the first clip played, at volume 0.75.
		Assert.Equal((pickup.coinSound, 0.75f), coin.GetComponent<AudioSource>().played[0]);
		Assert.NotNull(GameObject.Find("sparkle(Clone)"));
		Engine.Step();
		// The score text updates on the next step, not at the moment of pickup.
		Assert.Equal("111", display.GetComponent<Text>().text);
		Seconds(0.26f);
		// The coin is still there after 0.26 s and gone by 0.30 s, and the sparkle clone is gone
		// after one more second.
		Assert.True(coin != null);
		Seconds(0.04f);
		Assert.True(coin == null);
		Seconds(1f);
		Assert.Null(GameObject.Find("sparkle(Clone)"));
	}

	[Fact]
	public void CoinTouchedByAnotherTagChangesNothing()
	{
		var coin = Thing("coin");
		coin.AddComponent<CoinPickup>();

		coin.SendMessage("OnTriggerEnter", Touching("enemy"));
		Seconds(1f);

		// A trigger from any tag other than "Player" leaves the score, renderer and object
		// untouched.
		Assert.Equal(0, ScoreCurrentScore.currentScore);
		Assert.True(coin.GetComponent<Renderer>().enabled);
		Assert.True(coin != null);
	}

	[Fact]
	public void GemScores333AndAGemSavedAsCollectedRemovesItselfWhenItWakes()
	{
		var gem = Prefab("gem");
		gem.AddComponent<AudioSource>();
		var pickup = gem.AddComponent<GemPickup>();
		pickup.coinEffect = Prefab("sparkle").transform;
		var live = (GameObject)Object.Instantiate(gem);
		live.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.Equal(333, ScoreCurrentScore.currentScore);

		// Setting wasCollected on the template means Instantiate copies it into the next clone,
		// which removes itself on its first step while the earlier live clone stays.
		pickup.wasCollected = true;
		var saved = (GameObject)Object.Instantiate(gem);
		Engine.Step();
		Assert.True(saved == null);
		Assert.True(live != null);
	}

	[Fact]
	public void TutorialAndScrollGemsScoreOnceWhenThePlayerComesBack()
	{
		var tutorial = Thing("tutorial gem");
		Furnished<GemPickupTutorial>(tutorial);
		var scroll = Thing("scroll");
		Furnished<GemPickupScroll>(scroll);
		var player = Touching("Player");
		foreach (var gem in new[] { tutorial, scroll })
		{
			gem.SendMessage("OnTriggerEnter", player);
			gem.SendMessage("OnTriggerEnter", player);
		}

		// Each of the two gems is entered twice, yet the total is 666, two times 333, with two
		// effects, so each gem scores once.
		Assert.Equal(666, ScoreCurrentScore.currentScore);
		Assert.Equal(2, Clones("coinEffect").Length);
	}
}
