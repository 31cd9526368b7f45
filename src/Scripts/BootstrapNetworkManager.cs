/*
 * Spawns a game object through the server manager held by InstanceFinder.
 */
using UnityEngine;
using FishNet;
public class BootstrapNetworkManager
{
    public static void SpawnObj(GameObject obj)
    {
        InstanceFinder.ServerManager.Spawn(obj);
    }
}
