/*
 * Red point for equipment features; the whole equipFeature array set on the component is passed to
 * RedPointUtility.
 */
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI.RedPoint
{
    public class EquipementFeatureRedPoint : UIRedPoint
    {
        public EquipRedPointEnum[] equipFeature;

        protected override bool Verify()
        {
            return RedPointUtility.CheckIfWhichFeatureOfEquipmentGetRedPoint(equipFeature);
        }
    }
}
