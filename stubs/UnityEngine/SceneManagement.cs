// A plain stand-in for Unity's scene module, written for this project. Scene files are not here: the
// host builds a scene's objects in code after a load.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName)
        {
            Load(new Scene { name = sceneName, buildIndex = -1 });
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            Load(new Scene { buildIndex = sceneBuildIndex });
        }

        static void Load(Scene scene)
        {
            active = scene;
            Engine.Unload();
        }
    }
}
