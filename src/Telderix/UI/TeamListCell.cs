/*
 * Shows one joinable team in a list: captain details, a member count with a fill bar measured
 * against the manager's team size limit, whether joining is automatic or needs the captain's
 * approval, and an apply button. SetContent caches the team and zone ids, which the apply click
 * later sends to TeamRaidManager together with the manager's selected raid. If the player is
 * already in a team, the button is greyed and a click only shows a toast.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using net.telderix.gecaoshoulie.mgameproto.mecha;
using net.telderix.gecaoshoulie.mgameproto.gameplay.constant;
using net.telderix.gecaoshoulie.mgameproto.gamecommon.trpc;
using net.telderix.gecaoshoulie.mgameproto.mecha.manager;
using net.telderix.gecaoshoulie.mgameproto.mecha.constant;
using net.telderix.common;

namespace Telderix.UI
{
    public class TeamListCell : UICell
    {
        public long teamId; // 点击 ApplyButton 后用的
        Image icon;
        Text pName;
        Text guildName;
        Text teamSizeText;
        UISlicedBar2 progress;
        Text lv;
        Image conditionBg;
        Text conditionTxt;
        Button applyButton;

        int zoneId; // 点击 ApplyButton 后用的

        /// <summary>
        /// Resolves the child parts in Awake rather than Init; the condition text is the first
        /// child of JoinCondition.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            icon = transform.GetChildComponent<Image>("Icon");
            pName = transform.GetChildComponent<Text>("Name");
            guildName = transform.GetChildComponent<Text>("GuildName");
            teamSizeText = transform.GetChildComponent<Text>("Num");
            progress = transform.GetComponentInChildren<UISlicedBar2>();
            lv = transform.GetChildComponent<Text>("Lv");
            conditionBg = transform.GetChildComponent<Image>("JoinCondition");
            conditionTxt = conditionBg.GetChildComponent<Text>(index: 0);
            applyButton = transform.GetChildComponent<ButtonSimple>("Apply");

            applyButton.AppendClick(OnApplyButtonClicked);
        }

        /// <summary>
        /// Expects args[0] to be a TeamInfo.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            TeamInfo info = (TeamInfo)args[0];
            teamId = info.teamId;
            zoneId = info.zoneId;
            // When no member matches the captain id, the icon, name, guild and level keep whatever
            // they showed before.
            TeamInfo4ClientV2 captainInfo = FindCaptainInfo(info);
            if (captainInfo != null)
            {
                icon.sprite = SpriteManager.GetSprite(captainInfo.fellowIcon, SpriteModule.MechaHead);
                pName.text = captainInfo.fellowNickName;
                guildName.text = captainInfo.legionName;
                lv.text = captainInfo.fellowLevel.ToString();
            }
            int teamSize = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamFellowsCount(info);
            teamSizeText.text = string.Format("{0}/{1}", teamSize, GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.teamMaxSize);
            progress.ValueMax = (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.teamMaxSize);
            progress.Value = teamSize;
            // The count turns red once the team is full, for example 4/4 with a limit of 4, and is
            // white below the limit.
            teamSizeText.color = teamSize >= GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.teamMaxSize ? Color.red : Color.white;
            // isAutoAccept is numeric, and any positive value means auto-join; it picks both the
            // sprite and the localized condition text.
            bool isAutoAccept = info.isAutoAccept > 0;
            conditionBg.SetSprite(isAutoAccept ? "ui_team_chengsetiao" : "ui_team_lansetiao", SpriteModule.Team);
            if (isAutoAccept)
                conditionTxt.SetLocalizationEx("jia_ru_tiao_jian_zi_dong_jia_ru");
            else
                conditionTxt.SetLocalizationEx("jia_ru_tiao_jian_dui_zhang_shen_pi");

            // The grey material only signals the state; the click handler makes the actual check
            // again.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
                applyButton.image.material = UIMappings.GreyMaterial;
            else
                applyButton.image.material = null;
        }

        /// <summary>
        /// Re-checks team membership at click time, since it may have changed after SetContent drew
        /// the button.
        /// </summary>
        void OnApplyButtonClicked()
        {
            if (GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.IsTeaming())
            {
                Toast.ShowTip(Common.Localization.GetTextByKey("TeamListCell.cs.toastTip"));
                return;
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RequestJoinTeamWithCheck(teamId, zoneId, GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId);
        }

        /// <summary>
        /// Linear search of the member list for the entry whose fellowId equals captain; returns
        /// null when the list is null or nothing matches.
        /// </summary>
        TeamInfo4ClientV2 FindCaptainInfo(TeamInfo teamInfo)
        {
            if (teamInfo.teamInfo4Client != null)
            {
                for (int i = 0; i < teamInfo.teamInfo4Client.Count; i++)
                {
                    if (teamInfo.teamInfo4Client[i].fellowId == teamInfo.captain)
                        return teamInfo.teamInfo4Client[i];
                }
            }
            return null;
        }
    }
}
