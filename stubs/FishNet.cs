// A plain stand-in for FishNet in one process, with no transport: an RPC runs where it is called.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FishNet.Object
{
    public class NetworkBehaviour : MonoBehaviour
    {
        public bool IsServerStarted;

        public virtual void Awake()
        {
        }
    }

    public class ObserversRpcAttribute : Attribute
    {
    }
}

namespace FishNet
{
    public class ServerManager
    {
        public List<GameObject> Spawned = new List<GameObject>();
        public List<object> Clients = new List<object>();

        public void Spawn(GameObject obj)
        {
            // Only lists the object, unlike FishNet, which networks it.
            Spawned.Add(obj);
        }
    }

    public static class InstanceFinder
    {
        public static ServerManager ServerManager = new ServerManager();
    }
}
