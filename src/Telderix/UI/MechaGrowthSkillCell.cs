/*
 * A cell for one mecha skill row. SetContent takes a Data holding a mecha id and skill info, then
 * fills in the icon, level, name, price and the two unlock texts. It disables and greys the
 * level-up button, and greys the icon, when the skill is locked or the mecha is not active.
 * Clicking or holding the ButtonRepeat calls the same handler, which checks activation again and
 * asks the parent MechaGrowthSkillInfoPanel for a level-up with the mecha id, skill seq, id and
 * level. PlaySkillUpAnimation restarts the level-up effect. SetContent and the clicks rely on the
 * references found in Awake.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MechaGrowthSkillCell : UICell
    {
        public class Data
        {
            public int mechaId;
            public MechaSkillInfo skillInfo;
        }
        private Transform tran;
        private Image iconSkillBgImage, iconSkillImage;
        private CaltariaTextExt levelText;
        private CaltariaTextExt lockText;
        private CaltariaTextExt nameText;
        private CaltariaTextExt priceText;
        private CaltariaTextExt starLockText;
        private CaltariaTextExt typeText;
        private ButtonRepeat levelUpButton;
        private Image levelUpButtonImage;
        private UISpriteAnimationFxLoader lvUpFx;
        /// <summary>
        /// Stored at the end of SetContent; the click handler reads it, so the button expects
        /// SetContent to have run first.
        /// </summary>
        private MechaGrowthSkillCell.Data cellData;

        /// <summary>
        /// Returns 0 when no data, or no skill info, has been set.
        /// </summary>
        public int GetSkillId()
        {
            if (cellData != null && cellData.skillInfo != null)
            {
                return cellData.skillInfo.skillId;
            }
            return 0;
        }

        protected override void Awake()
        {
            base.Awake();

            tran = transform;

            lvUpFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("LvUpFx");

            iconSkillImage = tran.GetChildComponent<Image>("Icon");
            levelText = tran.GetChildComponent<CaltariaTextExt>("Level");
            lockText = tran.GetChildComponent<CaltariaTextExt>("LockText");
            nameText = tran.GetChildComponent<CaltariaTextExt>("Name");
            priceText = tran.GetChildComponent<CaltariaTextExt>("Price/Text");
            starLockText = tran.GetChildComponent<CaltariaTextExt>("StarLockText");
            typeText = tran.GetChildComponent<CaltariaTextExt>("Type/Text");


            levelUpButtonImage = tran.GetChildComponent<Image>("LvUp");
            levelUpButton = tran.GetChildComponent<ButtonRepeat>("LvUp");
            // Registered for both a single click and repeated firing while held, so holding the
            // button can request several level-ups.
            levelUpButton.onClick.AddListener(OnClickecdLevelUpButton);
            levelUpButton.onRepeat.AddListener(OnClickecdLevelUpButton);

            iconSkillBgImage = tran.GetChildComponent<Image>("IconBg");

        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data; the cast throws for any other type.
            Data data = (Data) args[0];
            bool mechaActivated = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(data.mechaId);
            var ss = data.skillInfo;
            var price = HeroGrowUtil.GetSkillUpPrice(ss.skillLevel, ss.skillSeq);
            var isSkillLocked = HeroGrowUtil.IsSkillLocked(ss);
            iconSkillImage.sprite = HeroGrowUtil.GetSkillIcon(ss.skillId);
            // A level of 0 or below is shown as Lv.1.
            levelText.SetText(string.Format("Lv.{0}", ss.skillLevel <= 0 ? 1 : ss.skillLevel));
            lockText.gameObject.SetActive(isSkillLocked);
            starLockText.gameObject.SetActive(isSkillLocked);
            nameText.SetText(HeroGrowUtil.GetSkillName(ss.skillId));
            priceText.SetText(HeroGrowUtil.GetSkillUpPrice(ss.skillLevel, ss.skillSeq).ToString());
            // The price colour comes from TextColorUtil based on the gold amount.
            priceText.txt.color = TextColorUtil.SetExpendGoldColor(price);
            // A locked skill or an inactive mecha turns off the button, greys its images and stops
            // raycasts, so touches do not reach it.
            if (isSkillLocked|| !mechaActivated)
            {
               levelUpButton.enabled = false;
               levelUpButtonImage.rectTransform.GreyOutAllImages();
               levelUpButtonImage.raycastTarget = false;
               iconSkillImage.material = UIMappings.GreyMaterial; //当技能未解锁时，显示icon时添加黑白材质
            }
            else
            {
                levelUpButton.enabled = true;
                levelUpButtonImage.rectTransform.ColorInAllImages();
                levelUpButtonImage.raycastTarget = true;
                // The default material is restored here because a cell can be reused after showing
                // a locked skill.
                iconSkillImage.material = null;
            }
            // Both unlock texts are filled regardless of state; their visibility was set above
            // from isSkillLocked.
            lockText.SetText(HeroGrowUtil.GetSkillTriggerInfoCrystalUnlockText(data.mechaId, ss.skillSeq));
            starLockText.SetText(HeroGrowUtil.GetSkillTriggerInfoMecahStarUnlockText(data.mechaId, ss.skillSeq));
            typeText.SetText(HeroGrowUtil.GetSkillTypeOfLocationText(ss.skillId));
            cellData = data;
            ItemCellTip.AttachSkill(iconSkillBgImage, ss.skillId, ss.skillLevel);
        }
        private void OnClickecdLevelUpButton()
        {
            // Stops here when the mecha is not activated; the check itself shows the warning.
            if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage(cellData.mechaId))
                return;
            // The panel is found by searching up the hierarchy on each click, so the cell must sit
            // under a MechaGrowthSkillInfoPanel.
            this.GetComponentInParent<MechaGrowthSkillInfoPanel>().RequestLevelUp(this.cellData.mechaId, this.cellData.skillInfo.skillSeq, this.cellData.skillInfo.skillId, this.cellData.skillInfo.skillLevel);
        }

        public void PlaySkillUpAnimation()
        {
            if (lvUpFx != null)
            {
                // Stop before Play restarts the effect, even if it is already playing.
                lvUpFx.Stop();
                lvUpFx.Play();
            }
            else if (BLDebug.isLogErrorEnabled)
            {
                // Logged only when error logging is enabled; with no effect loader, nothing plays.
                BLDebug.LogError("PlaySkillUpAnimation|找不到技能升级的动画播放脚本");
            }
        }
    }
}
