// The start: plays Unity's part in the game scene.
using System;
using System.Reflection;
using UnityEngine;
using FishNet;

public static class Example
{
    /// <summary>
    /// Builds the scene by hand in the engine's order: fields are filled by reflection first, then
    /// Awake and Start run.
    /// </summary>
    public static GameObject[] LoadScene(float rotation, int players)
    {
        // A fresh server manager empties Spawned and Clients, so repeated calls in one process, as
        // the tests make, start clean.
        InstanceFinder.ServerManager = new ServerManager();
        for (int i = 0; i < players; i++)
        {
            // Only the count of entries matters, since GetLobbyCount reads Clients.Count.
            InstanceFinder.ServerManager.Clients.Add(new object());
        }
        var board = new Board { IsServerStarted = true };
        Serialize(board, "_tilePrefab", new Tile());
        Serialize(board, "Roatation", rotation);
        board.Awake();
        Send(board, "Start");
        var cams = new[] { new GameObject(), new GameObject() };
        var cameraSwitch = new CameraSwitch();
        for (int i = 0; i < cams.Length; i++)
        {
            cams[i].SetActive(false);
            Serialize(cameraSwitch, $"cam{i + 1}", cams[i]);
        }
        Send(cameraSwitch, "Start");
        return cams;
    }

    static void Serialize(object component, string field, object value)
    {
        // GetField with only NonPublic finds no public field, so a public or misspelled name gives
        // null and SetValue throws NullReferenceException.
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
    }

    public static void Send(object component, string message)
    {
        // The method must be non-public and take no parameters, because Invoke gets null
        // arguments.
        component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
    }

    public static void Main(string[] args)
    {
        var cams = LoadScene(float.Parse(args[0]), int.Parse(args[1]));
        // Each spawned object is cast to Tile, so any other spawned object throws
        // InvalidCastException.
        foreach (Tile tile in InstanceFinder.ServerManager.Spawned)
        {
            Console.WriteLine($"{tile.name} {tile.transform.position} type {tile.type} neighbours {string.Join(" ", tile.adjacentTiles.Keys)}");
        }
        // Prints 2 whenever the first camera is off, even if the second is off too.
        Console.WriteLine($"camera {(cams[0].activeSelf ? 1 : 2)} is on");
    }
}
