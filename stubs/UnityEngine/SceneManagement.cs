// Stand-in for Unity's UnityEngine.SceneManagement: scenes built by the host's builders, loaded by name.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

        // host: the scene that is loaded now
        public static string activeSceneName { get; private set; }

        // host: the build settings, one builder a scene
        public static void AddScene(string sceneName, Action builder)
        {
            builders[sceneName] = builder;
        }

        // Loads on the next frame; an unknown name logs an error and changes nothing.
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            if (!builders.ContainsKey(sceneName))
            {
                Debug.Log("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
                return null;
            }
            Engine.pendingScene = sceneName;
            return new AsyncOperation();
        }

        internal static void Build(string sceneName)
        {
            activeSceneName = sceneName;
            builders[sceneName]();
        }
    }
}
