/*
 * Drives the components frame by frame through the stub engine. Static state carries over between
 * tests, while loading a scene clears only the object list and the waiting coroutines.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
public class Tests
{
    [Fact]
    public void PreloadLoadsTheNextScene()
    {
        // The test starts from scene 0 with an empty object list, whatever ran before it.
        SceneManager.LoadScene(0);
        new GameObject("Preload").AddComponent<Preload>();
        MonoBehaviour.Frame(0.5f);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }
    [Fact]
    public void TheTrackStartsSpawnsRecyclesAndStopsAtTheDeath()
    {
        Collider ball = Program.GameScene();
        // This frame runs TileManager.Start. Its 20 tiles join the list after the frame's
        // snapshot, so they only start next frame.
        MonoBehaviour.Frame(0);
        Assert.NotEmpty(Program.Track());
        // With Start's 20 this makes 119 tiles, so the chance that some kind is missing is below 7
        // × (6/7)^119, about 1e-7.
        for (int i = 0; i < 99; i++)
        {
            TileManager.Instance.SpawnTile();
        }
        // Each kind is surely there.
        GameObject[] track = Program.Track();
        GameObject[] tilesA = Array.FindAll(track, tile => tile.name == "StraightTileA");
        GameObject tileA = tilesA[0], last = tilesA[^1], turn = Array.Find(track, tile => tile.name == "RightTurnTile");
        tileA.SendMessage("OnTriggerExit", ball);
        turn.SendMessage("OnTriggerExit", ball);
        Assert.Equal(track.Length + 1, Program.Track().Length);
        // The test expects tileA still active after these 2 seconds and pooled after 1 more.
        MonoBehaviour.Frame(2);
        Assert.True(tileA.activeSelf);
        last.SendMessage("OnTriggerExit", ball);
        MonoBehaviour.Frame(1);
        Assert.Contains(tileA, TileManager.Instance.StraightTilesA);
        Assert.Contains(turn, TileManager.Instance.RightTurnTiles);
        // The ball dies within the wait of last.
        BallScript.IsDead = true;
        MonoBehaviour.Frame(2);
        Assert.True(last.activeSelf);
        last.SendMessage("OnTriggerExit", ball);
        Assert.Equal(track.Length, Program.Track().Length);
    }
}
