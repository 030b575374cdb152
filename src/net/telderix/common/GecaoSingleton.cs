/*
 * Lazily builds one T per closed generic type with its parameterless constructor on the first
 * Instance read and caches it; Init and Release do nothing and are not called by Instance.
 */
using UnityEngine;

namespace net.telderix.common
{
	public class GecaoSingleton<T> where T: new()
	{
		private static T _instance;

		public GecaoSingleton()
		{
		}

		/// <summary>
		/// 全局
		/// </summary>
		/// <value>The instance.</value>
		public static T Instance {
			get {
				if (_instance != null) {
					return _instance;
				}
				T t = default(T);
				if(t!=null){
					t = default(T);
				}else{
					t = System.Activator.CreateInstance<T> ();
				}
				_instance = t;
				return _instance;
			}
		}

		protected virtual void Init ()
		{
		}

		public void Release ()
		{
		}
	}
}
