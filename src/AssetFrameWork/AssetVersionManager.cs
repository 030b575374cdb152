/*
 * Runs incremental asset updates. InitUpdate reads the installed version, from the persistent copy
 * or else the streaming copy, then fetches the server's version list and queues one zip
 * DownloadTask for each newer version. Update runs every frame and starts the head task only once
 * isConfirmUpdate is set. DownloadUnzipFile drives a DownLoadAgent, watches for stalls, checks the
 * zip's size and MD5, unpacks it into perDataPath and records the new version; it then marks the
 * task finished so Update can dequeue it. When the queue is empty and inited is set, InitAssetInfo
 * loads the merged MD5 tables into AssetCache and sets finished.
 */
using net.telderix.common;
using net.telderix.common.util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using Telderix.UI;
using Telderix.Common;
//<summary>
//流程：初始化一个agent（Downloadtask）->启动线程下载数据->下载完成后解压资源包
//</summary>
using Compress;
using System.Security.Cryptography;
using UnityEngine.Networking;

namespace AssetFrameWork
{
    /// <summary>
    /// Init, the base class hook, only fills the static paths, so it must run before CheckUpdate or
    /// any path is used.
    /// </summary>
    public class AssetVersionManager: GecaoMonoBehaviourSingleton4UnityGolbal<AssetVersionManager>
	{
        /// <summary>
        /// This is a 0..1 fraction for the UI. Within one task it first follows the download, then
        /// restarts from the unpack ratio, so it can drop back after a download completes.
        /// </summary>
        private float _progress = 0f;
        public float progress
        {
            get
            {
                return _progress;
            }
            set
            {
                _progress = value;
            }
        }
                
        /// <summary>
        /// DownloadUnzipFile sets this. It is cleared by Update when the task finishes, by
        /// UpdateFail or by Reset. Update starts a new task only while it is null.
        /// </summary>
        private DownLoadAgent agent = null;
		/// <summary>
		/// InitAssetInfo sets this after loading the MD5 tables; it keeps Update from launching
		/// InitAssetInfo again.
		/// </summary>
		public  bool finished = false;
        public bool downFaid = false;
        /// <summary>
        /// Set at the end of InitUpdate. Until then an empty task queue does not mean the check is
        /// over, so Update does not start InitAssetInfo.
        /// </summary>
        public bool inited = false;
        /// <summary>
        /// Set inside InitAssetInfo after its one-second wait; only the first coroutine that sees
        /// it false does the work.
        /// </summary>
        public bool enterInitAsset = false;
        public bool isWindowShow = false;
        /// <summary>
        /// Queued tasks stay idle until this is true. UpdateFail clears it, so a failed task is not
        /// retried until it is set again.
        /// </summary>
        public bool isConfirmUpdate = false;
        public bool needUpdate = false;
        public List<IpInfo> ips = new List<IpInfo> ();
        public List<DownloadTask> tasks = new List<DownloadTask> ();
        public List<VersionInfo> versions = new List<VersionInfo> ();
        private static List<string> extractFiles = new List<string> ();
        /// <summary>
        /// serverURI, perDataPath and streamDataPath are filled by GenPaths and end with '/',
        /// because every caller appends file names directly.
        /// </summary>
        public static string serverURI = string.Empty;
        public static string perDataPath = string.Empty;
        public static string streamDataPath = string.Empty;
        private static string md5FileName = "md5.txt";
        private static string versionFileName = "version.txt";
        private static string androidZipFileName = "AndroidAB.zip";
        private static string androidVersionFileName = "AndroidAB.txt";
        /// <summary>
        /// When false, InitUpdate skips the server request, versions stays empty, and leftover zips
        /// in perDataPath are deleted.
        /// </summary>
        public static bool whetherUpdate = false;
        long tagVersion = 0;
        long localVersion = 0;
        /// <summary>
        /// This is the stall watch. freezeLength is the last byte count that grew and freezeTime
        /// the seconds since then; both reset when a task ends or is stopped.
        /// </summary>
        float freezeTime = 0;
        long freezeLength = 0;
        public string showStr = string.Empty;
        /// <summary>
        /// Seconds without new bytes before DownloadUnzipFile calls ShutDown on the agent.
        /// </summary>
        private float maxFreezeTime = 10f;

