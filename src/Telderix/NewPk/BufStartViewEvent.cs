/*
 * Shows a buff's visual effect on a role when the buff starts. NewEvent writes the role and buff
 * into the one shared instance from PKViewEventManager. If the viewer already has an effect flag
 * with the same name, the handler reactivates it. Otherwise it loads the prefab onto the character
 * and records a new flag, so this handler never adds a second flag for a name it can already find.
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
    public class BufStartViewEvent : ViewEvent
    {
        public Role role;
        public BLSkillBuffRunner buf;

        public static BufStartViewEvent NewEvent(Role roleTmp, BLSkillBuffRunner buf)
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bufStartViewEvent;
            instance.role = roleTmp;
            instance.buf = buf;

            return instance;
        }

        public static BufStartViewEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.bufStartViewEvent;
        }

        public void OnBufStartViewEvent(BufStartViewEvent evt)
        {
            var effectName = evt.buf.buffConfig.buffVfxDummy;
            if (String.IsNullOrEmpty(effectName) || effectName == "-1")
                return;

            var viewer = PkViewManager.GetInstance().GetRoleViewerBy(evt.role);
            if (viewer == null)
                return;

            // The search is by name, so a buff that ended and then restarts reuses its old flag
            // instead of loading the prefab again.
            BLEffecting existFlag = null;
            for (int i = 0; i < viewer.effectingFlags.Count; i++)
            {
                var eff = viewer.effectingFlags[i];
                if (eff.effectName == effectName)
                {
                    existFlag = eff;
                    break;
                }
            }

            if (existFlag != null)
            {
                existFlag.activeSelf = true;
            }
            else
            {
                // Without a character there is nothing to attach the prefab to. A flag with no
                // game object is still recorded so that later start and end events find it by
                // name.
                if (viewer.character != null)
                {
                    var go = viewer.pkEffectNode.loadPrefabToGameObjectWithReturn(
                            viewer.character.gameObject, effectName, "buf");

                    // If loading fails, no flag is added, so the next start event for this effect
                    // tries to load it again.
                    if (go != null)
                    {
                        var effecting = new BLEffecting();
                        effecting.activeSelf = true;
                        effecting.effectGo = go;
                        effecting.effectName = effectName;
                        effecting.roleViewer = viewer;
                        viewer.effectingFlags.Add(effecting);
                    }
                }
                else
                {
                    var effecting = new BLEffecting();
                    effecting.activeSelf = true;
                    effecting.effectGo = null; ;
                    effecting.effectName = effectName;
                    effecting.roleViewer = viewer;
                    viewer.effectingFlags.Add(effecting);
                }
            }
        }
    }
}
