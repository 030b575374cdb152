/*
 * Keeps per-window counters and a bounded batch of UI errors for diagnostics. Each Add*Count call
 * finds or creates the window's Log by scanning the logs list, then increments one counter.
 * PrintLogs writes every window's counters in first-use order through BLDebug, either as a plain
 * log or as an exception. RecordUIError keeps the first error per window-and-path key; when
 * maxCount entries build up, it prints the batch and clears it, after which the same keys can be
 * recorded again.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Telderix.UI {
    /// <summary>
    /// 窗口运行统计日志
    /// </summary>
    public class WindowRunningLog {
        /// <summary>
        /// The counters are longs and are only ever incremented, never reset.
        /// </summary>
        public class Log {
            public string windowName;
            public long openCount;
            public long closeCount;
            public long stackOpenCount;
            public long stackCloseCount;
            public long crashCount;
            public long destroyCount;
            public long sysRefreshCount;
        }

        public class UIErrorLog {
            /// <summary>
            /// The fields start as empty strings because ToString reads content.Length; content
            /// must not be null.
            /// </summary>
            public string windowName = string.Empty;
            public string path = string.Empty;
            public string content = string.Empty;
            public string error = string.Empty;

            public override string ToString() {
                string text = string.Empty;
                // Example: a 15-character content prints as its first 10 characters plus "...";
                // content of 10 characters or fewer prints whole.
                if (content.Length > 10) {
                    text = content.Substring(0, 10) + "...";
                } else {
                    text = content;
                }
                return string.Format("Win:{0}\tPath:{1}\tError:{2}\t\tUIContent:{3}\n", windowName, path, error, text);
            }
        }

        /// <summary>
        /// Size of the UI error batch that triggers a print and clear in RecordUIError.
        /// </summary>
        private const int maxCount = 20;

        /// <summary>
        /// Lookups scan the list in order, and first use fixes each window's place in the PrintLogs
        /// output.
        /// </summary>
        private List<KeyValuePair<string, Log>> logs = new List<KeyValuePair<string, Log>>();
        private List<KeyValuePair<string, UIErrorLog>> uiErrorLogs = new List<KeyValuePair<string, UIErrorLog>>();

        private KeyValuePair<string, Log> GetLogPair(string key) {
            for (int i = 0; i < logs.Count; i++) {
                if (logs[i].Key == key) {
                    return logs[i];
                }
            }
            // A pair with a null Key means not found, which GetLog checks for.
            return new KeyValuePair<string, Log>(null, null);
        }

        private Log GetLog(string winName) {
            var pair = GetLogPair(winName);
            // A null winName matches a stored pair whose Key is also null, so every call with null
            // appends a new Log and counts into that one.
            if (pair.Key == null) {
                var newLog = new Log() {
                    windowName = winName,
                };
                var newPair = new KeyValuePair<string, Log>(winName, newLog);
                logs.Add(newPair);
                return newPair.Value;
            } else {
                return pair.Value;
            }
        }

        public void AddOpenCount(string winName) {
            var log = GetLog(winName);
            log.openCount++;
        }

        public void AddCloseCount(string winName) {
            var log = GetLog(winName);
            log.closeCount++;
        }

        public void AddStatckOpenCount(string winName) {
            var log = GetLog(winName);
            log.stackOpenCount++;
        }

        public void AddStackCloseCount(string winName) {
            var log = GetLog(winName);
            log.stackCloseCount++;
        }

        public void AddCrashCount(string winName) {
            var log = GetLog(winName);
            log.crashCount++;
        }

        public void AddDestroyCount(string winName) {
            var log = GetLog(winName);
            log.destroyCount++;
        }

        public void AddRefreshCount(string winName) {
            var log = GetLog(winName);
            log.sysRefreshCount++;
        }

        public void PrintLogs(bool useErrorMode = false) {
            StringBuilder sb = new StringBuilder("应用窗口运行统计\n");
            foreach (var item in logs) {
                var log = item.Value;
                sb.Append(
                    string.Format("Win:{0}\tOpen:{1}\tClose:{2}\tStackOpen:{3}\tStackClose:{4}\tCrash:{5}\tDestroy:{6}\tSysRefresh:{7}\n",
                    log.windowName,
                    log.openCount,
                    log.closeCount,
                    log.stackOpenCount,
                    log.stackCloseCount,
                    log.crashCount,
                    log.destroyCount,
                    log.sysRefreshCount));
            }
            // Either branch is gated by its BLDebug flag; with that flag off, nothing is written.
            if (useErrorMode) {
                if (BLDebug.isLogExceptionEnabled) {
                    BLDebug.LogException(new Exception(sb.ToString()));
                }
            } else {
                if (BLDebug.isLogEnabled) {
                    BLDebug.Log(sb);
                }
            }
        }

        /// <summary>
        /// 当数量达到maxCount的时候，打印一次错误统计
        /// </summary>
        public void PrintUIErrorLogs() {
            // An empty batch prints nothing, not even the header.
            if (uiErrorLogs.Count > 0) {
                StringBuilder sb = new StringBuilder("UI异常统计：\n");
                foreach (var item in uiErrorLogs) {
                    // Append(object) uses UIErrorLog.ToString, and each entry ends with its own
                    // newline.
                    sb.Append(item.Value);
                }
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogErrorFormat("{0}", sb);
                }
            }
        }

        public void RecordUIError(string windowName, string path, UIErrorLog log) {
            // The key comes from the arguments, not from log's own fields, and is a plain
            // concatenation: ("ab","c") and ("a","bc") both give "abc", so the second is dropped
            // as a duplicate.
            string key = windowName + path;
            // Find returns a default pair with a null Key when nothing matches. A stored empty key
            // also reads as empty here, so an empty key is added on every call.
            var existing = uiErrorLogs.Find((l) => l.Key == key);
            if (string.IsNullOrEmpty(existing.Key)) {
                uiErrorLogs.Add(new KeyValuePair<string, UIErrorLog>(key, log));
            }
            // Checked after every call, duplicates included. Example: the 20th distinct key
            // triggers one print and empties the list.
            if (uiErrorLogs.Count >= maxCount) {
                PrintUIErrorLogs();
                // The batch is cleared even when error logging is off, so those entries are
                // dropped without being printed.
                uiErrorLogs.Clear();
            }
        }
    }
}
