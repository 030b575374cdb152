/*
 * Plays a fixed healing effect on a role; its log message ties this to revival. NewEvent(Role)
 * stores the role in the shared instance. The handler reads its own role field, which is the same
 * object as evt when evt came from NewEvent.
 */
using UnityEngine;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.Common;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class FuhuoSuccEvent : ViewEvent
    {
        public Role role;

        public static FuhuoSuccEvent NewEvent(Role roleTmp)
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.fuhuoSuccEvent;
            instance.role = roleTmp;
            return instance;
        }

        public static FuhuoSuccEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.fuhuoSuccEvent;
        }

        public void OnFuhuoSuccEventCallBack(FuhuoSuccEvent evt)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("角色复活触发吃血瓶的特效");

            var effectName = "effect_buff_hphuifu15";

            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(role);
            if (viewer == null)
                return;


            // The viewer must have a character. The effect uses the Normal tag, not the Shouji tag
            // used for hit effects.
            viewer.pkEffectNode.loadPrefabToGameObject(viewer.character.gameObject, effectName, effectName, EffectTag.Normal);
        }
    }
}
