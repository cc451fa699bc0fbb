/*
 * Checks the enemy scripts against a player placed along x. Each test places an object named
 * player and one enemy, then steps frames. It reads the enemy's Rigidbody velocity, its Renderer's
 * texture and tint, the clips recorded and the clones spawned. Hits arrive as trigger, collision
 * or takeDamage messages sent straight to the enemy.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : EngineTest
{
	static Vector3 Velocity(GameObject go) { return go.GetComponent<Rigidbody>().velocity; }

	static Color Tint(GameObject go) { return go.GetComponent<Renderer>().material.color; }

	[Fact]
	public void FloaterChasesIsHitFlashesKnockedBackAndDiesAfterFourHits()
	{
		// The player at x 10 is to the enemy's right, so the first step must move the enemy in +x
		// and show right1.
		Player(10);
		var enemy = Thing("floater");
		var floater = Furnished<floater>(enemy);
		Engine.Step();
		Assert.True(Velocity(enemy).x > 0);
		Assert.Equal(floater.right1, enemy.GetComponent<Renderer>().material.mainTexture);

		// A weapon-tagged thing sits at x -1, left of the enemy. Its hit sets x velocity to +12,
		// drops red and blue to 0.5 and spawns one hurtAnim clone; within 0.2 seconds the tint is
		// white again.
		var weapon = Thing("shot", "weapon", -1);
		enemy.SendMessage("OnTriggerEnter", weapon.GetComponent<Collider>());
		Assert.Equal(12f, Velocity(enemy).x);
		Assert.Equal((0.5f, 0.5f), (Tint(enemy).r, Tint(enemy).b));
		Assert.Single(Clones("hurtAnim"));
		Seconds(0.2f);
		Assert.Equal(Color.white, Tint(enemy));

		// Three more hits make four. Destroy only hands the enemy to Engine.ScheduleDestroy, so
		// its removal is checked after a step.
		for (int hit = 2; hit <= 4; hit++)
			enemy.SendMessage("OnTriggerEnter", weapon.GetComponent<Collider>());
		Engine.Step();
		Assert.True(enemy == null);
		Assert.Single(Clones("deathAnim"));
		// The heart drop is left to chance, so either none or one clone passes.
		Assert.InRange(Clones("heartDrop").Length, 0, 1);
	}

	[Fact]
	public void TakeDamageAtZeroDropsAHeartOrAGemExplodesAndRemoves()
	{
		// The player is far off at x 100. The blob takes two hits of 1: it is alive after the
		// first and gone after the second, leaving exactly one heart or gem and one explosion.
		Player(100);
		var enemy = Thing("blob");
		Furnished<blob>(enemy);

		enemy.SendMessage("takeDamage", 1);
		Assert.Equal((0.5f, 0.5f), (Tint(enemy).r, Tint(enemy).b));
		Engine.Step();
		Assert.True(enemy != null);
		enemy.SendMessage("takeDamage", 1);
		Engine.Step();

		Assert.True(enemy == null);
		Assert.Equal(1, Clones("heart").Length + Clones("gem").Length);
		Assert.Single(Clones("explosion"));
	}

	[Fact]
	public void SliderFindsThePlayerByName()
	{
		// The player is found by its name, player, and sits at x -3, so the slider moves in -x.
		Player(-3);
		var enemy = Thing("slider");
		Furnished<slider>(enemy);
		Engine.Step();

		Assert.True(Velocity(enemy).x < 0);
	}

	[Fact]
	public void StoneMonsterSleepsUntilTouchedThenChases()
	{
		Player(5);
		var enemy = Thing("stonemonster");
		Furnished<stonemonster>(enemy);
		// Five steps with no touch leave it still. After a collision with a Player-tagged thing
		// and 0.6 seconds, it moves toward the player at x 5.
		Engine.Step(5);
		Assert.Equal(0f, Velocity(enemy).x);

		enemy.SendMessage("OnCollisionEnter", new Collision(Touching("Player")));
		Seconds(0.6f);
		Assert.True(Velocity(enemy).x > 0);
	}

	[Fact]
	public void GrounderChasesOnlyAPlayerWithinReachOnEitherSide()
	{
		var player = Player(-100);
		var enemy = Thing("grounder");
		enemy.AddComponent<grounder>();
		// At x -100 the player is out of reach and nothing moves; at x -5 the grounder moves in
		// -x.
		Engine.Step();
		Assert.Equal(0f, Velocity(enemy).x);

		player.transform.position = new Vector3(-5, 0, 0);
		Engine.Step();
		Assert.True(Velocity(enemy).x < 0);
	}

	[Fact]
	public void ShooterWalksTowardAPlayerBetween90And160Away()
	{
		// At 120, inside the 90 to 160 band, the shooter walks in +x at 6, and only right1 needs
		// setting.
		Player(120);
		var enemy = Thing("shooter");
		var shooter = enemy.AddComponent<shooter>();
		shooter.right1 = new Texture("right1");
		Engine.Step();

		Assert.Equal(6f, Velocity(enemy).x);
		Assert.Equal(shooter.right1, enemy.GetComponent<Renderer>().material.mainTexture);
	}

	[Fact]
	public void ShooterStopsAndFiresAtAPlayerWithin90()
	{
		// At x -50, within 90, the first step shows shootLeft and fires nothing. After 1.5
		// seconds, one enemyBullet clone flies at -12 and the shoot sound is the first clip
		// recorded.
		Player(-50);
		var enemy = Thing("shooter");
		var shooter = Furnished<shooter>(enemy);
		var bullet = shooter.enemyBullet;
		Engine.Step();
		Assert.Equal(shooter.shootLeft, enemy.GetComponent<Renderer>().material.mainTexture);
		Assert.Empty(Clones("enemyBullet"));

		Seconds(1.5f);
		var shot = Assert.Single(Clones("enemyBullet"));
		Assert.Equal(-12f, Velocity(shot).x);
		Assert.Equal(shooter.shootSound, enemy.GetComponent<AudioSource>().played[0].clip);
	}
}
