/*
 * List cell for one level-up material of an assistant: it shows the material's icon, quality
 * frame, owned count and the experience it grants, plus a buy tip and plus sign when none are
 * owned. A single click and a held repeat run the same logic: if the assistant is active and the
 * material is owned, the level-up request goes to the parent AssistantLevelUpPanel, otherwise the
 * player is sent to where the item can be obtained. Nothing happens for an inactive assistant.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.backpack;
    using net.telderix.Package;
    using UnityEngine;
    using UnityEngine.UI;

    public class AssistantLevelUpMaterialCell : UICell
    {
        private Transform tran;
        private Image addImage;

        private Transform buyTipTransform;

        private CaltariaTextExt countTextExt;

        private CaltariaTextExt expTextExt;

        private Image iconImage;

        private Image qualityImage;

        private ButtonRepeat buttonRepeat;

        private Data cellData;

        private AssistantLevelUpPanel _assistantLevelUpPanel;

        /// <summary>
        /// Found by searching up the hierarchy on first use and then cached, so the cell must sit
        /// under an AssistantLevelUpPanel.
        /// </summary>
        private AssistantLevelUpPanel assistantLevelUpPanel
        {
            get
            {
                if (this._assistantLevelUpPanel == null)
                {
                    this._assistantLevelUpPanel = GetComponentInParent<AssistantLevelUpPanel>();
                }
                return this._assistantLevelUpPanel;
            }
        }

        protected override void Init()
        {
            this.tran = transform;
            this.addImage = this.tran.GetChildComponent<Image>("Add");
            this.buyTipTransform = this.tran.GetChildComponent<Transform>("BuyTip");
            this.countTextExt = this.tran.GetChildComponent<CaltariaTextExt>("Count");
            this.expTextExt = this.tran.GetChildComponent<CaltariaTextExt>("Exp");
            this.iconImage = this.tran.GetChildComponent<Image>("Icon");
            this.qualityImage = this.tran.GetChildComponent<Image>("Quality");
            // The ButtonRepeat on the cell itself fires onClick for a tap and onRepeat while held,
            // so holding sends one level-up request per repeat.
            this.buttonRepeat = this.tran.GetComponent<ButtonRepeat>();
            this.buttonRepeat.onClick.AddListener(OnClickedMaterialCell);
            buttonRepeat.onRepeat.AddListener(OnRepeatedMaterialCell);
            // Starts in the empty look: tip and plus hidden, count "0", no exp text.
            ClearContent();
        }

        public override void SetContent(params object[] args)
        {
            // args[0] must be a Data; the count comes from the backpack and the exp value from
            // AssistantUtil, so the shown count reflects the backpack at the moment of this call.
            this.cellData = (Data)args[0];
            BackPackItemInfo prop = PackageManager.Instance.GetProp(this.cellData.materialId);
            long assistantLevelUpMaterialExpAddValue = AssistantUtil.GetAssistantLevelUpMaterialExpAddValue(this.cellData.materialId);
            // A count of 0 shows the buy tip and plus sign; any positive count hides them.
            bool isEnough = prop.itemCount > 0;
            this.iconImage.sprite = PackageUtil.GetIconOfBackpackItem(cellData.materialId);
            this.qualityImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(cellData.materialId);
            countTextExt.SetText(prop.itemCount.ToString());


            this.expTextExt.SetText("Exp:" + assistantLevelUpMaterialExpAddValue);
            if (isEnough)
            {
                this.buyTipTransform.gameObject.SetActiveEfficiently(false);
                addImage.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                this.buyTipTransform.gameObject.SetActiveEfficiently(true);
                addImage.gameObject.SetActiveEfficiently(true);
            }
        }

        public void ClearContent()
        {
            this.buyTipTransform.gameObject.SetActiveEfficiently(false);
            this.addImage.gameObject.SetActiveEfficiently(false);
            this.expTextExt.SetText(string.Empty);
            this.countTextExt.SetText("0");
        }

        private void OnRepeatedMaterialCell()
        {
            // The count is re-read from the backpack on every repeat instead of reusing the value
            // from SetContent, so a hold switches from requesting to jumping when the backpack
            // reports 0.
            bool isAssistantActive = AssistantManager.Instance.IsAssistantActive(this.cellData.assistantId);
            if (!isAssistantActive) return;
            BackPackItemInfo prop = PackageManager.Instance.GetProp(this.cellData.materialId);
            if (prop.itemCount > 0)
            {
                this.assistantLevelUpPanel.RequestLevelUpAssistant(this.cellData.assistantId, this.cellData.materialId);
            }
            else
            {
                PackageUtil.JumpToLocationForOfBackpackItem(prop, 1, string.Empty);
            }
        }

        private void OnClickedMaterialCell()
        {
            bool isAssistantActive = AssistantManager.Instance.IsAssistantActive(this.cellData.assistantId);
            if (!isAssistantActive) return;

            BackPackItemInfo prop = PackageManager.Instance.GetProp(this.cellData.materialId);
            if (prop.itemCount > 0)
            {
                this.assistantLevelUpPanel.RequestLevelUpAssistant(this.cellData.assistantId, this.cellData.materialId);
            }
            else
            {
                PackageUtil.JumpToLocationForOfBackpackItem(prop, 1, string.Empty);
            }
        }

        /// <summary>
        /// Resets the ButtonRepeat's repeat state; also listed in the inspector's context menu.
        /// </summary>
        [ContextMenu("Reset")]
        public void Reset()
        {
            buttonRepeat.Reset();
        }

        public class Data
        {
            public int assistantId;
            public int materialId;
        }
    }
}
