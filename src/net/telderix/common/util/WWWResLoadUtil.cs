/*
 * Static entry points load either raw bytes from a URL or an object of type T built by
 * ConfigLoaderTask, each in a coroutine started on the shared WWWResLoadUtil instance. Results
 * reach the caller only through its success and failure callbacks. loadWWWRes runs LoadBytesAsync.
 * loadProtoBufObjectByWWW runs LoadProtoBufObjectAsync, which uses WWW when the url contains "://"
 * and reads a local file otherwise. Both WWW paths make up to three attempts back to back with no
 * wait between them.
 */
using System;
using System.Collections;

using UnityEngine;

using net.telderix.utils;
using System.Collections.Generic;

namespace net.telderix.common.util
{
    /// <summary>
    /// Static methods have no component to run coroutines on, so every load is started on Instance.
    /// The loads stop if that object's GameObject is deactivated or destroyed.
    /// </summary>
    public class WWWResLoadUtil : GecaoMonoBehaviourSingleton4UnityGolbal<WWWResLoadUtil>
    {
        public static void loadWWWRes(String url,
            System.Action<byte[]> loadSuccCallBack,
            System.Action<string> failCallBack)
        {
            // StartCoroutine runs LoadBytesAsync at once up to its first yield, which waits on the
            // request, so the callbacks always arrive after loadWWWRes returns.
            Instance.StartCoroutine(LoadBytesAsync(url, loadSuccCallBack, failCallBack));
        }


        static IEnumerator LoadBytesAsync(string url,
            System.Action<byte[]> loadSuccCallBack,
            System.Action<string> failCallBack)
        {
            // At most three requests are made for one call, and a successful request ends the loop
            // with yield break.
            int retryCount = 0;
            while (retryCount < 3)
            {
                ++retryCount;
                WWW www = new WWW(url);

                // Yielding a WWW suspends the coroutine until the request finishes, so the outcome
                // of each attempt rests on error alone.
                yield return www;

                if (www.isDone && string.IsNullOrEmpty(www.error))
                {
                    byte[] bs = www.bytes;

                    if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadBytesAsync() | " + Time.frameCount + "|path: " + url + " | bytesDownloaded: " + www.bytesDownloaded + "|at|" + Time.frameCount + "|retryCount=" + retryCount); }

                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(bs);
                    }

                    www.Dispose();
                    yield break;
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadBytesAsync() |www.isDone == False| " + Time.frameCount + "|path: " + url + " | bytesDownloaded: " + www.bytesDownloaded + "|at|" + Time.frameCount + "|retryCount=" + retryCount); }
                }

                // In this branch error is non-empty, so failCallBack runs once per failed attempt.
                // Three failures call it three times, and a failure followed by a success calls
                // failCallBack and then loadSuccCallBack.
                if (www.error != null)
                {
                    if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("WWWResLoadUtil.LoadBytesAsync() Load Faile: " + url + " | Error Is: " + www.error + " | URL:" + url + "|at|" + Time.frameCount + "|retryCount=" + retryCount); }
                    if (failCallBack != null)
                    {
                        failCallBack(www.error);
                    }
                }


