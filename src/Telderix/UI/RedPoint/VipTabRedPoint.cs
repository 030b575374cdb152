/*
 * Shows the red point for one VIP level set through SetVipLevel, which stores the level and
 * refreshes at once. The point is on only when player info, mecha leader info and VIP info all
 * exist. The VIP level must also be at least that level, and that level's free gift pack must not
 * yet be received.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;


namespace Telderix.UI.RedPoint
{
    public class VipTabRedPoint : UIRedPoint
    {
        private int level;

        protected override bool Verify()
        {
            if (GamePlayerInfoManager.Instance == null
                || !GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.HasMechaLeaderInfo()
                || GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo() == null)
            {
                return false;
            }

            PlayerVipInfo dt = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo();
            // For example, vipLevel 5 with level 3 shows the point unless 3 is already in
            // receivededFreeGiftPackLevelIds.
            if (dt.vipLevel >= level)
            {
                if (!dt.receivededFreeGiftPackLevelIds.Contains(level))
                {
                    return true;
                }
            }

            return false;
        }

        public void SetVipLevel(int vipLevel)
        {
            level = vipLevel;
            SetContent(null);
        }
    }
}
