/*
 * Handles view changes for a role tied to a host role. The handler finds the host's role
 * collection viewer by zone id and collection id, and logs and returns if it is missing. For the
 * Hide type it deactivates every stored effect object on the role's effect node, skipping null
 * entries. Other types do nothing here.
 */
using net.telderix.common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk
{
    public class FenshenViewEvent : ViewEvent
    {
        public Role role;
        public Role host;

        public FenshenViewEventType type;

        public static FenshenViewEvent NewEvent()
        {
            var instance = GecaoMonoBehaviourSingleton4UnityScene<PKViewEventManager>.Instance.fenshenViewEvent;
            instance.role = null;
            return instance;
        }

        public void OnFensehnViewEvent(FenshenViewEvent evt)
        {
            // The lookup uses the host's collection, so the role must belong to that collection
            // for GetRoleViewerByRoleId to find its viewer.
            var coll = PkViewManager.GetInstance().GetRoleCollectionViewerById(evt.host.roleCollection.zoneId, evt.host.roleCollection.collectionId);
            if (coll == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("走到这里是不允许，找不到目标|zoneid=" + evt.host.roleCollection.zoneId + "|playerId=" + evt.host.roleCollection.collectionId);

                return;
            }

            if (evt.type == FenshenViewEventType.Hide)
            {
                var viewerFenshen = coll.GetRoleViewerByRoleId(evt.role.roleId);
                if (viewerFenshen != null)
                {
                    if (viewerFenshen.pkEffectNode != null)
                    {

                        foreach (var keyValue in viewerFenshen.pkEffectNode.storeEffects)
                        {
                            if (keyValue.Value != null)
                                keyValue.Value.SetActiveEfficiently(false);
                        }
                    }
                }
            }
        }
    }
}
