// Stand-in for the Unity engine's scene loading (a host that is not rebuilt). The scenes are built
// in code by the start program, which lists each by name here, as Unity's build settings do.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static readonly Dictionary<string, Action> BuildSettings = new Dictionary<string, Action>();

        /// <summary>The current scene's objects go and the named scene's come, once the frame is over.</summary>
        public static void LoadScene(string sceneName)
        {
            if (!BuildSettings.ContainsKey(sceneName))
            {
                throw new ArgumentException($"Scene '{sceneName}' couldn't be loaded because it has not been added to the build settings.");
            }
            Engine.pendingScene = sceneName;
        }
    }
}
