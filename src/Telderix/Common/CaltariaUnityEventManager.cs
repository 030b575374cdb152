/*
 * A global event bus keyed by strings. Listeners are stored as delegates in one dictionary whose
 * key is a prefix followed by the event name: the prefix is "typeless " for parameterless events
 * and the payload type's name for typed ones, so one name used with different types gives separate
 * channels. Static wrappers forward to the singleton; Remove, Send, Check and the cleanup methods
 * return early when no instance exists yet, while AddListener goes straight to Instance. A send
 * runs data-center handlers first, then the rest, skipping destroyed Unity targets and sweeping
 * them afterwards; handler exceptions are logged and never reach the sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using net.telderix.common;
using UnityEngine;
using Telderix.DataCenter;
using Telderix.UI;

namespace Telderix.Common
{
    public class CaltariaUnityEventManager : GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaUnityEventManager>
    {

        #region 静态方法

        /// <summary>
        /// The key is "typeless " plus the name, which Send(string) and CheckListener(string) also
        /// build, so a listener added here only hears the non-generic Send.
        /// </summary>
        public static void AddListener(string caltariaEventName, Action callback)
        {
            Instance.RegisterListener(TypelessCaltariaUnityEventPrefix + caltariaEventName, callback);
        }

        /// <summary>
        /// The key is typeof(T).ToString() plus the name, so T=int with "Hit" gives
        /// "System.Int32Hit". Send&lt;T&gt; keys on the payload's runtime type when the payload is
        /// non-null, so a listener registered for a base class or interface does not hear sends
        /// whose payload is a derived type.
        /// </summary>
        public static void AddListener<T>(string caltariaEventName, Action<T> callback)
        {
            Instance.RegisterListener(typeof(T).ToString() + caltariaEventName, callback);
        }

        /// <summary>
        /// Returns before touching Instance when none has been created, so teardown code can call
        /// this late.
        /// </summary>
        public static void RemoveListener(string caltariaEventName, Action callback)
        {
            if (InstanceWithNotCreate == null)
            {
                return;
            }
            Instance.UnregisterListener(TypelessCaltariaUnityEventPrefix + caltariaEventName, callback);
        }

        public static void RemoveListener<T>(string caltariaEventName, Action<T> callback)
        {
            if (InstanceWithNotCreate == null)
            {
                return;
            }
            Instance.UnregisterListener(typeof(T).ToString() + caltariaEventName, callback);
        }

        public static void Send(string caltariaEventName)
        {
            if (InstanceWithNotCreate==null) {
                return;
            }
            // Sends a null payload. DispatchEvent treats null sent to a plain Action as a
            // parameterless call.
            Instance.SendCaltariaUnityEvent<CaltariaUnityEvent>(TypelessCaltariaUnityEventPrefix + caltariaEventName, null);
        }

        public static void Send<T>(string caltariaEventName, T caltariaEvent)
        {
            if (InstanceWithNotCreate==null) {
                return;
            }
            // A null payload has no runtime type, so the key falls back to the static T. Otherwise
            // the payload's actual type decides which listeners hear it.
            if (caltariaEvent == null)
            {
                Instance.SendCaltariaUnityEvent(typeof(T) + caltariaEventName, caltariaEvent);
            }
            else
            {
                Instance.SendCaltariaUnityEvent(caltariaEvent.GetType() + caltariaEventName, caltariaEvent);
            }
        }

        /// <summary>
        /// 用于调试输出脏的事件监听的数量
        /// </summary>
        public static void DumpDirtyEvents()
        {
            if (InstanceWithNotCreate==null) {
                return;
            }
            int dirtyEventCount = 0;

            // Only counts and logs callbacks whose target is a destroyed Unity object; nothing is
            // removed, and callbacks with non-Unity or null targets are ignored.
            foreach (var pair in (Instance.handlersMap)) {
                var eventCallbacks = pair.Value;
                if (eventCallbacks != null && eventCallbacks.Count > 0) {
                    for (int i = 0; i < eventCallbacks.Count; i++) {
                        Type targetType = null;
                        if (eventCallbacks[i].Target is UnityEngine.Object) {
                            var targetObj = (UnityEngine.Object)eventCallbacks[i].Target;
                            if (targetObj.IsDestroyed()) {
                                targetType = targetObj.GetType();
                                if (BLDebug.isLogEnabled) {
                                    BLDebug.Log("CaltariaUnityEventManager.当前注册事件脏回调："+pair.Key+"|"+i+"|=["+(targetType)+"]."+eventCallbacks[i].Method.Name
                                                +"|scene:"+UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
                                                +"|frame:"+UnityEngine.Time.frameCount);
                                }
                                dirtyEventCount++;
                            }
                        }
                    }
                }
            }
            if (BLDebug.isLogEnabled) {
                BLDebug.Log("CaltariaUnityEventManager.本次检查到的脏回调数量为："+dirtyEventCount);
            }
        }
        /// <summary>
        /// 清理无效的回调
        /// </summary>
        public static void ClearDirtyEvents()
        {
            if (InstanceWithNotCreate==null) {
                return;
            }
            int clearEventCount = 0;
            // Removes callbacks whose Unity target has been destroyed. Only list contents change,
            // not the dictionary, so this foreach over handlersMap stays valid.
            foreach (var pair in (Instance.handlersMap)) {
                var eventCallbacks = pair.Value;
                if (eventCallbacks != null && eventCallbacks.Count > 0) {
                    // The walk goes backwards so that RemoveAt(i) shifts only entries that have
                    // already been visited.
                    for (int i = eventCallbacks.Count - 1; i >= 0; i--) {
                        Type targetType;
                        var isTaraget = eventCallbacks[i].Target is UnityEngine.Object;
                        if (isTaraget) {
                            var targetObj = (UnityEngine.Object)eventCallbacks[i].Target;
                            if (targetObj.IsDestroyed()) {
                                targetType = targetObj.GetType();
                                if (BLDebug.isLogWarningEnabled) {
                                    BLDebug.LogWarning("清理注册事件脏回调：" + pair.Key + "|" + i + "|=[" + targetType + "]." + eventCallbacks[i].Method.Name
                                       + "|scene:" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
                                       + "|frame:" + UnityEngine.Time.frameCount);
                                }
                                eventCallbacks.RemoveAt(i);
                                clearEventCount++;
                            }
                        }
                    }
                }
            }
            if (BLDebug.isLogEnabled) {
                BLDebug.Log("CaltariaUnityEventManager.本次清理脏回调数量为："+clearEventCount                           
                           +"|scene:"+UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
                           +"|frame:"+UnityEngine.Time.frameCount);
            }
        }
        /// <summary>
        /// 清理无效的回调---DataCenterManager生命周期专用
        /// </summary>
        public static void ClearDirtyEvents4DataCenter()
        {
            
            if (InstanceWithNotCreate==null) {
                return;
            }
            int clearEventCount = 0;
            // Unlike ClearDirtyEvents, this removes callbacks whose target is a
            // CaltariaDataCenterEnable that compares non-null, whether destroyed or not, so
            // data-center listeners must register again afterwards.
            foreach (var pair in (Instance.handlersMap)) {
                var eventCallbacks = pair.Value;
                if (eventCallbacks != null && eventCallbacks.Count > 0) {
                    // Iterates from the end for the same reason as ClearDirtyEvents: removal must
                    // not skip the next entry.
                    for (int i = eventCallbacks.Count - 1; i >= 0; i--) {
                        Type targetType;
                        if (eventCallbacks[i].Target is CaltariaDataCenterEnable) {
                            var targetObj = (CaltariaDataCenterEnable)eventCallbacks[i].Target;
                            if (targetObj!=null) {
                                targetType = targetObj.GetType();
                                if (BLDebug.isLogWarningEnabled) {
                                    BLDebug.LogWarning("清理DataCenter注册事件脏回调：" + pair.Key + "|" + i + "|=[" + targetType + "]." + eventCallbacks[i].Method.Name
                                                       +"|scene:"+UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
                                                       +"|frame:"+UnityEngine.Time.frameCount);
                                }
                                eventCallbacks.RemoveAt(i);
                                clearEventCount++;
                            }
                        }
                    }
                }
            }
            if (BLDebug.isLogEnabled) {
                BLDebug.Log("CaltariaUnityEventManager.本次清理脏回调数量为："+clearEventCount
                           +"|scene:"+UnityEngine.SceneManagement.SceneManager.GetActiveScene().name
                           +"|frame:"+UnityEngine.Time.frameCount);
            }
        }
        #endregion

        /// <summary>
        /// The trailing space separates the prefix from the name, so "typeless Hit" cannot be
        /// confused with a typed key such as "System.Int32Hit".
        /// </summary>
        private const string TypelessCaltariaUnityEventPrefix = "typeless ";

        /// <summary>
        /// Maps each event key to its listeners in registration order. A list is created on the
        /// first add and is never removed when it empties, so an emptied key still passes
        /// ContainsKey.
        /// </summary>
        private Dictionary<string, List<Delegate>> handlersMap = new Dictionary<string, List<Delegate>>();

        #region 成员方法
        private void RegisterListener(string caltariaEventName, Delegate callback)
        {
            // A null callback is rejected with an error log and is not stored.
            if (callback == null) {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("Failed to add CaltariaUnityEvent Listener because the given callback is null!" + caltariaEventName);
                }
                return;
            }
            if (!handlersMap.ContainsKey(caltariaEventName)) {
                handlersMap.Add(caltariaEventName, new List<Delegate>());
            }
            var caltariaEventHandlers = handlersMap[caltariaEventName];
            // Delegate == compares target and method, so registering the same method on the same
            // object twice is refused with a warning, even if each call builds a new delegate.
            for (int i = 0; i < caltariaEventHandlers.Count; i++) {
                if (callback == caltariaEventHandlers[i])
                {
                    if (BLDebug.isLogWarningEnabled) {
                        BLDebug.LogWarning("Failed to add CaltariaUnityEvent Listener because the given callback is exists!"+caltariaEventName);
                    }
                    return;
                }
            }
            if (BLDebug.isLogEnabled) {
                BLDebug.Log ("注册的事件名称是："+caltariaEventName);
            }
            caltariaEventHandlers.Add(callback);
        }

        private void UnregisterListener(string caltariaEventName, Delegate callback)
        {
            if (!handlersMap.ContainsKey(caltariaEventName)) {
                return;
            }
            var caltariaEventHandlers = handlersMap[caltariaEventName];
            // Matches on Method and Target rather than on reference, so a newly created delegate
            // for the same method and object finds the stored one.
            var handler = caltariaEventHandlers.Find(x => x.Method == callback.Method && x.Target == callback.Target);
            if (handler == null) {
                return;
            }
            if (BLDebug.isLogEnabled) {
                BLDebug.Log("移除的事件名称是：" + caltariaEventName);
            }
            caltariaEventHandlers.Remove(handler);
        }

        private void SendCaltariaUnityEvent<T>(string caltariaEventName, T e)
        {
            if (!handlersMap.ContainsKey(caltariaEventName)) {
                if (BLDebug.isLogWarningEnabled) {
                    BLDebug.LogWarning("没有接收事件的回调 "+caltariaEventName);
                }
                return;
            }
            bool hasDirtyEvent = false;
            bool hasExecutableEvent=false;
            var allHandlers = handlersMap[caltariaEventName];
            // Dispatch iterates a snapshot. Listeners added during this send are not called this
            // time, and listeners removed during it are still called.
            var collectedHandlers = new List<Delegate>(allHandlers);
            //为了避免在一次处理多个同名消息时，不确定回调之间的依赖关系，将数据中心的回调置到前面处理

            for (int i = 0; i < collectedHandlers.Count; i++) {
                var @delegate = collectedHandlers[i];
                var target = @delegate.Target;
                // Data-center targets run in this first pass without any destroyed check.
                if (target is CaltariaDataCenterEnable) {
                    hasExecutableEvent = true;
                    DispatchEvent(e, caltariaEventName, @delegate);
                }
            }
            for (int i = 0; i < collectedHandlers.Count; i++) {
                var @delegate = collectedHandlers[i];
                var target = @delegate.Target;
                // Skips the handlers already dispatched in the first pass so none runs twice.
                if (target is CaltariaDataCenterEnable) {
                    continue;
                }

                if (target is UnityEngine.Object) {
                    
                    var unityObject = (UnityEngine.Object)target;
                    // Destroyed Unity targets are skipped and flagged. Non-Unity targets and
                    // static methods, whose Target is null, always run.
                    if (Telderix.UI.MonoExt.IsDestroyed(unityObject)) {
                        hasDirtyEvent = true;
                        continue;
                    }
                }
                hasExecutableEvent = true;
                DispatchEvent(e,caltariaEventName, @delegate);
                
            }

            if (BLDebug.isLogWarningEnabled) {
                BLDebug.LogWarning("处理的事件回调："+caltariaEventName+"|"+collectedHandlers.Count);
            }
            // A single destroyed target triggers a sweep of every event's list, not just this one,
            // after all handlers have run.
            if (hasDirtyEvent) {
                ClearDirtyEvents();
            }
        }

        private static void DispatchEvent<T>(T e, string caltariaEventName, Delegate caltariaEventHandler)
        {
            // A null payload sent to a parameterless handler is treated as a typeless event; typed
            // handlers receive the null payload below.
            if (e == null && caltariaEventHandler is Action) {
                try {
                    var action = (Action) caltariaEventHandler;
                    if (BLDebug.isLogEnabled) {
                        BLDebug.Log("DispatchEvent|action|"+caltariaEventHandler.Target+"|"+caltariaEventHandler.Method.Name);
                    }
                    action();
                }
                catch (Exception exception) {
                    if (BLDebug.isLogExceptionEnabled) {
                        // The exception is logged and swallowed, so the remaining handlers for
                        // this event still run.
                        BLDebug.LogException(exception);
                    }
                }
                return;
            }
            try {
                    // An exact Action<T> match allows a direct call; anything else goes through
                    // DynamicInvoke. For example, Send<object>(name, hit) keys on hit's runtime
                    // type while T stays object, so an Action<Hit> listener is reached by
                    // DynamicInvoke.
                    if (caltariaEventHandler.GetType() == typeof(Action<T>)) {
                        var action = (Action<T>) caltariaEventHandler;
                        if (BLDebug.isLogEnabled) {
                            BLDebug.Log("DispatchEvent|action|"+caltariaEventHandler.Target+"|"+caltariaEventHandler.Method.Name+"|"+(e == null ? typeof(T) : e.GetType()));
                        }
                        action(e);
                    }
                    else {
                        if (BLDebug.isLogEnabled) {
                            BLDebug.Log("DispatchEvent|DynamicInvoke|"+caltariaEventHandler.Target+"|"+caltariaEventHandler.Method.Name+"|"+(e == null ? typeof(T) : e.GetType()));
                        }
                        caltariaEventHandler.DynamicInvoke(e);                 
                    }                   
            }
            catch (Exception exception) {
                if (BLDebug.isLogExceptionEnabled) {
                    // Exceptions thrown through DynamicInvoke arrive here wrapped in
                    // TargetInvocationException and are logged the same way.
                    BLDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// 检查BilinEvent内部的Action是否存在调用
        /// true为有方法回调，false为无回调
        /// </summary>
        /// <returns><c>true</c>, if listener was checked, <c>false</c> otherwise.</returns>
        /// <param name="caltariaEventName">Caltaria event name.</param>
        public static bool CheckListener(string caltariaEventName)
        {
            if (InstanceWithNotCreate==null) {
                return false;
            }
            return Instance.CheckListenerInternal(caltariaEventName);
        }

        private bool CheckListenerInternal(string caltariaEventName)
        {
            // Only the typeless channel is checked. More than one listener is reported as an error
            // that lists each target's type and hash, but the result is still true.
            var eventKey = TypelessCaltariaUnityEventPrefix + caltariaEventName;

            if (String.IsNullOrEmpty(caltariaEventName) || !handlersMap.ContainsKey(eventKey)) {
                return false;
            }
            var caltariaEventHandlers = handlersMap [eventKey];

            if (caltariaEventHandlers.Count > 0) {
                if (caltariaEventHandlers.Count > 1) {
                    var sb = new System.Text.StringBuilder();

                    for (int i = 0; i < caltariaEventHandlers.Count; i++) {
                        var handler = caltariaEventHandlers [i];

                        // Static-method handlers have no Target, so they are left out of the
                        // listing but still counted.
                        if (handler != null && handler.Target != null) {
                            sb.Append (handler.Target.GetType()).Append ("|").Append(handler.Target.GetHashCode()).Append(";");
                        }
                    }
                    if (BLDebug.isLogErrorEnabled) {
                        BLDebug.LogError (eventKey + "|有多个回调====" + caltariaEventHandlers.Count + "|" + sb.ToString());
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查BilinEvent内部的Action是否存在调用
        /// true为有方法回调，false为无回调
        /// </summary>
        /// <returns><c>true</c>, if listener was checked, <c>false</c> otherwise.</returns>
        /// <param name="caltariaEventName">Caltaria event name.</param>
        public static bool CheckListener<T>(string caltariaEventName)
        {
            if (InstanceWithNotCreate==null) {
                return false;
            }
            return Instance.CheckListenerInternal<T> (caltariaEventName);
        }

        private bool CheckListenerInternal<T>(string caltariaEventName)
        {
            // Uses the static T, so it matches listeners added with AddListener<T> for the same T.
            // Unlike the typeless check, it does not report multiple listeners.
            var eventKey = typeof(T).ToString () + caltariaEventName;
            if (String.IsNullOrEmpty(caltariaEventName) || !handlersMap.ContainsKey(eventKey)) {
                return false;
            }
            var caltariaEventHandlers = handlersMap [eventKey];

            if (caltariaEventHandlers.Count > 0) {
                return true;
            }
            return false;
        }

        #endregion
    }
}
