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
}
