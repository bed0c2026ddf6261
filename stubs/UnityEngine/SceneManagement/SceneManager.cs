// A stand-in for the Unity engine's scene manager: a load by name takes effect at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Player.next = sceneName;
        }
    }
}
