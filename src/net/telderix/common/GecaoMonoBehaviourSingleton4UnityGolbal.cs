/*
 * Keeps one MonoBehaviour of type T that outlives scene loads. Instance returns the cached
 * component, otherwise adopts one already loaded, otherwise adds T to a shared host GameObject
 * marked DontDestroyOnLoad and runs Init. Once the application starts quitting, Instance returns
 * null instead of looking up or creating anything. OnDestroy runs the subclass cleanup and clears
 * the cache only when the destroyed object is the cached one.
 */
using net.telderix.common.util;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace net.telderix.common
{
    /// <summary>
    /// Unity全局的单例，只需要一个实例
    /// 
    /// 避免创建场景脚本之后，因为场景过度，没有脚本了引起的问题导致非必要的麻烦
    /// </summary>
    public class GecaoMonoBehaviourSingleton4UnityGolbal<T> : MonoBehaviour where T : GecaoMonoBehaviourSingleton4UnityGolbal<T>
    {
        /// <summary>
        /// Static fields of a generic class are separate per closed type, so each subclass T has
        /// its own cache, lock and quitting flag.
        /// </summary>
        private static T _instance;

        public void OnDestroy()
        {
            BLDebug.LogError("GMBS4UnityGolbal正在销毁：" + typeof(T) + "|scene:" + SceneManager.GetActiveScene().name+ "|frame:" + Time.frameCount);
            try
            {
                // Subclass cleanup runs first and its exceptions are only logged, so the cache
                // below is still cleared even if OnRelease throws.
                OnRelease();
            }
            catch (System.Exception e)
            {
                Debug.LogError("GMBS4UnityGolbal正在销毁时出错：" + typeof(T) + "|ex=" + e);
                Debug.LogException(e);
            }
            if (ReferenceEquals(_instance, this))
            {
                _instance = null;
            }
        }

        static GecaoMonoBehaviourSingleton4UnityGolbal()
        {
            // Each closed type registers its own quitting handler the first time it is used.
            Application.quitting += () => applicationIsQuitting = true;
        }
        protected virtual void Init()
        {
        }
        protected virtual void OnRelease()
        {
        }

        public void Release()
        {
            // Destroys the cached component, which is not necessarily this one; Unity then calls
            // OnDestroy on it, which clears the cache.
            Destroy(_instance);
        }

        private static bool applicationIsQuitting = false;
        private static System.Object _lock = new System.Object();

        /// <summary>
        /// 创建Instance
        /// </summary>
        /// <value></value>
        public static T Create()
        {
            return Instance;
        }

        /// <summary>
        /// 不会创建对象，有可能为null
        /// </summary>
        public static T InstanceWithNotCreate
        {
            get
            {
                if (_instance == null)
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                    }
                }
                // Returns only the cache, so this stays null until Instance has resolved an
                // object, even if a T already exists in the scene.
                return _instance;
            }
        }

        /// <summary>
        /// 全局:只有一个实例（跨场景）
        /// 
        /// 避免创建场景脚本之后，因为场景过度，没有脚本了引起的处理问题
        /// </summary>
        /// <value>The instance.</value>
        public static T Instance
        {
            get
            {
                // This flag is set when the application quits, so no new instance is built during
                // shutdown.
                if (applicationIsQuitting)
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("[Singleton] Instance '" + typeof(T) + "' already destroyed on application quit. Won't create again - returning null.");
                    }
                    return null;
                }
                if (_instance != null)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                    }
                    return _instance;
                }

                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("GMBS4UnityGolbal全局没有：" + typeof(T) + ",尝试找一下"+ "|scene:" + SceneManager.GetActiveScene() + "|frame:" + Time.frameCount);
                }
                lock (_lock)
                {
                    // Checked again inside the lock because the cache may have been filled after
                    // the first check outside it.
                    if (_instance == null)
                    {
                        _instance = FindObjectOfType(typeof(T)) as T;

                        Object[] objs = FindObjectsOfType(typeof(T));
                        // With several T objects present, the first one found is cached and
                        // returned as is, without Init and without creating anything.
                        if (objs.Length > 1)
                        {
                            if (BLDebug.isLogEnabled)
                            {
                            }
                            return _instance;
                        }

                        if (_instance == null)
                        {
                            // The host is looked up by name, so different global singleton types
                            // end up as components on the same GameObject.
                            GameObject singleton = GameObject.Find("GMBS4UnityGolbal");
                            if (singleton == null)
                            {
                                singleton = new GameObject("GMBS4UnityGolbal");
                                if (Application.isPlaying)
                                {
                                    // DontDestroyOnLoad is applied only in play mode; outside it
                                    // the new host is left as a plain scene object.
                                    DontDestroyOnLoad(singleton);
                                }
                            }

                            _instance = singleton.GetOrAddComponent<T>();
                            try
                            {
                                // Init runs only on this path, even when the component was already
                                // on the host; objects adopted from the scene never get it.
                                _instance.Init();
                            }
                            catch (System.Exception e)
                            {
                                Debug.LogError("GMBS4UnityGolbal初始化单例粗错" + typeof(T) + e);
                                Debug.LogException(e);
                            }
                            if (BLDebug.isLogEnabled)
                            {
                            }
                        }
                        else
                        {
                            if (BLDebug.isLogEnabled)
                            {
                            }
                        }
                    }
                    return _instance;
                }
            }
        }
    }
}
