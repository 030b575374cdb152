/*
 * Hosts the automated test on a GameObject that survives scene loads. StartTest runs the unit's
 * DoTest coroutine and hooks the log and unhandled-exception events. StopTest halts coroutines,
 * calls the unit's Stop and unhooks the events. A left mouse release during a test ends it, and
 * while testing, OnGUI lets the unit draw its overlay.
 */
using StormUtility.AutoRunner;
using UnityEngine;
using System;

namespace StormUtility.AutoRunner
{
/// <summary>
/// 自动Test模块
/// </summary>
public class AutoRunnerModule: MonoBehaviour
{
	/// <summary>
	/// Defaults to AutoSimulateUI. Replace it before StartTest, because the coroutine that runs is
	/// taken from this unit at that moment.
	/// </summary>
	public AutoRunnerUnit autoRunnerUnit = new AutoSimulateUI();

		private void Awake()
		{
				UnityEngine.Object.DontDestroyOnLoad(this.gameObject);
		}
		private void Update()
		{
				// A real left-button release stops the run, which gives a human click a way to
				// cancel the automation at any time.
				if(UnityEngine.Input.GetMouseButtonUp(0) && this.IsTesting())
				{
						this.StopTest();
				}
		}


		private void OnGUI()
		{
				if (isTesting)
				{
					autoRunnerUnit.DrawGUI();
				}
		}

		bool isTesting = false;
		public bool IsTesting()
		{
				return isTesting;
		}
		public void StartTest()
		{
				// Stopping earlier coroutines first means a second StartTest restarts the unit
				// instead of running two loops at once.
				base.StopAllCoroutines();
				RegisterExceptionHandler();
				base.StartCoroutine(autoRunnerUnit.DoTest());
				isTesting = true;
		}
		public void StopTest()
		{
				base.StopAllCoroutines();
				autoRunnerUnit.Stop();
				isTesting = false;
				UnregisterExceptionHandler();
		}


		private static void RegisterExceptionHandler()
		{
				try
				{
						// Removing the handlers before adding them keeps repeated StartTest calls
						// from subscribing twice. Removing a handler that is not subscribed does
						// nothing.
						UnityEngine.Application.logMessageReceived -= new UnityEngine.Application.LogCallback(AutoRunnerModule.OnLogMessageReceived);
						AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(AutoRunnerModule.OnUnhandledExceptionReceived);
						UnityEngine.Application.logMessageReceived += new UnityEngine.Application.LogCallback(AutoRunnerModule.OnLogMessageReceived);
						AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(AutoRunnerModule.OnUnhandledExceptionReceived);
				}
				catch
				{
				}
		}
		private static void UnregisterExceptionHandler()
		{
				try
				{
						UnityEngine.Application.logMessageReceived -= new UnityEngine.Application.LogCallback(AutoRunnerModule.OnLogMessageReceived);
						AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(AutoRunnerModule.OnUnhandledExceptionReceived);
				}
				catch
				{
				}
		}

		private static void OnLogMessageReceived(string condition, string stackTrace, LogType type)
		{
		}
		private static void OnUnhandledExceptionReceived(object sender, UnhandledExceptionEventArgs args)
		{
		}
}
}
