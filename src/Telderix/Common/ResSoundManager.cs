/*
 * Returns AudioClip assets by name from the shared AssetManager, adding the bundle first when the
 * name is not cached. InstiantiateStay differs only in passing a stay-in-memory flag to Add.
 * Release unloads the lowercased name, and Clear empties soundObjs.
 */
using UnityEngine;
using System.Collections.Generic;
using AssetFrameWork;
using net.telderix.common;

namespace Telderix.Common
{
    public class ResSoundManager : GecaoMonoBehaviourSingleton4UnityGolbal<ResSoundManager>, ResManager
    {
        public AssetManager am;

        public Dictionary<string, UnityEngine.Object> soundObjs = new Dictionary<string, UnityEngine.Object>();
        protected override void Init() 
        {
            am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance;
        }
        public void LoadInCache(List<string> names) { }

        /// <summary>
        /// 获取声音，不在缓存中时先加载
        /// </summary>
        /// <returns></returns>
        public UnityEngine.Object Instiantiate(string name)
        {
            // InCache gets the name exactly as passed here, while Release lowercases it.
            if (!am.InCache(name))
            {
                am.Add(name, false);
            }

            return am.GetAsset<AudioClip>(name);
        }


        /// <summary>
        /// 获取声音，可指定是否常驻内存
        /// </summary>
        /// <param name="name"></param>
        /// <param name="stayInMemory"></param>
        /// <returns></returns>
        public UnityEngine.Object InstiantiateStay(string name, bool stayInMemory = false)
        {
            // The stayInMemory argument matters only when this call triggers Add. A clip already
            // cached, for example by an earlier Instiantiate, keeps whatever setting the first
            // load used.
            if (!am.InCache(name))
            {
                am.Add(name, stayInMemory);
            }

            return am.GetAsset<AudioClip>(name);
        }

        public void Release(string name)
        {
            if (am.InCache(name.ToLower()))
            {
                // Unlike the other managers, this one passes the lowercased name to UnLoad as well
                // as to InCache.
                am.UnLoad(name.ToLower(), false, 2);
            }
        }

        public void Clear()
        {
            soundObjs.Clear();
        }
    }
}
