/*
 * Shows a highlight effect on each of the current role's three skills while its passive reports
 * that the next use is powerful. OnUpdate is polled each frame. It reloads the passive only when
 * the current role viewer changes, then either checks each skill or hides all three effects.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk;
using Telderix.NewPk.View;
using Telderix.NewPk.Core;

namespace Telderix.UI
{
    public class JishuQhPanel : UIPanel
    {
        public UISpriteAnimationFxLoader skill01;
        public UISpriteAnimationFxLoader skill02;
        public UISpriteAnimationFxLoader skill03;

        private RoleViewer crtRoleViewer;
        private JinengJishuQianghuaBLPassiveSkill passive;

        public override void ClearContent()
        {
            
        }

        public override void InitUI()
        {
            skill01 = tran.GetChildComponent<UISpriteAnimationFxLoader>("JishuQh_Skill01");
            skill02 = tran.GetChildComponent<UISpriteAnimationFxLoader>("JishuQh_Skill02");
            skill03 = tran.GetChildComponent<UISpriteAnimationFxLoader>("JishuQh_Skill03");
        }

        public override void RefreshContent()
        {
            
        }

        public override void SetContent(object data)
        {
            
        }


        public void OnUpdate(float deltaTime)
        {
            var crtRole = PkViewManager.GetInstance().GetCrtRoleViewer();
            // Caching avoids looking the passive up every frame. A null role also clears it, so
            // the hide branch runs.
            if(crtRole!=crtRoleViewer){
                crtRoleViewer = crtRole;
                passive = crtRole != null ? crtRole.role.GetJinengJishuQianghuaBLPassiveSkill() : null;
            }
            if(crtRoleViewer!=null && passive!=null && passive.IsNextPowerful()){
                Enable(crtRoleViewer.role, true);
            }else{
                // When hiding, Enable never reads the role, so passing null here is allowed.
                Enable(crtRoleViewer != null ? crtRoleViewer.role : null, false);
            }
        }


        private void Enable(Role role, bool value)
        {
            if(value)
            {
                EnableSpriteAnimation(role.GetSkillManager().GetFirstSkill(), skill01);
                EnableSpriteAnimation(role.GetSkillManager().GetSecondSkill(), skill02);
                EnableSpriteAnimation(role.GetSkillManager().GetThirdSkill(), skill03);
            }
            else
            {
                skill01.gameObject.SetActiveEfficiently(value);
                skill02.gameObject.SetActiveEfficiently(value);
                skill03.gameObject.SetActiveEfficiently(value);
            }
        }

        private void EnableSpriteAnimation(Skill skill, UISpriteAnimationFxLoader spriteAnimation)
        {
            // An effect shows only while its skill is off cooldown and not play-disabled.
            if(!skill.IsCding() && !skill.IsPlayDisable())
            {
                // Checking the active state first means Play and Stop fire only on a change, not
                // every frame. This way a running animation is not restarted.
                if(!spriteAnimation.gameObject.activeSelf)
                {
                    spriteAnimation.gameObject.SetActive(true);
                    spriteAnimation.Play();
                }
            }
            else
            {
                if(spriteAnimation.gameObject.activeSelf)
                {
                    spriteAnimation.gameObject.SetActive(false);
                    spriteAnimation.Stop();
                }
            }
        }
    }
}
