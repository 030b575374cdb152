/*
 * Base component that tags a UI object with an id so guide code can find it, and routes one
 * callback for that object. Awake calls AwakeInternal, where subclasses cache the component they
 * watch. AddListener stores the callback and then lets the subclass subscribe its own handler;
 * RemoveListener clears the callback and lets the subclass unsubscribe. Subclass handlers pass
 * each event to Callback, which forwards it to the stored callback.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using net.telderix.common.util;

namespace Telderix.FightGuide
{
    /// <summary>
    /// 引导目标标识
    /// </summary>
    public class GuideTargetIdentity : MonoBehaviour
    {
        /// <summary>
        /// Flags, so values combine bitwise: MaskAndImage is 1 | 2 = 3, and Unknown (0) means
        /// neither.
        /// </summary>
        [Flags]
        public enum TargetType
        {
            Unknown = 0, // 未知
            Mask = 1 << 0, // 遮罩
            Image = 1 << 1, // 指引图
            MaskAndImage = Mask | Image,  // 遮罩和指引图
        }

        /// <summary>
        /// ID
        /// </summary>
        public int id;

        /// <summary>
        /// 描述
        /// </summary>
        public string description;

        /// <summary>
        /// 目标名
        /// </summary>
        public string targetName;

        /// <summary>
        /// 目标类型
        /// </summary>
        public TargetType targetType;


        /// <summary>
        /// 回调函数
        /// </summary>
        private UnityAction<object> callback;

        private void Awake()
        {
            AwakeInternal();
        }

        public void AddListener(UnityAction<object> call)
        {
            // Only one callback is kept, so a second AddListener replaces the first.
            callback = call;

            AddListenerInternal(call);
        }

        public void RemoveListener(UnityAction<object> call)
        {
            // Cleared whatever call is passed in, so every event after this is dropped.
            callback = null;

            RemoveListenerInternal(call);
        }

        protected void Callback(object arg)
        {
            // Events that arrive before AddListener or after RemoveListener find no callback and
            // are ignored.
            if (callback != null)
            {
                callback(arg);
            }
        }

        #region 可继承的方法

        /// <summary>
        /// 内部Awake
        /// </summary>
        protected virtual void AwakeInternal()
        {

        }

        /// <summary>
        /// 子类实现的添加监听方法
        /// </summary>
        /// <param name="call"></param>
        protected virtual void AddListenerInternal(UnityAction<object> call)
        {

        }

        /// <summary>
        /// 子类实现的移除监听方法
        /// </summary>
        /// <param name="call"></param>
        protected virtual void RemoveListenerInternal(UnityAction<object> call)
        {

        }

        #endregion
    }
}
