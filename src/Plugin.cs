using BepInEx;
using HarmonyLib;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace NoTreeStump
{
    [BepInPlugin(modGUID, modName, modVersion)]
    public class Plugin : BaseUnityPlugin
    {
        // constants for the plugin.
        private const string modGUID = "seltetor.NoTreeStump";
        public const string modName = "NoTreeStump";
        public const string modAuthor = "seltetor";
        public const string modVersion = "1.0.1";
        public const string modLink = "https://valheim.thunderstore.io/package/seltetor/NoTreeStump/";

        // harmony instance used to patch the game.
        private static readonly Harmony _harmony = new Harmony(modGUID);

        /// <summary>
        /// PatchAll finds the nested Patches class by its HarmonyPatch attribute, so it needs no
        /// separate registration.
        /// </summary>
        public void Awake()
        {
            // patch all methods in this assembly.
            _harmony.PatchAll(Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// Runs after ZNetScene.Awake has filled m_prefabs, so every registered prefab is present
        /// when the stump references are cleared.
        /// </summary>
        [HarmonyPatch(typeof(ZNetScene), "Awake")]
        private static class Patches
        {
            // postfix for ZNetScene.Awake() to modify tree prefabs.
            private static void Postfix(ZNetScene __instance)
            {
                // return if the instance is null or there are no prefabs.
                if (__instance == null || __instance.m_prefabs.Count <= 0)
                {
                    // An empty prefab list leaves nothing to patch; returning early also avoids
                    // touching a scene whose catalogue is not yet loaded.
                    return;
                }

                // set the stub prefab of each tree prefab to null.
                foreach (var component in __instance.m_prefabs
                    // get the tree component from each prefab in the instance.
                    .Select(prefab => prefab.GetComponent<TreeBase>())
                    // only select tree components that are not null and have a non-null stub prefab.
                    .Where(component => component && component.m_stubPrefab != null))
                {
                    // Clearing the reference on the shared prefab means every tree spawned from it
                    // afterwards, including trees felled later, has no stump to create.
                    component.m_stubPrefab = null;
                }
            }
        }
    }
}
