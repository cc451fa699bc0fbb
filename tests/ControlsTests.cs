using UnityEngine;
using Xunit;

public class ControlsTests : EngineTest
{
	/// <summary>The player standing on a unit box at y 20 with the given tag.</summary>
	static GameObject Runner(string ground = "track")
	{
		// Thing gives the box the Collider's default unit size, so the ground spans y 19.5 to 20.5
		// and the player at y 21 stands half a unit above its top.
		Thing("ground", ground, 0, 20);
		return Player(0, 21);
	}

	static Vector3 Velocity(GameObject go) { return go.GetComponent<Rigidbody>().velocity; }

	[Fact]
	public void KeyboardRunnerJumpsFromTheTrackAndDoubleJumpsWhenSpaceIsHeld()
	{
		var player = Runner();
		var controls = player.AddComponent<playercontrols>();
		controls.jumpSound = new AudioClip("jump");
		controls.jumpTwiceSound = new AudioClip("jump twice");
		controls.doubleJumpEffect = Prefab("double jump");
		// Seconds turns 0.3 into a count of Engine.Step calls; with no key held, the runner must
		// not rise in that time.
		Seconds(0.3f);
		Assert.Equal(0f, Velocity(player).y);

		// Keys are matched by name in Engine.keys and stay held until removed, so space stays down
		// for the rest of the test.
		Engine.keys.Add("space");
		Engine.Step();
		Assert.Equal(21f, Velocity(player).y);
		// AudioSource records each clip with its volume; the jump plays once, at volume 2.
		Assert.Equal((controls.jumpSound, 2f), Assert.Single(player.GetComponent<AudioSource>().played));
		// Lifting the player to y 25 puts it 4.5 above the box top, so the held space now meets it
		// in the air.
		player.transform.position = new Vector3(0, 25, 0);
		Seconds(0.32f);

		var played = player.GetComponent<AudioSource>().played;
		// The whole record in order: the first jump, a second jump clip, then the double-jump clip
		// at volume 0.65.
		Assert.Equal(new[] { (controls.jumpSound, 2f), (controls.jumpSound, 2f), (controls.jumpTwiceSound, 0.65f) }, played);
		// Copies take the prefab's name with (Clone) appended.
		Assert.NotNull(GameObject.Find("double jump(Clone)"));
	}

	[Fact]
	public void NoJumpOffTheTrack()
	{
		// This is the same box, tagged Untagged instead of track. Half a second with space held
		// gives no lift, so the jump depends on the ground's tag.
		var player = Runner("Untagged");
		player.AddComponent<playercontrols>();
		Engine.keys.Add("space");
		Seconds(0.5f);

		Assert.Equal(0f, Velocity(player).y);
	}

	[Fact]
	public void ForwardSpeedClimbsAndIsHeldBetween16And26()
	{
		var player = Runner();
		player.AddComponent<playercontrols>();
		// The first step sets x to 16 and the next adds 0.85 (16 to 16.85). After 0.4 seconds more
		// of steps, the speed sits at the 26 ceiling.
		Engine.Step();
		Assert.Equal(16f, Velocity(player).x);
		Engine.Step();
		Assert.Equal(16.85f, Velocity(player).x, 3);
		Seconds(0.4f);
		Assert.Equal(26f, Velocity(player).x);
	}

	[Fact]
	public void SteeringTurnsAtOnce()
	{
		var player = Runner();
		player.AddComponent<playercontrols>();
		// Starting at 20 to the right, one step with a held shows the old speed is not kept: x is
		// -0.96 at once.
		player.GetComponent<Rigidbody>().velocity = new Vector3(20, 0, 0);
		Engine.keys.Add("a");
		Engine.Step();
		Assert.Equal(-0.96f, Velocity(player).x, 3);

		Engine.keys.Clear();
		// Keys are cleared first so that a and right are not both held.
		Engine.keys.Add("right");
		Engine.Step();
		Assert.Equal(0.16f, Velocity(player).x, 3);
	}

	[Fact]
	public void SpringThrowsUpAndMushroomRunsTheBoostSpeeds()
	{
		var player = Runner();
		player.AddComponent<playercontrols>();
		Engine.keys.Add("d");

		// SendMessage runs the handler at once, so each velocity is checked without a step.
		player.SendMessage("OnTriggerEnter", Touching("spring"));
		Assert.Equal(42f, Velocity(player).y);
		player.SendMessage("OnTriggerStay", Touching("mushroom"));
		Assert.Equal(35f, Velocity(player).x);
		Seconds(2.5f);
		// With d held, the boost holds at 35, drops to 32 after 2.5 seconds and to 24 one second
		// later.
		Assert.Equal(32f, Velocity(player).x);
		Seconds(1f);
		Assert.Equal(24f, Velocity(player).x);
	}

	[Fact]
	public void FallingBelowTheLimitReloadsTheLevel()
	{
		// Loading a named level first lets the reload be seen as the same name after the player is
		// gone.
		Application.LoadLevel("Level1.1");
		var player = Player(0, -11);
		player.AddComponent<playercontrols>();
		Engine.Step();

		// player == null goes through Object's == operator, which counts a removed object as null.
		Assert.True(player == null);
		Assert.Equal("Level1.1", Application.loadedLevelName);
	}

