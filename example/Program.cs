// The start: does the engine's part.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
public static class Program
{
    // Scene 1; the prefabs are assets, outside it.
    public static Collider GameScene()
    {
        // The names follow the order of TileManager's stacks; the first prefab gets TileAScript
        // and the other six get TileScript.
        GameObject[] prefabs = new[] { "StraightTileA", "LeftTurnTile", "RightTurnTile", "StraightTileOnly", "StraightTileAx5ML", "StraightTileAx5MS", "StraightTileAx5MR" }.Select(name => new GameObject(name)).ToArray();
        prefabs[0].AddComponent<TileAScript>();
        Array.ForEach(prefabs[1..], prefab => prefab.AddComponent<TileScript>());
        // Loading clears the object list, so the prefabs drop out of it: frames never start them
        // and Track never counts them. TileManager and Ball then become the two objects that Track
        // skips.
        SceneManager.LoadScene(1);
        new GameObject("TileManager").AddComponent<TileManager>().tilePrefabs = prefabs;
        return new GameObject("Ball") { tag = "Player" }.AddComponent<Collider>();
    }
    // The active objects after the TileManager and the ball.
    public static GameObject[] Track() => GameObject.All.Skip(2).Where(tile => tile.activeSelf).ToArray();
    static void Main()
    {
        new GameObject("Preload").AddComponent<Preload>();
        MonoBehaviour.Frame(0.5f);
        Console.WriteLine($"Scene {SceneManager.GetActiveScene().buildIndex} is loaded");
        Collider ball = GameScene();
        for (int lap = 0; lap < 4; lap++)
        {
            // Each lap is one 3-second frame: objects not yet started get Start, and every waiting
            // coroutine advances by 3 seconds.
            MonoBehaviour.Frame(3);
            Console.WriteLine($"Track: {Track().Length}, pools: {GameObject.All.Count(tile => !tile.activeSelf)}");
            // Track is read once here, so tiles spawned by these exits are only triggered in the
            // next lap.
            Array.ForEach(Track(), tile => tile.SendMessage("OnTriggerExit", ball));
            // The flag is set after the exits, so lap 1 exits with it false and laps 2 and 3 exit
            // with it true.
            BallScript.IsDead = lap > 0;
        }
    }
}
