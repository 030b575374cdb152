/*
 * Dialog for one resource point. SetContent receives the point's index, looks the point up in
 * StarCraftManager and shows its occupier's group, name, grade, rewards, production rate and
 * defence mechas, plus a difficulty hint against the player's attack team. When nobody holds the
 * point, the fields are blank. The three event listeners exist only between OnOpened and OnClosed,
 * and each one re-renders or acts on the point stored in nodeEntity. Occupying takes two steps:
 * the occupy button sends a check request, and only a matching OnAcceptedRequestFight reply opens
 * team selection, whose confirmation starts the fight.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.common;
using CaltariaType = net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;

namespace Telderix.UI
{
    public class StarCraftOccupationWindow : Dialog
    {
        // ================================================================================
        // UI View
        // ================================================================================
        private Text amountText;
        private Image iconImage;
        private Text danGradingText;
        private Text groupNameText;
        private Text playerNameText;
        private Text rutileOutputText;
        private Text medalText;
        private Text rutileText;
        private Image medalIconImage;
        private Image rutileIconImage;
        /// <summary>
        /// Slots found under Mechas. Slot i shows defence entry i of the occupier, so a skipped
        /// entry leaves a gap instead of shifting the later mechas.
        /// </summary>
        private List<UICell> mechaCells;
        private CaltariaTextExt challengeDiffcultyText;


        // ================================================================================
        // MonoBehaviour
        // ================================================================================
        protected override void InitUI()
        {
            amountText = tran.GetChildComponent<Text>("Content/ChangePlayerBtn/PriceUI/Amount");
            iconImage = tran.GetChildComponent<Image>("Content/ChangePlayerBtn/PriceUI/Icon");
            danGradingText = tran.GetChildComponent<Text>("Content/Info/DanGradingLabel/DanGrading");
            groupNameText = tran.GetChildComponent<Text>("Content/Info/GroupLabel/GroupName");
            playerNameText = tran.GetChildComponent<Text>("Content/Info/PlayeLabel/PlayerName");
            rutileOutputText = tran.GetChildComponent<Text>("Content/Info/RutileOutputLabel/RutileOutput");
            medalText = tran.GetChildComponent<Text>("Content/Info/WonReward/Medal");
            rutileText = tran.GetChildComponent<Text>("Content/Info/WonReward/Rutile");
            medalIconImage = tran.GetChildComponent<Image>("Content/Info/WonReward/MedalIcon");
            rutileIconImage = tran.GetChildComponent<Image>("Content/Info/WonReward/RutileIcon");

            tran.GetChildComponent<Button>("Content/ChangePlayerBtn").AppendClick(OnClickedChangeEnemyBtn);
            tran.GetChildComponent<Button>("Content/OccupyBtn").AppendClick(OnClickedOccupyButton);
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(this.Close);
            challengeDiffcultyText = tran.GetChildComponent<CaltariaTextExt>("Content/Info/ChallengeDiffcultyPanel/ChallengeDiffcultyText");
            mechaCells = tran.GetChildComponents<UICell>( "Content/Info/DefendMechaArrayRoot/Mechas");

            SetLocalization();
        }

        #region Public Virtual Methods
        protected override void OnOpened()
        {
            // The subscriptions are added on every open and removed in OnClosed, so each open adds
            // exactly one set of handlers for OnClosed to remove.
            CaltariaUnityEventManager.AddListener<ClientResPointEntity>(StarCraftEvents.OnChangedCapturePlayer, OnChangedCapturePlayer);
            CaltariaUnityEventManager.AddListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);
            CaltariaUnityEventManager.AddListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);
            // Opening shows blank fields until SetContent supplies a point.
            ClearContent();
        }

        protected override void OnClosed()
        {
            CaltariaUnityEventManager.RemoveListener<ClientResPointEntity>(StarCraftEvents.OnChangedCapturePlayer, OnChangedCapturePlayer);
            CaltariaUnityEventManager.RemoveListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);
            CaltariaUnityEventManager.RemoveListener(StarCraftEvents.OnRetrievedStarCraftBaseInfo, OnRetrivedStarCraftBaseInfo);

            // Dropping the point means a reopened dialog has no point until SetContent supplies
            // one.
            nodeEntity = null;
        }

        // 当存储的基地基本信息发生改变时
        private void OnRetrivedStarCraftBaseInfo()
        {
            // Before any point has been shown, there is nothing to refresh.
            if (nodeEntity != null)
            {
                // The index is passed rather than the entity, so SetInnerContent fetches the
                // current entry from StarCraftManager.
                SetContent(nodeEntity.index);
            }
        }
        #endregion

        /// <summary>
        /// Set only by SetInnerContent for a non-negative index and reset on close. Every handler
        /// below reads it.
        /// </summary>
        private ClientResPointEntity nodeEntity;
        protected override UIWindow SetInnerContent(object data)
        {
            // 存储小窗口信息
            if(data != null)
            {
                // The index arrives as a boxed int from this class's handlers, or as any object
                // whose text is a number. A negative result leaves both nodeEntity and the display
                // unchanged.
                int index = StringUtil.ToInteger(data.ToString());
                if(index >= 0)
                {
                    nodeEntity = StarCraftManager.Instance.GetResourcePoint(index);
                    // The change-opponent price is refreshed for every valid index, whether or not
                    // the point is held.
                    UpdateCurrencyUIState();
                    // With no occupier the info fields are cleared.
                    if (nodeEntity.ownner != null) // 被玩家占领
                    {
                        // Both icons are switched on here, then switched again by showMedal and
                        // showRutileOutput below, so those flags decide the final state.
                        medalIconImage.gameObject.SetActive(true);
                        rutileIconImage.gameObject.SetActive(true);

                        groupNameText.text = nodeEntity.ownner.groupName;
                        playerNameText.text = nodeEntity.ownner.playerName;
                        danGradingText.text = nodeEntity.danGrading;
                        medalText.text = nodeEntity.wonBonusOfMedal.ToString();
                        rutileText.text = nodeEntity.wonBonusOfRutile.ToString();
                        // The production rate is inserted into the localized "xiao_shi" format.
                        rutileOutputText.SetLocalizationFormatEx("xiao_shi", nodeEntity.rutileProductionRate);
                        // 做处理没有数据就不显示
                        bool showMedal = nodeEntity.wonBonusOfMedal > 0;
                        medalText.gameObject.SetActive(showMedal);
                        medalIconImage.gameObject.SetActive(showMedal);
                        bool showRutileOutput = nodeEntity.wonBonusOfRutile > 0;
                        rutileText.gameObject.SetActive(showRutileOutput);
                        rutileIconImage.gameObject.SetActive(showRutileOutput);
                        // 战力推荐
                        long attackTotalFight = HeroGrowManager.Instance.GetTotalFightValue(StarCraftManager.Instance.GetAttackMechaIds()); // 攻击总战力
                        string recommendString = string.Empty; // 攻防比
                        // Returns a color string and fills recommendString with the label, and
                        // both go into a rich-text tag. For example, color "red" and label "T"
                        // give "<color=red>T</color>".
                        string displayColorPString = MechaExtensions.GetRecommondForceColorString( attackTotalFight, nodeEntity.ownner.fightValue,out recommendString); // 获取颜色
                        challengeDiffcultyText.SetText(string.Format("<color={0}>{1}</color>", displayColorPString, recommendString));

                        UpdateMechaArray();
                    }
                    else
                    {
                        ClearContent();
                    }
                }
            }

            return this;
        }

        private void UpdateCurrencyUIState()
        {
            // Key is the currency of the change-opponent cost and Value is the amount.
            KeyValuePair<CurrencyType, long> entryPair = StarCraftManager.Instance.GetChangeResourcePlunderCost();

            CurrencyType formateCurrency = entryPair.Key;
            long amount = entryPair.Value;
            amountText.text = amount.ToString();
            // TextColorUtil picks the color from both the currency and the amount.
            amountText.color = TextColorUtil.SetExpendCurrencyColor(formateCurrency, amount);
            iconImage.sprite = UIMappings.GetMoneySmallIcon(formateCurrency);
            // Resizes the image to the new sprite's own size.
            iconImage.SetNativeSize();
        }

        private void UpdateMechaArray()
        {
            // Every slot starts hidden, so a previous occupier's mechas never stay visible.
            for (int i = 0; i < mechaCells.Count; i++)
            {
                mechaCells[i].gameObject.SetActive(false);
            }
            if (nodeEntity.ownner.defenceMechaInfo != null)
            {
                // Stops at whichever list is shorter. For example, with 5 slots and 3 entries
                // where entry 1 has mechaId 0, only slots 0 and 2 are shown.
                for (int i = 0; i < mechaCells.Count && i < nodeEntity.ownner.defenceMechaInfo.Count; i++)
                {
                    MechaInfo mechaInfo = nodeEntity.ownner.defenceMechaInfo[i];

                    if (mechaInfo == null || mechaInfo.mechaId <= 0)
                    {
                        continue;
                    }
                    mechaCells[i].gameObject.SetActive(true);
                    mechaCells[i].SetContent(mechaInfo);
                }
            }
        }

        public override void RefreshContent()
        {
            // Only the price is refreshed here; the occupier details update through SetContent.
            UpdateCurrencyUIState();
        }

        public override void ClearContent()
        {
            medalIconImage.gameObject.SetActive(false);
            rutileIconImage.gameObject.SetActive(false);
            groupNameText.text = string.Empty;
            playerNameText.text = string.Empty;
            danGradingText.text = string.Empty;
            medalText.text = string.Empty;
            rutileText.text = string.Empty;
            challengeDiffcultyText.SetText(string.Empty);
            rutileOutputText.text = string.Empty;
            for (int i = 0; i < mechaCells.Count; i++)
            {
                mechaCells[i].gameObject.SetActive(false);
            }
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/ChangePlayerBtn/BuyText").SetLocalizationEx("geng_huan_dui_shou");
            tran.GetChildComponent<Text>("Content/Info/DanGradingLabel").SetLocalizationEx("wan_jia_duan_wei");
            tran.GetChildComponent<Text>("Content/Info/GroupLabel").SetLocalizationEx("wan_jia_jun_tuan");
            tran.GetChildComponent<Text>("Content/Info/PlayeLabel").SetLocalizationEx("zhan_ling_wan_jia");
            tran.GetChildComponent<Text>("Content/Info/RutileOutputLabel").SetLocalizationEx("tai_jing_chan_liang");
            tran.GetChildComponent<Text>("Content/Info/WonRewardLabel").SetLocalizationEx("yu_ji_shou_yi");
            tran.GetChildComponent<Text>("Content/OccupyBtn/Text").SetLocalizationEx("zhan_ling");
        }
        #region Event Callback
        /// <summary>
        /// Only the index is taken from e, and SetInnerContent looks the point up again in
        /// StarCraftManager.
        /// </summary>
        private void OnChangedCapturePlayer(ClientResPointEntity e)
        {
            SetContent(e.index);
        }
        

        private void OnClickedOccupyButton()
        {
            // An empty point has no occupier to attack, so the button does nothing.
            if (nodeEntity.ownner == null)
            {
                return;
            }
            StarCraftManager.Instance.StarCraftCheckCapturePlayer(nodeEntity.ownner.zoneId, nodeEntity.ownner.playerId, nodeEntity.index); // 发出占领玩家的请求
        }

        private void OnAcceptedRequestFight(StarCraftEvents.OnAcceptedRequestFightData data)
        {
            // Replies for another zone, player or point are ignored, so only a reply matching this
            // point's values opens team selection.
            if (data.zoneId != nodeEntity.ownner.zoneId || data.playerId != nodeEntity.ownner.playerId  || data.index != nodeEntity.index)
            {
                return;
            }
            // The stored attack ids fill the list and also preselect the team.
            List<int> attackMechaIds = StarCraftManager.Instance.GetAttackMechaIds();
            MechaShowWindow mechaWin = CaltariaWinManager.GetWindow<MechaShowWindow>();
            mechaWin.Open();
            mechaWin.InitDisaplayMechaList(attackMechaIds, MechaShowWindow.DisplayMode.SelectTeam);
            // When the player confirms, the chosen array is copied into a list, and the fight
            // starts against the occupier of nodeEntity as it is at that moment, using the new
            // team.
            mechaWin.RunForSelectMechaTeam( new FightTypeInfo() { fightType = FightType.STAR_CRAFT_CAPTURE }, attackMechaIds.ToArray(), team =>
            {
                List<int> newAttackMechaIds = new List<int>();
                for (int i = 0; i < team.Length; i++)
                {
                    newAttackMechaIds.Add(team[i]);
                }

                StarCraftManager.Instance.StarCraftCaptureStartFight(nodeEntity.ownner.zoneId, nodeEntity.ownner.playerId, newAttackMechaIds, nodeEntity.index);
            });
        }

        private void OnClickedChangeEnemyBtn()
        {
            // Sends only the point's index. The price shown by UpdateCurrencyUIState is not
            // checked here.
            StarCraftManager.Instance.StarCraftResourceChangePlayer( nodeEntity.index);
        }
        #endregion
    }

}
