/*
 * Sends trigger and collision messages to the sound scripts and checks which clips their
 * AudioSource played and at what volume. Cart and Grind set up a player above tagged ground and
 * repeat the ground contact for a given time, so the grind and track sounds can be timed against
 * their counters.
 */
using UnityEngine;
using Xunit;

public class SoundTests : EngineTest
{
	[Fact]
	public void FallingToYourDeathPlaysOnPlayerTrigger()
	{
		var pit = Thing("pit");
		var fall = pit.AddComponent<FallingToYourDeath>();
		fall.FallSound = new AudioClip("fall");

		pit.SendMessage("OnTriggerEnter", Touching("track"));
		Assert.Empty(pit.GetComponent<AudioSource>().played);
		pit.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.Equal(fall.FallSound, Assert.Single(pit.GetComponent<AudioSource>().played).clip);
	}

	/// <summary>A cart whose tall box holds the grind ray's origin, over ground with the given tag.</summary>
	static GameObject Cart(string ground)
	{
		Thing("ground", ground, 0, 20);
		var cart = Player(0, 21);
		cart.GetComponent<Collider>().size = new Vector3(1, 2, 1);
		return cart;
	}

	/// <summary>
	/// Runs Round(seconds / Engine.frameStep) steps, sending an OnCollisionStay with the ground
	/// after each, so the cart stays in contact for about the given time.
	/// </summary>
	static void Grind(GameObject cart, float seconds)
	{
		var contact = new Collision(GameObject.Find("ground").GetComponent<Collider>());
		for (int i = 0; i < System.Math.Round(seconds / Engine.frameStep); i++)
		{
			Engine.Step();
			cart.SendMessage("OnCollisionStay", contact);
		}
	}

	[Fact]
	public void RailGrindPlaysOnlyOverATrack()
	{
		var cart = Cart("track");
		var grind = Furnished<CartRailGrindSFX>(cart);
		Grind(cart, 0.2f);
		// No grind sound after 0.2 s; six hundredths more bring exactly one landingSound at volume
		// 0.25.
		Assert.Empty(cart.GetComponent<AudioSource>().played);
		Grind(cart, 0.06f);
		Assert.Equal((grind.landingSound, 0.25f), Assert.Single(cart.GetComponent<AudioSource>().played));
	}

	[Fact]
	public void RailGrindIsSilentOverOtherGround()
	{
		var cart = Cart("Untagged");
		Furnished<CartRailGrindSFX>(cart);
		// Over ground not tagged "track", a full second of contact plays nothing.
		Grind(cart, 1f);
		Assert.Empty(cart.GetComponent<AudioSource>().played);
	}

	[Fact]
	public void TrackAndLandingSoundsPlayWhenTheirCountersPass()
	{
		var cart = Cart("track");
		var onTrack = Furnished<CartOnTheTrackSFX>(cart);
		var landing = Furnished<CartLandingSFX>(cart);
		Grind(cart, 0.3f);
		// After 0.3 s on the track, trackSound has played once at volume 0.35.
		Assert.Equal((onTrack.trackSound, 0.35f), Assert.Single(cart.GetComponent<AudioSource>().played));

		// Starting the landing counter at 0.1 and stepping once makes the next collision enter
		// play landingSound at 0.5, as the second clip after the track sound.
		landing.landingCounter = 0.1f;
		Engine.Step();
		cart.SendMessage("OnCollisionEnter", new Collision(GameObject.Find("ground").GetComponent<Collider>()));
		Assert.Equal((landing.landingSound, 0.5f), cart.GetComponent<AudioSource>().played[1]);
	}

	[Fact]
	public void LevelFinishPlaysTwoClipsAndTurnsTheMusicDown()
	{
		var finish = Thing("finish");
		var clips = Furnished<LevelFinish>(finish);
		var music = Furnished<LevelFinishMusicOff>(finish);
		Engine.Step();
		// The level's music starts on the first step.
		Assert.Equal(music.musicForThisLevel, finish.GetComponent<AudioSource>().played[0].clip);

		finish.SendMessage("OnTriggerEnter", Touching("Player"));
		Assert.Equal(new[] { (music.musicForThisLevel, 1f), (clips.finishSound, 2f), (clips.finishSound2, 1f) }, finish.GetComponent<AudioSource>().played);
		// After the finish clips, the volume is 1 - 0.1 * 0.02 = 0.998, compared to five decimals.
		Assert.Equal(1 - 0.1f * 0.02f, finish.GetComponent<AudioSource>().volume, 5);
	}

	[Fact]
	public void MusicManagerSurvivesALevelLoad()
	{
		var music = new GameObject("music");
		music.AddComponent<musicmanager>();
		var other = new GameObject("other");
		Engine.Step();
		Application.LoadLevel("Level1.1");

		// Loading another level removes ordinary objects, but the music manager's object survives.
		Assert.True(music != null);
		Assert.True(other == null);
	}
}
