/*
 * Holds every created window in five dictionaries, one per window kind, and works out which
 * windows are active, how they are layered and which cameras render. A window's kind comes from
 * its base class. Windows of any other class are never stored, and lookups for them return null or
 * false. Layering uses the open stack from WindowOpenStack: dialogs get sorting orders from their
 * stack position, then all active windows are sorted by canvas order and their cameras are toggled
 * in that order. Several members also feed open and refresh counts into the manager's running log.
 */
using net.telderix.common;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using net.telderix.utils;
using UnityEngine.UI;
using net.telderix.graphic;

namespace Telderix.UI
{
    public class WindowPool
    {        
        /// <summary>
        /// Values 0 to 4 index the dictionaries; Unknow marks types that are not pooled.
        /// </summary>
        private enum WinType
        {
            FullScreen = 0,
            Floating,
            Dialog,
            SystemWin,
            FloatingCaption,
            Unknow = -1,
        }
        /// <summary>
        /// Must equal the number of non-negative WinType values.
        /// </summary>
        private const int winTypeCount = 5;

        /// <summary>
        /// Each dictionary is keyed by the window's GameObject name as it was when AddWindow ran.
        /// </summary>
        private Dictionary<string, UIWindow>[] windowPool;

        private WinCanvasSortLayerIndicator layerIndicator;

        public WindowPool()
        {
            // 窗口分类池
            layerIndicator = new WinCanvasSortLayerIndicator();
            
            windowPool = new Dictionary<string, UIWindow>[winTypeCount];
            for (int i = 0; i < winTypeCount; i++)
            {
                windowPool[i] = new Dictionary<string, UIWindow>();
            }
        }
        
        public UIWindow GetWindow<T>() where T : UIWindow
        {
            Type t = typeof(T);
            WinType wt = ToWinType(t);
            if (wt != WinType.Unknow)
            {
                // This lookup uses the type name as the key, while AddWindow keys by GameObject
                // name, so the window is found only when the two names match. A missing key throws
                // KeyNotFoundException instead of returning null.
                return windowPool[(int)wt][t.Name];
            }
            return null;
        }

        public UIWindow GetWindow(string winName)
        {
            for (int i = 0; i < winTypeCount; i++)
            {
                Dictionary<string, UIWindow> dict = windowPool[i];
                foreach (var kvp in dict)
                {
                    // Matches on the object's current name, not on the dictionary key.
                    if (kvp.Value != null && kvp.Value.name == winName)
                    {
                        return kvp.Value;
                    }
                }
            }
            return null;
        }

        private List<UIWindow> GetActiveWindows(WinType winType)
        {
            List<UIWindow> windows = new List<UIWindow>();
            foreach (var kvp in windowPool[(int)winType])
            {
                if (kvp.Value != null && kvp.Value.isActiveAndEnabled)
                {
                    windows.Add(kvp.Value);
                }
            }
            return windows;
        }

        private List<UIWindow> GetActiveWindows()
        {
            List<UIWindow> windows = new List<UIWindow>();
            for (int i = 0; i < winTypeCount; i++)
            {
                Dictionary<string, UIWindow> dict = windowPool[i];
                foreach (var kvp in dict)
                {
                    if (kvp.Value != null && kvp.Value.isActiveAndEnabled)
                    {
                        windows.Add(kvp.Value);
                    }                                        
                }
            }
            return windows;
        }

