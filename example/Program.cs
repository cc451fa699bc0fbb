// A short run that plays the engine's part: it builds one level in code from the project's own
// classes, with blank placeholder textures, clips and prefabs, then runs frames at a fixed step,
// moving bodies by their velocity, reporting trigger contacts and holding space to jump.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs the level without a game engine: it builds one level with placeholder assets, steps frames,
/// applies simple physics and contact checks, and prints each change it sees.
/// </summary>
static class Program
{
	/// <summary>
	/// Downward acceleration in units per second squared. At the default 0.02 s step it takes 0.8
	/// off the vertical velocity each frame.
	/// </summary>
	const float Gravity = -40f;

	/// <summary>
	/// Builds a scene object at (x, y, 0). Its box Collider of the given size is the extent that
	/// Move and Touch read, and it also gets the Renderer and AudioSource that the player's scripts
	/// use.
	/// </summary>
	static GameObject Thing(string name, string tag, float x, float y, Vector3 size)
	{
		var go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<Collider>().size = size;
		go.AddComponent<Renderer>();
		go.AddComponent<AudioSource>();
		return go;
	}

	/// <summary>
	/// Engine.Prefab keeps the object out of the scene, so it is never found or run. Only copies
	/// made from it join the scene.
	/// </summary>
	static GameObject Blank(string name)
	{
		var prefab = Engine.Prefab(name);
		prefab.AddComponent<Renderer>();
		return prefab;
	}

	static Canvas Panel(string name) { return new GameObject(name).AddComponent<Canvas>(); }

	static GUITexture Heart(string name) { return new GameObject(name).AddComponent<GUITexture>(); }

	static int Main()
	{
		// Reset comes first so that no object, coroutine, key or static engine setting from an
		// earlier run is left over.
		Engine.Reset();
		// Loading a level unloads every object not kept on load, so this must run before the level
		// is built. It also sets the name that a later reload reports.
		Application.LoadLevel("Level1.1");
		var unit = new Vector3(1, 1, 1);

		// The track: three pieces at y 20, ending at x 150, the whole level above y 18.
		for (int i = 0; i < 3; i++)
			Thing("track" + i, "track", 25 + 50 * i, 20, new Vector3(50, 1, 4));
		new GameObject("Main Camera").transform.position = new Vector3(0, 25, -10);
		var scoreText = new GameObject("score");
		scoreText.AddComponent<Text>();
		scoreText.AddComponent<ScoreCurrentScore>();

		// The player's centre at y 21 with a unit box puts its bottom at 20.5, exactly on the
		// track top (20 + 1/2), so it starts out resting.
		var player = Thing("player", "Player", 0, 21, unit);
		var body = player.AddComponent<Rigidbody>();
		var controls = player.AddComponent<playercontrols>();
		controls.jumpSound = new AudioClip("jump");
		controls.jumpTwiceSound = new AudioClip("jump twice");
		controls.doubleJumpEffect = Blank("double jump effect");
		var health = player.AddComponent<playerhealth>();
		health.hitSound = health.hitSound2 = health.hitSound3 = new AudioClip("hit");
		health.heartSound = new AudioClip("heart");
		health.deathAnim = Blank("death");
		health.reviveHeart = Blank("revive heart");
		health.prefabGUIShare = Blank("share");
		health.heart1 = Heart("heart1");
		health.heart2 = Heart("heart2");
		health.heart3 = Heart("heart3");
		health.heart4 = Heart("heart4");
		health.heartWhole = new Texture("heart whole");
		health.heartHalf = new Texture("heart half");
		health.heartEmpty = new Texture("heart empty");
		health.heartHurt = new Texture("heart hurt");
		health.heartHealthy = new Texture("heart healthy");
		health.ContinueScreenPanelCanvas = Panel("continue panel");
		health.continueCanvas = Panel("continue");
		health.adCanvas = Panel("ad");
		health.AdPanelCanvas = Panel("ad panel");
		health.adCanvasTryAgain = Panel("try again");
		health.AdPanelCanvasTryAgain = Panel("try again panel");
		player.AddComponent<camerafollow>();

		var coin = Thing("coin", "Untagged", 20, 21, unit).AddComponent<CoinPickup>();
		coin.coinEffect = Blank("coin effect").transform;
		coin.coinSound = new AudioClip("coin");
		var gem = Thing("gem", "Untagged", 40, 21, unit).AddComponent<GemPickup>();
		gem.coinEffect = Blank("gem effect").transform;
		gem.gemSound = new AudioClip("gem");
		Thing("spikes", "spikes", 60, 21, unit);
		var spawner = Thing("spawner", "Untagged", 125, 21, unit).AddComponent<Instantiate_Random_Track_Section>();
		// Fills every public field whose name begins with prefab with a blank prefab named from
		// the rest of the name, so a field prefabA would hold "section A". Copies keep that
		// prefix, which the section count below relies on.
		foreach (var field in typeof(Instantiate_Random_Track_Section).GetFields().Where(f => f.Name.StartsWith("prefab")))
			field.SetValue(spawner, Blank("section " + field.Name.Substring(6)));

		var touching = new HashSet<GameObject>();
		// Each counter holds the last reported value, so each check below prints only on a change.
		int score = 0, hearts = playerhealth.health, jumps = 0, sections = 0, frames = 0;
		string loaded = null, shown = null;
		Console.WriteLine("Level1.1: player at " + player.transform.position + ", 3 hearts");
		while (frames < 1000 && loaded == null)
		{
			// Space is held past the spikes, long enough for the double jump.
			bool space = frames >= 130 && frames < 150;
			// Frames 130 to 149 hold the key for 20 frames, which is 0.4 s at the 0.02 s step.
			if (space) Engine.keys.Add("space"); else Engine.keys.Remove("space");
			// Read before the step, so this holds the text that the score's Update wrote in the
			// previous frame.
			shown = scoreText.GetComponent<Text>().text;
			// Scripts run first and the physics after. A velocity that a script sets in this frame
			// therefore moves the player in the same frame.
			Engine.Step();
			frames++;
			// When the player compares as null after a step, the run records the level now loaded
			// and stops.
			if (player == null)
			{
				loaded = Application.loadedLevelName;
				break;
			}
			Move(player, body);
			Touch(player, touching);

			// The source's list of plays only grows, so the count of a clip rises by one per play.
			// A rise in jumpSound plays is printed as a jump, or as a double jump when the newest
			// play is jumpTwiceSound.
			var sounds = player.GetComponent<AudioSource>().played;
			if (sounds.Count(p => p.clip == controls.jumpSound) > jumps)
				Console.WriteLine($"t={Time.time:0.00}s {(sounds.Last().clip == controls.jumpTwiceSound ? "double jump" : "jump")}: up at {body.velocity.y:0}, player at {player.transform.position}");
			jumps = sounds.Count(p => p.clip == controls.jumpSound);
			// The assignment inside the message stores the new score, so the next change is
			// measured from it.
			if (ScoreCurrentScore.currentScore != score)
				Console.WriteLine($"t={Time.time:0.00}s score {score = ScoreCurrentScore.currentScore}");
			if (playerhealth.health != hearts)
				Console.WriteLine($"t={Time.time:0.00}s health {hearts = playerhealth.health}, heart3 shows {health.heart3.texture}");
			// Copies keep the prefab's Untagged tag and the section prefix, while the prefabs
			// themselves are not in the scene. Only spawned sections are counted.
			var spawned = GameObject.FindGameObjectsWithTag("Untagged").Where(g => g.name.StartsWith("section ")).ToList();
			if (spawned.Count != sections)
				Console.WriteLine($"t={Time.time:0.00}s section spawned: {spawned.Last().name} at {spawned.Last().transform.position}");
			sections = spawned.Count;
		}
		if (loaded != null)
			Console.WriteLine($"t={Time.time:0.00}s level loaded: {loaded} (time scale {Time.timeScale})");
		Console.WriteLine($"done: {frames} frames, {Time.time:0.00} s, score {score} (its Text showed \"{shown}\"), health {hearts}, jump sounds {jumps}, sections {sections}, level loads {(loaded != null ? 1 : 0)}");
		return 0;
	}

