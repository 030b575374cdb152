using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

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

		static readonly List<string> fileLines = new List<string>();

		public static void Log(object message) { if (isLogEnabled) Debug.Log(message); }
		public static void LogWarning(object message) { if (isLogWarningEnabled) Debug.LogWarning(message); }
		public static void LogError(object message) { if (isLogErrorEnabled) Debug.LogError(message); }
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
