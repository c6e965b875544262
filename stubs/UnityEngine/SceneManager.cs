// A stand-in for the Unity engine's scene loading. Scenes are built in code: the program registers
// how each one is built, and LoadScene ends the running scene's coroutines and builds it afresh.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();

        public static void Register(int sceneBuildIndex, Action build) => scenes[sceneBuildIndex] = build;

        public static void LoadScene(int sceneBuildIndex)
        {
            Time.waiting.Clear();
            scenes[sceneBuildIndex]();
        }
    }
}
