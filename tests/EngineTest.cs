using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, fresh statics and a prefs file of its own.</summary>
public abstract class EngineTest : IDisposable
{
	readonly string prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

	protected EngineTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefsFile);
		Engine.Reset();
		ScoreCurrentScore.currentScore = 0;
		ScoreManagerGems.highscore = 0;
		ScoreManagerHighscore.highscore = 0;
		playerhealth.health = 3;
	}

	public void Dispose() { File.Delete(prefsFile); }

	/// <summary>An object in the scene with the given tag and the components that the scripts fetch.</summary>
	protected static GameObject Thing(string name, string tag = "Untagged", float x = 0, float y = 0)
	{
		var go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<Collider>();
		go.AddComponent<Rigidbody>();
		go.AddComponent<Renderer>();
		go.AddComponent<AudioSource>();
		return go;
	}

	/// <summary>The player, as the enemies and camera find it: named "player", tagged Player.</summary>
	protected static GameObject Player(float x = 0, float y = 0) { return Thing("player", "Player", x, y); }

	protected static Collider Touching(string tag) { return Thing("other", tag).GetComponent<Collider>(); }

	/// <summary>A prefab with a Rigidbody and Renderer, as the spawned things have.</summary>
	protected static GameObject Prefab(string name)
	{
		var go = Engine.Prefab(name);
		go.AddComponent<Rigidbody>();
		go.AddComponent<Renderer>();
		return go;
	}

	/// <summary>Adds the behaviour and fills its empty prefab, clip and texture fields, as the inspector would.</summary>
	protected static T Furnished<T>(GameObject go) where T : MonoBehaviour, new()
	{
		var behaviour = go.AddComponent<T>();
		foreach (var field in typeof(T).GetFields())
		{
			if (field.GetValue(behaviour) != null)
				continue;
			if (field.FieldType == typeof(GameObject))
				field.SetValue(behaviour, Prefab(field.Name));
			else if (field.FieldType == typeof(Transform))
				field.SetValue(behaviour, Prefab(field.Name).transform);
			else if (field.FieldType == typeof(AudioClip))
				field.SetValue(behaviour, new AudioClip(field.Name));
			else if (field.FieldType == typeof(Texture))
				field.SetValue(behaviour, new Texture(field.Name));
		}
		return behaviour;
	}

	/// <summary>The live clones of the named prefab.</summary>
	protected static GameObject[] Clones(string name) { return Array.FindAll(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name == name + "(Clone)"); }

	protected static void Seconds(float seconds) { Engine.Step((int)Math.Round(seconds / Engine.frameStep)); }
}
