/*
 * Shows the player's VIP level, the next level, and a progress bar toward that next level.
 * UpdateVipInfo reads level thresholds from VipUtil. Below the top level, the bar shows how much
 * of the next level's pay need has been met; at the top level, it is drawn full. ClearContent
 * blanks the labels and resets the bar.
 */
using System;
using CaltariaUtilityLib.Encrypt;
using net.telderix.common;
using net.telderix.gecaoshoulie.mfest.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Assets;
using Telderix.Common;
using Telderix.Components;
using Telderix.Core;

namespace Telderix.UI
{
    public class VipInfoPanel : MonoBehaviour
    {

        private Transform tran;

        public UISlicedBar2 progress;
        public Button vipRightBtn;

        public CaltariaTextExt vipLevelCrtText;
        public CaltariaTextExt vipLevelNextText;
        public CaltariaTextExt iAPTipsText;
        public CaltariaTextExt vipExpProgressText;

        /// <summary>
        /// Public fields are reassigned here from child paths, replacing any inspector values.
        /// </summary>
        private void Awake()
        {
            tran = transform;
            progress = tran.GetChildComponent<UISlicedBar2>("Progress");
            vipRightBtn = tran.GetChildComponent<Button>("VipRightBtn");
            vipExpProgressText = tran.GetChildComponent<CaltariaTextExt>("VipExpProgressText");
            iAPTipsText = tran.GetChildComponent<CaltariaTextExt>("IAPTipsText");
            vipLevelCrtText = tran.GetChildComponent<CaltariaTextExt>("VipLevelCrt/Text");
            vipLevelNextText = tran.GetChildComponent<CaltariaTextExt>("VipLevelNext/Text");
        }

        public void UpdateVipInfo(PlayerVipInfo vipInfo)
        {
            // With no info, a default PlayerVipInfo is used whose remaining exp and pay needs both
            // equal the full need of its vipLevel plus one, so the bar starts empty.
            if (vipInfo == null)
            {
                vipInfo=new PlayerVipInfo();
                var vipPayNeed = VipUtil.GetLevelInfoPayNeed(vipInfo.vipLevel+1);
                vipInfo.vipExpNextLevelNeed = vipPayNeed;
                vipInfo.vipPayNextLevelNeed = vipPayNeed;
            }
            var nextVipLevel = VipUtil.GetNextVipLevel(vipInfo.vipLevel);
            // GetNextVipLevel returning the same level is treated as the top level.
            if (nextVipLevel!=vipInfo.vipLevel)
            {
                var totalVipPayNeed = VipUtil.GetLevelInfoPayNeed(vipInfo.vipLevel + 1);
                vipLevelCrtText.SetText("v"+vipInfo.vipLevel.ToString());
                vipLevelNextText.SetText("v" + (vipInfo.vipLevel+1).ToString());
                // The tip uses the remaining exp need, while the bar and counter use the remaining
                // pay need. Example: a next-level need of 500 with 200 left to pay shows 300/500
                // and a bar at 300 of 500.
                if (vipInfo.vipExpNextLevelNeed > 0)
                {
                    iAPTipsText.FormatText("vip_jixuchongzi", vipInfo.vipExpNextLevelNeed, vipInfo.vipLevel + 1);
                    vipExpProgressText.SetText((totalVipPayNeed - vipInfo.vipPayNextLevelNeed) +"/"+ totalVipPayNeed);
                    var val2 = (totalVipPayNeed - vipInfo.vipPayNextLevelNeed);
                    progress.ValueMax = totalVipPayNeed;
                    progress.Value = val2;
                }
                else
                {
                    // With no exp left to earn, the tip is blank but the counter and bar still
                    // update.
                    iAPTipsText.SetText(string.Empty);
                    vipExpProgressText.SetText((totalVipPayNeed - vipInfo.vipPayNextLevelNeed) + "/" + totalVipPayNeed);
                    var val2 = (totalVipPayNeed - vipInfo.vipPayNextLevelNeed);
                    progress.ValueMax = totalVipPayNeed;
                    progress.Value = val2;
                }
            }
            else
            {
                vipLevelCrtText.SetText("v" + vipInfo.vipLevel.ToString());
                vipLevelNextText.SetText("v" + vipInfo.vipLevel.ToString());
                iAPTipsText.FormatText("vip_toplevel", vipInfo.vipLevel);
                // At the top level the bar is set to that level's own need over itself, so it is
                // always full.
                var totalVipPayNeed = VipUtil.GetLevelInfoPayNeed(vipInfo.vipLevel);
                progress.ValueMax = totalVipPayNeed;
                progress.Value = totalVipPayNeed;
                vipExpProgressText.SetText(totalVipPayNeed+"/"+totalVipPayNeed);
            }
        }

        /// <summary>
        /// Resets the bar to 0 of 100 and clears the level and counter labels; the tip text keeps
        /// its previous value.
        /// </summary>
        public void ClearContent()
        {
            progress.Value = 0;
            progress.ValueMax = 100;
            vipLevelCrtText.SetText(string.Empty);
            vipLevelNextText.SetText(string.Empty);
            vipExpProgressText.SetText(string.Empty);

        }

    }
}
