using UnityEngine;
using Xunit;

public class EnemyTests : EngineTest
{
	[Fact]
	public void GrounderChasesOnlyAPlayerWithinReachOnEitherSide()
	{
		var player = Player(-100);
		var enemy = Thing("grounder");
		enemy.AddComponent<grounder>();
		Engine.Step();
		Assert.Equal(0f, enemy.GetComponent<Rigidbody>().velocity.x);

		player.transform.position = new Vector3(-5, 0, 0);
		Engine.Step();
		Assert.True(enemy.GetComponent<Rigidbody>().velocity.x < 0);
	}

	[Fact]
	public void ShooterWalksTowardAPlayerBetween90And160Away()
	{
		Player(120);
		var enemy = Thing("shooter");
		var shooter = enemy.AddComponent<shooter>();
		shooter.right1 = new Texture("right1");
		Engine.Step();

		Assert.Equal(6f, enemy.GetComponent<Rigidbody>().velocity.x);
		Assert.Equal(shooter.right1, enemy.GetComponent<Renderer>().material.mainTexture);
	}
}
