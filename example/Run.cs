#:project ../src/Plugin.csproj
#:property PublishAot=false
// the start: does the mod loader's and the game's part, then prints each prefab's stump.
using NoTreeStump;
using UnityEngine;

// the loader adds the plugin to a game object and wakes it.
new GameObject(Plugin.modName).AddComponent<Plugin>().SendMessage("Awake");

// the game fills its scene from the arguments, NAME or NAME=STUMP for a tree, and wakes it.
var scene = new GameObject("ZNetScene").AddComponent<ZNetScene>();
foreach (var arg in args)
{
    var parts = arg.Split('=');
    var prefab = new GameObject(parts[0]);
    if (parts.Length > 1)
    {
        prefab.AddComponent<TreeBase>().m_stubPrefab = new GameObject(parts[1]);
    }
    scene.m_prefabs.Add(prefab);
}
scene.SendMessage("Awake");

foreach (var prefab in scene.m_prefabs)
{
    var tree = prefab.GetComponent<TreeBase>();
    var state = tree == null ? "no tree" : tree.m_stubPrefab == null ? "no stump" : "stump " + tree.m_stubPrefab.name;
    Console.WriteLine($"{prefab.name}: {state}");
}
