/*
 * Wraps a loaded AssetBundle with its name, a use count, a creation time and two flags: one keeps
 * it resident and one marks it as a dependency. Release unloads the bundle and then asks the
 * AssetCache singleton to free the entry by name. A bundle with stayInMemory set ignores Release.
 */
using UnityEngine;
using net.telderix.common;

namespace AssetFrameWork
{
    /// <summary>
    /// 封装加载后的AB包（自定义类）
    /// 相当于资源文件的载体
    /// </summary>
    public sealed class MyAssetBundle
    {
        #region 实例字段
        public AssetBundle mAssetBundle;

        public string mAssetBundleName;

        public bool stayInMemory;

        public int count;

        public float time;

        public bool isDependency;
        #endregion

        #region 构造方法
        public MyAssetBundle(AssetBundle assetBundle, string name, bool keepInMemory = false, bool isDependency = false)
        {
            this.mAssetBundle = assetBundle;

            this.mAssetBundleName = name;

            this.stayInMemory = keepInMemory;

            // The count starts at 1, not 0, and counts the bundle handed to this constructor.
            this.count = 1;

            // realtimeSinceStartup gives real seconds since startup, and Time.timeScale does not
            // affect it.
            this.time = Time.realtimeSinceStartup;
            this.isDependency = isDependency;
        }

        #endregion

        /// <summary>
        /// 释放AB包的内存占用
        /// </summary>
        public void Release(bool all = true)
        {
            // When stayInMemory is set, Release skips both the Unload and the cache removal.
            if (!stayInMemory)
            {
                // With all set to true, Unity also destroys objects already loaded from the
                // bundle; with false, those objects stay alive.
                mAssetBundle.Unload(all);
                AssetCache.Instance.FreeBundle(mAssetBundleName);
            }
        }
    }

}
