/*
 * Read-only view of one assistant's aptitude values, attribute list and active skill. SetContent
 * parses the id from data and runs the three updates in turn. Each update fetches the assistant
 * info again and falls back to the initial info. It writes only if one of the two lookups returns
 * a value.
 */
using net.telderix.gecaoshoulie.mgameprotosimple;
using System.Collections.Generic;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common.proto;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.assistant;

namespace Telderix.UI
{
    public class AssistantAttributePanel : UIPanel
    {
        //左侧的属性列表
        private CaltariaTextExt attackAptitudeValueTextExt;
        private CaltariaTextExt defenseAptitudeValueTextExt;
        private CaltariaTextExt lifeAptitudeValueTextExt;

        private List<CaltariaTextExt> aptitudeValueTextExs;
        private UIListBase attListVerticalUIList;

        //右侧的属性列表
        private CaltariaTextExt skillDescriptionTextExt;
        private Image skillIconBgImage;
        private Image skillIconImage;
        private UISpriteAnimationFxLoader itemEffectJinSeSaoGuangFxLoader;
        private UISpriteAnimationFxLoader itemEffectJinSeXingXingFxLoader;

        private int assistantId;
       
        public override void InitUI()
        {
            // The text slots under ValueRoot are filled in order, one per aptitude entry.
            aptitudeValueTextExs = tran.GetChildComponents<CaltariaTextExt>("AssistantAptitudeRoot/ValueRoot");

            attListVerticalUIList = tran.GetChildComponent<UIListBase>("AssistantAttributeRoot/AttListVertical");

            skillDescriptionTextExt = tran.GetChildComponent<CaltariaTextExt>("AssistantSkillRoot/SkillDescriptionText");
            skillIconBgImage = tran.GetChildComponent<Image>("AssistantSkillRoot/SkillIconBg");
            skillIconImage = tran.GetChildComponent<Image>("AssistantSkillRoot/SkillIconBg/SkillIcon");

            itemEffectJinSeSaoGuangFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("AssistantSkillRoot/SkillIconBg/ItemEffectJinSeSaoGuang");
            itemEffectJinSeXingXingFxLoader = tran.GetChildComponent<UISpriteAnimationFxLoader>("AssistantSkillRoot/SkillIconBg/ItemEffectJinSeXingXing");
        }

        public override void SetContent(object data)
        {
            if(data == null)
            {
                return;
            }

            assistantId = StringUtil.ToInteger(data.ToString());

            UpdateAptitudeInfo();
            UpdateAttributeInfo();
            UpdateSkillInfo();
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
            
        }

       

        // ---------------------------------
        void UpdateAptitudeInfo()
        {
            // Every slot is cleared first, so slots beyond the current aptitude count, or all of
            // them when no info is found, stay empty.
            for (int i = 0; i < aptitudeValueTextExs.Count; i++)
            {
                aptitudeValueTextExs[i].SetText(string.Empty);
            }

            AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(assistantId);
            if (assistantInfo == null)
            {
                assistantInfo = Telderix.UI.AssistantManager.Instance.GetInitialAssistantInfo(assistantId);
            }

            if (assistantInfo != null)
            {
                List<string> tempList = new List<string>();
                for (int i = 0; i < assistantInfo.attrQualificationInfos.Count; i++)
                {
                    MechaAttributeInfo info = assistantInfo.attrQualificationInfos[i];
                    // The attribute name is coloured by the quality its value reaches for this
                    // assistant, and the raw value follows after spaces.
                    PropQuality quality = AssistantUtil.GetAssistantQuality(assistantId, info.attrValue);
                    string typeStr = HeroGrowUtil.GetAttributeTitle(info.attrType);
                    string colorStr = UIMappings.QualityToHexColor(quality);
                    string combineStr = string.Format("<color={0}>{1}</color>   {2}", colorStr, typeStr, info.attrValue);
                    tempList.Add(combineStr);
                }
                for (int i = 0; i < aptitudeValueTextExs.Count && i < tempList.Count; i++)
                {
                    aptitudeValueTextExs[i].SetText(tempList[i]);
                }
            }
        }

        void UpdateAttributeInfo()
        {
            AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(assistantId);
            if (assistantInfo == null)
            {
                assistantInfo = Telderix.UI.AssistantManager.Instance.GetInitialAssistantInfo(assistantId);
            }
            if (assistantInfo != null)
            {
                // The attributes are sorted before they are handed to the pooled list.
                List<MechaAttributeInfo> attrInfos = HeroGrowUtil.GetSortedMechaAtrributeInfos(assistantInfo.attrInfos);
                attListVerticalUIList.AddByObjectPool<MechaAttributeInfo>(attrInfos);
            }
        }

        void UpdateSkillInfo()
        {
            AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(assistantId);
            if (assistantInfo == null)
            {
                assistantInfo = Telderix.UI.AssistantManager.Instance.GetInitialAssistantInfo(assistantId);
            }

            if (assistantInfo != null)
            {
                Sprite skillIconSprite = HeroGrowUtil.GetSkillIcon(assistantInfo.ActiveSkill);
                string skillName = HeroGrowUtil.GetSkillName(assistantInfo.ActiveSkill);
                // The description is fetched with a fixed second argument of 1.
                string skillDes = HeroGrowUtil.GetNumberDescritionOfSkill(assistantInfo.ActiveSkill, 1);

                skillIconBgImage.sprite = HeroGrowUtil.GetAssitantSkillBgImage(assistantInfo.ActiveSkill);
                skillIconImage.sprite = skillIconSprite;
                skillDescriptionTextExt.SetText(skillName + "：" + skillDes);

                UpdateSkillFxState(assistantInfo);
            }
        }
      
        /// <summary>
        /// Quality 2 plays only the star effect, quality 3 plays both the star and sweep effects,
        /// and any other value stops both.
        /// </summary>
        void UpdateSkillFxState(AssistantInfo assistantInfo)
        {
            int skillQuality = AssistantUtil.GetSkillLevelQuality(assistantInfo.ActiveSkill);
            if(skillQuality == 2)
            {
                itemEffectJinSeXingXingFxLoader.Play();
                itemEffectJinSeSaoGuangFxLoader.Stop();
            }else if(skillQuality == 3)
            {
                itemEffectJinSeXingXingFxLoader.Play();
                itemEffectJinSeSaoGuangFxLoader.Play();
            }else
            {
                itemEffectJinSeXingXingFxLoader.Stop();
                itemEffectJinSeSaoGuangFxLoader.Stop();
            }
        }
    }
}