        public bool IsContainWindow(string winName)
        {
            for (int i = 0; i < winTypeCount; i++)
            {
                Dictionary<string, UIWindow> dict = windowPool[i];
                foreach (var kvp in dict)
                {
                    // Compares dictionary keys, unlike GetWindow(string), which compares object
                    // names.
                    if (kvp.Key == winName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsContainWindow<T>()
        {
            Type t = typeof(T);
            WinType wt = ToWinType(t);
            if (wt != WinType.Unknow)
            {
                // The generic form has no UIWindow constraint; a type outside the five kinds gives
                // false.
                return windowPool[(int)wt].ContainsKey(t.Name);
            }
            return false;
        }

        public bool IsWindowOpend(string windowName)
        {
            // Here "opened" means active in the hierarchy and enabled.
            var activeWins = GetActiveWindows();
            for (int i = 0; i < activeWins.Count; i++)
            {
                if (activeWins[i].name == windowName)
                {
                    return true;
                }
            }
            return false;
        }

        public void AddWindow(UIWindow newWin)
        {
            WinType wt = ToWinType(newWin.GetType());
            if (wt != WinType.Unknow)
            {
                // Dictionary.Add throws when a window of the same kind with the same name is
                // already stored. Windows of an unknown kind are dropped without notice.
                windowPool[(int)wt].Add(newWin.name, newWin);
            }
        }

        public KeyValuePair<string, UIWindow> RemoveWindow(string removedWinName)
        {
            for (int i = 0; i < winTypeCount; i++)
            {
                Dictionary<string, UIWindow> dict = windowPool[i];
                foreach (var kvp in dict)
                {
                    // Returns straight after removing the entry, so the enumeration never
                    // continues over the changed dictionary. When nothing matches, the result is
                    // (empty, null).
                    if (kvp.Value.name == removedWinName)
                    {
                        dict.Remove(kvp.Key);
                        return kvp;
                    }
                }
            }
            return new KeyValuePair<string, UIWindow>(string.Empty, null);
        }

        public void CloseAllWindowExceptFloatingCaption()
        {
            for (int i = 0; i < winTypeCount; i++)
            {
                Dictionary<string, UIWindow> dict = windowPool[i];
                foreach (var kvp in dict)
                {
                    // System windows are kept open as well as floating captions. Each window
                    // hidden here is counted in the running log.
                    if (kvp.Value != null && kvp.Value.isActiveAndEnabled && !(kvp.Value is FloatingCaption) && !(kvp.Value is SystemWindow))
                    {
                        kvp.Value.gameObject.SetActive(false);
                        CaltariaWinManager.runningLog.AddStatckOpenCount(kvp.Key);
                    }
                }
            }
        }

        public void ActiveWindows(Stack<string> openWins)
        {
            while (openWins.Count > 0)
            {
                // Windows are activated in pop order, so with a stack from PopOldWin the batch's
                // earliest window comes first. Each name must be in the pool.
                string winName = openWins.Pop();
                UIWindow win = GetWindow(winName);
                win.gameObject.SetActive(true);
                win.RefreshContent();

                CaltariaWinManager.runningLog.AddStatckOpenCount(winName);
            }
        }

        public void UpdateDisplayLayer(KeyValuePair<int, string>[] winStack)
        {
            // 重新更新canvas层级 且为 dialog 指定层级1
            List<UIWindow> activeWins = new List<UIWindow>();
            for (int i = 0; i < winTypeCount; i++)
            {
                // Active windows are collected kind by kind, in enum order, before sorting.
                activeWins.AddRange(GetActiveWindows((WinType)i));
            }
            // winStack arrives top first, so index 0 is the newest window. Example with max 100
            // and stack [D2, D1, F]: D2 gets 100 and D1 gets 99, while F is not a dialog and keeps
            // its order.
            for (int i = 0; i < winStack.Length; i++)
            {
                for (int j = 0; j < activeWins.Count; j++)
                {
                    if (activeWins[j] is Dialog && activeWins[j].name == winStack[i].Value)
                    {
                        activeWins[j].GetComponent<Canvas>().sortingOrder = layerIndicator.dialogSortInterval.max - i;
                    }
                }
            }
            // 根据canvas层级排序，命令所使用的相机渲染
            activeWins.Sort((UIWindow w1, UIWindow w2) =>
            {
                int winOrder1 = w1.GetComponent<Canvas>().sortingOrder;
                int winOrder2 = w2.GetComponent<Canvas>().sortingOrder;
                return winOrder1.CompareTo(winOrder2);
            });
            // Cameras are toggled from the lowest to the highest sorting order. A window whose
            // Canvas or camera lookup throws is logged and closed, and the loop continues.
            for (int i = 0; i < activeWins.Count; i++)
            {
                try
                {
                    activeWins[i].GetComponent<Canvas>().worldCamera.enabled = false;
                    activeWins[i].GetComponent<Canvas>().worldCamera.enabled = true;
                }
                catch (Exception ex)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError(ex);
                    }
                    activeWins[i].Close();
                }
                
            }
        }

        public void UpdateDisplayLayerOnPerformanceMode(KeyValuePair<int, string>[] winStack)
        {
            List<UIWindow> activeWins = new List<UIWindow>();
            for (int i = 0; i < winTypeCount; i++)
            {
                activeWins.AddRange(GetActiveWindows((WinType)i));
            }
            for (int i = 0; i < winStack.Length; i++)
            {
                for (int j = 0; j < activeWins.Count; j++)
                {
                    if (activeWins[j] is Dialog && activeWins[j].name == winStack[i].Value)
                    {
                        activeWins[j].GetComponent<Canvas>().sortingOrder = layerIndicator.dialogSortInterval.max - i;
                    }
                }
            }
            activeWins.Sort((UIWindow w1, UIWindow w2) =>
            {
                int winOrder1 = w1.GetComponent<Canvas>().sortingOrder;
                int winOrder2 = w2.GetComponent<Canvas>().sortingOrder;
                return winOrder1.CompareTo(winOrder2);
            });
            for (int i = 0; i < activeWins.Count; i++)
            {
                try
                {
                    activeWins[i].GetComponent<Canvas>().worldCamera.enabled = false;

                    // A dialog or full-screen window keeps its camera only when the next window
                    // above it is not also one of those two kinds; all other windows always
                    // render. Example, sorted [F, D, Floating]: F is off, D is on, Floating is on.
                    if (activeWins[i] is Dialog || activeWins[i] is FullScreenWindow)
                    {
                        if (i + 1 < activeWins.Count)
                        {
                            bool nextCameraIsNeedSwitchOn = (activeWins[i + 1] is Dialog || activeWins[i + 1] is FullScreenWindow);
                            if (!nextCameraIsNeedSwitchOn)
                            {
                                activeWins[i].GetComponent<Canvas>().worldCamera.enabled = true;
                            }
                        }
                        else
                        {
                            activeWins[i].GetComponent<Canvas>().worldCamera.enabled = true;
                        }
                    }
                    else
                    {
                        activeWins[i].GetComponent<Canvas>().worldCamera.enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError(ex);
                    }
                    activeWins[i].Close();
                }
            }
        }

        public void SetWindowSortingValueForAdding(UIWindow newWin)
        {
            // 计算初始层级
            if (newWin.GetType().IsSubclassOf(typeof(FullScreenWindow)))
            {
                // Full-screen windows all sit at order 0. Floating and dialog orders are chosen
                // against the active windows of the same kind. Other kinds keep their existing
                // order.
                newWin.GetComponent<Canvas>().sortingOrder = 0;
            }
            else if (newWin.GetType().IsSubclassOf(typeof(FloatingWindow)))
            {
                var filteredwins = GetActiveWindows(WinType.Floating);
                layerIndicator.UpdateFloatingCavansSortingValue(newWin, filteredwins);
            }
            else if (newWin.GetType().IsSubclassOf(typeof(Dialog)))
            {
                var filteredwins = GetActiveWindows(WinType.Dialog);
                layerIndicator.UpdateDialogCavansSortingValue(newWin, filteredwins);
            }
        }

        private static WinType ToWinType(Type type)
        {
            // IsSubclassOf excludes the base classes themselves, and the first matching branch
            // decides the kind.
            if (type.IsSubclassOf(typeof(FullScreenWindow)))
            {
                return WinType.FullScreen;
            }
            else if (type.IsSubclassOf(typeof(FloatingWindow)))
            {
                return WinType.Floating;
            }
            else if (type.IsSubclassOf(typeof(Dialog)))
            {
                return WinType.Dialog;
            }
            else if (type.IsSubclassOf(typeof(SystemWindow)))
            {
                return WinType.SystemWin;
            }
            else if (type.IsSubclassOf(typeof(FloatingCaption)))
            {
                return WinType.FloatingCaption;
            }
            return WinType.Unknow;
        }

        public void InvokeRefreshContentForActiveWindows()
        {
            // The list of active windows is taken before any refresh runs, and counts are logged
            // only after all windows have refreshed.
            var wins = GetActiveWindows();
            for (int i = 0; i < wins.Count; i++)
            {
                wins[i].RefreshContent();
            }
            for (int i = 0; i < wins.Count; i++)
            {
                CaltariaWinManager.runningLog.AddRefreshCount(wins[i].name);
            }
        }

        public void ForceInvokeAllFullScreenWindowFadeIn()
        {
            // Only active windows that are full-screen are given SetFadeIn.
            var wins = GetActiveWindows(WinType.FullScreen);
            for (int i = 0; i < wins.Count; i++)
            {
                FullScreenWindow win = wins[i] as FullScreenWindow;
                if (win != null)
                {
                    win.SetFadeIn();
                }
            }
        }
    }
}
