/*
 * Extension helpers for UI windows and panels. They check whether a window is showing, fade a
 * window's direct children out and back in with DOTween while keeping cameras, joysticks and the
 * child named "RotatePanel" untouched, and instantiate a widget prefab named after its type under
 * a parent. They also find a named child under a button's scale follower. Both fade methods use
 * StaysVisible, so the same children are skipped each way.
 */
using Telderix.Common;
using DG.Tweening;
using net.telderix.common.util;
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.UI
{
    /// <summary>
    /// UIWindow的拓展方法
    /// </summary>
    public static class CaltariaUIExtension
    {

        /// <summary>
        /// 判断是否被打开
        /// </summary>
        public static bool IsOpened(this UIWindow me)
        {
            // activeInHierarchy is false when any parent is inactive, so a window under a hidden
            // parent counts as closed.
            return me != null && me.gameObject.activeInHierarchy;
        }

        /// <summary>
        /// 不显示主显示窗体的子对象
        /// </summary>
        public static void FadeOutGameChildObjects(this UIWindow me)
        {
            // Only direct children are faded. A missing CanvasGroup is added so FadeIn can find it
            // later, and children stop taking input at once, before the 0.4-second fade ends.
            for (int i = 0; i < me.transform.childCount; i++)
            {
                Transform child = me.transform.GetChild(i);
                if (StaysVisible(child))
                {
                    continue;
                }
                CanvasGroup canvasGroup = UnityComponentUtil.GetOrAddComponent<CanvasGroup>(child);
                canvasGroup.DOFade(0, 0.4f);
                canvasGroup.blocksRaycasts = false;
            }
        }

        static bool StaysVisible(Transform child)
        {
            return child.GetComponent<Camera>() != null || child.GetComponent<JoystickController>() != null || child.name == "RotatePanel";
        }

        /// <summary>
        /// 显示主显示窗体的子对象
        /// </summary>
        public static void FadeInGameChildObjects(this UIWindow me)
        {
            // Restores only the direct children faded out above, skipping the same ones.
            for (int i = 0; i < me.transform.childCount; i++)
            {
                Transform child = me.transform.GetChild(i);
                if (StaysVisible(child))
                {
                    continue;
                }
                CanvasGroup canvasGroup = child.GetComponent<CanvasGroup>();
                if (canvasGroup == null)
                {
                    // A child without a CanvasGroup was never faded out, so there is nothing to
                    // restore.
                    continue;
                }
                canvasGroup.DOFade(1, 0.4f);
                canvasGroup.blocksRaycasts = true;
            }
        }


        /// <summary>
        /// 增加界面小部件界面
        /// 这种加载模式只加载本地资源
        /// </summary>
        public static T AddWidgetPanel<T>(this Transform parentTrans, object data = null) where T : UIPanel

        {
            // The prefab path is the bare type name, so the prefab must be named exactly like the
            // panel class; the instance is also renamed to it.
            string prefabPath = typeof(T).Name;
            T widget = ResourceManager.Instance.LoadAndInstantiate<T>(prefabPath);
            widget.name = typeof(T).Name;
            RectTransform rt = widget.GetComponent<RectTransform>();
            rt.SetParent(parentTrans);
            MonoExt.Normalize(rt);
            UIWindow.RemoveBlurMaterial(rt);//这句话必须要，很多widget是基于全屏设计最后转到小块设计的，而预设是没有把模糊局部突出显示(这个必须来布局设计)，所以这一句必须要
            return widget;
        }

        public static T GetButtonScaleChildComponent<T>(this Component me, string name) where T : Component
        {
            // Searches under the first ButtonTweenScaleFollower in this object or its children,
            // then falls back to this object's own transform; returns null when no child matches
            // or the match has no T.
            Transform parent = me.transform;
            ButtonTweenScaleFollower btsf = me.transform.GetComponentInChildren<ButtonTweenScaleFollower>();
            if (btsf != null)
            {
                parent = btsf.transform;
            }
            Transform trans = parent.FindChild(name);
            if (trans == null)
            {
                trans = me.transform.FindChild(name);
            }
            return trans ? trans.GetComponent<T>() : null;
        }

    }

    /// <summary>
    /// 定义可以发送消息通信的事件
    /// </summary>
    public class WindowRunningEvent : UnityEvent<string>
    {

    }
}
