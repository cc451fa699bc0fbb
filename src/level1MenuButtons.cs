/*
 * Holds the handlers for UI buttons in a level. Most panels have an open method that enables its
 * Canvas and a closed method that disables it. The title and story-scroll screens also set
 * Time.timeScale to 0, and their counterparts set it back to 1. Scene changes use
 * Application.LoadLevel to reload the current level or load "menu" or "world1" by name, each after
 * restoring time scale to 1. Sound toggles pause or resume audio through AudioListener.pause, and
 * several link methods open external pages.
 */
using System;
using UnityEngine;

[Serializable]
public class level1MenuButtons : MonoBehaviour {
	public Canvas PauseInfoPanelCanvas;
	public bool pauseinfoOpen;
	public Canvas TitleInfoPanelCanvas;
	public bool titleinfoOpen;
	public Canvas OptionsInfoPanelCanvas;
	public bool optionsinfoOpen;
	public Canvas ProTipsInfoPanelCanvas;
	public bool protipsinfoOpen;
	public Canvas StoryInfoPanelCanvas;
	public bool storyinfoOpen;
	public Canvas StoryScroll01PanelCanvas;
	public bool storyscroll01Open;
	public Canvas ShopInfoPanelCanvas;
	public bool shopinfoOpen;
	public Canvas SupportInfoPanelCanvas;
	public bool supportinfoOpen;
	public Canvas CreditsInfoPanelCanvas;
	public bool creditsinfoOpen;
	public Canvas ContinueScreenPanelCanvas;
	public GameObject revivedPlayer;
	public System.Object score;
	public System.Object highScore;
	
	public virtual void Start ()
	{
		// Keeps the continue screen hidden at level start until something enables it.
		ContinueScreenPanelCanvas.enabled = false;

	}

	public virtual void Update ()
	{
	
	}
	
	public virtual void RestartButton ()
	{
		// Time.timeScale is global and survives a scene load, so it is reset to 1 first; otherwise
		// a restart from a paused screen would open frozen.
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevel);
	}
	
	public virtual void MainMenuButton ()
	{
		Time.timeScale = 1;
		Application.LoadLevel("menu");
	}
	
	public virtual void PauseInfoPanel ()
	{
		// Flips the stored flag and the canvas together, so each press alternates between showing
		// and hiding the pause panel.
		if(!pauseinfoOpen)
		  {
		  		pauseinfoOpen = true;
		  		PauseInfoPanelCanvas.enabled = true;
		  }
		else if(pauseinfoOpen)
		  {
		  		pauseinfoOpen = false;
		  		PauseInfoPanelCanvas.enabled = false;
		  }
	}
	
	/// <summary>
	/// This and the following link methods each open a fixed external page in the system browser.
	/// </summary>
	public virtual void WebsiteLink ()
	{
		Application.OpenURL("http://www.developer.example");
	}
	
	public virtual void TwitterLink ()
	{
		Application.OpenURL("http://www.twitter.com/examplegame");
	}
	
	public virtual void FacebookLink ()
	{
		Application.OpenURL("https://www.facebook.com/ExampleGame");
	}
	
	public virtual void RateLink ()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
	}
	
	public virtual void DonateLink ()
	{
		Application.OpenURL("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=PAYPAL_BUSINESS_ID&lc=US&item_name=Example%20Developer&currency_code=USD&bn=PP%2dDonationsBF%3abtn_donate_LG%2egif%3aNonHosted");
	}
	
	public virtual void SoundOffToggle ()
	{
		// Pauses all game audio through the listener; SoundOnToggle resumes it.
		AudioListener.pause = true;
	}
	
	public virtual void SoundOnToggle ()
	{
		AudioListener.pause = false;
	}
	
	public virtual void ReadySetGoButton ()
	{
	}
	
	public virtual void World1Button ()
	{
		Time.timeScale = 1;
		Application.LoadLevel("world1");
	}
	
	public virtual void TitleScreenPanel ()
	{
		// Freezes time-driven updates and physics while the title panel is up; PlayButtonPressed
		// restores time and hides that panel.
		Time.timeScale = 0;
	}
	
	public virtual void PlayButtonPressed ()
	{
		Time.timeScale = 1;
		TitleInfoPanelCanvas.enabled = false;
	}
	
	public virtual void OptionsInfoPanel ()
	{
		OptionsInfoPanelCanvas.enabled = true;
	}
	
	public virtual void OptionsInfoPanelClosed ()
	{
		OptionsInfoPanelCanvas.enabled = false;
	}
	
	public virtual void ProTipsInfoPanel ()
	{
		ProTipsInfoPanelCanvas.enabled = true;
	}
	
	public virtual void ProTipsInfoPanelClosed ()
	{
		ProTipsInfoPanelCanvas.enabled = false;
	}
	
	public virtual void StoryInfoPanel ()
	{
		StoryInfoPanelCanvas.enabled = true;
	}
	
	public virtual void StoryInfoPanelClosed ()
	{
		StoryInfoPanelCanvas.enabled = false;
	}
	
	public virtual void StoryScroll01Panel ()
	{
		// The story scroll pauses the game while open, and StoryScroll01PanelClosed resumes it.
		Time.timeScale = 0;
		StoryScroll01PanelCanvas.enabled = true;
	}
	
	public virtual void StoryScroll01PanelClosed ()
	{
		Time.timeScale = 1;
		StoryScroll01PanelCanvas.enabled = false;
	}
	
	public virtual void ShopInfoPanel ()
	{
		ShopInfoPanelCanvas.enabled = true;
	}
	
	public virtual void ShopInfoPanelClosed ()
	{
		ShopInfoPanelCanvas.enabled = false;
	}
	
	public virtual void SupportInfoPanel ()
	{
		SupportInfoPanelCanvas.enabled = true;
	}
	
	public virtual void SupportInfoPanelClosed ()
	{
		SupportInfoPanelCanvas.enabled = false;
	}
	
	public virtual void CreditsInfoPanel ()
	{
		CreditsInfoPanelCanvas.enabled = true;
	}
	
	public virtual void CreditsInfoPanelClosed ()
	{
		CreditsInfoPanelCanvas.enabled = false;
	}
	
	public virtual void TitleInfoPanel ()
	{
		TitleInfoPanelCanvas.enabled = true;
	}
	
	public virtual void TitleInfoPanelClosed ()
	{
		TitleInfoPanelCanvas.enabled = false;
	}
	
	public virtual void ContinueButtonPressed ()
	{
		// Resumes play in place, without reloading, and hides the continue screen.
		Time.timeScale = 1;
		ContinueScreenPanelCanvas.enabled = false;
	}
	
	public virtual void RestartThenContinuePlaying ()
	{
		// Restores normal time and hides the continue screen, then reloads the current level from
		// its start.
		Time.timeScale = 1;
		ContinueScreenPanelCanvas.enabled = false;
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevel);
	}
	
	public virtual void RestartButtonPressed ()
	{
		Time.timeScale = 1;
		ContinueScreenPanelCanvas.enabled = false;
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevel);
	}
}
