// Stand-in for Unity's UnityEngine.SceneManagement namespace, which GameplaySoundController names
// and uses nothing of.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
