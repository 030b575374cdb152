// Stand-in for the Unity engine's Debug: logs go to standard output.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		static readonly Logger loggerValue = new Logger();
		/// <summary>The log filter: logs of a type it does not allow are dropped, as in the engine.</summary>
		public static ILogger logger { get { return loggerValue; } }
		public static ILogger unityLogger { get { return loggerValue; } }

		static void Write(LogType type, string prefix, object message)
		{
			if (!loggerValue.IsLogTypeAllowed(type)) return;
			string text = message == null ? "Null" : message.ToString();
			Console.WriteLine(prefix + text);
			Application.RaiseLog(text, type);
		}

		public static void Log(object message) { Write(LogType.Log, "", message); }
		public static void Log(object message, Object context) { Write(LogType.Log, "", message); }
		public static void LogWarning(object message) { Write(LogType.Warning, "[warning] ", message); }
		public static void LogWarning(object message, Object context) { Write(LogType.Warning, "[warning] ", message); }
		public static void LogError(object message) { Write(LogType.Error, "[error] ", message); }
		public static void LogError(object message, Object context) { Write(LogType.Error, "[error] ", message); }
		public static void LogException(Exception exception) { Write(LogType.Exception, "[exception] ", exception); }
		public static void LogException(Exception exception, Object context) { Write(LogType.Exception, "[exception] ", exception); }
		public static void LogFormat(string format, params object[] args) { Write(LogType.Log, "", string.Format(format, args)); }
		public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, "[error] ", string.Format(format, args)); }
		public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, "[warning] ", string.Format(format, args)); }
		/// <summary>
		/// Unity's Assert logs with LogType.Assert. Both overloads here log as an Error instead,
		/// with the "[error] " prefix.
		/// </summary>
		public static void Assert(bool condition) { if (!condition) LogError("Assertion failed"); }
		public static void Assert(bool condition, object message) { if (!condition) LogError(message); }
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
		/// <summary>
		/// Fixed at false, while Unity gives true in the editor and in development builds.
		/// </summary>
		public static bool isDebugBuild { get { return false; } }
	}

	public interface ILogger
	{
		bool logEnabled { get; set; }
		LogType filterLogType { get; set; }
		bool IsLogTypeAllowed(LogType logType);
	}

	public class Logger : ILogger
	{
		public bool logEnabled { get; set; } = true;
		public LogType filterLogType { get; set; } = LogType.Log;
		/// <summary>Exceptions always pass; otherwise the types up to the filter (Error, Assert, Warning, Log in that order).</summary>
		public bool IsLogTypeAllowed(LogType logType)
		{
			if (!logEnabled) return false;
			if (logType == LogType.Exception) return true;
			return filterLogType == LogType.Exception || logType <= filterLogType;
		}
	}
}
