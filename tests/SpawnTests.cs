using System.Linq;
using UnityEngine;
using Xunit;

public class SpawnTests : EngineTest
{
	static GameObject[] Clones(string name) { return GameObject.FindGameObjectsWithTag("Untagged").Where(g => g.name == name + "(Clone)").ToArray(); }

	[Theory]
	[InlineData("increase02", 245, 424)]
	[InlineData("increase04", 645, 824)]
	public void BarricadesOverTimeSpawnOneInEachTagsBand(string tag, int min, int max)
	{
		var spawner = Thing("spawner");
		spawner.AddComponent<Barricades_Over_Time>().prefab = Prefab("barricade");

		spawner.SendMessage("OnTriggerEnter", Touching(tag));

		var barricade = Assert.Single(Clones("barricade"));
		Assert.InRange(barricade.transform.position.x, min, max);
		Assert.Equal(55f, barricade.transform.position.y);
	}
}
