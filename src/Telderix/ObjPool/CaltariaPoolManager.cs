using System;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Telderix.ObjPool
{
    /// <summary>
    /// <para>对象池管理器</para>
    /// <para>备注:对象池的容量不会因为大量回收而自动缩小，只有当请求实例化对象时，才会减少可回收对象的数量。</para>
    /// </summary>
    public class CaltariaPoolManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>
    {
        private float time;
        private List<KeyValuePair<string, Pool>> _objectPools;
        private int defaultCapacity = int.MaxValue;
        private float defaultExpireTime = float.MaxValue;

        public HashSet<string> leaveSceneDestroyNames = new HashSet<string>();
        protected override void Init()
        {
            time = Time.realtimeSinceStartup;
            _objectPools = new List<KeyValuePair<string, Pool>>();
        }

        /// <summary>
        /// 遍历资源池，如果过期则会清除掉
        /// </summary>
        private void Update()
        {
            List<string> removeKeys = new List<string>();
            float realtimeSinceStartup = Time.realtimeSinceStartup;
            if (realtimeSinceStartup - time > 1)
            {
                for (int i = 0; i < _objectPools.Count; i++)
                {
                    KeyValuePair<string, Pool> o = _objectPools[i];
                    if (o.Value != null)
                    {
                        if (o.Value.Update(1))
                        {
                            removeKeys.Add(o.Value.Name);
                        }
                    }
                    else
                    {
                        removeKeys.Add(o.Value.Name);
                    }
                }
                time = realtimeSinceStartup;
            }
            
            for (int i = 0; i < removeKeys.Count; i++)
            {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("释放资源池： " + removeKeys[i]);
                if(!DestroyObjectPool(removeKeys[i])){
                if(BLDebug.isLogEnabled)
                BLDebug.Log("释放"+removeKeys[i]+"不成功，可能类型是常驻内存，可能是已经销毁了");
            }
            }
        }

        /// <summary>
        /// 对象池数量
        /// </summary>
        public int Count
        {
            get { return _objectPools.Count; }
        }

        /// <summary>
        /// 关闭并清理对象池管理器。
        /// </summary>
        public void Shutdown()
        {
            foreach (var objectPool in _objectPools)
            {
                objectPool.Value.Shutdown();
            }
            _objectPools.Clear();
        }

        /// <summary>
        /// 检查对象池是否存在。
        /// </summary>
        /// <param name="name">对象池名称。</param>
        /// <returns>指定对象池是否存在。</returns>
        public bool HasObjectPool(string name)
        {
            for (int i = 0; i < _objectPools.Count; i++)
            {
                if (_objectPools[i].Key == name) { return true; }
            }
            return false;
        }

        /// <summary>
        /// 获取对象池。
        /// </summary>
        /// <param name="name">对象池名称。</param>
        public Pool GetObjectPool(string name)
        {
            for (int i = 0; i < _objectPools.Count; i++)
            {
                KeyValuePair<string, Pool> o = _objectPools[i];
                if (o.Key == name)
                {
                    return o.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取所有对象池。
        /// </summary>
        /// <returns>所有对象池。</returns>
        public Pool[] GetAllObjectPools()
        {
            int index = 0;
            Pool[] results = new Pool[_objectPools.Count];
            for (int i = 0; i < _objectPools.Count; i++)
            {
                KeyValuePair<string, Pool> keyValuePair = _objectPools[i];
                results[index++] = keyValuePair.Value;
            }
            return results;
        }


        /// <summary>
        /// 创建对象池。
        /// </summary>
        /// <param name="name">对象池名称。</param>
        /// <param name="capacity">池内数量</param>
        /// <param name="expireTime">过期时间</param>
        public Pool CreateAbPool(string name, int capacity, float expireTime)
        {
            return CreateObjectPool(name, capacity, expireTime);
        }

        /// <summary>
        /// 销毁对象池。
        /// </summary>
        /// <param name="name">对象池名称。</param>
        /// <returns>是否销毁对象池成功。</returns>
        public bool DestroyObjectPool(string name)
        {
            if (BLDebug.isLogEnabled)
                BLDebug.Log("销毁资源池：" + name);
            KeyValuePair<string, Pool> objectPool = new KeyValuePair<string, Pool>();
            for (int i = 0; i < _objectPools.Count; i++)
            {
                if (_objectPools[i].Key == name)
                {
                    objectPool = _objectPools[i];
                }
            }
            if (!string.IsNullOrEmpty(objectPool.Key))
            {
                Pool pool = objectPool.Value;
                if (pool != null && pool.Type == PoolType.ab)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.UnLoad(name, false,0);
                }
                if (BLDebug.isLogEnabled)
                    BLDebug.Log("销毁前：" + this._objectPools.Count);
                return _objectPools.Remove(objectPool);
            }
            return false;
        }

        /// <summary>
        /// 释放所有可以释放的
        /// </summary>
        public void PoolRelease()
        {
            Pool[] pools = GetAllObjectPools();
            Array.ForEach(pools, item => item.Release());
        }

        /// <summary>
        /// 释放所有未使用的对象。
        /// </summary>
        public void ReleaseAllUnused()
        {
            Pool[] objectPools = GetAllObjectPools();
            Array.ForEach(objectPools, item => item.ReleaseAllUnused());
        }

        /// <summary>
        /// 创建对象池
        /// </summary>
        /// <param name="name"></param>
        /// <param name="capacity"></param>
        /// <param name="expireTime"></param>
        /// <returns></returns>
        private Pool CreateObjectPool(string name, int capacity, float expireTime)
        {
            if (!HasObjectPool(name))
            {
                Pool obj =
                    new Pool(name, capacity, expireTime);

                KeyValuePair<string, Pool> objectPool = new KeyValuePair<string, Pool>(name, obj);
                _objectPools.Add(objectPool);

                return obj;
            }
            return null;
        }

        /// <summary>
        /// 只索引或创建对象池
        /// </summary>
        /// <param name="name"></param>
        /// <param name="capacity"></param>
        /// <param name="expireTime"></param>
        /// <returns></returns>
        private Pool GetorCreateObjectPool(string name, int capacity, float expireTime)
        {
            if (!HasObjectPool(name))
            {
                Pool obj =
                    new Pool(name, capacity, expireTime);
                _objectPools.Add(new KeyValuePair<string, Pool>(name, obj));
                return obj;
            }
            return GetObjectPool(name);
        }
		/// <summary>
		/// 从对象池中获取资源
		/// </summary>
		/// <returns>获取到的资源。</returns>
		/// <param name="name">Name.</param>
        public Object GetABInPool(string name, bool alwayExist = false,bool allowMultiSpawn=false)
		{
#if !UNITY_IPHONE
            try
            {
              return GetABInPoolInternal(name, alwayExist, allowMultiSpawn);
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError(string.Concat("GetABInPool|出错|name=", name, "|alwayExist=", alwayExist, "|allowMultiSpawn=", allowMultiSpawn, "|ex", ex));
                UnityEngine.Debug.LogException(ex);
            }
            return null;
#else
            return GetABInPoolInternal(name, alwayExist, allowMultiSpawn);
#endif
        }

        private Object GetABInPoolInternal(string name, bool alwayExist = false, bool allowMultiSpawn = false)
        {
            Pool objectPool = GetObjectPool(name);
            if (objectPool != null)
            {
                long t1 = TimeUtil.currentTimeMillis();
                Object o = objectPool.Spawn();
                long t2 = TimeUtil.currentTimeMillis();
                if (BLDebug.isLog2FileEnable)
                    BLDebug.Log2File(string.Format("[PerformanceCounter] - Spawn {1} 耗时 {0}", t2 - t1, name));
                if (o == null)
                {
                    UnityEngine.Debug.LogError("Spawn " + name + "获取不到：|Pool info : " + objectPool.ToString());
                }
                return o;
            }
            Pool obj = new Pool(name, 100, 15, alwayExist, allowMultiSpawn);
            var am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance;
            Object asset = null;
            if (am.InCache(name))
            {
                asset = am.GetAsset<Object>(name);
            }
            else
            {
                am.Add(name, false);
                asset = am.GetAsset<Object>(name);
            }
            if (asset != null)
            {
                ABObject data = new ABObject(name, asset, false);
                obj.Create(data);
                _objectPools.Add(new KeyValuePair<string, Pool>(name, obj));
                long t1 = TimeUtil.currentTimeMillis();
                Object o = obj.Spawn();
                long t2 = TimeUtil.currentTimeMillis();
                if (BLDebug.isLog2FileEnable)
                    BLDebug.Log2File(string.Format("[PerformanceCounter] - Spawn {1} 耗时 {0}", t2 - t1, name));
                if (o == null)
                {
                    UnityEngine.Debug.LogError("Spawn " + name + "获取不到：|Pool info : " + obj.ToString());
                }
                GecaoMonoBehaviourSingleton4UnityGolbal<Common.ResModelManager>.Instance.Release(name);
                return o;
            }
            else
            {
                UnityEngine.Debug.LogError("资源：" + name + "AB加载不到，不存在资源库中！");
                return null;
            }
        }

        /// <summary>
        /// 尝试从常驻内存pool中获取资源
        /// 找不到就直接从Resource文件夹里面拿资源
        /// </summary>
        /// <param name="name"></param>
        /// <param name="alwayExist">是否常驻内存</param>
        /// <param name="allowMultiSpawn">是否允许出池多次</param>
        /// <returns></returns>
        public Object GetResInPool(string name, bool alwayExist=false, bool allowMultiSpawn = false)
        {
            Pool objectPool = GetObjectPool(name);
            if (objectPool != null)
            {
                return objectPool.Spawn();
            }
            Pool obj =
                new Pool(name, 100, 15, alwayExist,allowMultiSpawn);
            Object asset = Resources.Load<Object>(name);
            ResObject data = new ResObject(name, asset, false);
            obj.Create(data);
            _objectPools.Add(new KeyValuePair<string, Pool>(name, obj));
            return obj.Spawn();
        }

        /// <summary>
        /// 释放资源进入对象池
        /// </summary>
        /// <param name="name"></param>
        /// <param name="target"></param>
        public void UnSpawn(string name, Object target)
        {
            for (int i = 0; i < _objectPools.Count; i++)
            {
                KeyValuePair<string, Pool> o = _objectPools[i];
                if (o.Key == name)
                {
                    Pool pool = o.Value;
                    pool.UnSpawn(target);
                    if (BLDebug.isLogWarningEnabled)
                        BLDebug.LogWarning("释放资源池" + name + "的资源");
                }
            }
        }

        /// <summary>
        /// 离开场景时清理一些pool，在一些情况下使用会明显缩短加载时间，但是会一定程度上增加内存消耗
        /// </summary>
        public void ClearWhenCutScene()
        {
            foreach (string name in leaveSceneDestroyNames)
            {
                DestroyObjectPool(name);
            }
            leaveSceneDestroyNames.Clear();
        }
    }
}
