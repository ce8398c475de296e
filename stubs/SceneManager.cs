// Plain stand-in for Unity's scene loading.
namespace UnityEngine.SceneManagement;
public record struct Scene(int buildIndex);
public static class SceneManager
{
    static Scene active;
    public static Scene GetActiveScene() => active;
    /// <summary>
    /// The scene switches at once here, unlike Unity, which loads it in the next frame.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex)
    {
        active = new Scene(sceneBuildIndex);
        GameObject.All.Clear();
        MonoBehaviour.waiting.Clear();
    }
}
