/*
 * Makes a DoubleClickButton a guide target. Each onDoubleClick event from the component on the
 * same GameObject reaches the stored guide callback with a null argument.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.FightGuide
{
    /// <summary>
    /// 双击前置按钮引导
    /// <para>支持Image引导</para>
    /// <para>通过监听Button的事件来回调</para>
    /// </summary>
    public class DoubleClickButtonGuideTargetIdentity : GuideTargetIdentity
    {
        private DoubleClickButton doubleClickButton;

        protected override void AwakeInternal()
        {
            // Needs a DoubleClickButton on the same GameObject; without one, AddListener and
            // RemoveListener throw NullReferenceException.
            doubleClickButton = GetComponent<DoubleClickButton>();
        }

        protected override void AddListenerInternal(UnityAction<object> call)
        {
            doubleClickButton.onDoubleClick.AddListener(OnDoubleClick);
        }

        protected override void RemoveListenerInternal(UnityAction<object> call)
        {
            doubleClickButton.onDoubleClick.RemoveListener(OnDoubleClick);
        }

        private void OnDoubleClick()
        {
            Callback(null);
        }
    }
}
