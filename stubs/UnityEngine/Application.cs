// Stand-in for the Unity engine's Application: the player runs as an Android build, and every
// path lies under one data folder (GAME_DATA_DIR, else ./Data).
using System;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Settings hold fixed values (an Android player that is not the editor, always playing, with a
	/// set version and language), and each path is built from dataFolder when read.
	/// </summary>
	public enum RuntimePlatform
	{
		OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8,
		Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
	}

	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

	public enum SystemLanguage { Chinese = 6, English = 10, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }

	public static class Application
	{
		static string dataFolderPath;

		/// <summary>The one folder that holds the player's data, StreamingAssets and persistent files.</summary>
		public static string dataFolder
		{
			get
			{
				if (dataFolderPath == null)
				{
					dataFolderPath = Path.GetFullPath(Environment.GetEnvironmentVariable("GAME_DATA_DIR") ?? "Data");
				}
				return dataFolderPath;
			}
			set { dataFolderPath = value == null ? null : Path.GetFullPath(value); }
		}

		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static bool isEditor { get { return false; } }
		public static bool isMobilePlatform { get { return true; } }
		public static bool isPlaying { get { return true; } }
		public static string dataPath { get { return Path.Combine(dataFolder, "Assets"); } }
		public static string streamingAssetsPath { get { return Path.Combine(dataFolder, "StreamingAssets"); } }
		public static string persistentDataPath
		{
			get
			{
				string path = Path.Combine(dataFolder, "Persistent");
				Directory.CreateDirectory(path);
				return path;
			}
		}
		public static string temporaryCachePath { get { return Path.Combine(persistentDataPath, "Cache"); } }
		public static string version = "1.0.0";
		public static string identifier = "net.telderix.gecaoshoulie";
		public static string bundleIdentifier { get { return identifier; } }
		public static string productName = "gecaoshoulie";
		public static string unityVersion = "2018.4.0f1";
		public static int targetFrameRate = 30;
		public static bool runInBackground = true;
		public static SystemLanguage systemLanguage = SystemLanguage.ChineseSimplified;
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;
		public static event Action quitting;

		internal static bool isQuitting;

		/// <summary>
		/// Unlike Unity, which ends the player, this only sets isQuitting and raises quitting; the
		/// process keeps running.
		/// </summary>
		public static void Quit()
		{
			isQuitting = true;
			if (quitting != null) quitting();
		}

		/// <summary>The build index of the active scene (scenes are numbered in the order first loaded).</summary>
		public static int loadedLevel { get { return SceneManagement.SceneManager.GetActiveScene().buildIndex; } }
		public static void LoadLevel(int index) { SceneManagement.SceneManager.LoadScene(index); }

		public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }

		internal static void RaiseLog(string message, LogType type)
		{
			if (logMessageReceived != null) logMessageReceived(message, "", type);
		}
	}

	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
}
