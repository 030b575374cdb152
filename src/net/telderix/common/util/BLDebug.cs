using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.common.util
{
	/// <summary>
	/// The game's log: each level can be switched off, and lines for the log file are queued and
	/// written out by writeAllToLocal (the game manager calls it each frame).
	/// </summary>
	public class BLDebug
	{
		public static bool isLogEnabled = true;
		public static bool isLogWarningEnabled = true;
		public static bool isLogErrorEnabled = true;
		public static bool isLogExceptionEnabled = true;
		public static bool isLog2FileEnable = false;

		/// <summary>The lowest level (UnityEngine.LogType order) that reaches the Unity log.</summary>
		public static int logType = 4;
		public static bool showStackTrace = false;
		public static string unityPersistentDataPath;
		public static string streamingAssetsPath;
		public static int unityFrameCount;
		public static Thread unityMainThread;
		public static string unitySceneName;

		static readonly List<string> fileLines = new List<string>();

		public static void Log(object message) { if (isLogEnabled) Debug.Log(message); }
		public static void LogWarning(object message) { if (isLogWarningEnabled) Debug.LogWarning(message); }
		public static void LogError(object message) { if (isLogErrorEnabled) Debug.LogError(message); }
		public static void LogError(object message, UnityEngine.Object context) { if (isLogErrorEnabled) Debug.LogError(message, context); }
		public static void LogException(Exception exception) { if (isLogExceptionEnabled) Debug.LogException(exception); }
		public static void LogFormat(string format, params object[] args) { if (isLogEnabled) Debug.LogFormat(format, args); }
		public static void LogWarningFormat(string format, params object[] args) { if (isLogWarningEnabled) Debug.LogWarningFormat(format, args); }
		public static void LogErrorFormat(string format, params object[] args) { if (isLogErrorEnabled) Debug.LogErrorFormat(format, args); }

		public static void Log2File(string message) { if (isLog2FileEnable) Log2FileForce(message); }

		public static void Log2FileForce(string message)
		{
			lock (fileLines)
			{
				fileLines.Add(DateTime.Now.ToString("HH:mm:ss.fff") + "|" + unityFrameCount + "|" + message);
			}
		}

		/// <summary>
		/// The levels the server (DebugConfig) or a GM command asks for: INFO logs everything,
		/// WARN from warnings up, ERROR errors and exceptions, EXCEPTION exceptions only;
		/// DEFAULT logs everything again.
		/// </summary>
		public static void SetBLDebugConfig(LogLevelEnum logLevel)
		{
			isLogEnabled = logLevel == LogLevelEnum.LOGLEVEL_DEFAULT || logLevel == LogLevelEnum.LOGLEVEL_INFO;
			isLogWarningEnabled = isLogEnabled || logLevel == LogLevelEnum.LOGLEVEL_WARN;
			isLogErrorEnabled = isLogWarningEnabled || logLevel == LogLevelEnum.LOGLEVEL_ERROR;
			isLogExceptionEnabled = true;
		}

		/// <summary>
		/// The GM command "-gm log LEVEL" (info, warn, error, exception or default) sets the levels;
		/// "-gm log file on" / "-gm log file off" switches the log file.
		/// </summary>
		public static void SetBLDebugConfig(string cmd)
		{
			string[] words = (cmd ?? string.Empty).ToLower().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length < 3)
			{
				return;
			}
			if (words[2] == "file")
			{
				isLog2FileEnable = words.Length > 3 && words[3] == "on";
				return;
			}
			switch (words[2])
			{
				case "info": SetBLDebugConfig(LogLevelEnum.LOGLEVEL_INFO); break;
				case "warn": SetBLDebugConfig(LogLevelEnum.LOGLEVEL_WARN); break;
				case "error": SetBLDebugConfig(LogLevelEnum.LOGLEVEL_ERROR); break;
				case "exception": SetBLDebugConfig(LogLevelEnum.LOGLEVEL_EXCEPTION); break;
				case "default": SetBLDebugConfig(LogLevelEnum.LOGLEVEL_DEFAULT); break;
			}
		}

		/// <summary>
		/// Sends the lines of the log files whose date suffix (yyyyMMdd) lies from startSuffix to
		/// endSuffix to the server, one report per file.
		/// </summary>
		public static void UploadLogFile(string startSuffix, string endSuffix)
		{
			writeAllToLocal();
			string dir = Path.Combine(unityPersistentDataPath ?? Application.persistentDataPath, "log");
			if (!Directory.Exists(dir))
			{
				return;
			}
			string[] files = Directory.GetFiles(dir, "*.log");
			Array.Sort(files, StringComparer.Ordinal);
			for (int i = 0; i < files.Length; i++)
			{
				string suffix = Path.GetFileNameWithoutExtension(files[i]);
				if (string.CompareOrdinal(suffix, startSuffix ?? string.Empty) < 0 || (!string.IsNullOrEmpty(endSuffix) && string.CompareOrdinal(suffix, endSuffix) > 0))
				{
					continue;
				}
				CommonReportClientLogProtoBufRequest request = new CommonReportClientLogProtoBufRequest();
				request.clientLogs.AddRange(File.ReadAllLines(files[i]));
				ProtoBufRPCUtil.addReqTask(request, null, false, false);
			}
		}

		public static void UploadTodayLogFile()
		{
			string today = DateTime.Now.ToString("yyyyMMdd");
			UploadLogFile(today, today);
		}

		/// <summary>Appends the queued lines to today's log file under the persistent data path.</summary>
		public static void writeAllToLocal()
		{
			string[] lines;
			lock (fileLines)
			{
				if (fileLines.Count == 0)
				{
					return;
				}
				lines = fileLines.ToArray();
				fileLines.Clear();
			}
			string dir = Path.Combine(unityPersistentDataPath ?? Application.persistentDataPath, "log");
			Directory.CreateDirectory(dir);
			File.AppendAllLines(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), lines);
		}
	}
}
