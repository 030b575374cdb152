using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using net.telderix.common.util;

namespace AssetFrameWork
{
    /// <summary>
    /// Loads asset bundles by name and keeps them in AssetCache: Add loads one at once, AddAsync
    /// starts a download that Update takes into the cache once it is done (while readyForUpdate);
    /// loadDone tells when no download is left. GetAsset takes an asset out of its bundle, and
    /// UnLoad/UnLoadAll give bundles back (those kept in memory stay).
    /// </summary>
    public class AssetManager : GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>
    {
        public const string abFileExtension = ".unity3d";

        /// <summary>Times a failed bundle download is started again before loading the file directly.</summary>
        public const int MAX_RETRY_COUNT = 2;

        public const string SIMPLE_EFFECT_SUFFIX = "_simple";

        /// <summary>Downloads are taken into the cache only while this is set.</summary>
        public bool readyForUpdate = true;

        /// <summary>Effects are swapped for their simple versions (ReplaceEffectNameWithSimple).</summary>
        public bool useSimpleEffect = false;

        private bool _initStartLoadDone = false;

        public bool InitStartLoadDone
        {
            get { return _initStartLoadDone; }
        }

        /// <summary>No bundle download is running.</summary>
        public bool loadDone
        {
            get { return AssetCache.Instance.wwws.Count == 0; }
        }

        /// <summary>
        /// Readies the cache before the first loads. Bundles are loaded by name when asked for, so
        /// there is nothing shared to load first.
        /// </summary>
        public void InitLoading()
        {
            AssetCache.Create();
            _initStartLoadDone = true;
        }

        public bool InCache(string name)
        {
            return name != null && AssetCache.Instance.bundles.ContainsKey(name);
        }

        /// <summary>Loads the bundle now, unless it is cached already.</summary>
        public void Add(string name, bool stayInMemory = false)
        {
            if (string.IsNullOrEmpty(name) || InCache(name))
            {
                return;
            }
            AssetCache cache = AssetCache.Instance;
            AssetBundle bundle = AssetBundle.LoadFromFile(cache.GetPath(name) + abFileExtension);
            if (bundle == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("AssetManager.Add|加载AB失败|" + name);
                return;
            }
            cache.bundles[name] = new MyAssetBundle(bundle, name, stayInMemory);
        }

        /// <summary>Starts the bundle's download, unless it is cached or on its way already.</summary>
        public void AddAsync(string name, bool stayInMemory = false)
        {
            if (string.IsNullOrEmpty(name) || InCache(name))
            {
                return;
            }
            AssetCache cache = AssetCache.Instance;
            if (cache.wwws.ContainsKey(name))
            {
                return;
            }
            cache.wwws[name] = new MyWWW(name, new WWW(cache.GetUrl(name) + abFileExtension), stayInMemory);
        }

        void Update()
        {
            if (!readyForUpdate)
            {
                return;
            }
            AssetCache cache = AssetCache.Instance;
            if (cache.wwws.Count == 0)
            {
                return;
            }
            List<MyWWW> loading = new List<MyWWW>(cache.wwws.Values);
            for (int i = 0; i < loading.Count; i++)
            {
                MyWWW myWWW = loading[i];
                if (!myWWW.www.isDone)
                {
                    myWWW.time += Time.deltaTime;
                    continue;
                }
                if (!string.IsNullOrEmpty(myWWW.www.error) && myWWW.retryCount < MAX_RETRY_COUNT)
                {
                    myWWW.Retry();
                    continue;
                }
                AssetBundle bundle = string.IsNullOrEmpty(myWWW.www.error) ? myWWW.www.assetBundle : null;
                myWWW.Release();
                if (bundle != null)
                {
                    if (!InCache(myWWW.name))
                    {
                        cache.bundles[myWWW.name] = new MyAssetBundle(bundle, myWWW.name, myWWW.stayInMemory, myWWW.isDependency);
                    }
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("AssetManager.Update|下载AB失败，直接加载|" + myWWW.name + "|" + myWWW.www.error);
                    Add(myWWW.name, myWWW.stayInMemory);
                }
            }
        }

        /// <summary>The asset of that name from its bundle, loading the bundle first when needed.</summary>
        public T GetAsset<T>(string name) where T : Object
        {
            if (!InCache(name))
            {
                Add(name);
            }
            MyAssetBundle myAssetBundle;
            if (name == null || !AssetCache.Instance.bundles.TryGetValue(name, out myAssetBundle) || myAssetBundle.mAssetBundle == null)
            {
                return null;
            }
            return myAssetBundle.mAssetBundle.LoadAsset<T>(name);
        }

        /// <summary>Gives the bundle back after delay seconds; all unloads its loaded assets too.</summary>
        public void UnLoad(string name, bool all = false, float delay = 0f)
        {
            if (delay > 0f)
            {
                StartCoroutine(DelayUnLoad(name, all, delay));
                return;
            }
            MyAssetBundle myAssetBundle;
            if (name == null || !AssetCache.Instance.bundles.TryGetValue(name, out myAssetBundle))
            {
                return;
            }
            myAssetBundle.count--;
            if (myAssetBundle.count <= 0)
            {
                myAssetBundle.Release(all);
            }
        }

        private IEnumerator DelayUnLoad(string name, bool all, float delay)
        {
            yield return new WaitForSeconds(delay);
            UnLoad(name, all, 0f);
        }

        /// <summary>Gives back every bundle not kept in memory, e.g. before a scene change.</summary>
        public void UnLoadAll(bool all)
        {
            List<MyAssetBundle> cached = new List<MyAssetBundle>(AssetCache.Instance.bundles.Values);
            for (int i = 0; i < cached.Count; i++)
            {
                cached[i].Release(all);
            }
        }

        /// <summary>
        /// With useSimpleEffect, the effect's simple version (its name + "_simple") when the asset
        /// lists have one; else the name itself.
        /// </summary>
        public string ReplaceEffectNameWithSimple(string effectName)
        {
            if (!useSimpleEffect || string.IsNullOrEmpty(effectName))
            {
                return effectName;
            }
            string simpleName = effectName + SIMPLE_EFFECT_SUFFIX;
            return AssetCache.Instance.HasAsset(simpleName) ? simpleName : effectName;
        }
    }
}
