/*
 * Wraps one pooled Unity object with its name, a lock flag, its last-use time and a spawn counter
 * that decides whether the entry is in use. The base spawn hook returns null and the unspawn and
 * release hooks do nothing, so pooling behaviour comes from overrides such as ABObject.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

namespace Telderix.ObjPool
{
    /// <summary>
    /// <para>对象实例的封装方便在池内存储和销毁</para>
    /// </summary>
    public class PoolObjectBase
    {
        private string _objName;
        /// <summary>
        /// 真实对象
        /// </summary>
        private Object _obj;

        private bool _locked;//是否加锁

        private DateTime _lastUseTime;//最近使用时间
        private int _spawnCount;
        public PoolObjectBase(string name, Object obj, bool locked)
        {
            _objName = name ?? string.Empty;
            _obj = obj;
            _locked = locked;
            _lastUseTime = DateTime.Now;
            // A new wrapper starts out counted as in use; it becomes free only once OnUnspawn
            // calls bring the count down to zero.
            _spawnCount = 1;
        }
        /// <summary>
        /// 名
        /// </summary>
        public string objName
        {
            get
            {
                return _objName;
            }
        }
        /// <summary>
        /// 真实对象
        /// </summary>
        public Object obj
        {
            get
            {
                return _obj;
            }
        }

        /// <summary>
        /// 是否锁的标示
        /// </summary>
        public bool locked
        {
            get
            {
                return _locked;
            }
            set
            {
                _locked = value;
            }
        }

        /// <summary>
        /// Pool's release filter compares this with now minus the expire time; only code in the
        /// same assembly can set it.
        /// </summary>
        public DateTime lastUseTime
        {
            get
            {
                return _lastUseTime;
            }
            internal set
            {
                _lastUseTime = value;
            }
        }

        public bool IsUsing
        {
            get
            {
                // A count of zero or below, including a negative one after extra unspawns, means
                // the entry is free.
                return _spawnCount > 0;
            }
        }

        /// <summary>
        /// 使用次数
        /// </summary>
        public int spawnCount
        {
            get
            {
                return _spawnCount;
            }
            set
            {
                _spawnCount = value;
            }
        }

        public PoolObjectBase Peek()
        {
            // Returns the wrapper itself; Pool compares Peek() results by reference to find
            // entries.
            return this;
        }

        /// <summary>
        /// <para>在此事件中实例化对象，如果其内部没有对象，就应调用类里面的Instantiate()方法实例化对象，OnSpawn()函数返回的是实例化后的对象实例。</para>
        /// </summary>
        public virtual UnityEngine.Object OnSpawn()
        {
            return null;
        }

        /// <summary>
        /// 在此事件中释放对象，如果希望是其他类型的释放在此类中进行
        /// </summary>
        public virtual void OnUnspawn()
        {

        }

        public virtual void Release()
        {

        }
    }
}
