/*
 * A cell that shows one reform skill slot in one of three states. An unlocked skill shows its
 * icon, a type label and a frame chosen by whether upgradeSkillId is zero. A locked skill shows a
 * lock with the stage name for unlockLv. An empty slot is shown when no skill is passed. Press and
 * release on the icon's LongPressButton are forwarded to the delegates given to SetDelegate, but
 * only while a skill is set. InitElement runs at each SetContent, but binds references and
 * listeners only once.
 */
using System;
using Telderix.Common;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 转舰技能Cell显示
    /// </summary>
    public class MechaGrowthReformSkillCell : UICell
    {
        Image skillBgImg;
        Image skillIconImg;
        Text skillTypeTxt;
        GameObject lockObj;
        Text lockTipsTxt;
        GameObject effectObj;
        /// <summary>
        /// Null for an empty slot, which stops the press and release callbacks.
        /// </summary>
        private MechaReformSkill mSkill;

        private Action<MechaReformSkill> pressAction;

        private Action cancelAction;

        /// <summary>
        /// Guards InitElement, so the button listeners are added only once even though every
        /// SetContent calls it.
        /// </summary>
        private bool isInited = false;

        void InitElement()
        {
            if (!isInited)
            {
                lockObj = transform.Find("Lock").gameObject;
                effectObj = transform.Find("Effect").gameObject;
                skillBgImg = transform.GetChildComponent<Image>("IconBg");
                skillIconImg = transform.GetChildComponent<Image>("Icon");
                skillTypeTxt = transform.GetChildComponent<Text>("Type");

                lockTipsTxt = transform.GetChildComponent<Text>("Lock/Text");

                //载入按钮设置
                LongPressButton btn = transform.GetChildComponent<LongPressButton>("IconBg");
                // A press passes the current skill to the press delegate; a release calls the
                // cancel delegate with no argument.
                btn.onClickDown.AddListener(OnPressDown);
                btn.onClickUp.AddListener(OnPressUp);
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            // Null args, empty args or a null first item all fall to the empty-slot branch below.
            if (args != null && args.Length > 0 && args[0] != null)
            {
                mSkill = (MechaReformSkill) args[0];
                if (mSkill.isUnlocked)
                {
                    lockObj.SetActive(false);
                    // An upgradeSkillId of 0 selects the upgrade label, the effect object and the
                    // first frame sprite; any other value selects the normal label and the second
                    // sprite.
                    skillTypeTxt.text = mSkill.upgradeSkillId == 0
                        ? Localization.GetTextFormatEx("reform_skill_upgrade")
                        : Localization.GetTextFormatEx("reform_skill_normal");
                    effectObj.SetActive(mSkill.upgradeSkillId==0);
                    skillIconImg.enabled = true;
                    skillIconImg.sprite = HeroGrowUtil.GetSkillIcon(mSkill.skillId);
                    skillBgImg.enabled = true;
                    skillBgImg.sprite = SpriteManager.GetSprite(
                        mSkill.upgradeSkillId == 0 ? "ui_assistantskill_kuang_gaoji" : "ui_assistantskill_kuang_diji",
                        SpriteModule.SkillIcon);
                }
                else
                {
                    skillIconImg.enabled = false;
                    skillBgImg.enabled = false;
                    lockObj.SetActive(true);
                    // The lock tip formats in the big-stage name for the skill's unlockLv.
                    lockTipsTxt.text = Localization.GetTextFormatEx("reform_skill_unlock",
                        MechaReformUtil.GetBigStageName(mSkill.unlockLv, true));
                    skillTypeTxt.text = string.Empty;
                    effectObj.SetActive(false);
                }
            }
            else
            {
                skillIconImg.enabled = false;
                skillBgImg.enabled = false;
                lockObj.SetActive(true);
                lockTipsTxt.text = string.Empty;
                skillTypeTxt.text = string.Empty;
                // Cleared so that a reused cell does not send callbacks for the skill it showed
                // before.
                mSkill = null;
                effectObj.SetActive(false);
            }
        }

        /// <summary>
        /// Either delegate may be null, because both are called through ?.Invoke.
        /// </summary>
        public void SetDelegate(Action<MechaReformSkill> press, Action cancel)
        {
            pressAction = press;
            cancelAction = cancel;
        }

        void OnPressDown()
        {
            if (mSkill != null)
                pressAction?.Invoke(mSkill);
        }

        void OnPressUp()
        {
            // The release is ignored when the slot is empty, matching the press guard above.
            if (mSkill != null)
                cancelAction?.Invoke();
        }
    }
}
