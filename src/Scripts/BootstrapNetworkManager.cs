using UnityEngine;
using FishNet;
using FishNet.Object;
public class BootstrapNetworkManager : NetworkBehaviour
{
    public static void SpawnObj(GameObject obj)
    {
        InstanceFinder.ServerManager.Spawn(obj);
    }
}