	[Fact]
	public void BackupControlsReloadTheLevelOnAFallWithNothingBelowAndAKeyHeld()
	{
		Application.LoadLevel("Level1.1");
		var player = Player(0, -11);
		player.AddComponent<playercontrolsBACKUP>();
		// d is held, so this fall case is tried with a key down.
		Engine.keys.Add("d");
		Engine.Step();

		Assert.True(player == null);
	}

	[Fact]
	public void BackupControlsKnockThePlayerBackOnAnObstacle()
	{
		var player = Runner();
		player.AddComponent<playercontrolsBACKUP>();

		player.SendMessage("OnTriggerEnter", Touching("obstacle"));
		// Assert.Equal on Vector3 goes through Equals, so components within the 1e-5 tolerance
		// count as equal.
		Assert.Equal(new Vector3(-500, 20, 0), Velocity(player));
		Engine.Step();
		Assert.Equal(-20f, Velocity(player).y);
		// One step after the hit y is -20, and two more steps bring it to -10.
		Engine.Step(2);
		Assert.Equal(-10f, Velocity(player).y);
	}

	[Fact]
	public void ObstacleKnocksTheRunnerUpAndBackToASlowSpeed()
	{
		var player = Runner();
		player.AddComponent<playercontrolsGoodJustYouCanDoubleJumpInfinitely>();
		player.GetComponent<Rigidbody>().velocity = new Vector3(20, 0, 0);

		player.SendMessage("OnTriggerEnter", Touching("obstacle"));
		// From 20 forward, the hit leaves (1, 15, 0): x slowed to 1 and the runner thrown up by
		// 15.
		Assert.Equal(new Vector3(1, 15, 0), Velocity(player));
	}

	[Fact]
	public void HeldSpaceOverAGapEndsTheDoubleJumpInsteadOfRisingOnAndOn()
	{
		var player = Runner();
		// Furnished fills each prefab field with a prefab named after the field, so the effect's
		// clone is doubleJumpEffect(Clone).
		Furnished<playercontrolsGoodJustYouCanDoubleJumpInfinitely>(player);
		Seconds(0.3f);
		Engine.keys.Add("space");
		Engine.Step();
		// The ground is removed after the first jump, so nothing lies below while space stays
		// held.
		Object.Destroy(GameObject.Find("ground"));
		player.transform.position = new Vector3(0, 25, 0);
		Seconds(0.32f);
		Assert.NotNull(GameObject.Find("doubleJumpEffect(Clone)"));

		// With velocity zeroed and space still held, one more step must leave y at 0.
		player.GetComponent<Rigidbody>().velocity = Vector3.zero;
		Engine.Step();
		Assert.Equal(0f, Velocity(player).y);
	}

	[Fact]
	public void DownfallVariantDoubleJumpsOnceAboveTheTrack()
	{
		var player = Runner();
		Furnished<playercontrolsGoodJustYouCantDoubleJumpOnDownfall>(player);
		Seconds(0.3f);
		Engine.keys.Add("space");
		Engine.Step();
		// This variant's first jump gives 22, and three clips are recorded once the double jump
		// has happened.
		Assert.Equal(22f, Velocity(player).y);
		player.transform.position = new Vector3(0, 25, 0);
		Seconds(0.32f);

		Assert.NotNull(GameObject.Find("doubleJumpEffect(Clone)"));
		Assert.Equal(3, player.GetComponent<AudioSource>().played.Count);
	}

	[Fact]
	public void TouchZonesSteerAndJumpFromGround()
	{
		var player = Runner();
		var controls = player.AddComponent<ActionGameJump>();
		controls.jumpSound = new AudioClip("jump");

		// Touches are read from Engine.touches: x 100 steers left and x 200 steers right, each at
		// 0.96.
		Engine.touches.Add(new Touch(100, 100));
		Engine.Step();
		Assert.Equal(-0.96f, Velocity(player).x, 3);
		Engine.touches[0] = new Touch(200, 100);
		Engine.Step();
		Assert.Equal(0.96f, Velocity(player).x, 3);
		Engine.touches.Clear();
		Seconds(0.3f);
		Assert.Equal(0f, Velocity(player).x);

		// After 0.3 seconds with no touch x is back to 0. A touch at x 700 then jumps from the
		// ground: y 8, x still 0, and one clip played.
		Engine.touches.Add(new Touch(700, 100));
		Engine.Step();
		Assert.Equal(new Vector3(0, 8, 0), Velocity(player));
		Assert.Single(player.GetComponent<AudioSource>().played);
	}

	[Fact]
	public void ActionGameTouchJumpIsRefusedOnSpikes()
	{
		// The ground is tagged spikes, and the same jumping touch leaves y at 0.
		var player = Runner("spikes");
		player.AddComponent<playercontrolsActionGame>();
		Engine.touches.Add(new Touch(700, 100));
		Engine.Step();

		Assert.Equal(0f, Velocity(player).y);
	}

	[Fact]
	public void DoubleJumpTouchThrowsUp()
	{
		// No ground here. The first step without a touch gives no lift; a touch at x 100 sets y to
		// 50.
		var player = Player();
		player.AddComponent<Player_Double_Jump>();
		Engine.Step();
		Assert.Equal(0f, Velocity(player).y);

		Engine.touches.Add(new Touch(100, 100));
		Engine.Step();
		Assert.Equal(50f, Velocity(player).y);
	}
}
