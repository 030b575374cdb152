/*
 * Plays a fixed effect on a role; its log message ties this to a successful mana restore. The
 * handler finds the role's viewer through its collection, using the zone id, collection id and
 * role id. It then loads effect_buff_mphuifu16 onto the character with the Normal tag.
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
    public class HuilanSuccEvent : ViewEvent
    {
        public Role role;

        public static HuilanSuccEvent NewEvent(Role roleTmp)
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.huilanSuccEvent;
            instance.role = roleTmp;
            return instance;
        }

        public static HuilanSuccEvent NewEvent()
        {
            return GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.huilanSuccEvent;
        }

        public void OnHuilanSuccEventCallBack(HuilanSuccEvent evt)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("回蓝效果触发吃蓝瓶的特效");

            var effectName = "effect_buff_mphuifu16";

            // Unlike the revive handler, this one has no null checks, so the collection, the
            // viewer and the character must all exist.
            var viewerColl = PkViewManager.GetInstance().
                GetRoleCollectionViewerById(role.roleCollection.zoneId, role.roleCollection.collectionId);

            var viewer = viewerColl.GetRoleViewerByRoleId(role.roleId);

            viewer.pkEffectNode.loadPrefabToGameObject(viewer.character.gameObject, effectName, effectName, EffectTag.Normal);
        }
    }
}
