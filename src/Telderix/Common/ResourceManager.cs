/*
 * Maps resource names to Resources paths from a comma-separated "manifest" text asset and loads
 * them, either at once or as a queued async batch. Load first asks
 * UIResourcePersistentCacheManager and adds newly loaded objects to it when the persistence table
 * enables them for the platform. LoadAsync(List) only builds loadTasks and sets startLoadAsync;
 * Update then starts requests, records finished ones and recomputes progress each frame, and
 * isLoadAsyncDone reports when every task has a finished request.
 */
using System;
using System.Collections.Generic;
using Telderix.UI;
using com.gamebasics.util;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.Common
{
	public class ResourceManager : GecaoMonoBehaviourSingleton4UnityGolbal<ResourceManager>
	{
		/// <summary>
		/// Returns true only once a batch has started and every task holds a finished request; a
		/// task with no request yet makes it false. An empty list, such as after Update clears it
		/// or when no name was found, returns true at once.
		/// </summary>
		public bool isLoadAsyncDone
		{
			get{ 
				if (startLoadAsync) {
					for (int i = 0; i < loadTasks.Count; i++) {
						ResLoadTask task = loadTasks [i];
						if (task.loadRequest != null) {
							if (!task.loadRequest.isDone) //当有一个没有完成立即返回
								return false;
						} else  
							return false;
					}

					if (BLDebug.isLogEnabled)
						BLDebug.Log ("全部完成|realtimeSinceStartup" + Time.realtimeSinceStartup);
					return true;
				}
				return false;
			}
		}


		/// <summary>
		/// Pairs of resource name and Resources path, filled by Init; lookups scan the list in
		/// order.
		/// </summary>
		readonly List<KeyValuePair<string,string>> manifestPool=new List<KeyValuePair<string, string>>();
		public List<ResLoadTask> loadTasks=new List<ResLoadTask>();

		/// <summary>
		/// Requests started but not yet seen finishing; Update raises it when it starts one and
		/// lowers it when it records one as done.
		/// </summary>
		[NonSerialized] public int curTaskCount=0;

		/// <summary>
		/// 最大并发下载数
		/// </summary>
		public int maxLoadLimit =1;
		[NonSerialized] public float progress=0;
		bool startLoadAsync=false;
		int count=0;
		private bool IsContainMapping (string key)
		{
			KeyValuePair<string,string> mapping= manifestPool.Find (m => m.Key == key);
			// A default KeyValuePair has a null Key, so an empty Key means no match; a manifest
			// entry with an empty name is treated the same way.
			return !string.IsNullOrEmpty (mapping.Key);
		}

		/// <summary>
		/// Each manifest line reads "name,path". A name already present is skipped, so its first
		/// line wins; a line without a comma throws on mapping[1] and is logged and skipped without
		/// stopping the rest.
		/// </summary>
		protected override void Init ()
		{
			TextAsset resource = Resources.Load<TextAsset> ("manifest");
			if (resource != null) {
				string[] lines = resource.text.Split ('\n');
				for (int i = 0; i < lines.Length; i++) {
					try {
						string line = lines [i];
						if (string.IsNullOrEmpty (line))
							continue;

						string[] mapping = line.Split (',');
						string key = mapping [0];

						if (IsContainMapping (key)) {
							continue;
						}

						manifestPool.Add (new KeyValuePair<string, string> (mapping [0], mapping [1]));
					} catch (Exception ex) {
						if (BLDebug.isLogErrorEnabled)
							BLDebug.LogError ("Manifest映射读取出错|" + lines [i] + "|Ex:" + ex);
					}
				}

				if (BLDebug.isLogWarningEnabled)
					BLDebug.LogWarning ("manifest 加载成功");
			} else {
				if (BLDebug.isLogErrorEnabled)
					BLDebug.LogError ("Manifest load fail！");
			}
		}

		/// <summary>
		/// Returns the cached object when the persistence cache has one; otherwise resolves the
		/// name through the manifest and loads it with Resources.Load. An unknown name logs and
		/// returns null.
		/// </summary>
		public UnityEngine.Object Load (string resName)
		{
			UnityEngine.Object cachedRes =
				UIResourcePersistentCacheManager.Instance.GetCache (resName);
			if (cachedRes != null) {
				return cachedRes;
			}

			KeyValuePair<string,string> mapping = manifestPool.Find (m => m.Key == resName);


			if (string.IsNullOrEmpty (mapping.Key)) {
				if (BLDebug.isLogErrorEnabled)
					BLDebug.LogErrorFormat ("资源{0} 不存在", resName);
				return null;
			}
			long l1=TimeUtil.currentTimeMillis ();
			UnityEngine.Object unityObj = Resources.Load (mapping.Value);
			if (resName == "PreLoad_ZUI.BG.ui_loading_beijing1") {
				Debug.LogError ("");
			}
			long l2=TimeUtil.currentTimeMillis ();
			if (BLDebug.isLogEnabled)
				BLDebug.LogFormat ("[PerformanceCounter] - Resources加载 {1} 耗时 {0}", l2 - l1, resName);
			// Caching objects the persistence table enables lets later calls return them from the
			// cache check above instead of loading again.
			if (unityObj != null && CheckIfIsPersistentTarget (unityObj.name)) {
				UIResourcePersistentCacheManager.Instance.AddObjectForPersistence (unityObj);

			}
			return unityObj;
		}

		/// <summary>
		/// Replaces any previous task list and marks the batch started; no request is issued here,
		/// since Update starts them one frame at a time.
		/// </summary>
		public void LoadAsync (List<string> tasks)
		{
			loadTasks = new List<ResLoadTask> ();
			for (int i = 0; i < tasks.Count; i++) {
				string name = tasks [i];
				// A name missing from the manifest is logged and left out of the batch.
				KeyValuePair<string,string> mapping = manifestPool.Find (m => m.Key == name);
				if (string.IsNullOrEmpty (mapping.Key)) {
					if (BLDebug.isLogErrorEnabled)
						BLDebug.LogErrorFormat ("资源{0} 不存在", name);
					continue;
				}
				ResLoadTask task = new ResLoadTask{ name = name, loadPath = mapping.Value };
				loadTasks.Add (task);
			}
				
			if (BLDebug.isLogErrorEnabled)
				BLDebug.LogError ("开始加载 Res 窗口！");
			startLoadAsync = true;
		}

		/// <summary>
		/// Starts one Resources.LoadAsync for the task's mapped path and keeps the request on the
		/// task, which is how Update tells started tasks from waiting ones.
		/// </summary>
		public void LoadAsync (ResLoadTask task)
		{
			task.loadRequest = Resources.LoadAsync (task.loadPath);		
		}

		/// <summary>
		/// Returns component T of the loaded prefab asset itself, not of an instance. A missing
		/// resource, a non-GameObject asset or an exception logs and returns null.
		/// </summary>
		public T Load<T> (string resName) where T : UnityEngine.Object
		{
			try {
				UnityEngine.Object obj = Load (resName);
				GameObject gb = obj as GameObject;
				if (gb) {
					T com = gb.GetComponent<T> ();
					if (com == null && BLDebug.isLogErrorEnabled)
						BLDebug.LogErrorFormat ("资源{0}没有请求的组件{1}", resName, typeof(T));
					return com;
				}
 

				if (BLDebug.isLogErrorEnabled)
					BLDebug.LogErrorFormat ("资源{0}不是GameObject对象", resName);

			} catch (Exception e) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("ResourceManager.Load出错" + typeof(T) + "|" + resName + "|ex=" + e);
				}
				if (BLDebug.isLogExceptionEnabled)
					BLDebug.LogException (e);
			}

			return null;
		}

		/// <summary>
		/// Loads the prefab, instantiates it and returns component T of the new instance; the first
		/// null check only logs, and the Unity bool check after it is the one that returns.
		/// </summary>
		public T LoadAndInstantiate<T> (string resName) where T : UnityEngine.Object
		{
			UnityEngine.Object prefab = Load (resName);

			if (prefab == null) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("obj == null|LoadAndInstantiate|" + resName + "|" + typeof(T).FullName);

				}
			}
			if (!prefab) {

				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("LoadAndInstantiate|出错11|" + typeof(T) + "|name=" + resName);
				}
				return null;
			}
			long l1=TimeUtil.currentTimeMillis ();
			// The as cast yields null when the loaded asset is not a GameObject, which the next
			// check handles.
			GameObject go = UnityEngine.Object.Instantiate (prefab) as GameObject;
			long l2=TimeUtil.currentTimeMillis ();
			if (BLDebug.isLogEnabled)
				BLDebug.LogFormat ("[PerformanceCounter] - Resources实例化 {1} 耗时 {0}", l2 - l1, resName);
			if (!go) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat ("资源{0}不能被实例化", resName);

					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError ("LoadAndInstantiate|出错22|" + typeof(T) + "|name=" + resName);

					}
				}

				return null;
			}

			T com = go.GetComponent<T> ();

			if (!com) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat ("资源{0}上无{1}组件", resName, typeof(T).Name);

					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError ("LoadAndInstantiate|出错33|" + typeof(T) + "|name=" + resName);
					}
				}
				// The instance is destroyed because the caller gets null and would have no handle
				// to remove it.
				UnityEngine.Object.Destroy (go);
				return null;
			}

			return com;
		}

		/// <summary>
		/// The first row whose resourceName matches decides: androidEnable on Android and in the
		/// Windows editor, iosEnable on iPhone, and false on any other platform or when no row
		/// matches.
		/// </summary>
		private bool CheckIfIsPersistentTarget (string targetObjectName)
		{
			List<TuiResousourcepersistence4Proto> list = TuiResousourcepersistence4ProtoArrayCsvHelper.GetList ();
			for (int i = 0; i < list.Count; i++) {
				if (list [i].resourceName == targetObjectName) {
					if(Application.platform == RuntimePlatform.Android){
						return list [i].androidEnable > 0;
					}
					else if(Application.platform == RuntimePlatform.IPhonePlayer)
						return list [i].iosEnable > 0;
					else if(Application.platform == RuntimePlatform.WindowsEditor)
						return list [i].androidEnable > 0;
					return false;
				}
			}
			return false;

		}

		public void UnloadUnusedAssets ()
		{
			// The returned operation is discarded, so callers cannot wait for the unload to
			// finish.
			Resources.UnloadUnusedAssets ();
		}

		/// <summary>
		/// For each task, a request seen finished is recorded once: its asset goes to the
		/// persistence cache, isDone is set and curTaskCount drops. A task without a request is
		/// started when the limit allows, and the list is cleared once every task is done.
		/// </summary>
		void Update ()
		{
			count++;
			bool isAllDone = true;
			// Progress is rebuilt every frame. Each task weighs 1/loadTasks.Count, and in-flight tasks are
			// scaled by their request progress. With 4 tasks, 2 done and one at 0.5, progress is
			// 0.625.
			progress = 0;
			// Set when a request is recorded as finished this frame; tasks later in the loop then
			// start nothing until the next Update.
			bool 最大并发限制 = false;
			if (startLoadAsync) {
				for (int i = 0; i < loadTasks.Count; i++) {
					ResLoadTask task = loadTasks [i];
					if (task.loadRequest != null) {
						// Tasks already recorded only add their share, so curTaskCount is lowered
						// once per task.
						if (task.isDone) {
							progress += 1.0f / loadTasks.Count;
						} else if (task.loadRequest.isDone) {
							UnityEngine.Object obj = task.loadRequest.asset;
							if (BLDebug.isLog2FileEnable) {
								BLDebug.Log2File ("[PerformanceCounter Loading] - 窗口加载完成：" + task.name + "|TimeUtil.currentTimeMillis"
									+ TimeUtil.currentTimeMillis () + "|Time.realtimeSinceStartup:" + Time.realtimeSinceStartup);
							}

							UIResourcePersistentCacheManager.Instance.AddObjectForPersistence (obj);

							progress += 1.0f / loadTasks.Count;
							task.isDone = true;
							最大并发限制 = true;
							curTaskCount--;
						} else {
							isAllDone = false;
							progress += task.loadRequest.progress / loadTasks.Count;
						}
					} else {
						isAllDone = false;

						// Because the test is <=, a request starts while the count equals the
						// limit: with maxLoadLimit 1, tasks 0 and 1 both start (count 0, then 1)
						// and task 2 waits at count 2.
						if (!最大并发限制 && curTaskCount <= maxLoadLimit) {
							LoadAsync (task);
							curTaskCount++;
							if (BLDebug.isLog2FileEnable) {
								
								BLDebug.Log2File ("[PerformanceCounter Loading] - 窗口开始加载：" + task.name + " | TimeUtil.currentTimeMillis"
									+ TimeUtil.currentTimeMillis () + "|Time.realtimeSinceStartup:" + Time.realtimeSinceStartup);
							}
						}
					}



				}

				// After clearing, later frames find no tasks, so progress falls back to 0 while
				// isLoadAsyncDone returns true.
				if (isAllDone)
					loadTasks.Clear ();
			}
		}



		/// <summary>
		/// One entry of an async batch: loadRequest stays null until Update starts it, and isDone
		/// turns true the first time Update sees that request finished.
		/// </summary>
		public class ResLoadTask
		{
			public bool isDone;
			public string name = string.Empty;
			public string loadPath = string.Empty;
			public ResourceRequest loadRequest;
		}
	}
}
