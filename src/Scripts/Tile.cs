/*
 * A networked board tile that stores its type and its neighbours keyed by direction, and can link
 * a neighbour back to itself.
 */
using System.Collections.Generic;
using FishNet.Object;
public class Tile : NetworkBehaviour
{
    /// <summary>
    /// Only L, SL and SR have entries here, so a mutual link made from R, NR or NL throws
    /// KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<string, string> opposite = new Dictionary<string, string>() { { "L", "R" }, { "SL", "NR" }, { "SR", "NL" } };
    public Dictionary<string, Tile> adjacentTiles = new Dictionary<string, Tile>();
    public int type;

    public void SetAdjacency(string dir, Tile tile, bool mutual)
    {
        // The indexer replaces any neighbour already stored for this direction.
        adjacentTiles[dir] = tile;
        if (mutual)
        {
            // Passing false stops the reverse call from linking back again.
            tile.SetAdjacency(opposite[dir], this, false);
        }
    }

    public void SetType(int type)
    {
        this.type = type;
    }
}
