/*
 * Cell for one star slot of an assistant's star-up track, drawn in one of three states by
 * comparing its slot with the current active slot. Reached slots show the star-up material icon
 * and the slot's attribute bonuses in the reached colour; the next slot shows the bonuses greyed,
 * without icon or lock; later slots show a lock and a localized not-unlocked text. The two states
 * that read assistant data attach a tooltip for the material item and fall back to the initial
 * assistant info when the player has none.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using net.telderix.common;
    using net.telderix.common.util;
    using net.telderix.gecaoshoulie.mgameproto.assistant;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto.role;
    using net.telderix.Package;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using UnityEngine;
    using UnityEngine.UI;

    public class AssistantStarUpCell : UICell
    {
        public class Data
        {
            public int assistantId;
            public int starSlot;
            /// <summary>
            /// Slots up to this number count as reached; starSlot is compared against it.
            /// </summary>
            public int currentActiveSlot;
        }

        private Transform tran;
        private Image bgImage;

        private CaltariaTextExt effectTextExt;

        private Image iconImage;

        private Image lockImage;
        private UIParticleFxLoader fxLoader;
        private Data cellData;

        protected override void Init()
        {
            this.tran = base.transform;
            this.effectTextExt = this.tran.GetChildComponent<CaltariaTextExt>("EffectText");
            this.iconImage = this.tran.GetChildComponent<Image>("IconImage");
            this.lockImage = this.tran.GetChildComponent<Image>("LockImage");
            fxLoader = this.tran.GetChildComponent<UIParticleFxLoader>("SetFx");

            this.bgImage = this.tran.GetComponent<Image>();
        }

        public override void SetContent(params object[] args)
        {
            this.cellData = (Data)args[0];
            // With currentActiveSlot 2, slots 1 and 2 take the active state, slot 3 is the next
            // slot and slot 4 or higher is locked.
            if (this.cellData.starSlot <= this.cellData.currentActiveSlot)
            {
                ShowAcitveState();
            }
            else if (this.cellData.starSlot == this.cellData.currentActiveSlot + 1)
            {
                this.ShowUnLockButMount();
            }
            else
            {
                ShowDisacitveState();
            }
        }

        /// <summary>
        /// Next-slot state: icon and lock hidden, bonus text greyed with DENG_LU_HUI, tooltip for
        /// the material of the current star level.
        /// </summary>
        private void ShowUnLockButMount()
        {
            this.iconImage.gameObject.SetActiveEfficiently(false);
            this.lockImage.gameObject.SetActiveEfficiently(false);

            AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(this.cellData.assistantId);
            if (assistantInfo == null)
            {
                assistantInfo = AssistantManager.Instance.GetInitialAssistantInfo(cellData.assistantId);
            }
            string attributeString = GetAttributeString(assistantInfo);
            // The material id depends on the current starLevel rather than this slot, so all slots
            // of one assistant attach the same item tooltip.
            int startUpMaterialItemId = AssistantUtil.GetStarUpMaterialItemId(this.cellData.assistantId, assistantInfo.starLevel);

            this.bgImage.sprite = SpriteManager.GetSprite("ui_icon_gezi", SpriteModule.ObjectIcon);
            this.effectTextExt.SetText(attributeString);
            ItemCellTip.Attach(this, startUpMaterialItemId);
            
            // Text with more than one attribute line gets the smaller size 14; a single line gets
            // 16.
            if (attributeString.Contains("\n"))
            {
                this.effectTextExt.txt.fontSize = 14;
            }
            else
            {
                this.effectTextExt.txt.fontSize = 16;
            }

            this.effectTextExt.textColorStyle = CaltariaTextColor.DENG_LU_HUI;
            this.effectTextExt.ApplySetting();
        }

        /// <summary>
        /// Locked state: lock shown, icon hidden, a fixed size-16 localized text, and no assistant
        /// info is read.
        /// </summary>
        private void ShowDisacitveState()
        {
            this.iconImage.gameObject.SetActiveEfficiently(false);
            this.lockImage.gameObject.SetActiveEfficiently(true);

            this.bgImage.sprite = SpriteManager.GetSprite("ui_icon_gezi", SpriteModule.ObjectIcon);
            this.effectTextExt.SetText(Localization.GetTextByKey("shang_wei_jie_suo"));

            this.effectTextExt.txt.fontSize = 16;
            this.effectTextExt.textColorStyle = CaltariaTextColor.DENG_LU_HUI;
            this.effectTextExt.ApplySetting();
        }

        private void ShowAcitveState()
        {

            this.iconImage.gameObject.SetActiveEfficiently(true);
            this.lockImage.gameObject.SetActiveEfficiently(false);

            // Same fallback as the next-slot state: the initial info stands in when the player has
            // no info for this assistant.
            AssistantInfo assistantInfo = AssistantManager.Instance.GetAssistantInfo(this.cellData.assistantId);
            if (assistantInfo == null)
            {
                assistantInfo = AssistantManager.Instance.GetInitialAssistantInfo(cellData.assistantId);
            }
            string attributeString = GetAttributeString(assistantInfo);
            int startUpMaterialItemId = AssistantUtil.GetStarUpMaterialItemId(this.cellData.assistantId, assistantInfo.starLevel);

            this.bgImage.sprite = SpriteManager.GetSprite("ui_icon_gezi", SpriteModule.ObjectIcon);
            this.iconImage.sprite = PackageUtil.GetIconOfBackpackItem(startUpMaterialItemId);
            this.effectTextExt.SetText(attributeString);
            ItemCellTip.Attach(this, startUpMaterialItemId);

            if (attributeString.Contains("\n"))
            {
                this.effectTextExt.txt.fontSize = 14;
            }
            else
            {
                this.effectTextExt.txt.fontSize = 16;
            }

            this.effectTextExt.textColorStyle = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
            this.effectTextExt.ApplySetting();
        }

        private string GetAttributeString(AssistantInfo assistantInfo)
        {
            // The bonuses depend on the assistant, its current star level and this cell's slot.
            List<KeyValuePair<MechaAttributeType, long>> starBonusProperty = AssistantUtil.GetStarBonusProperty(this.cellData.assistantId, assistantInfo.starLevel, this.cellData.starSlot);

            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < starBonusProperty.Count; i++)
            {
                string attributeTitle = HeroGrowUtil.GetAttributeTitle(starBonusProperty[i].Key);
                // Each entry becomes a line of the attribute title, a space and "+value", so two
                // entries with values 10 and 5 give two lines ending in +10 and +5.
                stringBuilder.AppendFormat("{0} +{1}\n", attributeTitle, starBonusProperty[i].Value);
            }

            // Only the final newline is removed, so one entry yields a single line with no newline
            // and no entries yield an empty string.
            if (stringBuilder.Length > 0)
            {
                stringBuilder.Remove(stringBuilder.Length - 1, 1);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Clearing shows the locked state.
        /// </summary>
        public void ClearContent()
        {
            ShowDisacitveState();
        }

        [ContextMenu("PlayMountFx")]
        public void PlayMountFx()
        {
            this.fxLoader.Play();
        }
    }
}
