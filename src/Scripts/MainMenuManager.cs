using UnityEngine;
using FishNet;

public class MainMenuManager : MonoBehaviour
{
    public static int GetLobbyCount()
    {
        return InstanceFinder.ServerManager.Clients.Count;
    }
}
