/*
 * Holds the wrapped entries for one named asset and hands them out, cloning the first entry's
 * object when no free entry is left. An entry counts as in use while its spawn count is above
 * zero; UnSpawn lowers that count and SetLocked shields an entry from release. Update is polled
 * with elapsed seconds, periodically calls Release to drop free, unlocked entries that have
 * expired or exceed capacity, and reports when the pool itself may be discarded. Shutdown releases
 * every entry regardless of use or lock.
 */
using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

namespace Telderix.ObjPool
{

    /// <summary>
    /// <para>对象实例的封装方便在池内存储和销毁</para>
    /// </summary>
    public class Pool
    {
        private string _poolName;//name用小写作为关键标示。

        private List<PoolObjectBase> _objs;//对象列表

         /// <summary>
         /// Set from the expire time by the constructor; Update compares the accumulated seconds
         /// against it.
         /// </summary>
         private float _autoReleaseInterval;//自动清理时间
        private int _capacity;//容量
        private float _expireTime;//过期时间
        /// <summary>
        /// Seconds accumulated by Update since ReleaseCore last ran; ReleaseCore resets it to zero.
        /// </summary>
        private float _autoReleaseTime;
        /// <summary>
        /// Stamped only by Spawn, so a pool that has never spawned keeps DateTime.MinValue and
        /// looks expired to Update.
        /// </summary>
        private DateTime _lastUseTime;//最近使用时间
        private PoolType _type;
        private bool _alwayExist;//是否常驻内存
        private bool _alowMultiSpawn;//是否允许出池多次()
        public Pool(string name, int capacity, float expireTime, bool alwayExist = false, bool allowMultiSpawn = false)
        {
            this._poolName = name ?? string.Empty;
            this._objs = new List<PoolObjectBase>();
            this._autoReleaseInterval = expireTime;
            this._expireTime = expireTime;
            this._capacity = capacity;
            _alwayExist = alwayExist;
            _alowMultiSpawn = allowMultiSpawn;
        }


        /// <summary>
        /// 对象池名字
        /// </summary>
        public string Name
        {
            get { return _poolName; }
        }

        /// <summary>
        /// 对象池里面的类型
        /// </summary>
        public PoolType Type
        {
            get { return _type; }
        }
        /// <summary>
        /// 当前使用数
        /// </summary>
        public int count
        {
            get
            {
               // Counts every wrapped entry, whether in use or free.
               return _objs.Count;
            }
        }

        /// <summary>
        /// 是否一直常驻内存
        /// </summary>
        public bool alwaysExist
        {
            get
            {
                return _alwayExist;
            }
        }

        /// <summary>
        /// 是否允许出池多次
        /// </summary>
        public bool allowMultiSpawn
        {
            get
            {
                return _alowMultiSpawn;
            }
        }


        /// <summary>
        /// 自动清理的时间间隔
        /// </summary>
        public float autoReleaseInterval
        {
            get
            {
                return _autoReleaseInterval;
            }
            set
            {
                _autoReleaseInterval = value;
            }
        }

        /// <summary>
        /// 容量
        /// </summary>
        public int capacity
        {
            get
            {
                return _capacity;
            }
            set
            {
                _capacity = value;
            }
        }

        /// <summary>
        /// 创建池
        /// </summary>
        /// <param name="obj"></param>
        public void Create(PoolObjectBase obj)
        {
            if (obj == null)
            {
                if (BLDebug.isLogEnabled)
                    BLDebug.Log("add obj is null");
                return;
            }
            _objs.Add(obj);
            // The entry's constructor already starts its count at one, so after this it counts as
            // in use twice; for ABObject and ResObject entries two UnSpawn calls are needed before
            // it is free.
            obj.spawnCount++;
        }

