/*
 * Records which windows were opened, in order, as a stack of (batch id, window name) pairs, so
 * that closing a full-screen window can bring back the windows beneath it. Each full-screen push
 * starts a new batch, and other windows join the current batch. System windows and floating
 * captions are never tracked. PopOldWin returns the previous batch as a name stack whose top is
 * that batch's earliest window, ready to be reactivated in opening order.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text;
using net.telderix.common;

namespace Telderix.UI
{
    public class WindowOpenStack
    {
        private Stack<KeyValuePair<int, string>> winOpenStack;

        /// <summary>
        /// Id of the current batch. It starts at 0, so windows pushed before any full-screen window
        /// share key 0 with the empty sentinel below.
        /// </summary>
        private int batchId;

        public WindowOpenStack()
        {
            // 打开的UI窗口栈
            winOpenStack = new Stack<KeyValuePair<int, string>>();
        }

        public bool HasData()
        {
            return winOpenStack.Count != 0;
        }

        /// <summary>
        /// Returned for an empty stack so that Peek is never called on it.
        /// </summary>
        private KeyValuePair<int, string> EmptyStackHeadItem = new KeyValuePair<int, string>(0, string.Empty);

        public KeyValuePair<int, string> GetFirstWindowStackData()
        {
            if (winOpenStack.Count > 0)
            {
                return winOpenStack.Peek();
            }
            return EmptyStackHeadItem;
        }

        public bool ContainWindow(string winName)
        {
            foreach (var kvp in winOpenStack)
            {
                if (kvp.Value == winName)
                {
                    return true;
                }
            }
            return false;
        }

        public string GetStackHeadWindowName()
        {
            if (winOpenStack.Count > 0)
            {
                return winOpenStack.Peek().Value;
            }
            return string.Empty;
        }

        public string GetPreWin<T>() where T : UIWindow
        {
            string winName = typeof(T).Name;

            return GetPreWin(winName);
        }

        public string GetPreWin(string windowName)
        {
            string preWin = string.Empty;
            bool findWin = false;
            // The stack enumerates from top to bottom, so the entry after the match is the window
            // opened just before it. The result is empty when the name is absent or is at the
            // bottom.
            foreach (var kvp in winOpenStack)
            {
                if (findWin)
                {
                    preWin = kvp.Value;
                    break;
                }
                if (kvp.Value == windowName)
                {
                    findWin = true;
                }
            }
            return preWin;
        }

        public KeyValuePair<int, string>[] GetWinOpenTrack()
        {
            if (winOpenStack == null)
            {
                return new KeyValuePair<int, string>[0];
            }
            return winOpenStack.ToArray();
        }

        public void PushNewWin(UIWindow window)
        {
            if (window is SystemWindow || window is FloatingCaption || window == null) { return; }

            if (winOpenStack.Count > 0)
            {
                // Pushing the window that is already on top adds nothing.
                if (winOpenStack.Peek().Value == window.name)
                {
                    return;
                }
            }

            // 插入新窗口
            if (window is FullScreenWindow)
            {
                batchId++;
                winOpenStack.Push(new KeyValuePair<int, string>(batchId, window.name));
            }
            else
            {
                winOpenStack.Push(new KeyValuePair<int, string>(batchId, window.name));
            }
        }

        public Stack<string> PopOldWin(UIWindow window)
        {
            Stack<string> olderWinStack = new Stack<string>();
            //当前窗口关闭的部分操作
            if (winOpenStack.Count != 0)
            {
                // When a window that is not full-screen is on top, only its own entry is removed.
                if (winOpenStack.Peek().Value == window.name && !(window is FullScreenWindow))
                {
                    winOpenStack.Pop();
                }
                else if (winOpenStack.Peek().Value == window.name && window is FullScreenWindow)   // 关闭的窗口是全屏窗口
                {
                    // 1、清除这个窗口
                    while (winOpenStack.Count > 0 && ContainWindow(window.name))
                    {
                        // Removes the closing window, then any further copies of it. The inner
                        // loop stops at one remaining entry so that a batch is left to restore.
                        winOpenStack.Pop();

                        // 2、清除下个 BATCH ；跳过栈头数据
                        while (winOpenStack.Count > 1 && ContainWindow(window.name))
                        {
                            winOpenStack.Pop();
                        }

                        // 3、找下个 BATCH
                        if (winOpenStack.Count > 0)
                        {
                            KeyValuePair<int, string> peekItem;
                            // Collects every consecutive entry of the new top's batch. Example,
                            // bottom to top (1,A full),(1,B),(2,C full): closing C pops C, then B,
                            // then A. The result has A on top, then B, and those entries are gone
                            // from this stack.
                            int targetBatchId = winOpenStack.Peek().Key;
                            
                            do
                            {
                                peekItem = winOpenStack.Peek();
                                if (peekItem.Key == targetBatchId)
                                {
                                    olderWinStack.Push(winOpenStack.Pop().Value);
                                }
                                
                                if(winOpenStack.Count <= 0)
                                {
                                    break;
                                }
                            } while (winOpenStack.Peek().Key == targetBatchId);
                        }
                    }
                }
                else
                {
                    // Closing a window that is not on top changes nothing and returns an empty
                    // stack.
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarningFormat("PopOldWin|关闭非栈头的全屏window，栈头：{0} 当前期望：{1}", winOpenStack.Peek().Value, window.name);
                    }
                }
            }
            return olderWinStack;
        }

        public string PrintStack(string title, bool useErrorMode = false)
        {
            StringBuilder sb = new StringBuilder(title + "\n");
            int index = 1;
            // Entries are numbered from 1, starting at the top of the stack.
            foreach (var kvp in winOpenStack)
            {
                sb.Append(string.Format("{2}. Batch:{0} Win:{1}\n", kvp.Key, kvp.Value, index++));
            }
            // Error mode logs the dump as an exception; otherwise it is logged as a normal
            // message.
            if(useErrorMode)
            {
                if (BLDebug.isLogExceptionEnabled)
                    BLDebug.LogException(new Exception(sb.ToString()));
            }
            else if(BLDebug.isLogEnabled)
            {
                BLDebug.Log(sb);
            }
            return sb.ToString();
        }
    }
}
