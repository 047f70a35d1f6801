// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): the host registers a builder for
// each build index, as the editor's build settings list the scenes; a load replaces every object
// with those the builder makes.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<int, Action> kurucular = new Dictionary<int, Action>();
        static readonly Queue<(int sahne, AsyncOperation islem)> yuklenecekler = new Queue<(int, AsyncOperation)>();
        static int etkin = -1;

        /// <summary>The host's part: what a scene of that build index holds.</summary>
        public static void Register(int buildIndex, Action build)
        {
            kurucular[buildIndex] = build;
        }

        public static Scene GetActiveScene() => new Scene { buildIndex = etkin };

        /// <summary>Loads at once; the host opens its first scene with it.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.Temizle();
            etkin = sceneBuildIndex;
            kurucular[sceneBuildIndex]();
        }

        /// <summary>progress rises to 0.9 over three frames; the next frame replaces the scene and
        /// sets isDone. A scene that is not registered logs an error and gives null.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            if (!kurucular.ContainsKey(sceneBuildIndex))
            {
                Debug.LogError("Scene with build index " + sceneBuildIndex + " couldn't be loaded because it has not been added to the build settings");
                return null;
            }
            AsyncOperation islem = new AsyncOperation();
            yuklenecekler.Enqueue((sceneBuildIndex, islem));
            return islem;
        }

        internal static void Ilerle()
        {
            if (yuklenecekler.Count == 0)
            {
                return;
            }
            var (sahne, islem) = yuklenecekler.Peek();
            if (islem.progress < 0.9f)
            {
                islem.progress = MathF.Min(0.9f, islem.progress + 0.3f);
                return;
            }
            yuklenecekler.Dequeue();
            LoadScene(sahne);
            islem.isDone = true;
        }

        internal static void Sifirla()
        {
            yuklenecekler.Clear();
            etkin = -1;
        }
    }
}
