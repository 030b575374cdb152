/*
 * Shared contract for the resource managers: LoadInCache fills a cache from a list of names,
 * Instiantiate returns a Unity object by name, and Release clears one name.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Telderix.Common
{
    public interface ResManager
    {
        /// <summary>
        /// 载入到内部缓存
        /// </summary>
        void LoadInCache(List<string> names);

        //对传进来的名字"实例化"
        UnityEngine.Object Instiantiate(string name);

        //用于清理缓存
        void Release(string name);
    }
}
