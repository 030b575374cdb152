/*
 * Shows the mecha wash red point only while the MechaGrowthWindow is open and showing a mecha. The
 * current mecha id must be above zero, HeroGrowManager must report that mecha as active, and
 * RedPointUtility must report a wash red point. While enabled it listens for display-mecha changes
 * and backpack item changes, and calls SetContent(null) on either one.
 */
using Telderix.Common;
using Common.Caltaria.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using UnityEngine;

namespace Telderix.UI.RedPoint
{
    public class MechaWashRedPoint : UIRedPoint
    {
        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener("OnDisplayMechaChanged", OnDisplayMechaChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnDisplayMechaChanged", OnDisplayMechaChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
        }

        private void OnDisplayMechaChanged()
        {
            SetContent(null);
        }

        private void OnDataNotifyBackPackItemInfoChanged(DataNotifyBackPackItemInfoChanged obj)
        {
            SetContent(null);
        }

        protected override bool Verify()
        {
            // The window is looked up by its type name; if it is closed, or GetWindow returns
            // null, the point stays off.
            if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(MechaGrowthWindow).Name))
            {
                MechaGrowthWindow window = CaltariaWinManager.GetWindow<MechaGrowthWindow>();
                // An id of zero or below counts as no mecha shown.
                if (window != null && window.GetCurrentMechaId() > 0)
                {
                    bool flag = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(window.GetCurrentMechaId());
                    // Because of the &&, an inactive mecha returns false without calling the wash
                    // check.
                    return flag && RedPointUtility.CheckIfMechaWashGetRedPoint();
                }
            }
            return false;
        }
    }
}
