/*
 * Shows one arena opponent card and starts a challenge against that opponent when its button is
 * pressed. SetContent stores the opponent's player id and fills the rank title, avatar, level,
 * rank, name and lineup value. The click handler checks that an id is stored, that the player's
 * own arena info exists and that challenges remain. Only then does it ask the arena manager to
 * challenge.
 */
using UnityEngine;

using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
namespace Telderix.UI
{
    public class ArenaChallengeCardCell : UICell
    {
        Transform tran;

        Image gLOw_CallImage;
        Image avatarImage;
        Text text_LevelText;
        Text text_NameText;
        Text text_LineUpText;
        Text text_RankText;
        /// <summary>
        /// Player id of the opponent shown. It stays zero until SetContent runs, and zero makes the
        /// button do nothing.
        /// </summary>
        int competitorId;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;

            gLOw_CallImage = tran.GetChildComponent<Image>("GLOw_Call");
            avatarImage = tran.GetChildComponent<Image>("Image/White/Avatar");
            text_LevelText = tran.GetChildComponent<Text>("LvBg/Text_Level");
            text_NameText = tran.GetChildComponent<Text>("NameBg/Text_Name");
            text_LineUpText = tran.GetChildComponent<Text>("LineupInfo/Text_LineUp");
            text_RankText = tran.GetChildComponent<Text>("Text_Rank");

            var btnButton = tran.GetChildComponent<Button>("Button");
            btnButton.AppendClick(OnClickedButtonButton);

            //多语言
            tran.GetChildComponent<Text>("Button/Text").SetLocalizationEx("jing_ji_chang_tiao_zhan");
        }

        private void OnClickedButtonButton()
        {
            if (this.competitorId == 0 || GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo() == null)
            {
                return;
            }


            // With no challenges left, a localized toast is shown and no request is sent.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.GetArenaUserInfo().leftPKTimes <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("ArenaChallengeCardCell.cs.toastTip")); // 请先购买挑战次数

                return;
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ChallengeCompetitor(this.competitorId);
        }

        //有entity传入 ArenaUserInfo
        public override void SetContent(params object[] args)
        {
            // args[0] must be an ArenaUserInfo. The cast throws on any other type, and an empty
            // args array throws as well.
            ArenaUserInfo entity = (ArenaUserInfo)args[0];
            this.competitorId = entity.playerId; 

            //左上角标题
            gLOw_CallImage.sprite = UIMappings.GetArenaRankTitle(entity.userRanking);
            // The title badge is hidden when the ranking maps to no title sprite.
            gLOw_CallImage.gameObject.SetActive(gLOw_CallImage.sprite != null);

            //头像
            avatarImage.sprite = UIMappings.GetMechaIconByName(entity.userAvatarUrl);

            //等级
            text_LevelText.text = "LV:" + entity.userLevel;

            //排名
            text_RankText.text = Localization.GetTextByKey("pai_ming") + entity.userRanking;

            //名字
            text_NameText.text = entity.userName;

            //阵容特征值
            text_LineUpText.text = MonoExt.ToTenThousandString(entity.lineupCE);
        }
    }
}
