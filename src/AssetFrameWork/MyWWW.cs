/*
 * Pairs a WWW download with its bundle name, retry counter, timer and residency flags. Release
 * disposes the request and removes the name from AssetCache. Retry disposes the current request
 * and starts a new one. The new request goes to the URL that AssetCache returns for the name, plus
 * the bundle file extension.
 */
using UnityEngine;
using net.telderix.common;

namespace AssetFrameWork
{
    /// <summary>
    /// 封装WWW（自定义类）
    /// </summary>
    public sealed class MyWWW
    {
        #region 字段
        public WWW www;

        public string name;

        public bool stayInMemory;

        public bool isDependency;

        public float time;

        public int retryCount;
        #endregion

        #region 构造方法
        internal MyWWW(string name, WWW www, bool keepInMemory = false, bool isDependency = false)
        {
            this.www = www;

            this.name = name;

            this.isDependency = isDependency;

            this.stayInMemory = keepInMemory;
        }
        #endregion

        #region 方法
        public void Release()
        {
            www.Dispose();
            AssetCache.Instance.FreeWWW(name);
        }

        /// <summary>
        /// 重新建立新的下载请求
        /// </summary>
        public void Retry()
        {
            www.Dispose();
            string url = AssetCache.Instance.GetUrl(name) + AssetManager.abFileExtension;
            // The timer restarts from 0 for the new request. retryCount grows by one on each call,
            // and this class never resets it.
            time = 0;
            retryCount++;
            www = new WWW(url);
        }
        #endregion
    }
}
