// stand-in for the game's own classes that the plugin patches and reads.
using System.Collections.Generic;
using UnityEngine;

public class ZNetScene : MonoBehaviour
{
    public List<GameObject> m_prefabs = new List<GameObject>();

    // the game fills m_prefabs here; the postfix runs after it.
    private void Awake()
    {
    }
}

public class TreeBase : MonoBehaviour
{
    public GameObject m_stubPrefab;
}