        public int unZipPercent = 0;

        //是否开始解压？
        public bool unZipFiling = true;
        /// <summary>
        /// downSize and totalSize read through to the running agent and report 0 while none is
        /// running.
        /// </summary>
        public float downSize
        {
            get
            {
                if (agent != null)
                {
                    return agent.downSize;
                }
                else
                {
                    return 0;
                }
            }
        }

        public float totalSize
        {
            get
            {
                if (agent != null)
                {
                    return agent.totalSize;
                }
                else
                {
                    return 0;
                }
            }
        }

        protected override void Init()
        {
            GenPaths();
        }

        private void Awake()
        {
            // isEditor is decided from the runtime platform: true only in the macOS or Windows
            // editor.
            if (Application.platform == RuntimePlatform.OSXEditor
                || Application.platform == RuntimePlatform.WindowsEditor)
            {
                isEditor = true;
            }
            else
            {
                isEditor = false;
            }
            // Raises ServicePointManager's per-host concurrent connection limit for every
            // WebClient or HttpWebRequest in the process.
            ServicePointManager.DefaultConnectionLimit = 50;
        }
        private List<string> deleteList = new List<string>();
        /// <summary>
        /// A candidate server endpoint for PingHost. floder is appended directly after the port, so
        /// any separator must be part of floder.
        /// </summary>
        public class IpInfo
        {
            public string ip;
            public int port;
            public string floder;

        }

        // Update is called once per frame
        void Update()
        {

            if (agent == null)
            {
                if (tasks.Count > 0)
                {

                    // StartCoroutine runs DownloadUnzipFile up to its first yield immediately, and
                    // that part assigns agent. The next frame therefore takes the else branch, and
                    // the same task is not started twice.
                    if (isConfirmUpdate)
                    {
                        DownloadTask task = tasks[0];
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.Log("进入更新下载：" + task.url + "|保存路径：" + task.savePath);
                        }
                        StartCoroutine(DownloadUnzipFile(task));
                    }

                }
                else
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log("更新初始化完成，进入初始化操作");
                    }

