/*
 * Drives a simulated engine to test weapon scripts: each test creates objects, feeds touches, keys
 * or body velocity into the engine's input, advances time, then checks bullet clones, their motion
 * and position, and the sounds played.
 */
using UnityEngine;
using Xunit;

public class WeaponTests : EngineTest
{
	[Fact]
	public void TouchInTheFireZoneShootsAtTheFireRateFacingTheLastKey()
	{
		var player = Player(10, 21);
		var weapons = Furnished<newplayerweapons>(player);
		weapons.bullet1.AddComponent<bullet>();
		Engine.touches.Add(new Touch(500, 100));

		Seconds(1f);
		var shots = Clones("bullet1");
		// Three clones in one second set the expected fire rate, and each shot plays one sound.
		Assert.Equal(3, shots.Length);
		// Spawn offset: with the player at (10, 21), x is 10 + 0.5 and y is 21 - 0.25.
		Assert.Equal(new Vector3(10.5f, 20.75f, 0.01f), shots[0].transform.position);
		Assert.Equal(20f, shots[0].GetComponent<Rigidbody>().velocity.x);
		Assert.Equal(3, player.GetComponent<AudioSource>().played.Count);

		Engine.keys.Add("a");
		Seconds(0.26f);
		Assert.Equal(-20f, Clones("bullet1")[3].GetComponent<Rigidbody>().velocity.x);
		// Key "a" flips facing, so the offset mirrors: 10 - 0.5 = 9.5.
		Assert.Equal(10 - 0.5f, Clones("bullet1")[3].transform.position.x);
	}

	[Fact]
	public void TouchOutsideTheFireZoneDoesNotShoot()
	{
		var player = Player();
		Furnished<newplayerweapons>(player);
		Engine.touches.Add(new Touch(700, 100));
		// Touch (500, 100) fires in the first test, so moving x to 700 or y to 300 each lands
		// outside the zone.
		Engine.touches.Add(new Touch(500, 300));
		Seconds(1f);

		Assert.Empty(Clones("bullet1"));
	}

	[Fact]
	public void BulletRemovesItselfAfterOneSecond()
	{
		var shot = Thing("bullet");
		shot.AddComponent<bullet>();
		Seconds(0.98f);
		Assert.True(shot != null);
		// The checks at 0.98 s and 1.02 s bracket the one-second lifetime.
		Seconds(0.04f);
		Assert.True(shot == null);
	}

	[Fact]
	public void PlayerWeaponsFaceByTheirBodysMotion()
	{
		var player = Player();
		Furnished<playerweapons>(player);
		player.GetComponent<Rigidbody>().velocity = new Vector3(-1, 0, 0);
		Engine.touches.Add(new Touch(500, 100));
		Seconds(0.3f);

		Assert.Equal(-20f, Assert.Single(Clones("bullet1")).GetComponent<Rigidbody>().velocity.x);
	}

	[Fact]
	public void HeartDropPopsUpWithARandomSpeed()
	{
		for (int i = 0; i < 20; i++)
			Thing("heart").AddComponent<heartdrop>();
		Engine.Step();

		foreach (var heart in GameObject.FindGameObjectsWithTag("Untagged"))
		{
			var velocity = heart.GetComponent<Rigidbody>().velocity;
			Assert.InRange(velocity.x, -6, 5);
			Assert.InRange(velocity.y, 4, 7);
		}
	}
}
