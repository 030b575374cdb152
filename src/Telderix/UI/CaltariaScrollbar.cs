/*
 * Extends the UI scrollbar with a flag that reports whether the user is pressing or dragging it.
 * Pressing or starting a drag sets the flag, and releasing or ending a drag clears it. Other code
 * can poll the flag, for example to pause automatic scrolling while the user is holding the bar.
 */
using UnityEngine.EventSystems;

namespace Telderix.UI {

    /// <summary>
    /// 自定义滚动条
    /// </summary>
    [UnityEngine.RequireComponent(typeof (UnityEngine.RectTransform))]
    public class CaltariaScrollbar : UnityEngine.UI.Scrollbar, IEndDragHandler
    {

        /// <summary>
        /// True from the first press or drag start until the next release or drag end; the flag
        /// goes false as soon as either of those two events arrives.
        /// </summary>
        public bool IsDraging { get; private set; }

        /// <summary>
        /// 拖拽开始
        /// </summary>
        /// <param name="eventData"></param>
        public override void OnBeginDrag(PointerEventData eventData) {
            base.OnBeginDrag(eventData);
            this.IsDraging = true;
        }

        /// <summary>
        /// 当进行拖拽操作结束时，调用此方法
        /// </summary>
        /// <param name="eventData"></param>
        public virtual void OnEndDrag(PointerEventData eventData) {
            // The class declares IEndDragHandler itself so this method receives end-drag events;
            // it is virtual so subclasses can extend it.
            this.IsDraging = false;
        }

        /// <summary>
        /// 当点击滑动条按下操作时，调用此方法
        /// </summary>
        /// <param name="eventData"></param>
        public override void OnPointerDown(PointerEventData eventData) {
            base.OnPointerDown(eventData);
            // A click on the track can move the handle without any drag starting, so pressing sets
            // the flag as well.
            this.IsDraging = true;
        }

        /// <summary>
        /// 当点击滑动条抬起操作时，调用此方法
        /// </summary>
        /// <param name="eventData"></param>
        public override void OnPointerUp(PointerEventData eventData) {
            base.OnPointerUp(eventData);
            this.IsDraging = false;
        }
    }
}
