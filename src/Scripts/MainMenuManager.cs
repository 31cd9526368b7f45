/*
 * Gives the lobby size as the number of clients the shared server manager holds.
 */
using FishNet;

public class MainMenuManager
{
    public static int GetLobbyCount()
    {
        return InstanceFinder.ServerManager.Clients.Count;
    }
}
