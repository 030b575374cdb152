/*
 * Copies task.url into task.savePath on a background thread, so the caller can poll it without
 * blocking. StartDownloadTask needs task set first; Download copies the response in 64 KB chunks
 * and adds each to the byte count and to task.percent. The worker thread writes the counts through
 * Interlocked and the flags are volatile, because the main thread reads them while the copy runs.
 * ShutDown only raises a flag that the copy loop checks.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace AssetFrameWork
{
    /// <summary>
    /// Downloads one update package (task.url to task.savePath) on a background thread. The
    /// update coroutine polls isDone, error and the byte counts each frame, and shuts the agent
    /// down when no bytes arrive for too long.
    /// </summary>
    public class DownLoadAgent
    {
        public DownloadTask task;

        private long _downloadLength;
        private long _totalLength;
        private volatile bool _isDone;
        private volatile string _error;
        private volatile bool shutDown;
        private Thread thread;

        public long downloadLength { get { return Interlocked.Read(ref _downloadLength); } }

        public bool isDone { get { return _isDone; } }

        public string error { get { return _error; } }

        /// <summary>0 to 1; 0 while the size is not known.</summary>
        public float progress
        {
            get
            {
                long total = Interlocked.Read(ref _totalLength);
                // Example: 3 MB of 12 MB gives 0.25. A response with no known length keeps the
                // total at 0, so this stays 0 until the end.
                return total > 0 ? (float)downloadLength / total : 0f;
            }
        }

        /// <summary>MB downloaded.</summary>
        public float downSize { get { return downloadLength / 1048576f; } }

        /// <summary>MB in the package.</summary>
        public float totalSize { get { return Interlocked.Read(ref _totalLength) / 1048576f; } }

        public void StartDownloadTask()
        {
            thread = new Thread(Download);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Stops the download; a download not yet done ends with an error.</summary>
        public void ShutDown()
        {
            shutDown = true;
            // A finished download, or one whose real failure message is already set, keeps that
            // state.
            if (!_isDone && string.IsNullOrEmpty(_error))
            {
                _error = "download shut down";
            }
        }

        private void Download()
        {
            try
            {
                string dir = Path.GetDirectoryName(task.savePath);
                if (!string.IsNullOrEmpty(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                WebRequest request = WebRequest.Create(task.url);
                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = new FileStream(task.savePath, FileMode.Create, FileAccess.Write))
                {
                    Interlocked.Exchange(ref _totalLength, Math.Max(0L, response.ContentLength));
                    byte[] buffer = new byte[64 * 1024];
                    int read;
                    // The flag is read only before each read, so a shutdown takes effect after the
                    // current chunk, and the partly written file stays on disk.
                    while (!shutDown && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                        Interlocked.Add(ref _downloadLength, read);
                        task.percent = progress;
                    }
                }
                if (!shutDown)
                {
                    // When the size was unknown, the bytes received become the total, so progress
                    // reads 1 afterwards.
                    if (Interlocked.Read(ref _totalLength) == 0)
                    {
                        Interlocked.Exchange(ref _totalLength, downloadLength);
                    }
                    task.percent = 1f;
                    _isDone = true;
                }
            }
            catch (Exception e)
            {
                // A failure at any step, from creating the folder to writing the file, leaves
                // isDone false.
                _error = e.Message;
            }
        }
    }
}
