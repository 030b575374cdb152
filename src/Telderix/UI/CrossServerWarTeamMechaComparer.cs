/*
 * Orders mechas for cross-server war teams by overriding the base comparer's last-mechas step. It
 * asks the global CrossServerWarManager instance for each mecha's team index and returns -1 when
 * the left index is lower.
 */
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Assets.T4M.Scripts.BaseLink.AppEvents;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.mecha;
using UnityEngine;

namespace Telderix.UI
{
    public class CrossServerWarTeamMechaComparer : CommonMechaComparer
    {
        public CrossServerWarTeamMechaComparer():base()
        {
        }

        protected override int MechaCompareForLastMechas(MechaInfo lMecha, MechaInfo rMecha)
        {
            var lTeamIndex = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetTeamIndexByMechaId(lMecha.mechaId);
            var rTeamIndex = GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.GetTeamIndexByMechaId(rMecha.mechaId);
            // Team index alone decides the order when the teams differ; the base comparison runs
            // only for mechas in the same team.
            if (lTeamIndex != rTeamIndex)
            {
                return lTeamIndex < rTeamIndex ? -1 : 1;
            }

            return base.MechaCompareForLastMechas(lMecha, rMecha);
        }


    }
}
