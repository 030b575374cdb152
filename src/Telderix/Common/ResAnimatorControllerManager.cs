/*
 * Singleton that returns RuntimeAnimatorController assets by name through the shared AssetManager,
 * which Init fetches. Instiantiate asks AssetManager to add the bundle when the name is not
 * cached. It then calls Release, which requests an UnLoad of the entry, and reads the controller.
 * When the name is still not cached after Add, it logs and returns null.
 */
using UnityEngine;
using System.Collections.Generic;
using AssetFrameWork;
using net.telderix.common;

namespace Telderix.Common
{
    public class ResAnimatorControllerManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<ResAnimatorControllerManager>
    {
        public AssetManager am;

        public Dictionary<string, UnityEngine.Object> aniControllerObjs = new Dictionary<string, UnityEngine.Object>();

        public string srcPath = "AnimatorController";
        protected override void Init() 
        {
            // Init stores the AssetManager singleton, and every other method here relies on it.
            am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance;
        }

        /// <summary>
        /// 获取动画控制器
        /// </summary>
        /// <returns></returns>
        public RuntimeAnimatorController Instiantiate(string name)
        {
            // InCache gets the lowercased name, while Add and GetAsset get the name exactly as
            // passed.
            if (!am.InCache(name.ToLower()))
            {
                am.Add(name, false);
            }

            // This second check tells a successful synchronous load apart from a failed one.
            if (am.InCache(name.ToLower()))
            {
                Release(name);
                return am.GetAsset<RuntimeAnimatorController>(name);
            }
            else
            {
                if(BLDebug.isLogEnabled)
                {
                    BLDebug.Log("同步加载失败！||" + name);
                }
            }
            return null;
        }

        public void Release(string name)
        {
            if (am.InCache(name.ToLower()))
            {
                // UnLoad runs only when the lowercased name is cached.
                am.UnLoad(name, false, 2);
            }
        }
    }
}
