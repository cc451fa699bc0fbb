/*
 * Checks how trigger and timer scripts set Time.timeScale and when they put it back, along with
 * the sounds and effects they leave. Each timing is bracketed by two Seconds calls around the
 * expected change.
 */
using UnityEngine;
using Xunit;

public class TimeTests : EngineTest
{
	[Fact]
	public void BarricadeSlowsTimeThenEasesBackTo1()
	{
		var barricade = Thing("barricade");
		Furnished<Barricade>(barricade);
		barricade.SendMessage("OnTriggerEnter", Touching("Player"));
		// The barricade drops time to 0.25 on entry and plays three clips.
		Assert.Equal(0.25f, Time.timeScale);
		Assert.Equal(3, barricade.GetComponent<AudioSource>().played.Count);

		Seconds(0.26f);
		// Time is at 0.5 by 0.26 s, back to 1 by 0.78 s, and the break effect is gone by 1.8 s.
		Assert.Equal(0.5f, Time.timeScale);
		Seconds(0.52f);
		Assert.Equal(1f, Time.timeScale);
		Seconds(1.02f);
		Assert.Empty(Clones("breakEffect"));
	}

	[Fact]
	public void MushroomRunsTimeAt101ForAboutTwoSeconds()
	{
		var mushroom = Thing("mushroom");
		Furnished<MushroomPickup>(mushroom);
		mushroom.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.Equal(1.01f, Time.timeScale);

		// The 1.01 time scale still holds at 1.96 s and is back to 1 by 2.02 s, leaving one whoosh
		// clone and no boost effect.
		Seconds(1.96f);
		Assert.Equal(1.01f, Time.timeScale);
		Seconds(0.06f);
		Assert.Equal(1f, Time.timeScale);
		Assert.Single(Clones("mushroomWhoosh"));
		Assert.Empty(Clones("boostEffect"));
	}

	[Fact]
	public void MushroomOnPlayerAnswersOnlyTheMushroomTag()
	{
		var player = Player();
		Furnished<MushroomPickupOnPlayer>(player);
		// A "spikes" trigger leaves time at 1; only "mushroom" sets 1.01.
		player.SendMessage("OnTriggerEnter", Touching("spikes"));
		Assert.Equal(1f, Time.timeScale);
		player.SendMessage("OnTriggerEnter", Touching("mushroom"));
		Assert.Equal(1.01f, Time.timeScale);
	}

	[Fact]
	public void GameStartsPausedThenResumesAfterAShortRealWait()
	{
		new GameObject("start").AddComponent<GameStartsPaused>();
		Engine.Step();
		Assert.Equal(0f, Time.timeScale);

		// Time is stopped on the first step and running again on the next.
		Engine.Step();
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PauseAfterDeathAnimationFreezesAfter405Seconds()
	{
		new GameObject("death").AddComponent<Pause_After_Death_Animation>();
		Seconds(4f);
		// Time still runs at 4 s and is stopped by 4.1 s.
		Assert.Equal(1f, Time.timeScale);
		Seconds(0.1f);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void TutorialAndStoryScrollPutTimeBackTo1AndGo()
	{
		Time.timeScale = 0.3f;
		var tutorial = new GameObject("tutorial");
		tutorial.AddComponent<Destroy_Tutorial_After_Awhile>();
		var scroll = new GameObject("scroll");
		scroll.AddComponent<Destroy_Story_Scroll_After_Awhile>();
		Seconds(0.5f);

		// Both scripts bring time back to 1 from 0.3 and remove their own objects within half a
		// second.
		Assert.Equal(1f, Time.timeScale);
		Assert.True(tutorial == null);
		Assert.True(scroll == null);
	}

	[Fact]
	public void FogColourFallsInsideItsRanges()
	{
		for (int i = 0; i < 50; i++)
		{
			// A fresh component on each of 50 steps samples the colour again, checking every draw
			// against the ranges with alpha fixed at 1.
			new GameObject("fog").AddComponent<Fog_Color_Change_Lava_Red>();
			Engine.Step();
			var fog = RenderSettings.fogColor;
			Assert.InRange(fog.r, 0.35f, 0.6f);
			Assert.InRange(fog.g, 0f, 0.2f);
			Assert.InRange(fog.b, 0f, 0.1f);
			Assert.Equal(1f, fog.a);
		}
	}
}
