/*
 * Lets runner classes press UI controls without real input. The first two helpers find a window by
 * its type name in the window manager, fetch a child control by path and fire its events directly.
 * SimulateClick replays a pointer enter, down, up and click sequence on any GameObject through the
 * current EventSystem.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Telderix.UI;
using Telderix.UI.Chapter;
using Telderix.UI.Pve;
using net.telderix.beans;
using net.telderix.common;
using net.telderix.common.uihelpers;

namespace StormUtility.AutoRunner
{
		public static class AutoRunnerUtils
		{
				public static void InvokeButton<T>(string buttonPath) where T : UIWindow
				{
						// The window's class name is its key in the manager. If the window is not
						// open, the call does nothing, which lets runners try buttons for windows
						// that may be closed.
						bool isOpend = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(T).Name);
						if (isOpend)
						{
								T mono = CaltariaWinManager.GetWindow<T>();
								Button button = mono.GetChildComponent<Button>(buttonPath);
								button.onClick.Invoke();
						}
				}


				public static void InvodeLongPressButton<T>(string buttonPath) where T : UIWindow
				{
						bool isOpend = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(T).Name);
						if (isOpend)
						{
								T mono = CaltariaWinManager.GetWindow<T>();
								LongPressButton button = mono.GetChildComponent<LongPressButton>(buttonPath);
								button.onClickDown.Invoke();
								button.onClickUp.Invoke();
						}
				}


				public static IEnumerator SimulateClick(GameObject target)
				{
						var pointer = new PointerEventData(EventSystem.current);

						ExecuteEvents.Execute(target, pointer, ExecuteEvents.pointerEnterHandler);
						ExecuteEvents.Execute(target, pointer, ExecuteEvents.pointerDownHandler);
						// Holds the press for 0.3 seconds before sending up and click, so the
						// caller must run this as a coroutine.
						yield return new CaltariaWaitForSecondsRealtime(0.3f);
						ExecuteEvents.Execute(target, pointer, ExecuteEvents.pointerUpHandler);
						ExecuteEvents.Execute(target, pointer, ExecuteEvents.pointerClickHandler);
				}
	}
}
