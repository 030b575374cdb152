/*
 * Singleton that creates effect instances by name. Loaded prefabs go into effectObjs, so later
 * requests for a name instantiate from that dictionary without calling AssetManager. On a miss, a
 * method reads the GameObject from AssetManager (most variants add the bundle first), stores it,
 * instantiates it and calls Release to unload the AssetManager entry. The positioned Instiantiate
 * overload first tries a PreLoadEffectNode under the parent and registers new instances with it. A
 * separate queue limits how many hit effects stay active. Clear empties both the dictionary and
 * the queue.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssetFrameWork;
using net.telderix.common;

namespace Telderix.Common
{
    public class ResEffectManager : GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>, ResManager
    {
        public AssetManager am;

        /// <summary>
        /// Keys are effect names exactly as callers pass them; they are not lowercased.
        /// </summary>
        public Dictionary<string, UnityEngine.Object> effectObjs = new Dictionary<string, UnityEngine.Object>();

        //收集点击动作的特效
        public Queue<GameObject> shoujiEffectQuene = new Queue<GameObject>();

        protected override void Init() 
        {
            am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetManager>.Instance;
        }

        public void LoadInCache(List<string> names) { }

        /// <summary>
        /// The queue is first in, first out. Once it holds more than the configured limit, the
        /// oldest effect is removed and deactivated. For example, with a limit of 3, the fourth
        /// call hides the first effect.
        /// </summary>
        public void AddShoujiQueue(GameObject go)
        {
            shoujiEffectQuene.Enqueue(go);
            if (shoujiEffectQuene.Count > Telderix.NewPk.Core.ConfigData.GetInstance().gameSet.shouji_effect_number_limit)
            {
                var orgfirstefct=shoujiEffectQuene.Dequeue();
                orgfirstefct.SetActiveEfficiently(false);
            }
        }
        /// <summary>
        /// 获取特效
        /// 先从池中获取，如果池中没有就加载并实例化
        /// </summary>
        /// <returns></returns>
        public UnityEngine.Object Instiantiate(string name)
        {
            // A cache hit returns a new instance's Transform without touching AssetManager.
            var transform = InstiantiateFromCache(name);
            if (transform)
            {//在effectObjs中找到
                return transform;
            }

            // This overload never calls am.Add. A name that neither effectObjs nor AssetManager
            // has returns null.
            if (am.InCache(name))
            {
                GameObject effe = am.GetAsset<GameObject>(name);
                if (effe != null)
                {
                    // Add cannot hit an existing key here, because InstiantiateFromCache has just
                    // found no entry for the name.
                    effectObjs.Add(name, effe);
                    transform = UnityEngine.Object.Instantiate(effe).transform;
                    Release(name);
                }
            }

            return transform;
        }


        /// <summary>
        /// 获取GameObject形式的特效
        /// 先从池中获取，如果池中没有就加载并实例化
        /// </summary>
        /// <returns></returns>
        public GameObject GetEffect(string name)
        {
            // GetEffect works the same way but returns the GameObject. Unlike
            // Instiantiate(string), it adds the bundle when the name is not cached.
            var go = InstiantiateGoFromCache(name);
            if (go)
            {
                return go;
            }

            if (!am.InCache(name))
            {
                am.Add(name, false);
            }

            // GetAsset is read even when Add did not load anything; a null result falls through to
            // return null.
            GameObject effe = am.GetAsset<GameObject>(name);

            if (effe != null)
            {
                effectObjs.Add(name, effe);
                go = UnityEngine.GameObject.Instantiate(effe);
                Release(name);
                return go;
            }
            return null;
        }



        /// <summary>
        /// 获取特效
        /// 如果池中有同名的就获取第一个，其它情况下，只生成一个特效
        /// </summary>
        /// <returns></returns>
        public UnityEngine.Object InstiantiateOnce(string name)
        {
            // Any exception is logged twice, once with the name and once as an exception, and the
            // method then returns null. This includes the GameObject cast on a cached entry.
            try
            {
                var transform = InstiantiateFromCache(name);
                if (transform)
                {
                    return transform.gameObject;
                }

                if (!am.InCache(name))
                {
                    am.Add(name, false);
                }

                GameObject effe = am.GetAsset<GameObject>(name);
                if (effe != null)
                {
                    // The indexer overwrites any existing entry, so a repeated store cannot throw
                    // here the way Add would.
                    effectObjs[name] = effe;
                    transform = UnityEngine.Object.Instantiate(effe).transform;
                    Release(name);
                    return transform.gameObject;
                }
                return null;
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError("InstiantiateOnce|出错|" + name + "|"+ex);
                Debug.LogException(ex);
            }

            return null;
        }

        /// <summary>
        /// 实例化特效
        /// </summary>
        /// <param name="name"></param>
        /// <param name="position"></param>
        /// <param name="rotation"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public GameObject Instiantiate(string name, Vector3 position, Quaternion rotation, Transform parent = null)
        {
            GameObject effect = null;

            PreLoadEffectNode preLoadNode = null;

            #region 找到对应的预加载节点，
            // GetComponentInChildren also checks the parent itself. When the node has an instance
            // ready, that instance is only repositioned and rotated, not created again.
            if (parent)
            {
                preLoadNode = parent.GetComponentInChildren<PreLoadEffectNode>();
                if (preLoadNode)
                {
                    effect = preLoadNode.GetEffect(name);

                    if (effect)
                    {
                        effect.transform.position = position;
                        effect.transform.rotation = rotation;
                        return effect;
                    }
                }
            }
            #endregion

            #region 从缓存中获取或加载创建
            if(effectObjs.ContainsKey(name))
            {
                var eff = effectObjs[name];
                // A cached entry whose object has been destroyed fails this check. It is skipped
                // and the effect is reloaded below.
                if (eff)
                {
                    effect =UnityEngine.Object.Instantiate((GameObject)eff, position, rotation);
                }

            }

            if (BLDebug.isLogErrorEnabled) 
            {
            }

            if (BLDebug.isLogEnabled) 
            {
                BLDebug.Log("需要加载的特效是" + name);
            }

            if (effect == null)
            {
                // On a miss, the lowercased name is checked, but Add and GetAsset get the name as
                // passed.
                if (!am.InCache(name.ToLower()))
                {
                    am.Add(name, false);
                }

                GameObject effe = am.GetAsset<GameObject>(name);
                if (effe == null)
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log("需要加载的特效没找到，应该是缺预加载或真的没资源:" + name);
                    }
                    // Returning here leaves the preload node unchanged.
                    return null;
                }
                effectObjs[name]= effe;
                effect = UnityEngine.Object.Instantiate(effe, position, rotation);
                Release(name);
            }
            #endregion
            #region 加入预加载节点

            // A new instance is moved under the preload node and added to it under the same name
            // that preLoadNode.GetEffect is queried with above.
            if (effect && preLoadNode)
            {//不为null时，将新的效果添加到预加载node部分
                effect.transform.parent = preLoadNode.transform;
                preLoadNode.Add(name, effect);
            }
#endregion
            return effect;
        }


        public Transform Load(string name)
        {
            Transform transform = null;

            // On a hit, an instance is returned only when the cached object is a GameObject. A
            // destroyed entry or one of another type returns null and is not reloaded.
            if (effectObjs.ContainsKey(name))
            {
                UnityEngine.Object effe = effectObjs[name];
                if (effe)
                {
                    if (effe is GameObject)
                    {
                        transform = UnityEngine.Object.Instantiate((GameObject)effe).transform;
                    }
                    else if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("Load|" + name + "|but|isnot|GameObject|" + effe.GetType());
                    }
                }
                return transform;
            }

            if (!am.InCache(name.ToLower()))
            {
                am.Add(name, false);
            }

            // Checking again after Add catches a synchronous load that failed.
            if (!am.InCache(name.ToLower()))
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("同步加载失败！||" + name);
                }
                return null;
            }

            UnityEngine.Object go = am.GetAsset<UnityEngine.Object>(name);
            if (go == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Load|" + name + "|but|isnot|forlab.GetAsset<Object>|");
                }
                return null;
            }

            effectObjs[name] = go;
            // The as cast gives null for a non-GameObject asset. That asset stays in effectObjs,
            // and Release is skipped for it.
            GameObject effect = UnityEngine.Object.Instantiate(go) as GameObject;
            if (effect == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Load|" + name + "|but|isnot|for|Instantiate|" + go.GetType());
                }
                return null;
            }

            transform = effect.transform;

            Release(name);

            return transform;
        }

        /// <summary>
        /// UnLoad runs only when the lowercased name is cached, but it receives the name as passed.
        /// </summary>
        public void Release(string name)
        {
            if (am.InCache(name.ToLower()))
            {
                am.UnLoad(name, false, 2);
            }
        }

        public void DelayDisable(GameObject go , float time)
        {
            // The coroutine runs on this singleton. It waits in scaled time, so Time.timeScale
            // affects the delay, and it skips the disable if go was destroyed in the meantime.
            base.StartCoroutine(Disable(go, time));
        }

        IEnumerator Disable(GameObject go, float time) 
        {
            yield return  new UnityEngine.WaitForSeconds(time);
            if(go)
                go.SetActive(false);
        }

        private Transform InstiantiateFromCache(string name)
        {
            Transform transform = null;

            if (effectObjs.ContainsKey(name))
            {
                // The cast throws InvalidCastException for a cached non-GameObject.
                // InstiantiateOnce is the only caller that catches it.
                transform = UnityEngine.Object.Instantiate((GameObject)effectObjs[name]).transform;
                return transform;
            }
            
            return transform;
        }

        private GameObject InstiantiateGoFromCache(string name)
        {
            if (effectObjs.ContainsKey(name))
            {
                return UnityEngine.GameObject.Instantiate((GameObject)effectObjs[name]);
            }
            return null;
        }


        /// <summary>
        /// Clear drops the cached prefab references and forgets the queued effects without
        /// deactivating them.
        /// </summary>
        public void Clear()
        {
            effectObjs.Clear();
            shoujiEffectQuene.Clear();
        }
    }
}
