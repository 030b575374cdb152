/*
 * Makes a Unity UI Button a guide target. Each click of the Button on the same GameObject reaches
 * the callback stored by GuideTargetIdentity.AddListener, with null as the argument.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.FightGuide
{
    /// <summary>
    /// 按钮引导
    /// <para>支持Image引导</para>
    /// <para>通过监听Button的事件来回调</para>
    /// </summary>
    public class ButtonGuideTargetIdentity : GuideTargetIdentity
    {
        /// <summary>
        /// Set in AwakeInternal. Protected so that subclasses can read it once base.AwakeInternal
        /// has run.
        /// </summary>
        protected UnityEngine.UI.Button button;

        protected override void AwakeInternal()
        {
            button = GetComponent<UnityEngine.UI.Button>();
        }

        /// <summary>
        /// The call argument is not used here, because the base class has already stored it;
        /// OnClick reaches it through Callback.
        /// </summary>
        protected override void AddListenerInternal(UnityAction<object> call)
        {
            button.onClick.AddListener(OnClick);
        }

        protected override void RemoveListenerInternal(UnityAction<object> call)
        {
            button.onClick.RemoveListener(OnClick);
        }

        private void OnClick()
        {
            Callback(null);
        }
    }
}
