/*
 * Turns off a buff's visual effect on a role when the buff ends. NewEvent writes the role and buff
 * into the single shared event object held by PKViewEventManager, so each call overwrites the
 * values from the previous one. The handler looks up the role's viewer, exits the named effect on
 * its effect node, and marks the matching effect flag inactive.
 */
using System;
using UnityEngine;
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    /// <summary>
    /// 战斗视图事件
    /// </summary>
    public class BufEndViewEvent : ViewEvent
    {
        public Role role;
        public BLSkillBuffRunner buf;

        public static BufEndViewEvent NewEvent(Role roleTmp, BLSkillBuffRunner buf)
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bufEndViewEvent;
            instance.role = roleTmp;
            instance.buf = buf;

            return instance;
        }

        public static BufEndViewEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bufEndViewEvent;
        }

        public void OnBufEndViewEvent(BufEndViewEvent evt)
        {
            var effectName = evt.buf.buffConfig.buffVfxDummy;
            // An empty name or "-1" means there is no effect to stop.
            if (String.IsNullOrEmpty(effectName) || effectName == "-1")
                return;

            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
            if (viewer == null)
                return;

            if (viewer.pkEffectNode != null)
            {
                viewer.pkEffectNode.ExitEffect(effectName);
            }


            // Only the first flag with this name is deactivated. The flag stays in the list so
            // that a later BufStartViewEvent can find it and reactivate it.
            for (int i = 0; i < viewer.effectingFlags.Count; i++)
            { 
                var effecting = viewer.effectingFlags[i];
                if (effecting.effectName == effectName)
                {
                    effecting.activeSelf = false;
                    break;
                }
            }
        }
    }
}
