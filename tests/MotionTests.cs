/*
 * Steps the engine frame by frame and checks where the motion scripts move transforms and
 * rigidbodies. Worked positions and speeds in the asserts record the expected arithmetic, for
 * example the camera delay, the parallax ratio and the boulder's speed gain per step.
 */
using UnityEngine;
using Xunit;

public class MotionTests : EngineTest
{
	[Fact]
	public void CameraFollowsThePlayerAfterItsWait()
	{
		var camera = new GameObject("Main Camera");
		var player = Player(50, 30);
		var follow = player.AddComponent<camerafollow>();
		follow.minimumHeight = 40;
		// At 0.8 s the camera has not moved yet, and by 0.9 s it has jumped to the player; the
		// wait ends somewhere between those two times.
		Seconds(0.8f);
		Assert.Equal(0f, camera.transform.position.x);

		Seconds(0.1f);
		// The player stands at y 30, below minimumHeight 40, so the camera's y is held at 40 while
		// its x matches the player's 50.
		Assert.Equal(new Vector3(50, 40, 0), camera.transform.position);
		player.transform.position = new Vector3(20, 30, 0);
		// After the wait the camera follows on every step: moving the player to x 20 moves the
		// camera there in one step.
		Engine.Step();
		Assert.Equal(20f, camera.transform.position.x);
	}

	[Fact]
	public void ParallaxLayerMovesAThirdOfTheCamera()
	{
		var camera = new GameObject("Main Camera");
		camera.transform.position = new Vector3(30, 60, -10);
		var layer = new GameObject("layer");
		layer.transform.position = new Vector3(0, 0, 5);
		layer.AddComponent<parallax>();
		Engine.Step();

		// Camera (30, 60, -10) gives layer (10, 20, 5): x and y are a third of the camera's, and
		// the layer keeps its own z.
		Assert.Equal(new Vector3(10, 20, 5), layer.transform.position);
	}

	[Fact]
	public void BobbingStaysWithinItsSwingAndWavesStopWhenTimeIsScaled()
	{
		var rock = new GameObject("rock");
		rock.transform.position = new Vector3(0, 10, 0);
		rock.AddComponent<DownAndUp>().maxUpAndDown = 2;
		var gem = new GameObject("gem");
		gem.transform.position = new Vector3(0, 5, 0);
		gem.AddComponent<pickupwave>();
		for (int i = 0; i < 200; i++)
		{
			Engine.Step();
			Assert.InRange(rock.transform.position.y, 10, 12);
			// The gem's y must stay within 1/0.45, about 2.22, of its start height 5 on every one
			// of the 200 steps.
			Assert.InRange(gem.transform.position.y, 5 - 1 / 0.45f, 5 + 1 / 0.45f);
		}

		float y = gem.transform.position.y;
		Time.timeScale = 0.5f;
		Seconds(0.5f);
		// With time at half speed the gem's height stays frozen over half a second.
		Assert.Equal(y, gem.transform.position.y);
	}

	[Fact]
	public void BoulderAndFireballHoldTheirSpeeds()
	{
		var boulder = Thing("boulder");
		boulder.AddComponent<Boulder>();
		var fireball = Thing("fireball");
		fireball.AddComponent<Fireball>();
		fireball.GetComponent<Rigidbody>().velocity = new Vector3(-30, 3, 0);
		Engine.Step();
		Assert.Equal(18.35f, boulder.GetComponent<Rigidbody>().velocity.x);
		// The fireball's x speed becomes -7.05 from -30 after one step, while its y speed of 3 is
		// untouched.
		Assert.Equal(new Vector3(-7.05f, 3, 0), fireball.GetComponent<Rigidbody>().velocity);

		Engine.Step(10);
		// Ten more steps raise the boulder's x speed from 18.35 to 26.2, a gain of 0.785 per step.
		Assert.Equal(26.2f, boulder.GetComponent<Rigidbody>().velocity.x);
	}

	[Fact]
	public void PlayerAnimatorPicksTexturesByMotion()
	{
		Thing("track", "track", 0, 20);
		var player = Player(0, 21);
		var animator = Furnished<playeranimator>(player);
		var body = player.GetComponent<Rigidbody>();
		var renderer = player.GetComponent<Renderer>();
		body.velocity = new Vector3(10, 0, 0);
		Engine.Step();
		// Moving right over the track shows right1; moving left and upward shows jumpUpLeft1.
		Assert.Equal(animator.right1, renderer.material.mainTexture);
		body.velocity = new Vector3(-10, 10, 0);
		Engine.Step();
		Assert.Equal(animator.jumpUpLeft1, renderer.material.mainTexture);
	}
}
