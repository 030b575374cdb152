/*
 * Global singleton that keeps references to Unity objects, keyed by their name, so they can be
 * looked up later by name. Each public method except IsContainThisResource and
 * ListWhatHasBeenCache first prunes entries whose objects have been destroyed. Lookups are linear
 * scans that return the first name match.
 */
using System.Collections.Generic;
using System.Text;
using net.telderix.common;
using net.telderix.utils;
using UnityEngine;
using ContextMenu = UnityEngine.ContextMenu;

namespace Telderix.UI
{
    public class UIResourcePersistentCacheManager : GecaoMonoBehaviourSingleton4UnityGolbal<UIResourcePersistentCacheManager>
    {
        private readonly List<Object> caches = new List<Object>();
        
        public void AddObjectForPersistence(Object target)
        {
            CheckIfBecomeNull();
            // Name is the key: a second object with a name already cached is ignored, so the first
            // one stays.
            if (target != null && !IsContainThisResource(target.name))
            {
                caches.Add(target);
            }
        }

        private void CheckIfBecomeNull()
        {
            // Goes backwards so RemoveAt does not shift unvisited items; Unity's overloaded
            // equality makes destroyed objects compare equal to null.
            for (int i = caches.Count - 1; i >= 0; i--)
            {
                if(caches[i] == null)
                    caches.RemoveAt(i);
            }
        }

        public void RemoveObjectFromPersistence(string objectName)
        {
            CheckIfBecomeNull();
            // Matches are collected first and removed in a second loop, so every entry with that
            // name goes and the list is not changed while it is being scanned.
            var cachesThatMustBeRemove = new List<Object>();
            for (int i = 0; i < caches.Count; i++)
            {
                if(caches[i].name == objectName) cachesThatMustBeRemove.Add(caches[i]);
            }
            for (int i = 0; i < cachesThatMustBeRemove.Count; i++)
            {
                caches.Remove(cachesThatMustBeRemove[i]);
            }
        }

        public Object GetCache(string objectName)
        {
            CheckIfBecomeNull();
            long t1 = net.telderix.utils.TimeUtil.currentTimeMillis();
            for (int i = 0; i < caches.Count; i++)
            {
                if (caches[i].name == objectName)
                {
                    long t2 = net.telderix.utils.TimeUtil.currentTimeMillis();
                    if(BLDebug.isLogEnabled) BLDebug.LogFormat("[PerformanceCounter] - ResourcesCache 命中 {1} 耗时 {0}", t2-t1, objectName);
                    return caches[i];
                }
            }
            long t3 = net.telderix.utils.TimeUtil.currentTimeMillis();
            if(BLDebug.isLogEnabled) BLDebug.LogFormat("[PerformanceCounter] - ResourcesCache 毫无命中 {1} 耗时 {0}", t3-t1, objectName);
            return null;
        }

        public bool IsContainThisResource(string objectName)
        {
            for (int i = 0; i < caches.Count; i++)
            {
                if (caches[i].name == objectName)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Inspector context menu entry that shows each cached index and name in a toast.
        /// </summary>
        [ContextMenu("ListWhatHasBeenCache")]
        public void ListWhatHasBeenCache()
        {
            var sb = new StringBuilder("已经缓存如下资源\n");
            for (int i = 0; i < caches.Count; i++)
            {
                sb.AppendFormat("{0}.{1}\n", i, caches[i].name);
            }
            Toast.ShowTip(sb.ToString());
        }
    }
}
