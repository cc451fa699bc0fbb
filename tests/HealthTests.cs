/*
 * Checks the player's health script and its backup. The constructor builds a level with the
 * player, its clips, four GUI heart textures, the continue and ad canvases and a music object,
 * then steps once. Tests send hits and pickups straight to the player. They read the static
 * playerhealth.health, the heart textures, the tint, the canvases, Time.timeScale and whether the
 * player was removed and the level reloaded. Seconds counts frame steps, and Time.Advance scales
 * each step by timeScale, so while the death sequence slows time, the game clock runs behind those
 * seconds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HealthTests : EngineTest
{
	readonly GameObject player;
	readonly playerhealth health;

	public HealthTests()
	{
		// A named level loads first, so a reload can be seen in Application.loadedLevelName.
		Application.LoadLevel("Level1.1");
		// There is no ground here; y 21 is above the y 18 below which the level reloads.
		player = Player(0, 21);
		health = player.AddComponent<playerhealth>();
		health.hitSound = new AudioClip("hit");
		health.hitSound2 = new AudioClip("hit2");
		health.hitSound3 = new AudioClip("hit3");
		health.heartSound = new AudioClip("heart");
		health.deathAnim = Prefab("death");
		health.reviveHeart = Prefab("revive");
		health.prefabGUIShare = Prefab("share");
		health.heart1 = new GameObject("heart1").AddComponent<GUITexture>();
		health.heart2 = new GameObject("heart2").AddComponent<GUITexture>();
		health.heart3 = new GameObject("heart3").AddComponent<GUITexture>();
		health.heart4 = new GameObject("heart4").AddComponent<GUITexture>();
		health.heartWhole = new Texture("whole");
		health.heartEmpty = new Texture("empty");
		health.heartHurt = new Texture("hurt");
		health.heartHealthy = new Texture("healthy");
		health.ContinueScreenPanelCanvas = new GameObject("continue panel").AddComponent<Canvas>();
		health.continueCanvas = new GameObject("continue").AddComponent<Canvas>();
		health.adCanvas = new GameObject("ad").AddComponent<Canvas>();
		health.AdPanelCanvas = new GameObject("ad panel").AddComponent<Canvas>();
		health.adCanvasTryAgain = new GameObject("try again").AddComponent<Canvas>();
		health.AdPanelCanvasTryAgain = new GameObject("try again panel").AddComponent<Canvas>();
		// The ad and try-again canvases start off, so tests can see them switched on.
		health.adCanvas.enabled = health.AdPanelCanvas.enabled = health.adCanvasTryAgain.enabled = false;
		// Tagged musictracks so that the death sequence can be seen removing it.
		new GameObject("music") { tag = "musictracks" };
		// One step runs before each test, with health already reset to 3 by EngineTest.
		Engine.Step();
	}

	Color Tint { get { return player.GetComponent<Renderer>().material.color; } }

	[Fact]
	public void SpikesHitPlaysThreeHitsTintsAndLosesAHeart()
	{
		player.SendMessage("OnTriggerStay", Touching("spikes"));

		// A spikes hit records three clips at volumes 0.5, 2 and 2, and the tint drops green and
		// blue to 0.25.
		Assert.Equal(new[] { (health.hitSound, 0.5f), (health.hitSound2, 2f), (health.hitSound3, 2f) }, player.GetComponent<AudioSource>().played);
		Assert.Equal((0.25f, 0.25f), (Tint.g, Tint.b));
		Assert.Equal(2, playerhealth.health);
		// At 2 health, hearts 1 and 2 are whole, heart 3 is empty and heart 4 shows healthy.
		Assert.Equal(new[] { health.heartWhole, health.heartWhole, health.heartEmpty, health.heartHealthy },
			new[] { health.heart1, health.heart2, health.heart3, health.heart4 }.Select(h => h.texture));
	}

	[Fact]
	public void NoSecondHitWhileTintedThenTheTintWearsOff()
	{
		var obstacle = Touching("obstacle");
		// Two triggers and a collision in a row cost only one heart, because further hits are
		// refused while the player is tinted.
		player.SendMessage("OnTriggerStay", obstacle);
		player.SendMessage("OnTriggerStay", obstacle);
		player.SendMessage("OnCollisionStay", new Collision(obstacle));
		Assert.Equal(2, playerhealth.health);

		// After 1.4 seconds the tint is gone. The next hit then takes health to 1, and heart 4
		// shows hurt.
		Seconds(1.4f);
		Assert.Equal(Color.white, Tint);
		player.SendMessage("OnCollisionStay", new Collision(obstacle));
		Assert.Equal(1, playerhealth.health);
		Assert.Equal(health.heartHurt, health.heart4.texture);
	}

	[Fact]
	public void HeartGivesOneBackUpTo3()
	{
		playerhealth.health = 2;
		var heart = Touching("heart");
		player.SendMessage("OnCollisionStay", new Collision(heart));
		// Two hearts taken from 2 stop at 3. The touched heart is gone after the step, and heart 3
		// shows whole.
		player.SendMessage("OnCollisionStay", new Collision(Touching("heart")));
		Engine.Step();

		Assert.Equal(3, playerhealth.health);
		Assert.True(heart == null);
		Assert.Equal(health.heartWhole, health.heart3.texture);
	}

	[Fact]
	public void LastHeartLostRunsTheDeathSequenceAndReloads()
	{
		playerhealth.health = 1;
		// With one heart left, spikes start the death sequence at once. The player is hidden, made
		// kinematic and loses its collider. The try-again canvas turns on, death and share clones
		// appear and time runs at 0.85.
		player.SendMessage("OnTriggerStay", Touching("spikes"));

		Assert.False(player.GetComponent<Renderer>().enabled);
		Assert.True(player.GetComponent<Rigidbody>().isKinematic);
		Assert.False(player.GetComponent<Collider>().enabled);
		Assert.False(health.continueCanvas.enabled);
		Assert.True(health.adCanvasTryAgain.enabled);
		Assert.NotNull(GameObject.Find("death(Clone)"));
		Assert.NotNull(GameObject.Find("share(Clone)"));
		Assert.Equal(0.85f, Time.timeScale);
		Engine.Step();
		// A step later the musictracks object is gone, and half a second on, time is below half
		// speed.
		Assert.Null(GameObject.FindGameObjectWithTag("musictracks"));
		Seconds(0.5f);
		Assert.True(Time.timeScale < 0.5f);

		// The player is still there after 10 seconds of steps and gone 1.5 seconds later. The ad
		// canvas is then on, time is at full speed and the same level is loaded.
		Seconds(10f);
		Assert.True(player != null);
		Seconds(1.5f);
		Assert.True(player == null);
		Assert.True(health.adCanvas.enabled);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("Level1.1", Application.loadedLevelName);
	}

	[Fact]
	public void BackupDeathShowsTheContinueScreenInRealTimeThenReloadsAtFullSpeed()
	{
		// A second Player-tagged object carries its own controls and the backup health. Its hearts
		// and canvases are the fixture's, so the checks read the shared ones.
		var backup = Thing("backup", "Player", 0, 21);
		var controls = backup.AddComponent<playercontrols>();
		backup.AddComponent<playerweapons>();
		var backupHealth = Furnished<playerhealth_BACKUP_ONLY_IN_CASE_I_SCREW_UP>(backup);
		(backupHealth.heart1, backupHealth.heart2, backupHealth.heart3, backupHealth.heart4) = (health.heart1, health.heart2, health.heart3, health.heart4);
		(backupHealth.continueCanvas, backupHealth.ContinueScreenPanelCanvas) = (health.continueCanvas, health.ContinueScreenPanelCanvas);
		(backupHealth.adCanvas, backupHealth.AdPanelCanvas) = (health.adCanvas, health.AdPanelCanvas);
		// The backup keeps health in an instance field, not in the static one.
		backupHealth.health = 1;
		backup.SendMessage("OnTriggerStay", Touching("spikes"));
		Assert.False(controls.enabled);
		Assert.NotNull(GameObject.Find("deathAnim(Clone)"));

		// timeScale is 0 here, so Time.time stands still. The continue screen still shows, and
		// later hides, as more steps are taken.
		Seconds(3.2f);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(health.continueCanvas.enabled);
		Seconds(2.1f);
		Assert.False(health.continueCanvas.enabled);
		Assert.True(backup != null);
		// The backup is gone after 1.1 more seconds, with full speed restored and the level
		// reloaded.
		Seconds(1.1f);
		Assert.True(backup == null);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("Level1.1", Application.loadedLevelName);
	}

	[Fact]
	public void ContinueRevivesWithOneHeart()
	{
		// Called directly, as the button would be. From 0 health with time at 0.1, it gives one
		// heart, restores full speed, spawns two revive clones and hides both continue canvases.
		playerhealth.health = 0;
		Time.timeScale = 0.1f;
		health.ContinueButtonPressed();

		Assert.Equal(1, playerhealth.health);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(2, Clones("revive").Length);
		Assert.False(health.continueCanvas.enabled);
		Assert.False(health.ContinueScreenPanelCanvas.enabled);
	}

	[Fact]
	public void BelowY18TheLevelReloadsAtFullSpeed()
	{
		// Below y 18, one step reloads the level, removes the player, restores full speed and
		// shows the ad canvas.
		player.transform.position = new Vector3(0, 17, 0);
		Engine.Step();

		Assert.True(player == null);
		Assert.Equal("Level1.1", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(health.adCanvas.enabled);
	}
}
