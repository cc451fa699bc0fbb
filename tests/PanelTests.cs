/*
 * Calls the panel and pause buttons directly and checks canvas visibility, Time.timeScale, loaded
 * levels, the opened link and the audio pause flag. Buttons fills every public Canvas field so
 * that no button meets an unassigned canvas, and the tests then read those canvases back to check
 * what each call hid or showed.
 */
using UnityEngine;
using Xunit;

public class PanelTests : EngineTest
{
	/// <summary>
	/// Uses reflection to give each public Canvas field of level1MenuButtons its own new Canvas,
	/// named after the field.
	/// </summary>
	static level1MenuButtons Buttons()
	{
		var buttons = new GameObject("buttons").AddComponent<level1MenuButtons>();
		foreach (var field in typeof(level1MenuButtons).GetFields())
			if (field.FieldType == typeof(Canvas))
				field.SetValue(buttons, new GameObject(field.Name).AddComponent<Canvas>());
		return buttons;
	}

	[Fact]
	public void LevelButtonsRestartNavigateAndContinue()
	{
		var buttons = Buttons();
		// One step lets the component run its start-up, which leaves the continue panel hidden.
		Engine.Step();
		Assert.False(buttons.ContinueScreenPanelCanvas.enabled);
		Time.timeScale = 0;
		// Time is stopped and level 4 loaded first, so the restart can be seen to reset the time
		// scale and reload that same level.
		Application.LoadLevel(4);
		var left = new GameObject("left");

		buttons.RestartButton();
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(4, Application.loadedLevel);
		// The level reload removes objects made before it, so "left" compares equal to null.
		Assert.True(left == null);
		buttons.MainMenuButton();
		Assert.Equal("menu", Application.loadedLevelName);
		buttons.World1Button();
		Assert.Equal("world1", Application.loadedLevelName);

		buttons.ContinueScreenPanelCanvas.enabled = true;
		Time.timeScale = 0;
		// The continue button must both restart time and hide the panel it belongs to.
		buttons.ContinueButtonPressed();
		Assert.Equal(1f, Time.timeScale);
		Assert.False(buttons.ContinueScreenPanelCanvas.enabled);
	}

	[Fact]
	public void PanelsOpenCloseAndToggle()
	{
		var buttons = Buttons();
		// PauseInfoPanel toggles: the first call shows the canvas and sets pauseinfoOpen, the
		// second clears both.
		buttons.PauseInfoPanel();
		Assert.True(buttons.PauseInfoPanelCanvas.enabled && buttons.pauseinfoOpen);
		buttons.PauseInfoPanel();
		Assert.False(buttons.PauseInfoPanelCanvas.enabled || buttons.pauseinfoOpen);

		buttons.ShopInfoPanelClosed();
		Assert.False(buttons.ShopInfoPanelCanvas.enabled);
		buttons.ShopInfoPanel();
		Assert.True(buttons.ShopInfoPanelCanvas.enabled);
		// Story scroll and title screen panels stop time when opened and set it back to 1 when
		// closed or played.
		buttons.StoryScroll01Panel();
		Assert.Equal(0f, Time.timeScale);
		buttons.StoryScroll01PanelClosed();
		Assert.Equal(1f, Time.timeScale);
		Assert.False(buttons.StoryScroll01PanelCanvas.enabled);

		buttons.TitleScreenPanel();
		Assert.Equal(0f, Time.timeScale);
		buttons.PlayButtonPressed();
		Assert.Equal(1f, Time.timeScale);
		Assert.False(buttons.TitleInfoPanelCanvas.enabled);
	}

	[Fact]
	public void LinksAreOpenedAndSoundTurnsOffAndOn()
	{
		var buttons = Buttons();
		buttons.TwitterLink();
		// The link is recorded in Engine.openedURL rather than opened, so the test can read it.
		Assert.Equal("http://www.twitter.com/examplegame", Engine.openedURL);
		buttons.SoundOffToggle();
		Assert.True(AudioListener.pause);
		buttons.SoundOnToggle();
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void PauseScreenPausesAndResumes()
	{
		var pause = new GameObject("pause").AddComponent<PauseScreen>();
		pause.pauseCanvas = new GameObject("canvas").AddComponent<Canvas>();
		pause.pauseCanvas.enabled = false;

		// Pausing stops time and shows the canvas; resuming reverses both and leaves the cursor
		// visible.
		pause.TouchToPauseScreen();
		Assert.Equal(0f, Time.timeScale);
		Assert.True(pause.pauseCanvas.enabled);
		pause.ResumeGame();
		Assert.Equal(1f, Time.timeScale);
		Assert.False(pause.pauseCanvas.enabled);
		Assert.True(Cursor.visible);
	}

	[Fact]
	public void MobileGUIShowsItsTexture()
	{
		var gui = new GameObject("gui");
		gui.AddComponent<GUITexture>().enabled = false;
		gui.AddComponent<mobileGUI>();
		// The texture starts disabled and is switched on within one step.
		Engine.Step();
		Assert.True(gui.GetComponent<GUITexture>().enabled);
	}

	[Fact]
	public void ParticlesRemoveSpikesAndLeaveOthers()
	{
		var spikes = Thing("spikes", "spikes");
		spikes.AddComponent<Particle_Collision>();
		var rock = Thing("rock");
		rock.AddComponent<Particle_Collision>();
		var particles = new GameObject("particles");

		// Both objects receive the same particle message, but only the one tagged "spikes" is gone
		// after the next step.
		spikes.SendMessage("OnParticleCollision", particles);
		rock.SendMessage("OnParticleCollision", particles);
		Engine.Step();
		Assert.True(spikes == null);
		Assert.True(rock != null);
	}
}
