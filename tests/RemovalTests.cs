/*
 * Checks the delays after which self-removing objects disappear, and for the death animation and
 * text fader the frames, sounds and alpha values they pass through first. Each timing is bracketed
 * by two Seconds calls just before and just after the expected moment.
 */
using UnityEngine;
using Xunit;

public class RemovalTests : EngineTest
{
	[Fact]
	public void TimedRemovalHonoursItsDelay()
	{
		var gem = new GameObject("gem");
		gem.AddComponent<Destroy_GUIShare_After_Some_Time>();
		// The timed object survives 2.24 s and is gone by 2.28 s.
		Seconds(2.24f);
		Assert.True(gem != null);
		Seconds(0.04f);
		Assert.True(gem == null);
	}

	[Fact]
	public void ProtectorRemovesAtOnceAndOtherTagsDoNot()
	{
		var rock = Thing("rock");
		rock.AddComponent<Destroy_Instantly>();
		rock.SendMessage("OnTriggerEnter", Touching("Player"));
		// A "Player" trigger leaves the rock in place even a full second later; only "protector"
		// removes it, within 0.06 s.
		Seconds(1f);
		Assert.True(rock != null);

		rock.SendMessage("OnTriggerEnter", Touching("protector"));
		Seconds(0.06f);
		Assert.True(rock == null);
	}

	[Fact]
	public void DeathAnimationPlaysItsFramesAndSoundsThenGoes()
	{
		var death = Thing("death");
		var animation = Furnished<deathanimation>(death);
		Engine.Step();
		Assert.Equal(animation.death1, death.GetComponent<Renderer>().material.mainTexture);
		// On its first step the death animation shows death1 and has already played four clips.
		Assert.Equal(4, death.GetComponent<AudioSource>().played.Count);
		Seconds(1.2f);
		Assert.Equal(animation.death4, death.GetComponent<Renderer>().material.mainTexture);
		// By 1.2 s the last frame is shown, the seventh clip has played at volume 5 and the
		// renderer is hidden; the object itself lasts until some time within a further 14.4 s.
		Assert.Equal((animation.deathSound7, 5f), death.GetComponent<AudioSource>().played[6]);
		Assert.False(death.GetComponent<Renderer>().enabled);
		Seconds(14.4f);
		Assert.True(death == null);
	}

	[Fact]
	public void TextFadesInThenOutThenGoes()
	{
		var label = new GameObject("label");
		var fader = label.AddComponent<textfader>();
		fader.fontFace = new Font();
		Engine.Step();
		// The font's alpha starts at 0, is about 0.5 at 2 s, falls below 0.45 by 3 s, and the
		// object is gone by 4 s.
		Assert.Equal(0f, fader.fontFace.material.color.a);
		Seconds(2f);
		Assert.InRange(fader.fontFace.material.color.a, 0.45f, 0.55f);
		Seconds(1f);
		Assert.True(fader.fontFace.material.color.a < 0.45f);
		Seconds(1f);
		Assert.True(label == null);
	}
}
