/*
 * Instance reuses a canvas already in the scene, or else clones the resource (or makes a bare
 * object when the resource is missing), marks it to survive scene loads and caches it in a static.
 * GetLoadingCanvas finds or builds the window child once and caches it. The open check and
 * CloseSceneLoading both work through it, so they never see a null window.
 */
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// The loading screen shown while the game starts and between scenes. It is made once from
    /// the "SceneLoadingCanvas" resource, kept across scene loads, and holds the SceneLoadingWindow
    /// whose being active means the loading screen is open. It starts open.
    /// </summary>
    public class SceneLoadingCanvas : MonoBehaviour
    {
        private static SceneLoadingCanvas instance;

        private SceneLoadingWindow loadingWindow;

        public static SceneLoadingCanvas Instance
        {
            get
            {
                if (instance == null)
                {
                    // FindObjectOfType sees only active objects, so an inactive canvas in the
                    // scene is not reused.
                    instance = FindObjectOfType<SceneLoadingCanvas>();
                }
                if (instance == null)
                {
                    GameObject go;
                    GameObject prefab = Resources.Load<GameObject>("SceneLoadingCanvas");
                    if (prefab != null)
                    {
                        go = Object.Instantiate(prefab);
                    }
                    else
                    {
                        go = new GameObject();
                    }
                    go.name = "SceneLoadingCanvas";
                    DontDestroyOnLoad(go);
                    // A clone of the resource may already carry the component; it is added only
                    // when missing.
                    instance = go.GetComponent<SceneLoadingCanvas>();
                    if (instance == null)
                    {
                        instance = go.AddComponent<SceneLoadingCanvas>();
                    }
                }
                return instance;
            }
        }

        public SceneLoadingWindow GetLoadingCanvas()
        {
            if (loadingWindow == null)
            {
                // Inactive children are searched too, so a closed window is found rather than
                // replaced by a new empty one.
                loadingWindow = GetComponentInChildren<SceneLoadingWindow>(true);
            }
            if (loadingWindow == null)
            {
                // A new GameObject starts active, so a window made here counts as open.
                var windowObject = new GameObject("SceneLoadingWindow");
                windowObject.transform.SetParent(transform, false);
                loadingWindow = windowObject.AddComponent<SceneLoadingWindow>();
            }
            return loadingWindow;
        }

        public bool isLoadingCanvasOpen()
        {
            return GetLoadingCanvas().gameObject.activeSelf;
        }

        public void CloseSceneLoading()
        {
            GetLoadingCanvas().gameObject.SetActive(false);
        }

        void OnDestroy()
        {
            // A second copy being destroyed leaves the cached instance in place.
            if (instance == this)
            {
                instance = null;
            }
        }
    }
}