                www.Dispose();
                www = null;
            }
        }



        /// <summary>
        /// A url containing "://" takes the WWW branch with retries. Any other value, such as a
        /// plain file path, is read once with FileUtil.ReadAllBytes and is not retried.
        /// </summary>
        static IEnumerator LoadProtoBufObjectAsync<T>(string url,
            System.Action<T> loadSuccCallBack,
            System.Action<string> failCallBack)
        {
            if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("LoadProtoBufObjectAsync|for|" + url); }
            if (url != null && url.Contains("://"))
            {
                int retryCount = 0;
                yield return null;//如果没有这句，移动端第一次会加载失败
                while (retryCount < 3)
                {
                    ++retryCount;
                    WWW www = new WWW(url);
                    yield return www;

                    if (BLDebug.isLog2FileEnable) { BLDebug.Log2File("[PerformanceCounter Loading] - www加载完配置时间：|Time.realtimeSinceStartup:" + Time.realtimeSinceStartup + "|文件名 ： " + www.url + "|byte长度：" + www.bytes.Length+ "|www.bytesDownloaded"+ www.bytesDownloaded); }

                    // succDeal becomes true only when the success branch finishes without an
                    // exception, and only it stops the loop. A callback that throws leaves it
                    // false, so the download, the parse and the callback all repeat on the next
                    // attempt.
                    bool succDeal = false;
                    if (www.isDone && string.IsNullOrEmpty(www.error))
                    {
                        byte[] bs = www.bytes;

                        if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadProtoBufObjectAsync() 111| " + Time.frameCount + "|path: " + url + " | bytesDownloaded: " + www.bytesDownloaded + "|at|" + Time.frameCount + "|retryCount=" + retryCount); }

                        // taskDone is polled once per frame and task.obj is read only once it is
                        // true, so parsing may span several frames. This wait has no limit of its
                        // own.
                        ConfigLoaderTask<T> task = new ConfigLoaderTask<T>();
                        task.LoadConfig(bs);
                        while (task.taskDone != true)
                        {
                            yield return null;
                        }
                        if (BLDebug.isLog2FileEnable) { BLDebug.Log2File("[PerformanceCounter Loading] - 解压完byte数组时间：|Time.realtimeSinceStartup:" + Time.realtimeSinceStartup); }

                        T dataObj = task.obj; 

                        // On this branch an exception from the callback is only logged;
                        // failCallBack runs only for a request error.
                        try
                        {
                            if (loadSuccCallBack != null)
                            {
                                if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadProtoBufObjectAsync() 333|run| loadSuccCallBack"); }
                                loadSuccCallBack(dataObj);
                                if (BLDebug.isLog2FileEnable) { BLDebug.Log2File("[PerformanceCounter Loading] - 解压完配置全部时间：|Time.realtimeSinceStartup:"+ Time.realtimeSinceStartup); }

                            }
                            else
                            {
                                if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadProtoBufObjectAsync() 444|run| but loadSuccCallBack isnull"); }
                            }

                            succDeal = true;
                        }
                        catch (Exception ex)
                        {
                            Debug.LogWarning("WWWResLoadUtil.LoadProtoBufObjectAsync() 555|run| but ex=" + ex);
                            Debug.LogError(ex);
                        }

                    }
                    else
                    {
                        Debug.LogError("WWWResLoadUtil.LoadProtoBufObjectAsync() |www.isDone == False| " + Time.frameCount + "path: " + url + " | bytesDownloaded: " + www.bytesDownloaded + "|at|" + Time.frameCount + "|retryCount=" + retryCount);
                    }

                    if (www.error != null)
                    {
                        Debug.LogError("WWWResLoadUtil.LoadProtoBufObjectAsync() Load Faile: " + url + " | Error Is: " + www.error + " | URL:" + url + "|at|" + Time.frameCount + "|retryCount=" + retryCount);
                        if (failCallBack != null)
                        {
                            failCallBack(www.error);
                        }
                    }


                    www.Dispose();
                    www = null;

                    if (succDeal)
                    {
                        if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadProtoBufObjectAsync() 666|run|succ so break and return "+ retryCount); }
                        yield break;
                    }
                }
            }
            else
            {
                // The local path makes a single attempt and polls taskDone at the end of each
                // frame rather than at the next frame.
                byte[] bs = FileUtil.ReadAllBytes(url);

                if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadProtoBufObjectAsync() |ReadAllBytes| " + Time.frameCount + "|path: " + url + "|at|" + Time.frameCount); }


                ConfigLoaderTask<T> task = new ConfigLoaderTask<T>();
                task.LoadConfig(bs);



                while (task.taskDone != true)
                {
                    yield return new WaitForEndOfFrame();
                }
                T obj = task.obj;

                // Unlike the WWW branch, an exception from the toXML log call or from the callback
                // reaches failCallBack as its ToString() text.
                try
                {
                    if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("WWWResLoadUtil.LoadProtoBufObjectAsync() |ReadAllBytes| " + Time.frameCount + "|path: " + url + global::net.telderix.utils.StringUtil.toXML<T>(obj)); }
                    if (loadSuccCallBack != null)
                    {
                        loadSuccCallBack(obj);
                    }
                }
                catch (Exception ex)
                {
                    Debug.LogError(ex);
                    if (failCallBack != null)
                    {
                        failCallBack(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// The coroutine runs at once up to its first yield. On the local-file path, if the task is
        /// already done, no yield happens before the callback, so loadSuccCallBack can run before
        /// this method returns.
        /// </summary>
        public static void loadProtoBufObjectByWWW<T>(String url,
            System.Action<T> loadSuccCallBack,
            System.Action<string> failCallBack)
        {
            if (BLDebug.isLogWarningEnabled) { BLDebug.LogWarning("loadProtoBufObjectByWWW|" + typeof(T) + "|url=" + url); }
            Instance.StartCoroutine(LoadProtoBufObjectAsync<T>(url, loadSuccCallBack, failCallBack));

        }
    }
}
