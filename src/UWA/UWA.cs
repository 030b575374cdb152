/*
 * Util returns the active scene's name. In Profiler, the sampling calls are empty, while the
 * memory, logging and enable members pass straight through to UnityEngine.Profiler.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


namespace UWA
{
		public static class Util
		{
				public static string GetLevelName ()
				{
						return SceneManager.GetActiveScene ().name;
				}
		}



		public static class Profiler
		{
				/// <summary>
				/// BeginSample, EndSample and AddFramesFromFile have empty bodies, so calls run but
				/// record nothing, and mismatched Begin and End pairs cause no error here.
				/// </summary>
				public static void BeginSample (string name)
				{
				}
				public static void BeginSample (string name, GameObject go)
				{
				}
				public static void EndSample ()
				{
				}
				public static void AddFramesFromFile (string name)
				{
				}


				/// <summary>
				/// These forward to UnityEngine.Profiler, which reports memory sizes in bytes.
				/// </summary>
				public static uint GetMonoHeapSize ()
				{
						return UnityEngine.Profiler.GetMonoHeapSize ();
				}
				public static uint GetMonoUsedSize ()
				{
						return UnityEngine.Profiler.GetMonoUsedSize ();
				}
				/// <summary>
				/// Object here resolves to UnityEngine.Object through the UnityEngine using
				/// directive, so any Unity asset or component can be measured.
				/// </summary>
				public static int GetRuntimeMemorySize (Object name)
				{
						return UnityEngine.Profiler.GetRuntimeMemorySize (name);
				}
				public static uint GetTotalAllocatedMemory ()
				{
						return UnityEngine.Profiler.GetTotalAllocatedMemory ();
				}
				public static uint GetTotalReservedMemory ()
				{
						return UnityEngine.Profiler.GetTotalReservedMemory ();
				}
				public static uint GetTotalUnusedReservedMemory ()
				{
						return UnityEngine.Profiler.GetTotalUnusedReservedMemory ();
				}

				/// <summary>
				/// Setting logFile, enableBinaryLog or enabled changes Unity's own profiler state,
				/// which every caller shares.
				/// </summary>
				public static string logFile
				{
						get { return UnityEngine.Profiler.logFile; }
						set { UnityEngine.Profiler.logFile = value; }
				}
				public static bool enableBinaryLog
				{
						get { return UnityEngine.Profiler.enableBinaryLog; }
						set { UnityEngine.Profiler.enableBinaryLog = value; }
				}
				public static bool enabled
				{
						get { return UnityEngine.Profiler.enabled; }
						set { UnityEngine.Profiler.enabled = value; }
				}
				public static bool supported
				{
						get { return UnityEngine.Profiler.supported; }
				}
				public static uint usedHeapSize
				{
						get { return UnityEngine.Profiler.usedHeapSize; }
				}
		}
}
