using NoTreeStump;
using UnityEngine;
using Xunit;

public class PluginTests
{
    [Fact]
    public void WakingTheSceneClearsTreeStumps()
    {
        // the loader wakes the plugin, the game a scene with a tree and a plain prefab.
        new GameObject(Plugin.modName).AddComponent<Plugin>().SendMessage("Awake");
        var tree = new GameObject("Beech");
        tree.AddComponent<TreeBase>().m_stubPrefab = new GameObject("Beech_Stump");
        var scene = new GameObject("ZNetScene").AddComponent<ZNetScene>();
        scene.m_prefabs.Add(tree);
        scene.m_prefabs.Add(new GameObject("Rock"));

        scene.SendMessage("Awake");

        Assert.Null(tree.GetComponent<TreeBase>().m_stubPrefab);
    }
}
