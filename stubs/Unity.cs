// Plain stand-in for Unity: only the members that src/ and the example call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace TMPro { }

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    /// <summary>
    /// activeSelf is a settable field here, unlike Unity, where it is a read-only property.
    /// </summary>
    public class GameObject { public bool activeSelf; public void SetActive(bool value) => activeSelf = value; }
    public static class Mathf { public static float Clamp01(float value) => Math.Clamp(value, 0, 1); }
    public class AsyncOperation { public float progress; public bool isDone => progress == 1; }

    public class MonoBehaviour
    {
        internal static List<IEnumerator> Running = new();

        /// <summary>
        /// Returns nothing in this stub, unlike Unity, which returns a Coroutine handle.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) Running.Add(routine); }

        // A host frame: resumes each routine once.
        public static bool RunFrame()
        {
            Running.RemoveAll(routine => !routine.MoveNext());
            return Running.Count > 0;
        }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent { Action listeners; public void AddListener(Action call) => listeners += call; public void Invoke() => listeners?.Invoke(); }
}

namespace UnityEngine.UI
{
    public class Button { public Events.UnityEvent onClick = new(); }
    public class Image { public float fillAmount; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex; }

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            var operation = new AsyncOperation();
            MonoBehaviour.Running.Add(Load());
            return operation;

            // Progress climbs to 0.9 over three frames, then the scene is activated.
            IEnumerator Load()
            {
                while (operation.progress < 0.9f)
                {
                    operation.progress += 0.3f;
                    yield return null;
                }
                active.buildIndex = sceneBuildIndex;
                operation.progress = 1;
            }
        }
    }
}
