// Stand-in for the Unity engine (not Unity): scene loading. The host registers the code that builds each scene.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static readonly Dictionary<int, Action> builders = new();
        private static int? pendingIndex;
        private static AsyncOperation pendingOperation;

        /// <summary>
        /// The host's part: the code that makes the objects of the scene with this build index.
        /// </summary>
        public static void SetSceneBuilder(int sceneBuildIndex, Action build) => builders[sceneBuildIndex] = build;

        /// <summary>
        /// Inside a frame the load happens at the frame's end, as in Unity; outside one (the host starting the
        /// game) it happens at once.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            if (!builders.ContainsKey(sceneBuildIndex))
                throw new ArgumentException($"Scene with build index {sceneBuildIndex} couldn't be loaded: no builder is registered.");
            pendingIndex = sceneBuildIndex;
            if (!EngineLoop.InFrame)
                LoadPending();
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            LoadScene(sceneBuildIndex);
            pendingOperation = new AsyncOperation { isDone = pendingIndex == null };
            return pendingOperation;
        }

        internal static void LoadPending()
        {
            if (pendingIndex is not int index)
                return;
            pendingIndex = null;
            EngineLoop.DestroySceneObjects();
            EngineLoop.Loading = true;
            try
            {
                builders[index]();
            }
            finally
            {
                EngineLoop.FinishLoading();
            }
            if (pendingOperation != null)
                pendingOperation.isDone = true;
            pendingOperation = null;
        }

        internal static void Reset()
        {
            builders.Clear();
            pendingIndex = null;
            pendingOperation = null;
        }
    }
}
