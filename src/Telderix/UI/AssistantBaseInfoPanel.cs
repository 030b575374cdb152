/*
 * Header showing an assistant's rich-text name, level, score and star level. SetContent looks up
 * the info, with the initial info as fallback. When both lookups return null, it shows level 1,
 * star 0 and score 0.
 */
using net.telderix.gecaoshoulie.mgameprotosimple;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.utils;

namespace Telderix.UI
{
    public class AssistantBaseInfoPanel : UIPanel
    {
        private CaltariaTextExt levelTextExt;
        private CaltariaTextExt scoringTextExt;
        private CaltariaTextExt starLevelTextExt;

        private CaltariaTextExt assistantNameTextExt;
        
        private int assistantId;

        public override void InitUI()
        {
            assistantNameTextExt = tran.GetChildComponent<CaltariaTextExt>("AssistantNameText");
            levelTextExt = tran.GetChildComponent<CaltariaTextExt>("LevelText");
            scoringTextExt = tran.GetChildComponent<CaltariaTextExt>("ScoringText");
            starLevelTextExt = tran.GetChildComponent<CaltariaTextExt>("StarLevelText");
        }

        public override void SetContent(object data)
        {
            // Unlike the sibling panels, data is used here without a null check.
            assistantId = StringUtil.ToInteger(data.ToString());
            net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfo assistantInfo =
                AssistantManager.Instance.GetAssistantInfo(assistantId);
            if(assistantInfo == null)
            {
                assistantInfo = Telderix.UI.AssistantManager.Instance.GetInitialAssistantInfo(assistantId);
            }
            string name = AssistantUtil.GetAssistantNameWtihRichText(assistantId);
            int star = assistantInfo == null ? 0 : assistantInfo.starLevel;
            int level = assistantInfo == null ? 1 : assistantInfo.level;
            int scoring = assistantInfo == null ? 0 : assistantInfo.fightValue;
            // The score is inserted into the localized format text.
            string scoringText = Localization.GetTextFormatEx("pingfen_format", scoring);

            assistantNameTextExt.SetText(name);
            // The level is shown as "Lv." followed by the number, for example "Lv.12".
            levelTextExt.SetText("Lv." + level);
            scoringTextExt.SetText(scoringText);
            starLevelTextExt.SetText(star.ToString());
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }
    }
}
