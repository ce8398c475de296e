/*
 * Builds the track from pooled tiles. Start runs on the first frame, sets Instance and spawns 20
 * tiles. SpawnTile pops a random kind's stack, or clones that kind's prefab when the stack is
 * empty, and activates the tile. Nothing in this class pushes tiles back onto the stacks.
 */
using System.Collections.Generic;
using UnityEngine;

public class TileManager : MonoBehaviour
{
    public static TileManager Instance;
    // One prefab a pool, in the pools' order.
    public GameObject[] tilePrefabs;
    public Stack<GameObject> StraightTilesA = new();
    public Stack<GameObject> LeftTurnTiles = new();
    public Stack<GameObject> RightTurnTiles = new();
    public Stack<GameObject> StraightTiles = new();
    public Stack<GameObject> StraightTilesAx5ML = new();
    public Stack<GameObject> StraightTilesAx5MS = new();
    public Stack<GameObject> StraightTilesAx5MR = new();

    void Start()
    {
        Instance = this;
        for (int i = 0; i < 20; i++)
        {
            SpawnTile();
        }
    }

    public void SpawnTile()
    {
        int kind = Random.Range(0, tilePrefabs.Length);
        // kind indexes this list and tilePrefabs alike, so tilePrefabs needs 1 to 7 entries.
        Stack<GameObject> pool = new[] { StraightTilesA, LeftTurnTiles, RightTurnTiles, StraightTiles, StraightTilesAx5ML, StraightTilesAx5MS, StraightTilesAx5MR }[kind];
        GameObject tile = pool.Count > 0 ? pool.Pop() : Instantiate(tilePrefabs[kind]);
        // This drops the "(Clone)" suffix that Instantiate adds, and the tests look tiles up by
        // this name.
        tile.name = tilePrefabs[kind].name;
        tile.SetActive(true);
    }
}
