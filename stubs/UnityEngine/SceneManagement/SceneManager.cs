// Stand-in for the Unity engine, not the engine: loading a scene only records its name as the active one.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        static Scene active;

        public static void LoadScene(string sceneName)
        {
            active.name = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return active;
        }
    }
}
