/*
 * Sends trigger messages to the spawn scripts and checks how many clones appear, where, and from
 * which prefabs. Random spawns are checked against ranges rather than exact points, repeated
 * entries show whether a schedule or draw runs again, and Seconds drives the timed schedules.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SpawnTests : EngineTest
{
	[Fact]
	public void TrackSectionEntrySpawnsOneOfItsPrefabsBehindAndBelow()
	{
		var trigger = Thing("trigger", "Untagged", 2000, 55);
		var spawner = trigger.AddComponent<Instantiate_Random_Track_Section>();
		// Every public field whose name starts with "prefab" gets its own prefab; Substring(6)
		// drops "prefab", so the field prefab3 gets "section3".
		var prefabs = typeof(Instantiate_Random_Track_Section).GetFields().Where(f => f.Name.StartsWith("prefab")).ToList();
		foreach (var field in prefabs)
			field.SetValue(spawner, Prefab("section" + field.Name.Substring(6)));
		Engine.Step();

		trigger.SendMessage("OnTriggerEnter", Touching("enemy"));
		// An "enemy" entry spawns no section.
		Assert.DoesNotContain(GameObject.FindGameObjectsWithTag("Untagged"), g => g.name.StartsWith("section"));
		for (int i = 0; i < 60; i++)
			trigger.SendMessage("OnTriggerEnter", Touching("Player"));

		var sections = GameObject.FindGameObjectsWithTag("Untagged").Where(g => g.name.StartsWith("section")).ToList();
		Assert.Equal(60, sections.Count);
		// Each of the 60 player entries spawns one section at (970, 0, 0), however far the trigger
		// at (2000, 55) is.
		Assert.All(sections, s => Assert.Equal(new Vector3(970, 0, 0), s.transform.position));
		Assert.All(sections, s => Assert.Contains(s.name, Enumerable.Range(0, 20).Select(n => $"section{n}(Clone)")));
		// More than ten different names among the 60 sections shows the prefab is drawn at random
		// rather than fixed.
		Assert.True(sections.Select(s => s.name).Distinct().Count() > 10);
	}

	[Theory]
	[InlineData("increase02", 245, 424)]
	[InlineData("increase04", 645, 824)]
	public void BarricadesOverTimeSpawnOneInEachTagsBand(string tag, int min, int max)
	{
		var spawner = Thing("spawner");
		spawner.AddComponent<Barricades_Over_Time>().prefab = Prefab("barricade");

		spawner.SendMessage("OnTriggerEnter", Touching(tag));

		var barricade = Assert.Single(Clones("barricade"));
		// Each tag spawns one barricade in its own band: "increase02" within 245 to 424,
		// "increase04" within 645 to 824, both at height 55.
		Assert.InRange(barricade.transform.position.x, min, max);
		Assert.Equal(55f, barricade.transform.position.y);
	}

	[Fact]
	public void TreasureSpawnsAHeartWhereTheCollectorStands()
	{
		var collector = Thing("collector", "Untagged", 7, 8);
		collector.AddComponent<Collecting_Treasure_Spawns_Heart>().prefab = Prefab("heart");

		collector.SendMessage("OnTriggerEnter", Touching("Player"));
		// Only a "treasure" entry spawns a heart, placed at the collector's own position (7, 8,
		// 0).
		Assert.Empty(Clones("heart"));
		collector.SendMessage("OnTriggerEnter", Touching("treasure"));
		Assert.Equal(new Vector3(7, 8, 0), Assert.Single(Clones("heart")).transform.position);
	}

	[Fact]
	public void StaySpawnerDropsOneRockEachStayOnTheNextFrame()
	{
		var trigger = Thing("trigger");
		trigger.AddComponent<Instantiate_FallingRocks_After_Time>().prefab = Prefab("rock");
		var player = Touching("Player");

		trigger.SendMessage("OnTriggerStay", player);
		trigger.SendMessage("OnTriggerStay", player);
		// Two stays in one frame spawn nothing at once; both rocks appear on the next step.
		Assert.Empty(Clones("rock"));
		Engine.Step();

		var rocks = Clones("rock");
		Assert.Equal(2, rocks.Length);
		Assert.All(rocks, r => Assert.InRange(r.transform.position.x, 250, 399));
		Assert.All(rocks, r => Assert.InRange(r.transform.position.y, 40, 99));
	}

	[Fact]
	public void SceneryIsScatteredAtStartInsideItsRanges()
	{
		new GameObject("caves").AddComponent<Random_CaveFormations_001>().prefab = Prefab("cave");
		new GameObject("lava").AddComponent<Random_LavaRock_DownAndUp_001>().prefab = Prefab("lava");
		new GameObject("gold").AddComponent<Random_Gold_Section_0_5>().prefab = Prefab("gold");
		Engine.Step();

		var caves = Clones("cave");
		Assert.Equal(3, caves.Length);
		Assert.All(caves, c => Assert.InRange(c.transform.position.x, 50, 424));
		Assert.All(caves, c => Assert.InRange(c.transform.position.y, 62, 64));
		// Of the three caves exactly one has z below 14.
		Assert.Single(caves, c => c.transform.position.z < 14);
		var lava = Clones("lava");
		Assert.Equal(4, lava.Length);
		Assert.All(lava, l => Assert.InRange(l.transform.position.y, 16, 28));
		Assert.Equal(10, Clones("gold").Length);
		Assert.All(Clones("gold"), g => Assert.InRange(g.transform.position.x, 35, 474));
	}

	[Fact]
	public void RareArtifactsAppearAtTheirTimesAndPoints()
	{
		var trigger = Thing("trigger");
		trigger.AddComponent<Instantiate_EXPERTMODE_RareArtifacts1>().prefab = Prefab("artifact");
		trigger.SendMessage("OnTriggerEnter", Touching("Player"));

		Seconds(19.9f);
		Assert.Empty(Clones("artifact"));
		Seconds(0.2f);
		// Nothing by 19.9 s and the first artifact by 20.1 s at (626, 42, 0); the second appears
		// by 55.1 s.
		Assert.Equal(new Vector3(626, 42, 0), Assert.Single(Clones("artifact")).transform.position);
		Seconds(35f);
		Assert.Equal(new Vector3(495, 39, 0), Clones("artifact")[1].transform.position);
		// Runs the clock on to 2265.1 s in all, by which time 51 artifacts exist.
		Seconds(2265f - 55f);
		Assert.Equal(51, Clones("artifact").Length);
	}

	[Fact]
	public void SchedulesWaitInGameTime()
	{
		var trigger = Thing("trigger");
		trigger.AddComponent<Instantiate_RareArtifacts_After_Time>().prefab = Prefab("artifact");
		trigger.SendMessage("OnTriggerEnter", Touching("Player"));
		Time.timeScale = 0.5f;

		// With time at half speed, nothing appears within 400.2 s and one artifact appears by
		// 800.2 s, at (30, 42.25, 0).
		Seconds(400.2f);
		Assert.Empty(Clones("artifact"));
		Seconds(400f);
		Assert.Equal(new Vector3(30, 42.25f, 0), Assert.Single(Clones("artifact")).transform.position);
	}

	[Fact]
	public void RareSchedulesRunOnceWhenThePlayerComesBackMidway()
	{
		var artifacts = Thing("artifacts");
		artifacts.AddComponent<Instantiate_EXPERTMODE_RareArtifacts4>().prefab = Prefab("artifact");
		var gems = Thing("gems");
		gems.AddComponent<Instantiate_RareGemstones_After_Time>().prefab = Prefab("gemstone");
		var player = Touching("Player");
		artifacts.SendMessage("OnTriggerEnter", player);
		gems.SendMessage("OnTriggerEnter", player);
		Seconds(5f);
		// A second entry 5 s in leaves a single artifact and a single gemstone after 16 s in all.
		artifacts.SendMessage("OnTriggerEnter", player);
		gems.SendMessage("OnTriggerEnter", player);
		Seconds(11f);

		Assert.Single(Clones("artifact"));
		Assert.Single(Clones("gemstone"));
	}

	[Theory]
	[InlineData(typeof(Instantiate_Random_Track_Section04))]
	[InlineData(typeof(Instantiate_Random_Track_Section05))]
	public void TrackSections04And05DrawEveryOneOfTheirTwentyPrefabs(System.Type type)
	{
		var trigger = Thing("trigger");
		var spawner = trigger.AddComponent(type);
		foreach (var field in type.GetFields().Where(f => f.Name.StartsWith("prefab")))
			field.SetValue(spawner, Prefab("section" + field.Name.Substring(6)));
		Engine.Step();
		var player = Touching("Player");
		// Two hundred entries must spawn at least one clone of section19, the last of the twenty
		// prefabs.
		for (int i = 0; i < 200; i++)
			trigger.SendMessage("OnTriggerEnter", player);

		Assert.NotEmpty(Clones("section19"));
	}
}
