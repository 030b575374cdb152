/*
 * Shows the battle assistant's current skill on one long-press button, with its icon, energy cost,
 * cooldown fill and seconds left, and sends a cast command when the button is tapped. SetContent
 * finds the assistant through the current role collection viewer and caches the viewer, the role,
 * the skill holder and the current skill. OnUpdate, given a grey material and tint by its caller,
 * then works only from those cached objects: it swaps the icon and cost when the current skill
 * changes, greys the icon while the skill lacks energy, and drives the cooldown overlay.
 * SetContent must run before OnUpdate or a click, because both read fields it fills; until then
 * assistantSkill is null and OnUpdate does nothing.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.pk;
using net.telderix.utils;
using Telderix.NewPk.SkillSystem;
using Telderix.NewPk.MapEditor;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class AssistantSkillPanel : UIPanel
    {
        private LongPressButton skillButton = null;
        private Image skillIcon = null;
        private Image skillCd = null;
        private Text skillCdNum = null;
        private Image energyCost = null;
        private Text energyCostText = null;

        private RoleViewer assistantViewer = null;
        private Assistant assistant = null;
        private AssistantSkill assistantSkill = null;
        /// <summary>
        /// The skill the panel last displayed. OnUpdate compares it by reference with
        /// assistantSkill.crtSkill to detect a change, and the click and tip handlers use its Id.
        /// </summary>
        private Skill crtSkill = null;

        public AssistantSkillPanel() : base()
        {

        }

        public override void ClearContent()
        {
        }

        public override void InitUI()
        {
            // The button and skillIcon both come from the "AssistantBtn" node, so the button's own
            // Image is the icon that OnUpdate greys out.
            this.skillButton = tran.GetChildComponent<LongPressButton>("AssistantBtn");

            SkillBtnsAppendEvents(skillButton);
           
            this.skillIcon = this.tran.GetChildComponent<Image>("AssistantBtn");
            this.skillCd = this.tran.GetChildComponent<Image>("AssistantBtn/Cd");
            this.skillCdNum = this.tran.GetChildComponent<Text>("AssistantBtn/Number");
            this.energyCost = this.tran.GetChildComponent<Image>("Point");
            this.energyCostText = this.tran.GetChildComponent<Text>("Point/EnergyNeedCount");
            // The cooldown overlay starts empty and the number starts blank until OnUpdate reports
            // remaining time.
            this.skillCd.fillAmount = 0;
            this.skillCdNum.text = string.Empty;
        }

        private void SkillBtnsAppendEvents(LongPressButton curBtn)
        {
            curBtn.onClickDown.AddListener(() =>
            {
            });

            // Releasing the button closes any skill tip window that is open, whichever handler
            // opened it.
            curBtn.onClickUp.AddListener(() =>
            {
                if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
                {
                    CaltariaWinManager.GetWindow<PKFightSkillTipsWindow>().Close();
                }
            });
            curBtn.onNormalClick.AddListener(OnClickedAssistantSkillButton);
            // The onClick listener opens the tip window for crtSkill, anchored at this button, but
            // only when no tip is already open and a skill is cached.
            curBtn.onClick.AddListener(()=> {
                if (!GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("显示技能详情");
                    }
                    if (crtSkill != null)
                    {
                        CaltariaWinManager.Show<PKFightSkillTipsWindow>(new PKFightSkillTipsWindow.SkillData()
                        {
                            skillId = this.crtSkill.Id,
                            anchor = curBtn.transform 
                           
                        });
                    }
                }
            });
        }

        public override void RefreshContent()
        {
        }

        public override void SetContent(object data)
        {
            // The data argument is ignored; everything comes from the current role collection
            // viewer.
            RoleCollectionViewer curRoleCollecionViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
            this.assistantViewer = curRoleCollecionViewer.GetRoleViewerByType(RoleType.Assistant);
            if (assistantViewer != null)
            {
                this.assistant = assistantViewer.role as Assistant;
                this.assistantSkill = assistant.GetAssistantSkill();
                this.crtSkill = this.assistantSkill.crtSkill;
                if (crtSkill != null)
                {
                    this.gameObject.SetActiveEfficiently(true);
                    string iconName = this.assistantViewer.GetAssistantSkillIcon();

                    this.skillIcon.sprite = SpriteManager.GetSprite(iconName,
                                SpriteModule.SkillIcon);
                    int cost = this.assistantViewer.GetAssistantSkillCost();
                    // The cost badge is shown only for a positive cost: a cost of 5 shows "5"
                    // under "Point", and 0 or less hides the badge.
                    if (0 < cost)
                    {
                        this.energyCost.gameObject.SetActiveEfficiently(true);
                        this.energyCostText.text = string.Empty + cost;
                    }
                    else
                    {
                        this.energyCost.gameObject.SetActiveEfficiently(false);
                    }
                }
                else
                {
                    // With an assistant but no current skill, the whole panel is hidden.
                    this.gameObject.SetActiveEfficiently(false);
                }

            }
            else
            {
                this.gameObject.SetActiveEfficiently(false);
            }
        }

        /// <summary>
        /// 点击使用助手技能
        /// </summary>
        private void OnClickedAssistantSkillButton()
        {
            // The cast is aimed from the main role's position and facing, falling back to the role
            // at index 0 when there is no main role.
            NewPk.Core.Role fllower = this.assistant.roleCollection.GetMainRole();
            if (fllower == null)
            {
                fllower = this.assistant.roleCollection.GetRoleByIndex(0);
            }

            // The energy tip appears only when the skill is off cooldown and lacks energy; in
            // every other case, including while it is still cooling down, the cast command is
            // sent.
            if (false == this.crtSkill.IsCding() && true == this.crtSkill.IsMpless())
            {
                PkUIManager.GetInstance().pkWindow.showEnergyNotEnoughTips("jijia_nengliangbuzu");
            }
            else 
            {
                SyncEventSender.SendPlaySkillCmd(assistant, fllower.GetPosition(), fllower.GetForward(), this.crtSkill.Id);
            }
        }

        public void OnUpdate(Material greyScale,  Color greyColor, float deltaTime)
        {
            if (this.assistantSkill != null)
            {
                Skill curSkill = this.assistantSkill.crtSkill;
                if (curSkill != null)
                {
                    // When the assistant's current skill changes, the icon and cost are refreshed
                    // from the viewer before crtSkill is updated, so the cost badge follows the
                    // same rule as in SetContent.
                    if (this.crtSkill != curSkill)
                    {
                        string iconName = this.assistantViewer.GetAssistantSkillIcon();
                        this.skillIcon.sprite = SpriteManager.GetSprite(iconName,
                                    SpriteModule.SkillIcon);
                        this.crtSkill = curSkill;
                        int cost = this.assistantViewer.GetAssistantSkillCost();
                        if (0 < cost)
                        {
                            this.energyCost.gameObject.SetActiveEfficiently(true);
                            this.energyCostText.text = string.Empty + cost;
                        }
                        else
                        {
                            this.energyCost.gameObject.SetActiveEfficiently(false);
                        }
                    }

                    // The grey material is assigned only when it differs, and it is cleared only
                    // when it is the grey one, so a material set elsewhere is kept. The tint is
                    // reapplied on every call either way.
                    if (curSkill.IsMpless())
                    {
                        if (skillIcon.material != greyScale)
                        {
                            skillIcon.material = greyScale;
                        }
                        skillIcon.color = greyColor;
                    }
                    else
                    {
                        if (skillIcon.material == greyScale)
                        {
                            skillIcon.material = null;
                        }
                        skillIcon.color = Color.white;
                    }

                    if (this.skillCd != null && this.assistantViewer != null)
                    {
                        // This is a normalized fill amount; any value of 0 or less hides the
                        // overlay instead of drawing an empty fill.
                        float crtCdPercent = this.assistantViewer.GetAssistantSkillCdLeftNormalizedTime();
                        if (0 < crtCdPercent)
                        {
                            this.skillCd.fillAmount = crtCdPercent;
                            this.skillCd.gameObject.SetActiveEfficiently(true);
                        }
                        else
                        {
                            this.skillCd.gameObject.SetActiveEfficiently(false);
                        }
                        float leftTime = this.assistantViewer.GetAssistantSkillLeftTime();
                        if (0 < leftTime)
                        {
                            // Remaining time is rounded up, so 2.3 seconds shows "3" and 0.1 shows
                            // "1"; only 0 or less blanks the number.
                            this.skillCdNum.text = Mathf.CeilToInt(leftTime) + string.Empty;
                        }
                        else
                        {
                            this.skillCdNum.text = string.Empty;
                        }

                    }
                }
                else
                {
                    // OnUpdate only hides the panel here. It has no branch that shows the panel
                    // again, which happens through SetContent.
                    this.gameObject.SetActiveEfficiently(false);
                }
            }
        }
    }
}
