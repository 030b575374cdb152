/*
 * Shows a red point on a mecha wash material item only when feature gate 42 is in the ShowFree
 * state and RedPointUtility reports a red point for the item's object type. While enabled it
 * listens for backpack item changes and calls SetContent(null) on each one, unsubscribing again
 * when disabled.
 */
using Telderix.Common;
using Telderix.FeatureGate;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    /// <summary>
    /// 机甲洗练素材item上的红点
    /// </summary>
    public class MechaWashObjectItemRedPoint : UIRedPoint
    {
        public ObjectType objectType;

            /// <summary>
            /// The numeric values matter: Verify casts the chosen value to int, so Basic passes 1
            /// and Advance passes 2.
            /// </summary>
            public enum ObjectType
        {
            Basic = 1,  //低级
            Advance = 2,    //高级
        }

        protected override bool Verify()
        {
            FeatureGateState rst =
                GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(42);

            // Any other gate state hides the point without running the item check.
            if (rst != FeatureGateState.ShowFree)
            {
                return false;
            }
            
            return RedPointUtility.CheckIfMechaWashItemGetRedPoint((int)objectType);
        }


        protected override void OnSunEnable()
        {
            // The same event name and handler are used in OnSubDisable, so removal matches this
            // registration.
            CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged",
                OnDataNotifyBackPackItemInfoChanged);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>(
                "OnDataNotifyBackPackItemInfoChanged",
                OnDataNotifyBackPackItemInfoChanged);
        }

        private void OnDataNotifyBackPackItemInfoChanged(DataNotifyBackPackItemInfoChanged obj)
        {
            SetContent(null);
        }
    }
}
