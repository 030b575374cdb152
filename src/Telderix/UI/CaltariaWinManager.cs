/*
 * Builds and runs the game's UI window layer. On init it creates a UIRoot holding a fresh
 * EventSystem and a Windows parent node. Windows are then handed out by name: each is created on
 * its first request and cached in a pool. Opening and closing go through an open stack, which
 * decides the head window and the display layers that pooled windows get, while static events and
 * a running log count opens, closes, crashes and destroys. Data-change notifications only set a
 * dirty flag, and Update refreshes active windows once that flag has aged past a short wait.
 * Update also switches layering to a performance mode when the head window has stayed put for five
 * seconds.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.NewPk;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;

namespace Telderix.UI
{
    /// <summary>
    /// A per-scene singleton through its base class. Init registers data listeners and OnRelease
    /// removes the same ones, so the two must be kept in step.
    /// </summary>
    public class CaltariaWinManager : GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>
    {
        /// <summary>
        /// Milliseconds that a stack-head window must stay open, measured with currentTimeMillis,
        /// before Update applies performance-mode layering; 5000 is five seconds.
        /// </summary>
        private const long Max_Enter_Stack_Window_Performance_Mode_WaitTime = 5000;

        // Content在显示时如果同时有较多数据刷新，会因为多次排版导致难以流畅显示
        // 此处通过延迟缓存刷新事件的方式进行优化
        private const long minWaitTime = 200L;

        /// <summary>
        /// Static, so subscribers outlive any one manager instance; each invocation passes the
        /// window name.
        /// </summary>
        public static WindowRunningEvent onWindowOpened = new WindowRunningEvent();
        public static WindowRunningEvent onWindowClosed = new WindowRunningEvent();
        /// <summary>
        /// Shared counters and error records for every window, printed by PrintLogs and on
        /// application quit.
        /// </summary>
        public static WindowRunningLog runningLog = new WindowRunningLog();

        /// <summary>
        /// 存储数据已经被更改，在这种情况下，窗口【暂定】不会立刻进行数据刷新。只有到未来某个时间，以此来优化刷新效率。
        /// </summary>
        private bool isDirtyContent;

        /// <summary>
        /// Server time of the first change in the current dirty period. Later changes do not move
        /// it, so a steady stream of notifications cannot hold a refresh back beyond minWaitTime.
        /// </summary>
        private long startTimestamp;
        /// <summary>
        /// Parent of every created window instance; CreateUIWindow attaches to it and
        /// TryDestroyExceptionObject scans its children.
        /// </summary>
        private Transform windowsNode;

        /// <summary>
        /// Holds the order of stacked windows and supplies the head name and the open track used
        /// for layering.
        /// </summary>
        private readonly WindowOpenStack winOpenStack = new WindowOpenStack();
        /// <summary>
        /// Cache of created windows keyed by name; GetWindow reads it before creating anything.
        /// </summary>
        private readonly WindowPool windowPool = new WindowPool();

        /// <summary>
        /// Type names flagged by MarkExceptionWindow. GetWindow consumes each entry the next time
        /// it creates a window with that name.
        /// </summary>
        private readonly List<string> exceptionWindowList = new List<string>();
        /// <summary>
        /// Snapshot of the stack head taken after each open or close; null when the stack is empty.
        /// Update reads it for the performance-mode switch.
        /// </summary>
        private LastOpenStackWindow lastOpenStackWindow;

        private class LastOpenStackWindow
        {
            public string windowName;
            public long openTime;
            /// <summary>
            /// Set once Update has applied performance mode, so the switch happens at most once per
            /// snapshot.
            /// </summary>
            public bool hasActivatePerformanceMode;
        }

        public CaltariaWinManager()
        {
        }

        /// <summary>
        /// Only the first change of a period records the timestamp; repeated calls while already
        /// dirty leave the timer alone.
        /// </summary>
        private void SetDirty()
        {
            if (!isDirtyContent)
            {
                isDirtyContent = true;
                startTimestamp = TimeUtil.serverTime;
            }
        }

        public bool IsWindowOpend(string winName)
        {
            return windowPool.IsWindowOpend(winName);
        }

        public string GetPreWin<T>() where T : UIWindow
        {
            return winOpenStack.GetPreWin<T>();
        }

        public string GetPreWin(string windowName)
        {
            return winOpenStack.GetPreWin(windowName);
        }

        /// <summary>
        /// The same pair array also feeds UpdateDisplayLayer and the performance-mode layering.
        /// </summary>
        public KeyValuePair<int, string>[] GetWinOpenTrack()
        {
            return winOpenStack.GetWinOpenTrack();
        }

        /// <summary>
        /// Order matters: the Windows node must exist before any GetWindow call, because
        /// CreateUIWindow attaches new windows to it. The string keys passed here must match those
        /// used in OnRelease.
        /// </summary>
        protected override void Init()
        {
            var uiRoot = new GameObject("UIRoot").transform;
            CreateEventSystemNode(uiRoot);
            windowsNode = CreateWindowsNode(uiRoot);

            CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>(
                "OnDataNotifyBackPackItemInfoChanged",
                OnDataNotifyBackPackItemInfoChanged);

            CaltariaUnityEventManager.AddListener<DataNotifyMechaFightValueChanged>(
                "OnDataNotifyMechaFightValueChanged",
                OnDataNotifyMechaFightValueChanged);

            CaltariaUnityEventManager.AddListener<DataNotifyLeaderFightValueChanged>(
                "OnDataNotifyLeaderFightValueChanged",
                OnDataNotifyLeaderFightValueChanged);

            CaltariaUnityEventManager.AddListener<DataNotifyEquipItemInfoChanged>(
                "OnDataNotifyEquipItemInfoChanged",
                OnDataNotifyEquipItemInfoChanged);

            CaltariaUnityEventManager.AddListener<DataNotifyConsumptionGoodsInfoChanged>(
                "OnDataNotifyConsumptionGoodsInfoChanged",
                OnDataNotifyConsumptionGoodsInfoChanged);
        }

        /// <summary>
        /// Mirrors Init one for one, with the same keys and handlers. A listener added in Init
        /// without a matching removal here would stay registered.
        /// </summary>
        protected override void OnRelease()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>(
                "OnDataNotifyBackPackItemInfoChanged",
                OnDataNotifyBackPackItemInfoChanged);

            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaFightValueChanged>(
                "OnDataNotifyMechaFightValueChanged",
                OnDataNotifyMechaFightValueChanged);

            CaltariaUnityEventManager.RemoveListener<DataNotifyLeaderFightValueChanged>(
                "OnDataNotifyLeaderFightValueChanged",
                OnDataNotifyLeaderFightValueChanged);

            CaltariaUnityEventManager.RemoveListener<DataNotifyEquipItemInfoChanged>(
                "OnDataNotifyEquipItemInfoChanged",
                OnDataNotifyEquipItemInfoChanged);

            CaltariaUnityEventManager.RemoveListener<DataNotifyConsumptionGoodsInfoChanged>(
                "OnDataNotifyConsumptionGoodsInfoChanged",
                OnDataNotifyConsumptionGoodsInfoChanged);
        }

        private void CreateEventSystemNode(Transform uiRoot)
        {
            // Every EventSystem already in the scene is removed first, so the one created below is
            // the one left. Destroy takes effect at the end of the frame, so the old objects still
            // exist during this call.
            EventSystem[] eventSystem = FindObjectsOfType<EventSystem>();
            if ((null != eventSystem) && (eventSystem.Length > 0))
            {
                for (int i = 0; i < eventSystem.Length; i++)
                {
                    if (null != eventSystem[i])
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning (i + "移除已经存在的EventSystem " + eventSystem[i].name);
                        }
                        Destroy(eventSystem[i].gameObject);
                    }
                }
            }

            var eventSystemNode = new GameObject("EventSystem");
            eventSystemNode.AddComponent<EventSystem>();
            eventSystemNode.AddComponent<StandaloneInputModule>();
            eventSystemNode.transform.SetParent(uiRoot);
        }

        private Transform CreateWindowsNode(Transform uiRoot)
        {
            Transform windows;
            windows = new GameObject("Windows").transform;
            windows.SetParent(uiRoot);
            // The Windows node sits at y = 100 in world space; each window is normalized under it
            // when created.
            windows.position = new Vector3(0f, 100f, 0f);
            return windows;
        }

        private void OnDataNotifyConsumptionGoodsInfoChanged(
            DataNotifyConsumptionGoodsInfoChanged t)
        {
            SetDirty();
        }

        private void OnDataNotifyEquipItemInfoChanged(DataNotifyEquipItemInfoChanged t)
        {
            SetDirty();
        }

        private void OnDataNotifyLeaderFightValueChanged(
            DataNotifyLeaderFightValueChanged t)
        {
            // A leader fight-value change marks windows dirty only when noShow is 0; any other
            // value skips the refresh.
            if (t.noShow == 0)
            {
                SetDirty();
            }
        }

        private void OnDataNotifyMechaFightValueChanged(DataNotifyMechaFightValueChanged t)
        {
            SetDirty();
        }

        private void OnDataNotifyBackPackItemInfoChanged(
            DataNotifyBackPackItemInfoChanged t)
        {
            SetDirty();
        }

        /// <summary>
        /// Creates and caches each named window through GetWindow and reports progress after each
        /// item as (i + 1) / count. For example, four names report 0.25, 0.5, 0.75 and 1.0. A
        /// window that fails still counts, because GetWindow returns null rather than throwing.
        /// </summary>
        public void PreloadWindows(List<string> windowNames, Action<float> onLoadedOneItem)
        {
            long time1 = TimeUtil.currentTimeMillis();

            for (int i = 0; i < windowNames.Count; i++)
            {
                GetWindow(windowNames[i]);
                if (null != onLoadedOneItem)
                {
                    // The 1f forces float division; with integers every step before the last would
                    // be 0.
                    var p = (i + 1f)/windowNames.Count;
                    onLoadedOneItem(p);
                }
            }

            // An empty list still reports 1.0 once, so a caller waiting for completion is not left
            // hanging.
            if (windowNames.Count == 0 && (null != onLoadedOneItem))
            {
                onLoadedOneItem(1.0f);
            }
            long time2 = TimeUtil.currentTimeMillis();
            if (BLDebug.isLogEnabled)
            {
                BLDebug.LogFormat(
                    "[PerformanceCounter] - Window预加载 {1}个 Window 耗时 {0}ms", 
                    time2 - time1, 
                    windowNames.Count);
            }
        }

        public bool IsWindowAtStackHead(UIWindow window)
        {
            return IsWindowAtStackHead(window.name);
        }

        /// <summary>
        /// True only when the name equals the stack-head name; string equality compares by value.
        /// </summary>
        public bool IsWindowAtStackHead(string windowName)
        {
            var headWindowName = winOpenStack.GetStackHeadWindowName();
            return headWindowName == windowName;
        }

        private void Update()
        {
            if (isDirtyContent)
            {
                long time = TimeUtil.serverTime;
                // The flag is cleared before the refresh, so a notification raised during the
                // refresh starts a new period with a new timestamp.
                if (time - startTimestamp > minWaitTime)
                {
                    isDirtyContent = false;
                    windowPool.InvokeRefreshContentForActiveWindows();
                }
            }

            // for 显示模式切换
            if (lastOpenStackWindow != null && !lastOpenStackWindow.hasActivatePerformanceMode)
            {
                // For example, if the head opened at 10000 ms, then at 15001 ms the difference is
                // 5001, which exceeds 5000, and the check below runs.
                long diff = TimeUtil.currentTimeMillis() - lastOpenStackWindow.openTime;
                if (diff > Max_Enter_Stack_Window_Performance_Mode_WaitTime)
                {
                    var stackData = winOpenStack.GetFirstWindowStackData();
                    // Performance mode applies only if the recorded head is still the first stack
                    // entry and the pool still reports it open. Otherwise the flag stays false and
                    // this check repeats every frame.
                    if (stackData.Value == lastOpenStackWindow.windowName &&
                        IsWindowOpend(lastOpenStackWindow.windowName))
                    {
                        KeyValuePair<int, string>[] keyValuePairs = winOpenStack.GetWinOpenTrack();
                        windowPool.UpdateDisplayLayerOnPerformanceMode(keyValuePairs);
                        // Marks the switch as done for this snapshot; the next open or close
                        // builds a fresh snapshot and restarts the wait.
                        lastOpenStackWindow.hasActivatePerformanceMode = true;
                    }
                }
            }
        }

        /// <summary>
        /// Matching uses Contains, so every scene root and every window node whose name contains
        /// prefabName is destroyed immediately. For example, "Bag" also matches "BagWindow".
        /// </summary>
        private static void TryDestroyExceptionObject(string prefabName)
        {
            //1检查场景根节点是否有残余
            var rootNodes = UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects();
            foreach (var root in rootNodes)
            {
                if (root.name.Contains(prefabName))
                {
                    DestroyImmediate(root.gameObject, true);
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.LogFormat("在根节点找到残余的故障窗体实例 {0}，开始执行清理程序", prefabName);
                    }
                }
            }

            //2检查位于Windows节点下的窗体
            for (int i = Instance.windowsNode.childCount - 1; i >= 0; i--)
            {
                // The loop runs backwards because DestroyImmediate removes the child at once,
                // which would shift the indices of the remaining children in a forward loop.
                var windowNode = Instance.windowsNode.GetChild(i);
                if (windowNode.name.Contains(prefabName))
                {
                    DestroyImmediate(windowNode.gameObject, true);
                    if (BLDebug.isLogEnabled)
                    {
                        BLDebug.LogFormat(
                            "在Windows节点找到残余的故障窗体实例 {0}，开始执行清理程序", prefabName);
                    }
                }
            }
        }

        /// <summary>
        /// Loads and instantiates the prefab, names it after winName so that pool and stack lookups
        /// by name match, and keeps it inactive until an open request activates it. Texture logging
        /// runs only when the PlayerPrefs key WinDebugOption is 1.
        /// </summary>
        private UIWindow CreateUIWindow(string winName)
        {
            int numOfTextureBefore = 0;
            int numOfSpriteBefore = 0;
            Texture[] textures = new Texture[0];
            List<string> textureListBefore = new List<string>();

            if (PlayerPrefs.GetInt("WinDebugOption", 0) == 1)
            {
                RecordTextureLogBeforeCreateNewWindow(
                    winName,
                    out numOfSpriteBefore,
                    out numOfTextureBefore,
                    out textures,
                    out textureListBefore);
            }

            var uiWin = ResourceManager.Instance.LoadAndInstantiate<UIWindow>(winName);
            uiWin.name = winName;
            uiWin.gameObject.SetActive(false);
            uiWin.transform.SetParent(windowsNode);
            uiWin.transform.Normalize();

            if (null != uiWin)
            {
                var scaler = uiWin.GetComponent<CanvasScaler>();
                if (scaler)
                {
                    // The window's root CanvasScaler, when present, is set to Expand.
                    scaler.screenMatchMode = CanvasScaler.ScreenMatchMode.Expand;
                }
            }

            // 测试是否存在纹理泄露
            if (PlayerPrefs.GetInt("WinDebugOption", 0) == 1)
            {
                RecordTextureLogAfterCreateWindow(
                    winName,
                    textureListBefore,
                    numOfTextureBefore,
                    numOfSpriteBefore);
            }
            return uiWin;
        }

        /// <summary>
        /// Builds a list of distinct texture names after creation, drops every name that existed
        /// before, then sums width * height over each texture object whose name is new. For
        /// example, a new 256x256 and a new 128x128 give 65536 + 16384 = 81920. Several objects
        /// that share one new name are each counted.
        /// </summary>
        private static void RecordTextureLogAfterCreateWindow(
            string winName,
            List<string> TextureListBefore,
            int tCountBefore,
            int sCountBefore)
        {
            int sCountAfter = Resources.FindObjectsOfTypeAll<Sprite>().Length;
            int tCountAfter = Resources.FindObjectsOfTypeAll<Texture>().Length;

            List<string> TextureListAfter = new List<string>();
            var tObs = Resources.FindObjectsOfTypeAll<Texture>();
            for (int i = 0; i < tObs.Length; i++)
            {
                var textureName = tObs[i].name;
                if (!TextureListAfter.Contains(textureName))
                {
                    TextureListAfter.Add(textureName);
                }
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(winName + "加载后纹理列表里个数：" + TextureListAfter.Count);
            }

            for (int i = 0; i < TextureListBefore.Count; i++)
            {
                TextureListAfter.Remove(TextureListBefore[i]);
            }
            int pixelAfter = 0;
            tObs = Resources.FindObjectsOfTypeAll<Texture>();
            for (int i = 0; i < tObs.Length; i++)
            {
                var textureName = tObs[i].name;
                if (TextureListAfter.Contains(textureName))
                {
                    pixelAfter += tObs[i].width*tObs[i].height;
                }
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(
                    winName + "加载前纹理数:" + tCountBefore + "|精灵数:" + sCountBefore +
                    ",加载后纹理数:" + tCountAfter + "|精灵数:" + sCountAfter + "|纹理数差" +
                    (tCountAfter - tCountBefore) + "|精灵数差" + (sCountAfter - sCountBefore) + "|纹理差的像素:" +
                    pixelAfter + "|纹理数差的列表" + TextureListAfter.Count + "|" +
                    StringUtil.ToString<string>(TextureListAfter) + "|TextureListBefore==" + TextureListBefore.Count +
                    "|TextureListAfter==" + TextureListAfter.Count);
            }
        }

        /// <summary>
        /// Takes the before snapshot, meaning the sprite count, the texture count and the distinct
        /// texture names, for RecordTextureLogAfterCreateWindow to diff against.
        /// </summary>
        private void RecordTextureLogBeforeCreateNewWindow(
            string winName,
            out int sCountBefore,
            out int tCountBefore,
            out Texture[] textObs,
            out List<string> TextureListBefore)
        {
            sCountBefore = Resources.FindObjectsOfTypeAll<Sprite>().Length;
            TextureListBefore = new List<string>();
            textObs = Resources.FindObjectsOfTypeAll<Texture>();
            for (int i = 0; i < textObs.Length; i++)
            {
                var textureName = textObs[i].name;
                if (!TextureListBefore.Contains(textureName))
                {
                    TextureListBefore.Add(textureName);
                }
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(winName + "加载前纹理列表里个数：" + TextureListBefore.Count);
            }
            tCountBefore = Resources.FindObjectsOfTypeAll<Texture>().Length;
        }

        /// <summary>
        /// A pool hit returns the cached instance. On a miss it creates the window and pools it,
        /// unless the name is flagged. A flagged name is unflagged and an exception is thrown, so
        /// the new instance is never cached. Any failure, load errors included, is logged here,
        /// every object whose name contains winName is destroyed, and null is returned, so callers
        /// must handle null.
        /// </summary>
        public static UIWindow GetWindow(string winName)
        {
            try
            {
                if (Instance.windowPool.IsContainWindow(winName))
                {
                    return Instance.windowPool.GetWindow(winName);
                }
                var win = Instance.CreateUIWindow(winName);
                if (!Instance.exceptionWindowList.Contains(winName))
                {
                    Instance.windowPool.AddWindow(win);
                    return win;
                }
                Instance.exceptionWindowList.Remove(winName);
                throw new Exception(string.Format("故障窗体 {0} 已被禁止加入缓存", winName));
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat(
                        "{0}窗口获取异常: {1} \n {2}", 
                        winName, 
                        e.Message, 
                        e.StackTrace);
                }
                TryDestroyExceptionObject(winName);
            }

            return null;
        }

        public static T GetWindow<T>() where T : UIWindow
        {
            // The type name is the key for both the pool and the resource load, so
            // GetWindow<BagWindow>() behaves as GetWindow("BagWindow").
            var winName = typeof (T).Name;
            return (T) GetWindow(winName);
        }

        /// <summary>
        /// Open runs before SetContent, so the content arrives at a window that is already open.
        /// When the fetch fails, both calls are skipped and null is returned.
        /// </summary>
        public static T Show<T>(object data = null) where T : UIWindow
        {
            long time1 = TimeUtil.currentTimeMillis();

            var win = GetWindow<T>();
            if (null != win)
            {
                win.Open();
                win.SetContent(data);

                long time2 = TimeUtil.currentTimeMillis();
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarningFormat(
                        "[PerformanceCounter] - WindowManager调用Show {1} 耗时 {0}", 
                        time2 - time1, 
                        win.name);
                }
            }

            return win;
        }

        /// <summary>
        /// Same order as the generic Show, but it looks the window up by name and logs no timing.
        /// </summary>
        public static UIWindow Show(string winName, object data)
        {
            var win = GetWindow(winName);
            if (null != win)
            {
                win.Open();
                win.SetContent(data);
            }

            return win;
        }

        /// <summary>
        /// Assigns the field and also returns it; callers store the return value, so an empty stack
        /// leaves lastOpenStackWindow null.
        /// </summary>
        private LastOpenStackWindow CreateLastOpenStackWindowData()
        {
            if (winOpenStack.HasData())
            {
                lastOpenStackWindow = new LastOpenStackWindow();
                lastOpenStackWindow.windowName = winOpenStack.GetStackHeadWindowName();
                lastOpenStackWindow.openTime = TimeUtil.currentTimeMillis();
                lastOpenStackWindow.hasActivatePerformanceMode = false;
                return lastOpenStackWindow;
            }
            return null;
        }

        /// <summary>
        /// A full-screen window first closes every other window except the floating caption. It is
        /// then pushed, activated, sorted and layered, and the events fire. The new snapshot
        /// restarts the five-second performance-mode wait.
        /// </summary>
        public void RequestOpenWindow(UIWindow window)
        {
            if (null == window)
            {
                return;
            }

            if ((null != window) && (window is FullScreenWindow))
            {
                windowPool.CloseAllWindowExceptFloatingCaption();
            }

            winOpenStack.PushNewWin(window);
            window.gameObject.SetActive(true);
            windowPool.SetWindowSortingValueForAdding(window);

            UpdateDisplayLayer();

            // 事件
            onWindowOpened.Invoke(window.name);
            runningLog.AddOpenCount(window.name);
            runningLog.AddStatckOpenCount(window.name);

            lastOpenStackWindow = CreateLastOpenStackWindowData();

            // 当前窗口栈数据
            winOpenStack.PrintStack("开启窗口", false);
        }

        /// <summary>
        /// Only the stack head can close, and only then is true returned. A window that is not open
        /// gets a UI error record; an open window that is not the head returns false with no
        /// record. The names returned by PopOldWin are pushed back in array order and then
        /// reactivated.
        /// </summary>
        public bool RequestCloseWindow(UIWindow window)
        {
            if (null != window)
            {
                if (window.IsOpened())
                {
                    if (IsWindowAtStackHead(window))
                    {
                        window.gameObject.SetActive(false);
                        var returnWinNameStack = winOpenStack.PopOldWin(window);
                        if (returnWinNameStack.Count > 0)
                        {
                            string[] arr = returnWinNameStack.ToArray();
                            for (int i = 0; i < arr.Length; i++)
                            {
                                winOpenStack.PushNewWin(windowPool.GetWindow(arr[i]));
                            }
                            windowPool.ActiveWindows(returnWinNameStack);
                        }

                        UpdateDisplayLayer();

                        // 事件
                        onWindowClosed.Invoke(window.name);
                        runningLog.AddCloseCount(window.name);
                        runningLog.AddStackCloseCount(window.name);

                        // 数据
                        winOpenStack.PrintStack("关闭窗口", false);

                        lastOpenStackWindow = CreateLastOpenStackWindowData();
                        return true;
                    }
                    return false;
                }
                var log = new WindowRunningLog.UIErrorLog()
                {
                    error = "关闭非栈头窗口(请先关闭在它之后打开的窗口)",
                    windowName = window.name,
                };

                runningLog.RecordUIError(log.windowName, log.path, log);
            }
            return false;
        }

        /// <summary>
        /// Only UnloadWhenClosed triggers any action; every other strategy leaves the window
        /// pooled. A missing configuration is logged and nothing else happens.
        /// </summary>
        public void HandleWinCloseWithItsLifeTimeStragetry(UIWindow window)
        {
            var config = window.GetWindowConfiguration();
            if (null != config)
            {
                switch (config.lifetimeStrategy)
                {
                    case (int) WindowLifetimeStrategy.UnloadWhenClosed:
                        DestroyWindowForLiftimeType1(window);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("窗口{0} 没有对应的配置文件", window.name);
                }
            }
        }

        /// <summary>
        /// Destroys the window only when its name is no longer anywhere in the stack, so a window
        /// still stacked below others survives.
        /// </summary>
        private void DestroyWindowForLiftimeType1(UIWindow window)
        {
            if (!winOpenStack.ContainWindow(window.name))
            {
                RequestDestroyWindow(window);
            }
        }

        /// <summary>
        /// Activates the window and relayers without pushing it, and adds to the open count but not
        /// the stack count. The snapshot it refreshes is of the stack head, which this window does
        /// not become.
        /// </summary>
        public void RequestOpenWindowWithoutStackOperation(UIWindow window)
        {
            if (null == window)
            {
                return;
            }
            window.gameObject.SetActive(true);
            UpdateDisplayLayer();
            onWindowOpened.Invoke(window.name);
            runningLog.AddOpenCount(window.name);
            lastOpenStackWindow = CreateLastOpenStackWindowData();
        }

        /// <summary>
        /// Deactivates and logs only; it does not update the display layers or the snapshot.
        /// </summary>
        public void RequestCloseWindowWithoutStackOperation(UIWindow window)
        {
            if (null == window)
            {
                return;
            }
            window.gameObject.SetActive(false);
            onWindowClosed.Invoke(window.name);
            runningLog.AddCloseCount(window.name);
        }

        /// <summary>
        /// The name is stored once, but the crash count rises on every call. The stored entry makes
        /// the next creation of this name in GetWindow fail and clean up.
        /// </summary>
        public void MarkExceptionWindow(UIWindow exceptionWin)
        {
            if (null != exceptionWin)
            {
                var winName = exceptionWin.GetType().Name;
                if (!exceptionWindowList.Contains(winName))
                {
                    exceptionWindowList.Add(winName);
                }
                runningLog.AddCrashCount(winName);
            }
        }

        /// <summary>
        /// The pool returns the removed pair. The object is destroyed only when the returned key
        /// equals the type name, so a name that is not in the pool destroys nothing.
        /// </summary>
        public void RequestDestroyWindow(UIWindow destroyWin)
        {
            if (null == destroyWin)
            {
                return;
            }
            var winName = destroyWin.GetType().Name;
            var removeWinInfo = windowPool.RemoveWindow(winName);
            if (removeWinInfo.Key == winName)
            {
                DestroyImmediate(removeWinInfo.Value.gameObject);
                runningLog.AddDestroyCount(winName);
            }
        }

        /// <summary>
        /// Only the stack head fades, and only if it is a FullScreenWindow. An empty stack fades
        /// nothing.
        /// </summary>
        public void RequestWindowFadeOut()
        {
            var winName = winOpenStack.GetStackHeadWindowName();
            if (string.IsNullOrEmpty(winName))
            {
                return;
            }

            var win = GetWindow(winName) as FullScreenWindow;
            if (null != win)
            {
                win.SetFadeOut();
            }
        }

        /// <summary>
        /// Unlike the fade-out, which touches only the head, this fades in every full-screen window
        /// held by the pool.
        /// </summary>
        public void RequestWindowFadeIn()
        {
            windowPool.ForceInvokeAllFullScreenWindowFadeIn();
        }

        /// <summary>
        /// Recomputes layers for the pooled windows from the stack's open track; it is called after
        /// each stack change.
        /// </summary>
        public void UpdateDisplayLayer()
        {
            var keyValuePairs = winOpenStack.GetWinOpenTrack();
            windowPool.UpdateDisplayLayer(keyValuePairs);
        }

        #region 通用逻辑

        /// <summary>
        /// Passes an empty string, so the jump uses the configured jumpName as it is.
        /// </summary>
        public static void OpenWinAndPreloadMechaPlateformInFightScene<T>()
        {
            OpenWinAndPreloadMechaPlateformInFightScene<T>(string.Empty);
        }

        /// <summary>
        /// Resets timeScale to 1 and shows the loading window, then loads the mecha platform. In
        /// the callback it disables the PK main camera if a PK scene exists, closes the loading
        /// window, and jumps using the config found by the type name. Parameters are appended after
        /// a '|', so jumpName "Shop" with "3" gives "Shop|3". Without a config, no jump is made.
        /// </summary>
        public static void OpenWinAndPreloadMechaPlateformInFightScene<T>(string parameters)
        {
            try
            {
                var winType = typeof (T);

                Time.timeScale = 1f;

                var loadingWin = Show<LoadingWindow>(null);
                GecaoshoulieGameManager.Instance.LoadMechaDisplayPlateformOnly(() =>
                {
                    if (null != PkSceneManager.InstanceWithNotCreate)
                    {
                        Telderix.NewPk.View.PkCameraManager.GetInstance().mainCamera.enabled = false;
                    }

                    if (null != loadingWin)
                    {
                        loadingWin.Close();
                    }

                    var conf = TuiWindowinfo4ProtoArrayCsvHelper.GetById(winType.Name);
                    if (null != conf)
                    {
                        var jumpTo = conf.jumpName;
                        if (!string.IsNullOrEmpty(parameters))
                        {
                            jumpTo = jumpTo + '|' + parameters;
                        }
                        GecaoshoulieGameManager.JumpTo(jumpTo);
                    }
                });
            }
            catch (Exception ex)
            {
                Debug.LogError("OpenWinAndPreloadMechaPlateformInFightScene|parameters|" + parameters + "|Ex|" + ex);
            }
        }

        /// <summary>
        /// Same sequence as the generic overload, but the jump string is given directly, with no
        /// config lookup and no try/catch.
        /// </summary>
        public static void OpenWinAndPreloadMechaPlateformInFightScene(string jumpString)
        {
            Time.timeScale = 1f;

            var loadingWin = Show<LoadingWindow>(null);
            GecaoshoulieGameManager.Instance.LoadMechaDisplayPlateformOnly(() =>
            {
                if (null != PkSceneManager.InstanceWithNotCreate)
                {
                    Telderix.NewPk.View.PkCameraManager.GetInstance().mainCamera.enabled = false;
                }

                if (null != loadingWin)
                {
                    loadingWin.Close();
                }
                GecaoshoulieGameManager.JumpTo(jumpString);
            });
        }

        #endregion

        #region 额外功能

        /// <summary>
        /// The ContextMenu attribute exposes this in the Unity inspector; useErrorMode is passed on
        /// to both the stack printing and the log printing.
        /// </summary>
        [ContextMenu(
            "Print Win Mgr Running Log"
            )]
        public void PrintLogs(bool useErrorMode = false)
        {
            winOpenStack.PrintStack("当前运行窗口栈数据：",useErrorMode);
            runningLog.PrintLogs(useErrorMode);
            runningLog.PrintUIErrorLogs();
        }

        /// <summary>
        /// Shows the same stack text that PrintStack returns as an on-screen toast.
        /// </summary>
        public void ShowWinStackByToast()
        {
            var tip = winOpenStack.PrintStack("当前运行窗口栈数据：",false);
            Toast.ShowTip(tip);
        }

        /// <summary>
        /// Dumps the stack and the running logs when the application quits.
        /// </summary>
        public void OnApplicationQuit()
        {
            PrintLogs();
        }

        #endregion

    }
}
