/*
 * Defines a view event type for combat logging that has no fields and an empty constructor.
 */
using DG.Tweening;
using Spine.Unity;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗日志事件，用于调试
    /// </summary>
    public class DebugViewEvent : ViewEvent
    {


        public DebugViewEvent()
        {

        }
    }
}
