/*
 * Draws one row of the daily activity list and handles its button. SetContent takes a
 * PlayerActivityEveryDay, looks up its config row by activityType, and sets texts, button sprite,
 * labels and icons by the integer reward state in isPickUp. The click handler reads the same
 * entity and config. Before the goal is reached it shows goForwardTips or jumps to
 * config.jumpDestination; once reached it sends the pickup request for that activity type.
 * SetContent must have run before a click, since the handler dereferences entity and config.
 */
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PlayerActivityCell : UICell
    {
        private Transform tran;

        /// <summary>
        /// 单个玩家活动的活跃值
        /// </summary>
        private Text activeValueText;
        private Text activityNameText;
        private Text expValueText;
        private Button operationBtnButton;
        private Text finishConditionText;
        /// <summary>
        /// Last data passed to SetContent, null until then. Both the click handler and
        /// GetActivityEntity read it.
        /// </summary>
        private PlayerActivityEveryDay entity;
        /// <summary>
        /// Config row for entity.activityType, supplying reward values, name and jump target.
        /// </summary>
        private TcommPlayeractivity4Proto config;
        private Text remarkLabelText;
        /// <summary>
        /// Background flag shown only in the REACHED state. SetContent hides it first on every
        /// call.
        /// </summary>
        private Image rewardGetableBg;
        private Image gotIcon;

        public PlayerActivityEveryDay GetActivityEntity()
        {
            return entity;
        }

        protected override void Awake()
        {
            base.Awake();
            this.tran = transform;
            activeValueText = tran.GetChildComponent<Text>("ActiveValue");
            activityNameText = tran.GetChildComponent<Text>("ActivityName");
            expValueText = tran.GetChildComponent<Text>("ExpValue");

            rewardGetableBg = tran.GetChildComponent<Image>("Bg/ReachFlag");

            gotIcon = tran.GetChildComponent<Image>("RemarkLabel/GotIcon");

            operationBtnButton = tran.GetChildComponent<Button>("OperationBtn");
            finishConditionText = tran.GetChildComponent<Text>("FinishCondition");
            remarkLabelText = tran.GetChildComponent<Text>("RemarkLabel");

            // The listener is attached once here, so SetContent can be called repeatedly without
            // stacking handlers.
            this.operationBtnButton.AppendClick(OnClickedJumpToButton);
            gotIcon.gameObject.SetActive(false);
        }

        void OnClickedJumpToButton()
        {
            // isPickUp holds a RewardState value as an int. REWARD_HAS_GOT has no case, so clicks
            // in that state do nothing, and SetContent also hides the button then.
            switch (entity.isPickUp)
            {
                case (int)RewardState.NOT_REACHED:
                    // canGoForward == 1 blocks the jump, and the player only sees goForwardTips as
                    // a toast.
                    if (entity.canGoForward == 1)
                    {
                        Toast.ShowTip(entity.goForwardTips);
                        return;
                    }
                    GecaoshoulieGameManager.JumpTo(config.jumpDestination);
                    break;
                case (int)RewardState.REACHED:
                    UserInfoManager.Instance.HeroGrowPickUpActivityItemRewardProtoBufRequest(entity.activityType);
                    break;
            }
        }

        public override void SetContent(params object[] args)
        {
            entity = (net.telderix.gecaoshoulie.mgameproto.herogrow.PlayerActivityEveryDay)args[0];
            this.config = TcommPlayeractivity4ProtoArrayCsvHelper.GetById(entity.activityType);
            // With no config row the cell hides itself and leaves the remaining widgets untouched.
            if (config == null)
            {
                gameObject.SetActive(false);
                return;
            }
            // Restores colour first because the blocked NOT_REACHED branch below greys every
            // image, and without this the grey would carry into the next SetContent call.
            rectTransform.ColorInAllImages();
            // Shows progress as count over maximum with only the count coloured. For example,
            // activityCount 3 and maxActivityCount 5 give a coloured 3 followed by /5.
            this.finishConditionText.text = string.Format("<color=" + ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN) + ">{0}</color>/{1}",
                entity.activityCount, entity.maxActivityCount);
            this.activeValueText.text = config.activeReward.ToString();
            this.activityNameText.text = config.activityName;
            this.expValueText.text = string.Format("EXP <color=" + ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI) +">+{0}</color>", config.activeRewardExp);
            // Reset before the switch, and only the REACHED case turns it back on.
            rewardGetableBg.gameObject.SetActive(false);
            // Visible in every state except REWARD_HAS_GOT, though the blocked NOT_REACHED case
            // hides it again below.
            this.operationBtnButton.gameObject.SetActive(entity.isPickUp != (int)RewardState.REWARD_HAS_GOT);
            switch (entity.isPickUp)
            {
                case (int)RewardState.NOT_REACHED:
                    this.operationBtnButton.image.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
                    tran.GetChildComponent<Text>("OperationBtn/Text").SetLocalizationEx("huo_yue_du_li_ji_qian_wang");
                    this.gotIcon.gameObject.SetActive(false);
                    // Blocked state: the whole row is greyed, the tip appears in the remark label
                    // in the PIN_ZHI_HONG colour, and the button is hidden.
                    if (entity.canGoForward == 1)
                    {
                        this.rectTransform.GreyOutAllImages();
                        this.remarkLabelText.text = string.Format("<color=" + ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG) + ">{0}</color>", entity.goForwardTips);
                        this.operationBtnButton.gameObject.SetActive(false);
                    }
                    else
                    {
                        this.remarkLabelText.text = string.Empty;
                        this.gotIcon.gameObject.SetActive(false);
                    }
                    break;
                // Reached but not claimed: orange button labelled with the ling_jiang key, and the
                // highlight background on.
                case (int)RewardState.REACHED:
                    this.operationBtnButton.image.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
                    tran.GetChildComponent<Text>("OperationBtn/Text").SetLocalizationEx("ling_jiang");
                    this.remarkLabelText.text = string.Empty;
                    this.gotIcon.gameObject.SetActive(false);
                    this.rewardGetableBg.gameObject.SetActive(true);
                    break;
                // Claimed: only the got icon changes, because the check above the switch has
                // already hidden the button.
                case (int)RewardState.REWARD_HAS_GOT:
                    this.gotIcon.gameObject.SetActive(true);
                    this.remarkLabelText.text = string.Empty;
                    break;
            }
        }
    }
}
