/*
 * Returns turn and straight tiles to TileManager's pools after the player leaves them. Leaving the
 * trigger starts a 2.5 second delay. Then, if the ball is not dead, the object's name picks which
 * of six stacks receives it, and the tile is deactivated, ready for reuse. Unlike TileAScript, it
 * does not ask for a new tile.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TileScript : MonoBehaviour
{
    /// <summary>
    /// Shared by all TileScript instances and copied from BallScript every frame, so the coroutine
    /// sees the ball's state as it was when the delay ended.
    /// </summary>
    public static bool isDead;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        isDead = BallScript.IsDead;
    }

    private void OnTriggerExit(Collider other)
    {
        // Death is not checked here; the coroutine checks it after the wait.
        if (other.tag == "Player")
        {
            StartCoroutine(RespawnTile());
        }

    }

    IEnumerator RespawnTile()
    {
        yield return new WaitForSeconds(2.5f);
        if (!isDead)
        {
            // Names must match exactly; a tile with any other name is neither pooled nor
            // deactivated.
            switch (this.gameObject.name)
            {
                case "LeftTurnTile":
                    {
                        TileManager.Instance.LeftTurnTiles.Push(this.gameObject);
                        this.gameObject.SetActive(false);
                        break;
                    }
                case "RightTurnTile":
                    {
                        TileManager.Instance.RightTurnTiles.Push(this.gameObject);
                        this.gameObject.SetActive(false);
                        break;
                    }
                case "StraightTileOnly":
                    {
                        TileManager.Instance.StraightTiles.Push(this.gameObject);
                        this.gameObject.SetActive(false);
                        break;
                    }
                case "StraightTileAx5ML":
                    {
                        TileManager.Instance.StraightTilesAx5ML.Push(this.gameObject);
                        this.gameObject.SetActive(false);
                        break;
                    }
                case "StraightTileAx5MS":
                    {
                        TileManager.Instance.StraightTilesAx5MS.Push(this.gameObject);
                        this.gameObject.SetActive(false);
                        break;
                    }
                case "StraightTileAx5MR":
                    {
                        TileManager.Instance.StraightTilesAx5MR.Push(this.gameObject);
                        this.gameObject.SetActive(false);
                        break;
                    }

            }
        }
    }
}
