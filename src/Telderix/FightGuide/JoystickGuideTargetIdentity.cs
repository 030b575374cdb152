/*
 * Joystick guide target. Its handlers forward move begin and move end to the stored guide callback
 * with null, and forward a move speed change with the speed Vector2 as the argument.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Telderix.FightGuide
{
    /// <summary>
    /// 摇杆引导 0x01
    /// <para>用于引导玩家开始向某方向移动摇杆</para>
    /// <para>所需监听的是摇杆的按下，和方向变化，和抬起</para>
    /// </summary>
    public class JoystickGuideTargetIdentity : GuideTargetIdentity
    {
        /// <summary>
        /// Defaults to JoystickListener.MoveSpeed. Being public, it can be set per object in the
        /// Inspector.
        /// </summary>
        public JoystickListener joystickListener = JoystickListener.MoveSpeed;

        protected override void AwakeInternal()
        {
        }

        protected override void AddListenerInternal(UnityAction<object> call)
        {
        }

        protected override void RemoveListenerInternal(UnityAction<object> call)
        {
        }

        #region 各种事件回调

        /// <summary>
        /// 开始移动
        /// </summary>
        private void OnMoveBegin()
        {
            Callback(null);
        }

        /// <summary>
        /// 移动速度改变时
        /// </summary>
        /// <param name="speed"></param>
        private void OnMoveSpeed(Vector2 speed)
        {
            // The Vector2 is boxed into object, so a receiver must cast it back to Vector2.
            Callback(speed);
        }

        /// <summary>
        /// 移动结束时
        /// </summary>
        private void OnMoveEnd()
        {
            Callback(null);
        }

        #endregion
    }
}