	/// <summary>The engine's physics, at its plainest: gravity, motion by velocity, and resting on a track piece.</summary>
	static void Move(GameObject player, Rigidbody body)
	{
		if (body.isKinematic)
			return;
		// Velocity changes first and then position. With the 0.02 s step, a body at rest falls
		// 0.016 in its first frame.
		body.velocity += new Vector3(0, Gravity * Time.deltaTime, 0);
		player.transform.position += body.velocity * Time.deltaTime;
		foreach (var track in GameObject.FindGameObjectsWithTag("track"))
		{
			var p = player.transform.position;
			var t = track.transform.position;
			var half = track.GetComponent<Collider>().size / 2f;
			float top = t.y + half.y;
			// Landing needs the player not to be rising, so a jump passes up through a piece. The
			// player must also be within the piece's half width in x, have its bottom (0.5 below
			// centre) below the top, and have its centre above the piece's centre. Example: with a
			// top of 20.5, a player falling to y 20.9 has its bottom at 20.4, so it is set back to
			// 21 with no vertical speed.
			if (body.velocity.y <= 0 && Math.Abs(p.x - t.x) < half.x && p.y - 0.5f < top && p.y > t.y)
			{
				player.transform.position = new Vector3(p.x, top + 0.5f, p.z);
				body.velocity = new Vector3(body.velocity.x, 0, body.velocity.z);
			}
		}
	}

	/// <summary>Reports OnTriggerEnter when the player's box first meets another's, OnTriggerStay while it stays, to both.</summary>
	static void Touch(GameObject player, HashSet<GameObject> touching)
	{
		var playerBox = player.GetComponent<Collider>();
		// Only Untagged and spikes objects are tested, which leaves out the player's own Player
		// tag and the track pieces.
		foreach (var other in GameObject.FindGameObjectsWithTag("Untagged").Concat(GameObject.FindGameObjectsWithTag("spikes")))
		{
			var box = other.GetComponent<Collider>();
			// A switched-off collider on either side means no contact this frame.
			if (box == null || !box.enabled || !playerBox.enabled)
				continue;
			var d = other.transform.position - player.transform.position;
			var reach = (box.size + playerBox.size) / 2f;
			// Boxes overlap when their centres are closer than half the summed sizes on every
			// axis. Two unit boxes meet when each offset is under 1.
			bool overlap = Math.Abs(d.x) < reach.x && Math.Abs(d.y) < reach.y && Math.Abs(d.z) < reach.z;
			if (!overlap)
			{
				touching.Remove(other);
				continue;
			}
			// HashSet.Add is true only for an object not yet in the set. That picks Enter for the
			// first overlapping frame and Stay for the frames after it.
			string message = touching.Add(other) ? "OnTriggerEnter" : "OnTriggerStay";
			other.SendMessage(message, playerBox);
			// Checked again because the other object's handler may have removed the player.
			if (player != null)
				player.SendMessage(message, box);
		}
	}
}