        /// <summary>
        /// 检查对象池中是否有指定对象。
        /// </summary>
        /// <param name="target">要检查的对象</param>
        /// <returns>对象池中是否有目标对象。</returns>
        public bool CanSpawn(Object target)
        {
            for (int i = 0; i < _objs.Count; i++)
            {
                // Peek returns the entry itself, so this compares the wrapped object by reference;
                // an entry still in use does not count.
                if (_objs[i].Peek().obj == target && !_objs[i].IsUsing)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取对象。
        /// </summary>
        /// <returns>对象。</returns>
        public Object Spawn()
        {
            _lastUseTime = DateTime.Now;
            for (int i = 0; i < _objs.Count; i++)
            {
                // With multi-spawn allowed the loop returns on its first pass, so the first entry
                // is handed out every time, whether or not it is already in use.
                if (_alowMultiSpawn)
                {//可以出Pool多次,返回Peek,说明出池多份还是池里的共用的类型，有共用影响，比如音效，特效的不希望会出现单例引起的问题
                    return _objs[i].OnSpawn();
                }
                else
                {
                    if (!_objs[i].IsUsing)
                    {
                        return _objs[i].OnSpawn();
                    }
                }
            }
            // Reached when multi-spawn is off and every entry is in use; a copy of the first
            // entry's object becomes a new entry.
            Object go = null;
            PoolObjectBase basic = _objs[0];
            if (basic != null)
            {
                PoolObjectBase newOne = null;
                switch (_type)
                {
                    case PoolType.ab:
                        newOne = new ABObject(Name, Object.Instantiate(basic.obj),false);
                        break;
                    case PoolType.res:
                        newOne = new ResObject(Name, Object.Instantiate(basic.obj), false);
                        break;
                    default:
                        newOne = new PoolObjectBase(Name, Object.Instantiate(basic.obj), false);
                        break;
                }
                // The new wrapper's constructor sets its count to one, so the clone is already
                // marked in use without calling OnSpawn.
                _objs.Add(newOne);
                go = newOne.obj;
            }
            return go;
        }

        /// <summary>
        /// 释放对象入池
        /// </summary>
        /// <param name="target"></param>
        public void UnSpawn(Object target)
        {
            if (target == null)
            {
                return;
            }
            for (int i = 0; i < _objs.Count; i++)
            {
                // Only the first entry wrapping the target is unspawned; an object that is not in
                // this pool is ignored.
                if (_objs[i].Peek().obj == target)
                {
                    _objs[i].OnUnspawn();
                    return;
                }
            }
        }

        /// <summary>
        /// 设置是否锁定。
        /// </summary>
        /// <param name="target">要设置的对象。</param>
        /// <param name="locked">是否锁定。</param>
        /// <remarks>
        /// 被锁定的对象将不会被对象池释放。
        /// </remarks>
        public void SetLocked(Object target, bool locked)
        {
            if (target == null)
            {
                return;
            }
            for (int i = 0; i < _objs.Count; i++)
            {
                if (_objs[i].Peek().obj == target)
                {
                    if (BLDebug.isLogEnabled)
                        BLDebug.Log(string.Format("Object pool '{0}' set locked '{1}' to '{2}.", Name,
                            _objs[i].Peek().objName, locked.ToString()));
                    // Locked entries are skipped by GetCanReleaseObjects, so they survive Release
                    // even when free and expired.
                    _objs[i].locked = locked;
                    return;
                }
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Release()
        {
            // A resident pool returns before ReleaseCore, so the auto-release timer is not reset
            // and Update calls this again on each later tick.
            if (_alwayExist)
            {
                return;
            }
            // Only the surplus over capacity is forced out: 103 entries with capacity 100 gives 3,
            // while a pool under capacity gives a negative count that ReleaseCore clamps to zero.
            ReleaseCore(_objs.Count - _capacity);
        }
        /// <summary>
        /// 回池
        /// </summary>
        /// <param name="toReleaseCount"></param>
        public void ReleaseCore(int toReleaseCount)
        {
            _autoReleaseTime = 0;

            // The count gets clamped here; entries beyond expiry are added below up to this count.
            if (toReleaseCount < 0)
            {
                toReleaseCount = 0;
            }

            DateTime expireTime = DateTime.MinValue;
            // An expire time of float.MaxValue leaves the cutoff at DateTime.MinValue, so no entry
            // passes the expiry filter and only the capacity surplus is released.
            if (_expireTime < float.MaxValue)
            {
                expireTime = DateTime.Now.AddSeconds(-_expireTime);
            }

            List<PoolObjectBase> canReleaseObjects = GetCanReleaseObjects();
           
            List<PoolObjectBase> toReleaseObjects = DefaultReleaseObjectFilter(canReleaseObjects, expireTime);
            // Every expired candidate is released whatever the count; this loop only tops up with
            // other free entries in list order. Example: a count of 3 with 1 expired candidate
            // adds the first 2 non-expired candidates, while 5 expired candidates are all released
            // and nothing is added.
            for (int i = 0; i < canReleaseObjects.Count && toReleaseObjects.Count < toReleaseCount; i++)
            {
                if (!toReleaseObjects.Contains(canReleaseObjects[i]))
                {
                    toReleaseObjects.Add(canReleaseObjects[i]);
                }
            }
            if (toReleaseObjects == null || toReleaseObjects.Count <= 0)
            {
                return;
            }


            for (int i = 0; i < toReleaseObjects.Count; i++)
            {
                var toReleaseObject = toReleaseObjects[i];
                if (toReleaseObject !=null)
                {
                    for (int j = 0; j < _objs.Count; j++)
                    {
                        PoolObjectBase poolobj = _objs[j];
                        // Entries are matched by identity, and the loop breaks right after Remove
                        // so the shifted list is not walked further.
                        if (poolobj.Peek() == toReleaseObject)
                        {
                            _objs.Remove(poolobj);                            
                            poolobj.Release();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 释放对象入池
        /// </summary>
        public void ReleaseAllUnused()
        {
        }

        /// <summary>
        /// 轮询对象池
        /// </summary>
        /// <param name="realElapseSeconds"></param>
        /// <returns></returns>
        public bool Update(float realElapseSeconds)
        {
            _autoReleaseTime += realElapseSeconds;
            // Checked against the running total: with an interval of 15 and one-second ticks,
            // Release first runs on the fifteenth tick.
            if (_autoReleaseTime >= _autoReleaseInterval)
            {
                Release();
            }

            // A non-resident pool with at most one entry whose last spawn is older than the expire
            // time tells the caller it may be destroyed.
            if (!_alwayExist && _objs.Count <= 1)
            {
                if (_lastUseTime < DateTime.Now.AddSeconds(-_expireTime))//最后也过期
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 关闭并清理对象池。
        /// </summary>
        public void Shutdown()
        {
            // Releases entries even when they are in use or locked; ABObject entries are destroyed
            // at this point.
            for (int i = 0; i < _objs.Count; i++)
            {
                PoolObjectBase o = _objs[i];
                o.Release();
            }
            _objs.Clear();
        }

        /// <summary>
        /// 获取可释放对象。
        /// </summary>
        /// <returns>可释放对象。</returns>
        private List<PoolObjectBase> GetCanReleaseObjects()
        {
            List<PoolObjectBase> canReleaseObjects = new List<PoolObjectBase>();
            for (int i = 0; i < _objs.Count; i++)
            {
                PoolObjectBase obj = _objs[i];
                if (obj.IsUsing || obj.locked)
                {
                    continue;
                }
                // Adds the entry itself, since Peek returns this; candidates keep the order of the
                // entry list.
                canReleaseObjects.Add(obj.Peek());
            }
            return canReleaseObjects;
        }

        /// <summary>
        /// 默认的释放对象筛选函数。
        /// </summary>
        /// <param name="candidateObjects">要筛选的对象。</param>
        /// <param name="expireTime">对象过期秒数。</param>
        private List<PoolObjectBase> DefaultReleaseObjectFilter(List<PoolObjectBase> candidateObjects,
            DateTime expireTime)
        {
            List<PoolObjectBase> toReleaseObjects = new List<PoolObjectBase>();
            for (int i = 0; i < candidateObjects.Count; i++)
            {
                PoolObjectBase obj = candidateObjects[i];
                // An entry last used exactly at the cutoff still counts as expired.
                if (obj.lastUseTime <= expireTime)
                {
                    toReleaseObjects.Add(obj);
                }
            }
            return toReleaseObjects;
        }

        public override string ToString()
        {
            string str = "_poolName：" + _poolName + "|_capacity:" + _capacity + "|count:" + count + "|_alwayExist:" +
                         _alwayExist + "|_alowMultiSpawn:" + _alowMultiSpawn;
            for (int i = 0; i < _objs.Count; i++)
            {
                // UnityEngine.Object equality also treats destroyed objects as null, so entries
                // whose object was destroyed are listed too.
                if (_objs[i].obj == null)
                {
                    str += "|obj index :" + i + "|obj实体为空";
                }
            }
            return str;
        }
    }
}
