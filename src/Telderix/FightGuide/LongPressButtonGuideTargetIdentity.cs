/*
 * Makes a LongPressButton a guide target. Each onClickDown event from the component on the same
 * GameObject reaches the stored guide callback with a null argument.
 */
using net.telderix.common.uihelpers;
using UnityEngine.Events;

namespace Telderix.FightGuide
{
    /// <summary>
    /// 按钮引导
    /// <para>支持Image引导</para>
    /// <para>通过监听|LongPressButton|的|onClickDown|来回调</para>
    /// </summary>
    public class LongPressButtonGuideTargetIdentity : GuideTargetIdentity
    {
        private LongPressButton longPressButton;

        protected override void AwakeInternal()
        {
            // Needs a LongPressButton on the same GameObject; without one, AddListener and
            // RemoveListener throw NullReferenceException.
            longPressButton = GetComponent<LongPressButton>();
        }

        protected override void AddListenerInternal(UnityAction<object> call)
        {
            longPressButton.onClickDown.AddListener(OnClickDown);
        }

        protected override void RemoveListenerInternal(UnityAction<object> call)
        {
            longPressButton.onClickDown.RemoveListener(OnClickDown);
        }

        private void OnClickDown()
        {
            Callback(null);
        }
    }
}
