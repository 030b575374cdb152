/*
 * Tab cell for one VIP level: SetContent labels it VIP plus the level and passes the level to its
 * red point, and a click hands the cell to VipRightWindow.ShowVipDetail.
 */
using CaltariaUtilityLib.Encrypt;
using net.telderix.common;
using net.telderix.gecaoshoulie.mfest.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Assets;
using Telderix.Common;
using Telderix.Components;
using Telderix.Core;
using Telderix.UI.RedPoint;

namespace Telderix.UI
{
    public class VipLevelUICell : UICell
    {
        private Text text;
        public int vipLv = 0;
        private VipTabRedPoint redPoint;
        /// <summary>
        /// Calls base.Awake first so the base cell setup still runs before the label, click handler
        /// and red point are looked up.
        /// </summary>
        private void Awake()
        {
            base.Awake();
            text = transform.GetChildComponent<Text>("Txt");
            transform.GetComponent<ButtonSimple>().AppendClick(ShowStepDetail);
            redPoint = transform.GetChildComponent<VipTabRedPoint>("RedPoint");
        }

        /// <summary>
        /// args[0] must be a boxed int, or the cast throws.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            vipLv = (int) args[0];
            text.text = string.Format("VIP{0}", vipLv);
            redPoint.SetVipLevel(vipLv);

        }

        /// <summary>
        /// Returns the label found in Awake.
        /// </summary>
        public Text VipText
        {
            get { return text; }
        }
        public void ShowStepDetail()
        {
            var vipRightWindow = CaltariaWinManager.GetWindow<VipRightWindow>();
            vipRightWindow.ShowVipDetail(this);
           
        }
    }
}
