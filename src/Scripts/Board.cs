using System.Collections.Generic;
using UnityEngine;
using FishNet.Object;
public class Board : NetworkBehaviour
{
    [SerializeField] private Tile _tilePrefab;
    [SerializeField] private Vector3 input;
    [SerializeField] private float Roatation;
    private List<List<int>> defaultTypes;
    private Tile _spawnedTile;

    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("GEN 1");
        // Only the server builds the board; clients get the tiles through network spawning.
        if (!IsServerStarted) return;
        GenerateBoard();
    }

    public override void Awake() 
    {
        base.Awake();   
        // Filled in Awake so it is ready before Start calls GenerateBoard. Rows are indexed by z
        // and columns by x, eight by eight.
        defaultTypes = new List<List<int>>()
            {
                new List<int> { 0, 0, 1, 1, 1, 1, 1, 0 },
                new List<int>  {0, 1, 1, 0, 0, 0, 1, 0 },
                new List<int>  {0, 1, 0, 1, 0, 0, 1, 0 },
                new List<int>  {1, 0, 0, 2, 0, 0, 1, 0 },
                new List<int>  {1, 0, 0, 0, 3, 0, 1, 0 },
                new List<int>  {1, 0, 0, 0, 1, 0, 1, 0 },
                new List<int>  {0, 1, 0, 0, 0, 1, 1, 0 },
                new List<int>  {0, 1, 1, 1, 1, 1, 1, 0 }
            };

    }
    // Update is called once per frame
    void Update()
    {
    }

    private int CheckType(int z, int x)
    {
        return defaultTypes[z][x];
    }

    private void GenerateTile(Vector3 thisVec)
    {
        _spawnedTile = GameObject.Instantiate(_tilePrefab, thisVec, Quaternion.identity);
        BootstrapNetworkManager.SpawnObj(_spawnedTile.gameObject);
        ClientStoreTile(_spawnedTile);
    }

    [ObserversRpc]
    private void ClientStoreTile(Tile spawnedTile)
    {
        this._spawnedTile = spawnedTile;
    }

    private void GenerateBoard()
    {
        Debug.Log("GEN 3");

        Vector3 origin = this.transform.position + input;
        Vector3 thisVec = input;

        List<Tile> previousRow = new List<Tile>();
        for (int z = 0; z < 8; z++)
        {
            float offset = 0.875f; // 7/8
            List<Tile> row = new List<Tile>();
            for (int x = 0; x < 8; x++) // offset is offset to the right or upper right depending on the parity of the row
            {
                // Odd rows shift half a tile right; z=3, x=2 gives 2.5 along x and 2.625 along z
                // from origin.
                float fl_x = ((z % 2) / 2f) + x;
                thisVec.Set(origin.x + fl_x, origin.y, (offset * z) + origin.z);
                GenerateTile(thisVec); // Tile is spawned over network here
                // Turns each tile about the board origin, so the whole grid rotates as one piece.
                _spawnedTile.transform.RotateAround(origin, Vector3.up, Roatation);
                _spawnedTile.name = $"Tile {x} {z}";
                
                row.Add(_spawnedTile);

                if (z - 1 >= 0)// Checks if it will have an upper tile
                {
                    // Odd rows give 0, so SL is previousRow[x] and SR is previousRow[x+1]; even
                    // rows give -1, so SL is previousRow[x-1] and SR is previousRow[x].
                    int parity = (z % 2) - 1; // Checks the odd row's col below
                    if (parity == 0 || x > 0)// sets upper left if its an even row alr else if it is an odd row and the col below is not the far left
                    {
                        _spawnedTile.SetAdjacency("SL", previousRow[parity + x], true);
                    }
                    if (parity == -1 || x < 7)// sets upper right if it is an odd row else if it is an even and the col below is not the far right
                    {
                        _spawnedTile.SetAdjacency("SR", previousRow[parity + 1 + x], true);
                    }
                }
                if (x - 1 >= 0)
                {
                    _spawnedTile.SetAdjacency("L", row[x - 1], true);
                }

                _spawnedTile.SetType(CheckType(z, x));
            }
            // Keeps row z for the next row's SL and SR lookups.
            previousRow.Clear();
            previousRow.AddRange(row);
            
        }
    }

}
