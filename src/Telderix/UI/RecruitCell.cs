/*
 * Shows one recruit reward in a cell. SetContent fills the icon, quality background, name and
 * count. PlayAnimation then either plays the base cell animation or, when the reward's item id
 * lies in 125000–125999 and names a legal mecha, opens the mecha activation window while the
 * recruit result window stays locked. If SetContent finds that mecha already active before the
 * draw, it swaps the shown reward for the resolved item and keeps the drawn card in expendReward.
 * PlayAnimation reads that state, so SetContent must run before it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class RecruitCell : AbstractAnimationCell
    {
        /// <summary>
        /// Cached own transform, assigned before base.Awake and before the child lookups that use
        /// it.
        /// </summary>
        private Transform tran;
        private UnityEngine.UI.Image icon;
        private Text countText;
        private Text nameText;
        private Image bgImage;
        private RewardEntity reward;
        /// <summary>
        /// Holds the drawn card when it was replaced by its resolved item, and is null otherwise.
        /// </summary>
        private RewardEntity expendReward;
        /// <summary>
        /// Mecha id from the last reward in the id range, or 0 when the reward is outside it.
        /// </summary>
        private int mechaId;
        private Transform effectNode;
        protected override void Awake()
        {
            tran = transform;
            base.Awake();
            icon = tran.GetChildComponent<Image>("Icon");
            countText = tran.GetChildComponent<Text>("Count");
            nameText = tran.GetChildComponent<Text>("Name");
            bgImage = tran.GetChildComponent<Image>(string.Empty);
            uiFx = GetComponent<UIFxScaleMyself>();
            audioTip = GetComponent<UiAudioTip>();
            effectNode = tran.Find("EffectNode");
            // Clear needs the child references found above, so it runs after them.
            Clear();
            // The count text is capped at size 18 and overflows horizontally instead of wrapping.
            if (countText.fontSize > 18)
            {
                countText.fontSize = 18;
            }
            countText.horizontalOverflow = HorizontalWrapMode.Overflow;
        }

        public override void SetContent(params object[] args)
        {
            // These are reset on every call so that state from earlier content does not carry into
            // this one.
            expendReward = null;
            mechaId = 0;
            reward = (RewardEntity)args[0];
            // mechaId is filled for every id in this range, even when the swap below is not made.
            if (reward.itemId >= 125000 && reward.itemId <= 125999)
            {
                RewardEntity mechaResolvedEntity = GetMechaResolvedEntity(reward.itemId, out mechaId);
                if (GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.IsActiveMechaBeforLottry(mechaId))
                {
                    expendReward = reward;
                    reward = mechaResolvedEntity;
                }
            }
            icon.sprite = SpriteManager.GetSprite(reward.itemIcon, SpriteModule.ObjectIcon);
            bgImage.sprite = UIMappings.QualityToPropCellBg(reward.quality, reward.itemId, reward.itemCount);
            nameText.text = reward.ItemNameWithQualityColor;
            // A negative count shows no number; any other count is formatted by
            // ToTenThousandString.
            countText.text = reward.itemCount < 0 ? string.Empty : UIMappings.ToTenThousandString(reward.itemCount);
            ItemCellTip.Attach(this, reward.itemId);
            EffectUtils.LoadItemEffect(reward.itemId, effectNode);
        }

        public void Clear()
        {
            icon.sprite = null;
            countText.text = string.Empty;
            nameText.text = string.Empty;
            bgImage.sprite = null;
        }

        // 该抽卡是抽机甲卡，且该机甲存在于玩家机甲列表中
        private RewardEntity GetMechaResolvedEntity(int expendCardId, out int mechaId)
        {
            // Builds the resolved item: it finds the transformer row whose expendCard equals the
            // reward field's item id, so it must run before SetContent replaces reward. It takes
            // the item named by that row's expendId and uses the drawn card's first resolvePrice
            // as the count; e.g. a resolvePrice of [20, ...] gives itemCount 20.
            RewardEntity r = new RewardEntity();
            var mecha = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetList().Find(p => p.expendCard == reward.itemId);
            var expendCard = TbackpackItem4ProtoArrayCsvHelper.GetById(expendCardId);
            // 分解物子卡信息
            var resolveItem = TbackpackItem4ProtoArrayCsvHelper.GetById(mecha.expendId);
            r.itemId = resolveItem.itemId;
            r.itemCount = expendCard.resolvePrice[0];
            r.itemIcon = resolveItem.itemIcon;
            r.quality = (PropQuality)resolveItem.quality;
            r.itemName = resolveItem.itemName;
            mechaId = mecha.mechaId;
            return r;
        }

        public override void PlayAnimation()
        {
            // True when either the drawn card or the shown reward lies in the id range.
            bool isShowMecha = (expendReward != null && expendReward.itemId >= 125000 && expendReward.itemId <= 125999) ||
                               (reward.itemId >= 125000 && reward.itemId <= 125999);
            if (isShowMecha)
            {
                // An id that is not a legal mecha falls back to the ordinary animation and logs an
                // error.
                if (!GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsLegalMecha(mechaId))
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("{0}机甲不存在，直接播放动画", mechaId);
                    }
                    base.PlayAnimation();
                }
                else
                {
                    // 锁定抽卡结果显示功能
                    LotteryRecruitResultWindow lotteryRecruitResultWin = CaltariaWinManager.GetWindow<LotteryRecruitResultWindow>();
                    // The result window stays locked until the activation window's close callback
                    // unlocks it.
                    lotteryRecruitResultWin.LockForShowActiveMechaWindow();
                    // 显示机甲激活窗口
                    var mechaActiveWin = CaltariaWinManager.Show<MechaActiveWindow>(new MechaActiveWindow.Data
                    {
                        mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetInitMechaInfo(mechaId),
                        // 机甲激活窗口关闭的时候，解除抽卡结果显示功能
                        whenClose = (id) =>
                        {
                            lotteryRecruitResultWin.UnLockForShowActiveMechaWindow();
                        }
                    });
                    // 抽中已有机甲时，分解他，并且显示消耗品
                    if (GecaoMonoBehaviourSingleton4UnityGolbal<LotteryManager>.Instance.IsActiveMechaBeforLottry(mechaId))
                    {
                        // Here reward is already the resolved item, so its name and count describe
                        // what the duplicate mecha became.
                        mechaActiveWin.SetResolvedMechaMessage(reward.itemName, (int)reward.itemCount);
                    }
                }
            }
            else
            {
                base.PlayAnimation();
            }
            // The item effect is loaded on every path, after the window or the animation.
            EffectUtils.LoadItemEffect(reward.itemId, effectNode);
        }

        public override void PlayItemEffect()
        {
            // reward stays null until the first SetContent call.
            if (reward != null)
            {
                EffectUtils.LoadItemEffect(reward.itemId, effectNode);
            }
        }
    }
}