                    // InitAssetInfo waits a second before setting enterInitAsset, so this can
                    // launch several copies during that second. The re-check inside lets only the
                    // first one continue.
                    if (inited && !finished && !enterInitAsset)
                    {
                        StartCoroutine(InitAssetInfo());
                    }
                }

            }
            else
            {
                // Only a successful download and unpack sets task.finished. After a failure agent
                // is already null, so the task stays at index 0 and runs again once
                // isConfirmUpdate is set.
                if (agent.task.finished)
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log("下载完成：" + agent.task.url + "|保存路径：" + agent.task.savePath);
                    }

                    agent = null;
                    // Tasks run strictly front to back, so index 0 is always the one that just
                    // finished.
                    tasks.RemoveAt(0);
                    freezeLength = 0;
                    freezeTime = 0;
                }
            }
        }

        /// <summary>
        /// Tasks are appended, and Update consumes them from index 0, so the order of calls is the
        /// download and unpack order.
        /// </summary>
        public void AddDownloadTask(string url, string savePath, VersionInfo version)
        {
            DownloadTask task = new DownloadTask
            {
                url = url,
                savePath = savePath,
                finished = false,
                percent = 0,
                version = version
            };
            tasks.Add(task);
        }



        private IEnumerator InitAssetInfo()
        {
            yield return new WaitForSeconds(1.0f);

            //初始化Asset资源库信息

            if (!enterInitAsset)
            {
                enterInitAsset = true;
                // Merges the persistent md5.txt with every other .txt list in perDataPath, in
                // version order, and writes the result back (see UpGradeMd5).
                AssetCache.Instance.persistMd5Infos = UpGradeMd5(perDataPath, versions);
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("streaming md5Path :" + streamDataPath + md5FileName);
                }
                WWW md5Stream = new WWW(streamDataPath + md5FileName);
                yield return md5Stream;
                // A load error leaves streamingMd5Infos as it was; finished is still set below, so
                // the update flow never stalls here.
                if (string.IsNullOrEmpty(md5Stream.error))
                {
                    AssetCache.Instance.streamingMd5Infos = GetMD5List(md5Stream.text);
                }
                md5Stream.Dispose();

                finished = true;
            }
        }

        public void CheckUpdate()
        {
            StartCoroutine(InitUpdate());
        }

        private IEnumerator InitUpdate()
        {
            string persistVersionPath = perDataPath + versionFileName;
            string streamVersionPath = streamDataPath+ versionFileName;
            string serverVersionPath =  serverURI + versionFileName ;
            // The persistent version.txt is rewritten after each unpacked update, so it takes
            // priority over the streaming baseline. A missing or empty file leaves localVersion
            // unchanged (0 on first run). Non-numeric text makes Convert.ToInt64 throw, which ends
            // the coroutine before inited is set.
            if (FileUtil.Exists(persistVersionPath))
            {
                string persistText = FileUtil.ReadAllText(persistVersionPath);
                if (!string.IsNullOrEmpty(persistText))
                {
                    localVersion = Convert.ToInt64(persistText);
                }
            }
            else
            {
                WWW swww = new WWW(streamVersionPath);
                yield return swww;
                if (string.IsNullOrEmpty(swww.error))
                {
                    string text = swww.text;
                    if (!string.IsNullOrEmpty(text))
                    {
                        localVersion = Convert.ToInt64(text);
                    }
                }
                swww.Dispose();
            }

            versions = new List<VersionInfo>();
            if (whetherUpdate)
            {
                WWW www = new WWW(serverVersionPath);
                yield return www;
                if (string.IsNullOrEmpty(www.error))
                {
                    // A failed request leaves versions empty, which is handled the same as being
                    // up to date.
                    versions = GetUpdateZipFiles(localVersion, www.text);
                }
                www.Dispose();

                if (versions.Count > 0)
                {
                    for (int i = 0; i < versions.Count; i++)
                    {
                        VersionInfo version = versions[i];
                        showStr = "Version " + version.version;
                        // For version 12 this gives serverURI + "update/12.zip", saved as
                        // perDataPath + "12.zip". The queue follows the server file's line order.
                        string url = serverURI + "update/" + version.version + ".zip";
                        string savePath = perDataPath + version.version + ".zip";
                        AddDownloadTask(url, savePath, version);
                    }
                    needUpdate = true;
                }
            }

            // Setting inited lets Update treat an empty queue as finished checking and move on to
            // InitAssetInfo.
            inited = true;

            if(versions.Count > 0)
            {
                CaltariaWinManager.Show<UpdateVersionDialog>(versions);
            }
            else
            {
                //解压完成后把没用的小文件都删除嘛======================================
                DelZipFiles(perDataPath);
            }
        }



        private IEnumerator DownloadUnzipFile(DownloadTask task) 
        {
            // Assigned before the first yield so Update sees a running task in the same frame.
            agent = new DownLoadAgent() { task = task };
            agent.StartDownloadTask();
            while (!agent.isDone && string.IsNullOrEmpty(agent.error))
            {
                // Any growth in downloaded bytes resets the stall timer. freezeTime sums
                // Time.deltaTime, so the 10-second limit is in real seconds whatever the frame
                // rate.
                if (agent.downloadLength > freezeLength)
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log("下载进行中，没有卡住，当前进度：" + agent.progress);
                    }

                    freezeLength = agent.downloadLength;
                    freezeTime = 0;
                }
                else
                {
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.Log("下载卡主啦，卡在进度" + agent.progress + freezeTime + "秒啦！");
                    }

                    freezeTime += Time.deltaTime;
                    if (freezeTime > maxFreezeTime)
                    {
                        // After ShutDown the loop keeps polling until the agent reports done or an
                        // error, and the stall counters start again from zero.
                        agent.ShutDown();
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("进度卡主超过10s,主动停止下载");
                        }
                        freezeLength = 0;
                        freezeTime = 0;
                    }
                }
                progress = agent.progress;
                yield return new WaitForEndOfFrame();
            }

            // A transport error and a file that fails the size or MD5 check both go to UpdateFail.
            // A hash mismatch also deletes the zip inside IsDownLoadFileCorrect.
            if (!string.IsNullOrEmpty(agent.error)||
                !IsDownLoadFileCorrect(task.savePath,task.version))//下载出错|| 下载的文件不完整
            {
                downFaid = true;
                UpdateFail(task);
                yield break;
            }
            else
            {
                progress = 1;
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("download version done : " + task.version.version);
                }
            }

            // From here progress reports the unpack ratio processSize / fileSize instead of the
            // download.
            UPK.UnPackFolderAsync(task.savePath, perDataPath, (fileSize, processSize) =>
            {
                progress = (float)processSize / fileSize;
            });


            // Polls UPK's finished flag once per second, then treats any UPK.error text as a
            // failed update.
            while (!UPK.finished)
            {
                yield return new WaitForSeconds(1.0f);
            }
            if (!string.IsNullOrEmpty(UPK.error))
            {
                downFaid = true;
                UpdateFail(task);
                yield break;
            }
            //解压完成
            else
            {
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log("unzip version done : " + task.version.version);
                }
            }

            // The version file is rewritten after each unpacked zip, so a restart resumes after
            // the last completed version instead of reapplying it.
            localVersion = Convert.ToInt64(task.version.version);
            createFile(perDataPath+ versionFileName, task.version.version.ToString());
            // finished is set last, so Update dequeues the task only after its files and version
            // are written.
            task.finished = true;
            progress = 1;


        }

        void UpdateFail(DownloadTask task)
        {
            // Stops and drops the agent but leaves the task at the head of tasks. Clearing
            // isConfirmUpdate holds the whole queue until it is set again.
            agent.ShutDown();
            agent = null;

            //显示下载失败弹框
            CaltariaWinManager.Show<UpdateFailDialog>(task);
            isConfirmUpdate = false;
        }


        public void Reset()
        {
            // Drops the reference without calling ShutDown. Update then sees no running task and
            // restarts the head task once isConfirmUpdate is true.
            agent = null;
        }


        void DelZipFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        void DelZipFiles(string filePath)
        {
            // Searches the top level only; .zip files in subfolders stay.
            string[] fileNames = Directory.GetFiles(filePath,"*.zip", SearchOption.TopDirectoryOnly);
            foreach(string fileName in fileNames)
            {
               if(FileUtil.Exists(fileName))
                {
                    FileUtil.Delete(fileName);
                }
            }
        }

		/// <summary>
		/// Each line has the form version,length,md5[,Must]. Example: localVersion 3 and lines
		/// "3,100,aa" and "4,200,bb,Must" give one entry {4, 200, "bb", isMust true}. Missing
		/// fields keep their defaults, and fields past the fourth are ignored.
		/// </summary>
		List<VersionInfo> GetUpdateZipFiles(long localVersion, string serverVersionStr) 
        {
			List<VersionInfo> versions = new List<VersionInfo> ();
			// Stripping \r first makes CRLF and LF files split the same way, and blank lines are
			// skipped.
			serverVersionStr = serverVersionStr.Replace ("\r", string.Empty);
			string[] text = serverVersionStr.Split (new string[]{ "\n" }, StringSplitOptions.None);
            for (int i = 0; i < text.Length; i++)
            {
                if (string.IsNullOrEmpty(text[i]))
                    continue;
                string[] sub = text[i].Split(',');
                long version = 0;
                long zipFileLen = 0;
                string zipFileMd5 = string.Empty;
                bool isMust = false;//是否是必更文件
                for (int j = 0; j < sub.Length; j++)
                {
                    if (j == 0)
                    {
                        // Convert.ToInt64 throws on a non-numeric version or length, which aborts
                        // the whole parse and the InitUpdate coroutine.
                        version = Convert.ToInt64(sub[j]);
                    }
                    if (j == 1)
                    {
                        zipFileLen = Convert.ToInt64(sub[j]);
                    }
                    if (j == 2)
                    {
                        zipFileMd5 = sub[j];
                    }
                    if(j == 3)
                    {
                        // Only the exact, case-sensitive text Must marks a mandatory update.
                        isMust = sub[j] == "Must";
                    }
                }
                // Entries at or below the installed version are dropped; the rest keep the file's
                // order.
                if (version > localVersion)
                {
                    versions.Add(new VersionInfo { version = version, zipFileLen = zipFileLen, zipFileMd5 = zipFileMd5,isMust = isMust });
                }
            }
			return versions;
		}

        /// <summary>
        /// Starts from the persistent md5.txt and overlays every other top-level .txt file in
        /// perDataPath. A key found in a later file replaces the earlier value. The merged table is
        /// saved back to md5.txt and returned.
        /// </summary>
        Dictionary<string, string> UpGradeMd5(string floder, List<VersionInfo> updateVersions)
        {
            string perisitMd5File = floder + md5FileName;
            Dictionary<string, string> localDict = GetMD5ListFromFile(perisitMd5File);
            string[] files = Directory.GetFiles(floder, "*.txt", SearchOption.TopDirectoryOnly);
            // Sorting by numeric file name applies older lists first, so the newest version's
            // entry wins for each key.
            Array.Sort(files, CompareMd5ListFiles);

            for (int i = 0; i < files.Length; i++)
            {
                FileInfo fileInfo = new FileInfo(files[i]);
                // Skips the aggregate md5.txt and version.txt, so neither is merged into the
                // result.
                if (fileInfo.Name != md5FileName && fileInfo.Name != versionFileName)
                {
                    Dictionary<string, string> md5Dict = GetMD5ListFromFile(files[i]);

                    foreach (var kvp in md5Dict)
                    {
                        if (localDict.ContainsKey(kvp.Key))
                        {
                            localDict[kvp.Key] = kvp.Value;
                        }
                        else
                        {
                            localDict.Add(kvp.Key, kvp.Value);
                        }
                    }

                }
            }
            saveFile(perisitMd5File, localDict);

            return localDict;
        }
        /// <summary>
        /// Two numeric names compare as numbers: "9.txt" sorts before "10.txt", where ordinal
        /// string order would put "10" first. A non-numeric name such as md5.txt sorts before any
        /// numeric one, and two non-numeric names compare ordinally.
        /// </summary>
        private static int CompareMd5ListFiles(string a, string b)
        {
            long va, vb;
            bool na = long.TryParse(Path.GetFileNameWithoutExtension(a), out va);
            bool nb = long.TryParse(Path.GetFileNameWithoutExtension(b), out vb);
            if (na && nb) return va.CompareTo(vb);
            if (na != nb) return na ? 1 : -1;
            return string.CompareOrdinal(a, b);
        }

        /// <summary>
        /// Mutates dict1 in place, overwriting shared keys with dict2's values, and returns dict1
        /// itself.
        /// </summary>
        Dictionary<string, string> CombineDict(Dictionary<string, string> dict1, Dictionary<string, string> dict2)
        {
            foreach (KeyValuePair<string, string> kvp in dict2)
            {
                if (dict1.ContainsKey(kvp.Key))
                {
                    dict1[kvp.Key] = kvp.Value;
                }
                else
                {
                    dict1.Add(kvp.Key, kvp.Value);
                }
            }
            return dict1;
        }

        void DeleteList()
        {
            // Deletes every name GenDownList collected into deleteList under perDataPath. The list
            // is not cleared, so repeated calls revisit the same names, and the Exists check skips
            // ones already gone.
            for (int i = 0; i < deleteList.Count; i++)
            {
                string localPath = perDataPath + deleteList[i];
               if(FileUtil.Exists(localPath))
                {
                    FileUtil.Delete(localPath);
                }
            }
        }

        /// <summary>
        /// 检查本地安装路径下的数据是否更新
        /// </summary>

        bool CheckUpdated(Dictionary<string, string> md5Dict)
        {
            // Returns true at the first existing file whose hash differs from its listed value.
            // Missing files do not count as changed, and an empty dictionary gives false.
            foreach (KeyValuePair<string, string> kvp in md5Dict)
            {
                string localPath = perDataPath + kvp.Value;
                if (FileUtil.Exists(localPath))
                {
                    if (FileMd5.Md5Sum(localPath) != kvp.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Example: server {a→x1, b→y2}, persistent {a→x1, c→z3}, streaming {}. Here a is matched
        /// by value and rehashed, and x1 is downloaded only if the local hash differs. b is in
        /// neither local table, so y2 is downloaded. c is left over, so z3 goes to deleteList.
        /// localDictPer becomes {a→x1, b→y2}. An entry found only in the streaming table is neither
        /// downloaded nor added to the new persistent table.
        /// </summary>
        List<string> GenDownList(Dictionary<string, string> serverDict, Dictionary<string, string> localDictStream, ref Dictionary<string, string> localDictPer)
        {
            List<string> downList = new List<string>();
            Dictionary<string, string> newPersistDict = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> sDictKvp in serverDict)
            {
                if (localDictPer.ContainsValue(sDictKvp.Value))//存在相同文件
                {
                    string path = perDataPath + sDictKvp.Value;
                    string md5Str = FileMd5.Md5Sum(path);
                    if (md5Str != sDictKvp.Value)
                    {
                        downList.Add(sDictKvp.Value);
                    }
                    newPersistDict.Add(sDictKvp.Key, sDictKvp.Value);
                    // Removing matched keys leaves only stale persistent entries for the delete
                    // loop below.
                    localDictPer.Remove(sDictKvp.Key);
                }
                else if (!localDictStream.ContainsValue(sDictKvp.Value))//需要下载
                {
                    downList.Add(sDictKvp.Value);
                    newPersistDict.Add(sDictKvp.Key, sDictKvp.Value);
                }
            }

            foreach (KeyValuePair<string, string> dict in localDictPer)
            {
                deleteList.Add(dict.Value);
            }
            // Through ref, the caller's dictionary is replaced by the new persistent table.
            localDictPer = newPersistDict;

            return downList;
        }

        /// <summary>
        /// 移动list中包含的文件
        /// </summary>
        List<string> GenMoveList(Dictionary<string, string> dict)
        {
            // Collects listed files not yet present in perDataPath; existing files are left out
            // whatever their content.
            List<string> list = new List<string>();
            foreach (KeyValuePair<string, string> kvp in dict)
            {
                string localPath = perDataPath + kvp.Value;
               if(!FileUtil.Exists(localPath))
                {
                    list.Add(kvp.Value);//需要移动的文件
                }
            }
            return list;
        }

        /// <summary>
        /// 通过内容组成字典
        /// </summary>
        static Dictionary<string, string> GetMD5List(string content)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(content)) { return new Dictionary<string, string>(); }
            string downTxt = content.Replace("\r", string.Empty);
            string[] txtLines = downTxt.Split(new string[] { "\n" }, StringSplitOptions.None);//按行读取txt

            for (int i = 0; i < txtLines.Length; i++)
            {
                string[] md5 = txtLines[i].Split(',');
                // Only lines that split into exactly two comma fields are kept, so blank lines and
                // values containing commas are skipped. A repeated key makes Dictionary.Add throw.
                if (md5.Length == 2)
                {

                    dict.Add(md5[0], md5[1]);
                }
            }
            return dict;
        }
        static Dictionary<string, string> GetMD5ListFromFile(string path)
        {
            Dictionary<string, string> md5Dict = new Dictionary<string, string>();
            // A missing file gives an empty table. Otherwise the same two-field rule as GetMD5List
            // applies, including the throw on a repeated key.
            if (!FileUtil.Exists(path))
            {
                return new Dictionary<string, string>();
            }
            int index = 0;
            using (StreamReader sr = new StreamReader(path))
            {
                while (!sr.EndOfStream)
                {
                    string sLine = sr.ReadLine();
                    string[] md5 = sLine.Split(',');
                    if (md5.Length == 2)
                    {
                        index++;
                        md5Dict.Add(md5[0], md5[1]);
                    }
                }
            }
            return md5Dict;
        }

        Dictionary<string, string> CombineAndCheckDownLoad(Dictionary<string, string> list1, Dictionary<string, string> list2)
        {
            // The opposite merge to CombineDict: list2 keeps its own values and gains only keys it
            // lacks. list2 is mutated and returned.
            foreach (KeyValuePair<string, string> kvp in list1)
            {
                if (!list2.ContainsKey(kvp.Key))
                {
                    list2.Add(kvp.Key, kvp.Value);
                }
            }

            return list2;
        }


        /// <summary>
        /// 下载文件
        /// </summary>
        void DownList(List<string> files)
        {
            // Downloads one file at a time on the calling thread. Each relative name is fetched
            // from serverURI and written to the same name under perDataPath.
            for (int i = 0; i < files.Count; i++)
            {
                string url = serverURI + files[i];
                string localpath = perDataPath + files[i];

                downloadFile(url, localpath);
            }
        }

        static void createFile(string path, string content)
        {
            // Opened with append false, so any existing file is overwritten.
            using (StreamWriter sw = new StreamWriter(path, false))
            {
                sw.Write(content);
            }
        }
        static void saveFile(string path, Dictionary<string, string> content)
        {
            using (StreamWriter sw = new StreamWriter(path, false))
            {
                foreach (KeyValuePair<string, string> kvp in content)
                {
                    // Writes one key,value line per entry, the format GetMD5List and
                    // GetMD5ListFromFile read back.
                    sw.WriteLine(kvp.Key + "," + kvp.Value);
                }
            }
        }

        static void createFile(string path, AssetBundle content)
        {
            using (StreamWriter sw = new StreamWriter(path, false))
            {
                // Writes the text True or False depending on whether content is null; the bundle's
                // data is not written.
                sw.Write(content != null);
            }
        }

        static void createFile(string path, byte[] content)
        {
            Stream sw = null;
            FileInfo fileInfo = new FileInfo(path);
            if (fileInfo.Exists)
            {
                // FileMode.Create truncates an existing file, so shorter content leaves no old
                // bytes behind.
                sw = fileInfo.Open(FileMode.Create);
            }
            else
            {
                sw = fileInfo.Create();
            }
            sw.Write(content, 0, content.Length);
            // 关闭当前文件写入流
            sw.Close();
            sw.Dispose();
        }

        static void downloadFile(string url, string localPath)
        {
            using (WebClient wc = new WebClient())
            {
                //验证服务器证书回调
                ServicePointManager.ServerCertificateValidationCallback =
                delegate (object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    // Assigning this replaces the process-wide ServicePointManager handler, so it
                    // applies to every later HTTPS request, not only this one. It accepts a
                    // certificate only when there are no SSL policy errors.
                    return sslPolicyErrors == SslPolicyErrors.None;
                };
                // Blocks until the whole file is written or an exception is thrown.
                wc.DownloadFile(url, localPath);
            }
        }
        static string downloadFileStr(string url)
        {
            string str = string.Empty;
            using (WebClient wc = new WebClient())
            {
                //验证服务器证书回调
                ServicePointManager.ServerCertificateValidationCallback =
                delegate (object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                };
                str = wc.DownloadString(url);
            }
            return str;
        }

        /// <summary>
        /// 清空文件夹
        /// </summary>
        static void ClearFloder(string floder)
        {
            // A missing folder is created empty. Otherwise only its top-level files are deleted,
            // and subfolders stay.
            if (!Directory.Exists(floder))
            {
                Directory.CreateDirectory(floder);
            }
            else
            {
                string[] fileNames = Directory.GetFiles(floder, "*.*", SearchOption.TopDirectoryOnly);
                for (int j = 0; j < fileNames.Length; j++)
                {
                    if (FileUtil.Exists(fileNames[j]))
                    {
                        FileUtil.Delete(fileNames[j]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the largest first field over all non-empty lines: "3", "7,x" and "5" give 7.
        /// Empty text gives 0, and a non-numeric first field throws.
        /// </summary>
        static long GetVersion(string text)
        {
            string[] lines = text.Split(new string[] { "\n" }, StringSplitOptions.None);
            long maxVersion = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                if (!string.IsNullOrEmpty(lines[i]))
                {
                    string temp = lines[i].Replace("\r", string.Empty);
                    string[] version = temp.Split(',');
                    if (version.Length >= 1)
                    {
                        long temV = Convert.ToInt64(version[0]);
                        if (temV > maxVersion)
                        {
                            maxVersion = temV;
                            Debug.Log("########## deploy_log ########## asset version:" + maxVersion + "|" + i);
                        }
                    }
                }
            }
            return maxVersion;
        }

        public static bool isEditor = false;
        public bool CheckFileMd5(string path)
        {
            if (FileUtil.Exists(path))
            {
                string md5 = FileMd5.Md5Sum(path);

                // Passes only when the computed hash text appears somewhere in the path string,
                // that is, for files stored under a name that contains their own hash.
                if (path.Contains(md5))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("File : " + path + "Not Exists");
                }


                return false;
            }
        }

        private static void GenPaths()
        {
            serverURI = ResConfig.GetServerURI();
            perDataPath = Application.persistentDataPath + "/AssetBundle/AssetBundle_u5_en/Andriod/";
            streamDataPath = Application.streamingAssetsPath + "/AssetBundle/AssetBundle_u5_en/Andriod/";

            if (!Directory.Exists(perDataPath))
            {
                // Created up front so later writes of version.txt, md5.txt and zip files have a
                // target folder.
                Directory.CreateDirectory(perDataPath);
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("streamDataPath" + streamDataPath);
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("perDataPath" + perDataPath);
                }
            }

        }
        /// <summary>
        /// Tries the endpoints in list order and returns the first one a TcpClient connects to, as
        /// ip:port followed directly by floder. If every attempt throws, it returns string.Empty.
        /// </summary>
        static string PingHost(List<IpInfo> ips)
        {

            string realServerIp = string.Empty;
            foreach (IpInfo ii in ips)
            {
                try
                {
                    TcpClient client = new TcpClient(ii.ip, ii.port);
                    realServerIp = ii.ip + ":" + ii.port + ii.floder;
                    break;
                }
                catch (Exception e)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("Error pinging host:'" + ii.ip + ":" + ii.port + "' || error :" + e.ToString());
                    }
                }
            }

            return realServerIp;
        }

        /// <summary>
        /// 根据文件大小验证下载的文件是否完整
        /// </summary>
        static bool IsDownLoadFileCorrect(string filePath, VersionInfo vi)
        {
            bool flag = true;
            long length = 0;
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                length = fs.Length;
            }

            // A file shorter than zipFileLen fails without being deleted. A file at least that
            // long is hashed, and a hash mismatch fails and deletes it.
            if (length < vi.zipFileLen)
            {
                flag = false;
            }
            else
            {
                string md5c = FileMd5.Md5Sum(filePath);
                if (md5c != vi.zipFileMd5)
                {
                    flag = false;
                    //重新检查之后发现下载的文件是损坏的，从新尝试下载
                   
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);

                    }
                    
                }
                
            } 
            return flag;
        }
    }
}
