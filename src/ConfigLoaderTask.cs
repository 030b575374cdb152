/*
 * Decodes a byte buffer into T via ProtoBufUtil on a new thread. Callers poll the volatile
 * taskDone flag, which is written after obj, before reading obj.
 */
using net.telderix.common.util;
using System.Threading;

    public class ConfigLoaderTask<T>
    {
        /// <summary>
        /// 加载配置线程是否已经完成
        /// </summary>
        public volatile bool taskDone = false;
        public T obj;
        public void LoadConfig(byte[] buffer)
        {
            Thread loadThread = new Thread(
                    new ThreadStart(() =>
                    {
                        obj = ProtoBufUtil.ProtoBufFromBytes<T>(buffer);
                        taskDone = true;
                    })
                );
            loadThread.Start();
        }
    }
