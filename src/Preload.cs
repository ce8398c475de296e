using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Preload : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("Wait");
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.5f);
        // Loads the next scene in build order, so this scene must not be the last one.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
