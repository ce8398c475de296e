/*
 * Recycles a straight tile after the player leaves it. Leaving asks TileManager for a new tile,
 * then 2.5 seconds later, if the ball is still alive, this tile goes back onto the manager's stack
 * and is hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TileAScript : MonoBehaviour
{
    /// <summary>
    /// Static, so all TileAScript instances share one flag, copied from BallScript every frame.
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
        if (other.tag == "Player" && !isDead)
        {
            TileManager.Instance.SpawnTile();
            StartCoroutine(RespawnTileA());
            Debug.Log("TilesRespawned");
        }

    }

    IEnumerator RespawnTileA()
    {
        yield return new WaitForSeconds(2.5f);
        // Death is checked again after the delay, so a tile left just before death stays visible;
        // only an object named exactly StraightTileA is pooled.
        if (!isDead)
        {
            switch (this.gameObject.name)
            {
                case "StraightTileA":
                    {
                        TileManager.Instance.StraightTilesA.Push(this.gameObject);
                        this.gameObject.SetActive(false);
                        break;
                    }

            }
        }
    }
}
