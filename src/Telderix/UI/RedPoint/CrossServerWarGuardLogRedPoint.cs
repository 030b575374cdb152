/*
 * Guard log red point for the cross-server war. It is checked again whenever
 * CrossServerWarRedPointInfoChanged is raised while the component is enabled.
 */
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common.ui;

namespace Telderix.UI.RedPoint
{
    public class CrossServerWarGuardLogRedPoint : UIRedPoint
    {
        protected override void OnSunEnable()
        {
            // Unlike the other red points here, this one calls the base enable and disable hooks
            // before adding or removing its listener.
            base.OnSunEnable();

            Telderix.Common.CaltariaUnityEventManager.AddListener("CrossServerWarRedPointInfoChanged", OnCrossServerWarRedPointInfoChanged);
        }

        protected override void OnSubDisable()
        {
            base.OnSubDisable();

            Telderix.Common.CaltariaUnityEventManager.RemoveListener("CrossServerWarRedPointInfoChanged", OnCrossServerWarRedPointInfoChanged);

        }

        private void OnCrossServerWarRedPointInfoChanged()
        {
            SetContent();
        }

        protected override bool Verify()
        {
            return RedPointUtility.CheckIfCrossServerWarGuardLogRedPoint();
        }
    }
}
