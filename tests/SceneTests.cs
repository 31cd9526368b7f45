/*
 * xUnit checks that build the example scene and inspect what it spawned: the tile count, types,
 * positions and links after a rotation of 90, and which camera is left on for one and for two
 * players.
 */
using System.Linq;
using FishNet;
using Xunit;

public class SceneTests
{
    [Fact]
    public void BoardBuildsLinkedTurnedTiles()
    {
        Example.LoadScene(90, 1);
        // ToDictionary throws on a repeated key, so this line also checks that every tile name is
        // unique.
        var tiles = InstanceFinder.ServerManager.Spawned.Cast<Tile>().ToDictionary(tile => tile.name);
        Assert.Equal(64, tiles.Count);
        Assert.Equal(2, tiles["Tile 3 3"].type);
        Assert.Equal(1.75, tiles["Tile 2 2"].transform.position.x, 0.001);
        Assert.Same(tiles["Tile 3 3"], tiles["Tile 3 2"].adjacentTiles["NR"]);
        Assert.Same(tiles["Tile 4 4"], tiles["Tile 4 3"].adjacentTiles["NL"]);
        Assert.Equal(new[] { "NR", "R", "SR" }, tiles["Tile 0 2"].adjacentTiles.Keys.Order());
        Assert.Equal(new[] { "L", "NL", "SL" }, tiles["Tile 7 1"].adjacentTiles.Keys.Order());
        // Start on a Board whose fields were never set must not throw, or the wrapped exception
        // fails the test.
        Example.Send(new Board(), "Start");
    }

    [Fact]
    public void CameraSwitchTurnsOnOneCamera()
    {
        // One player should leave the first camera on and two players the second.
        Assert.Equal(new[] { true, false }, Example.LoadScene(0, 1).Select(cam => cam.activeSelf));
        Assert.Equal(new[] { false, true }, Example.LoadScene(0, 2).Select(cam => cam.activeSelf));
    }
}
