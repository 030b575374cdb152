/*
 * Keeps one MonoBehaviour of type T per scene: Instance returns the cache, otherwise adopts a T
 * found in the loaded scenes, otherwise adds T to a host GameObject and runs Init. The host is not
 * marked DontDestroyOnLoad, so it goes away with its scene, and OnDestroy clears the cache only
 * when the destroyed object is the cached one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace net.telderix.common
{
	/// <summary>
	/// Unity场景单例规范单例模式，只需要一个实例
	/// 
	/// 一个Unity场景需要：额外的单例库，且尽量不依赖于别的类external singleton sources
	/// </summary>
	public class GecaoMonoBehaviourSingleton4UnityScene<T> : MonoBehaviour where T : GecaoMonoBehaviourSingleton4UnityScene<T>
	{
		private static T _instance;

		public void OnDestroy(){
			if(BLDebug.isLogEnabled){
				BLDebug.Log("GMBS4UnityScene当前场景在销毁：" + typeof(T)+"|scene:" + SceneManager.GetActiveScene().name+ "|frame:" + Time.frameCount);
			}
			try
			{
				OnRelease();
			}
			catch (System.Exception e)
			{
				Debug.LogError("GMBS4UnityScene当前场景在销毁出错：" + typeof(T)+"|ex="+e);
				Debug.LogException(e);
			}
			if (ReferenceEquals(_instance, this))
			{
				_instance = null;
			}
		}

		protected virtual void Init(){
		}

		protected virtual void OnRelease(){
		}

		public void Release(){
			Destroy (_instance);
		}

		/// <summary>
		/// 创建Instance
		/// </summary>
		/// <value></value>
		public static T Create(){
			return Instance;
		}
		
		/// <summary>
		/// 不会创建对象，有可能为null
		/// </summary>
		public static T InstanceWithNotCreate{
			get{
				if (_instance == null)
				{
					if (BLDebug.isLogWarningEnabled){
					}
				}
				return _instance;
			}
		}

		/// <summary>
		/// Lower-case alias that goes through the same lookup as Instance.
		/// </summary>
		public static T instance {
			get{
				return Instance;
			}
		}

		public static T Instance
                {
                    get
                    {
                        if (_instance != null)
                        {
                            return _instance;
                        }

                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("GMBS4UnityScene当前场景没有：" + typeof(T) + ",尝试找一下" + "|scene:" + SceneManager.GetActiveScene().name + "|frame:" + Time.frameCount);
                        }

                        T t = FindObjectOfType<T>();
                        // An object found in the scene is cached without calling Init.
                        if (t)
                        {
                            _instance = t;
                            return t;
                        }

                        // The host is looked up by name, so different scene singleton types are
                        // added as components on the same object.
                        GameObject singleton = GameObject.Find("GMBS4UnityScene");
                        if (singleton == null)
                        {
                            singleton = new GameObject("GMBS4UnityScene");
                        }

                        _instance = singleton.GetComponent<T>();
                        // Init runs only when the component is newly added; a T already on the
                        // host is cached without it.
                        if (_instance == null)
                        {
                            _instance = singleton.AddComponent<T>();
                            _instance.Init();
                        }

                        return _instance;
                    }
                }
	}

}
