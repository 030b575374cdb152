/*
 * Builds the result window shown after a mecha's star level goes up. Two StarUpMechaCell portraits
 * compare the old and new mecha, the fight values are shown with a change indicator, and a newly
 * gained skill is shown when one is given. StarUpOkWindow.SetInnerContent takes a Data object and
 * fills the cells and texts. OnOpened records TimeUtil.serverTime, so the background close button
 * is ignored until more than Min_Wait_Time has passed, and OnClosed runs the caller's optional
 * callback. StarLvUpBeforeCell and StarLvUpAfterCell are separate cells that each show one
 * attribute, and the after cell also shows an added amount.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.utils;
using DG.Tweening;
using LitJson;
namespace Telderix.UI
{
    public class StarLvUpAfterCell : UICell
    {
        private CaltariaTextExt attrHead;
        private CaltariaTextExt attrVal;
        private CaltariaTextExt added;
        public StarLvUpAfterCell()
        {

        }

        protected override void Awake()
        {
            base.Awake();
            this.attrHead = this.transform.GetChildComponent<CaltariaTextExt>("Head");
            this.attrVal = this.transform.GetChildComponent<CaltariaTextExt>("Val");
            this.added = this.transform.GetChildComponent<CaltariaTextExt>("Added");
        }

        /// <summary>
        /// args[0] must be a MechaAttributeInfo and args[1] must be a boxed long. Unboxing a boxed
        /// int to long throws InvalidCastException.
        /// </summary>
        public override void SetContent(params object[] args)
        {
            MechaAttributeInfo attr = (MechaAttributeInfo)args[0];
            this.attrHead.SetText(HeroGrowUtil.GetAttributeTitle(attr.attrType));
            // The attribute value gets a "+" prefix and is formatted by ToTenThousandString; the
            // added amount on the next lines is formatted without the prefix.
            this.attrVal.SetText(string.Format("+{0}", MonoExt.ToTenThousandString(attr.attrValue)));
            long addValue = (long)args[1];
            this.added.SetText(MonoExt.ToTenThousandString(addValue));
        }
    }

    public class StarLvUpBeforeCell : UICell
    {
        private CaltariaTextExt attrHead;
        private CaltariaTextExt attrVal;

        public StarLvUpBeforeCell()
        { }
        protected override void Awake()
        {
            base.Awake();
            this.attrHead = this.transform.GetChildComponent<CaltariaTextExt>("Head");
            this.attrVal = this.transform.GetChildComponent<CaltariaTextExt>("Val");
        }

        public override void SetContent(params object[] args)
        {
            MechaAttributeInfo attr = (MechaAttributeInfo)args[0];
            this.attrHead.SetText(HeroGrowUtil.GetAttributeTitle(attr.attrType));
            this.attrVal.SetText(string.Format("+{0}", MonoExt.ToTenThousandString(attr.attrValue)));
        }
    }

    public class StarUpMechaCell : UICell
    {
        private Transform tran;
        private Image iconImage;
        private List<Image> starImages;
        private Text lvValueText;
        private Image bgImage;
        /// <summary>
        /// hpSlider is public and is not looked up in Awake, so it may be null; when set,
        /// SetContent hides it.
        /// </summary>
        public UISlicedBar2 hpSlider;
        public StarUpMechaCell() : base()
        {

        }

        protected override void Awake()
        {
            tran = this.transform;
            base.Awake();
            // The "Icon" node serves as the quality background, and the mecha head sprite goes on
            // its child "Icon/0".
            this.bgImage = tran.GetChildComponent<Image>("Icon");
            this.iconImage = tran.GetChildComponent<Image>("Icon/0");
            this.starImages = tran.GetChildComponents<Image>("Stars");
            this.lvValueText = tran.GetChildComponent<Text>("LvValue");
        }
        public override void SetContent(params object[] args)
        {
            try
            {
                if (hpSlider != null)
                {
                    hpSlider.gameObject.SetActive(false);
                }
                // args[0] must be a MechaInfo; a wrong type is caught below and logged.
                MechaInfo mecha = (MechaInfo)args[0];
                Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mecha);
                int starCount = HeroGrowUtil.GetStarCountOfMecha(mecha);
                this.lvValueText.text = mecha.level.ToString();
                this.iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(mecha.mechaId);
                // The None quality shows no stars at all, whatever the star count.
                if (quality != Quality.None)
                {
                    Sprite starIcon = UIMappings.QualityToStar(quality);
                    int index = 0;
                    // index is post-incremented for each image. With 3 stars and 5 images, the
                    // tests 3>0, 3>1 and 3>2 show the first three images and hide the last two.
                    this.starImages.ForEach(s =>
                    {
                        s.sprite = starIcon;
                        s.gameObject.SetActiveEfficiently(starCount > index++);
                    });
                }
                else
                {
                    this.starImages.ForEach(s =>
                    {
                        s.gameObject.SetActiveEfficiently(false);
                    });
                }
                // The background is set from the quality even for None.
                this.bgImage.sprite = UIMappings.QualityToIconBg(quality);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError("SetContent|出错|" + StringUtil.ObjectArrayToString(args) + "|" + e);
                UnityEngine.Debug.LogError(e);
            }
        }
    }

    public class StarUpOkWindow : SystemWindow
    {
        public class Data
        {
            public MechaInfo oldMechaInfo;
            public MechaInfo newMechainfo;
            public Action onWindowClosed;
            public MechaSkillInfo newSkill;
        }
        /// <summary>
        /// Minimum gap, in TimeUtil.serverTime units, between opening the window and a close click
        /// taking effect.
        /// </summary>
        private const long Min_Wait_Time = 300;
        private long waitTime;
        private StarUpMechaCell beforeBasicMechaCell;
        private StarUpMechaCell afterBasicMechaCell;

        private Text beforeTotalFoceText;
        private Text afterFightValueText;
        private Image afterFightValueArrowImage;
        private Text afterFightValueChangedText;

        private Image skillIconImage;
        private Text skillDescriptionText;
        private Text skillNameText;
        private Transform skillTransform;
        private Data winData;
        private Text skillTypeText;

        protected override void InitUI()
        {
            ButtonSimple closeButton = tran.GetChildComponent<ButtonSimple>("BlurEffect/BlurBg");
            closeButton.AppendClick(OnClickedCloseButton);
            this.beforeBasicMechaCell = tran.GetChildComponent<StarUpMechaCell>("BlurEffect/Left");
            this.afterBasicMechaCell = tran.GetChildComponent<StarUpMechaCell>("BlurEffect/Right");
            this.beforeTotalFoceText = tran.GetChildComponent<Text>("BlurEffect/Content/Left/FightValueLayout/FightValue");
            this.afterFightValueText = tran.GetChildComponent<Text>("BlurEffect/Content/Right/FightValueLayout/FightValue");
            this.afterFightValueArrowImage = tran.GetChildComponent<Image>("BlurEffect/Content/Right/FightValueLayout/FightValueArrowImage");
            this.afterFightValueChangedText = tran.GetChildComponent<Text>("BlurEffect/Content/Right/FightValueLayout/FightValueChangedText");
            this.skillTransform = tran.GetChildComponent<Transform>("BlurEffect/Content/Skill");
            this.skillIconImage = tran.GetChildComponent<Image>("BlurEffect/Content/Skill/Icon");
            this.skillNameText = tran.GetChildComponent<Text>("BlurEffect/Content/Skill/SkillNameLayout/Name");
            this.skillTypeText = tran.GetChildComponent<Text>("BlurEffect/Content/Skill/SkillNameLayout/Type/Text");
            this.skillDescriptionText = tran.GetChildComponent<Text>("BlurEffect/Content/Skill/Description");
        }

        private void OnClickedCloseButton()
        {
            // For example, opened at 10000: a click at 10250 gives 250 and is ignored, a click at
            // 10300 is still ignored because the test is strict, and a click at 10301 closes the
            // window.
            long offset = TimeUtil.serverTime - this.waitTime;
            if (offset > Min_Wait_Time)
            {
                this.Close();
            }

        }
        protected override void OnOpened()
        {
            this.waitTime = TimeUtil.serverTime;
        }
        protected override void OnClosed()
        {
            // Resetting waitTime to 0 means the next open starts timing afresh from OnOpened.
            this.waitTime = 0;
            if (this.winData.onWindowClosed != null)
            {
                this.winData.onWindowClosed();
            }

        }

        protected override UIWindow SetInnerContent(object obj)
        {
            // obj must be a Data; the hard cast throws on any other type. Both MechaInfo fields
            // are read without a null check.
            this.winData = (Data)obj;
            this.beforeBasicMechaCell.SetContent(this.winData.oldMechaInfo);
            this.afterBasicMechaCell.SetContent(this.winData.newMechainfo);
            this.beforeTotalFoceText.text = this.winData.oldMechaInfo.fightValue.ToString();
            this.afterFightValueText.text = this.winData.newMechainfo.fightValue.ToString();
            // MechaExtensions sets the arrow image and change text from the old and new fight
            // values.
            MechaExtensions.SetFightValueChangeState(this.winData.oldMechaInfo.fightValue,
                this.winData.newMechainfo.fightValue, this.afterFightValueArrowImage,
                this.afterFightValueChangedText);
            // The skill section is shown only when the star-up brought a new skill; otherwise it
            // is hidden, so a skill from an earlier use of the window does not remain.
            if (this.winData.newSkill != null)
            {
                this.skillTransform.gameObject.SetActiveEfficiently(true);
                this.skillIconImage.sprite = HeroGrowUtil.GetSkillIcon(this.winData.newSkill.skillId);
                this.skillDescriptionText.text = HeroGrowUtil.GetNumberDescritionOfSkill(this.winData.newSkill.skillId, this.winData.newSkill.skillLevel);
                this.skillNameText.text = HeroGrowUtil.GetSkillName(this.winData.newSkill.skillId);
                this.skillTypeText.text = HeroGrowUtil.GetSkillTypeOfLocationText(this.winData.newSkill.skillId);
            }
            else
            {
                this.skillTransform.gameObject.SetActiveEfficiently(false);
            }
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        
    }
}
