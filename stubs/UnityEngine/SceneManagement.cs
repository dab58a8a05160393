// Stand-in for the Unity engine (UnityEngine.SceneManagement), written from what the game's scripts
// call. Scene files are not here: the program that plays Unity's part registers one builder per scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        private static string activeScene;

        public static void RegisterBuilder(string sceneName, Action build)
        {
            builders[sceneName] = build;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = activeScene };
        }

        public static void LoadScene(string sceneName)
        {
            CallOnAll("OnDisable");
            objects.Clear();
            activeScene = sceneName;
            builders[sceneName]();
            CallOnAll("Awake");
            CallOnAll("Start");
        }

        // Calls the named message on every component of the scene, private ones too, as Unity does.
        private static void CallOnAll(string message)
        {
            foreach (var component in objects.SelectMany(o => o.Components).ToList())
            {
                var method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                method?.Invoke(component, null);
            }
        }
    }
}
