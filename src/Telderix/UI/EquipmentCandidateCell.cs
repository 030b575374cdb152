/*
 * A candidate equipment icon in the level-up panel's lists, also used in pairs by EquipGroupCell.
 * SetContent clears the cell, returns on null input or an equipId of 0, and otherwise stores the
 * id and sequence and draws icon, background and level. Stones get no click handler and no
 * tooltip. Other equipment goes through SetContentForCandidateState, which gets the owned item
 * from EquipManager and shows "Lv.level/limit", coloured by whether the cap is reached. That
 * method also sets the red-point hint for the item's slot, syncs the selection mask and effect
 * with the parent EquipLvUpPanel, and wires the click to RequestShowEquipInfo.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.equip;


namespace Telderix.UI
{
    //    <summary>
    //    <b>装备候选者状态</b>
    //</summary>
    public class EquipmentCandidateCell : UICell
    {

        /// <summary>
        /// Table id and server sequence of the shown item; both are 0 after ClearContent, and the
        /// panel uses them to decide selection.
        /// </summary>
        public int equipmentId;
        public long equipmentSeq;
        private bool selectedState;

        Image bgImage;      //  box图片
        Image iconImage;
        Image blackBottomImage;     //  黑底
        Image redPointImage;

        public ButtonSimple button;
        Image selectedMaskImage;

        /// <summary>
        /// Plays while the cell is selected in the panel and stops when it is deselected or
        /// cleared.
        /// </summary>
        UISpriteAnimationFxLoader fxLoader;

        Text levelText;

        protected override void Awake()
        {
            base.Awake();

            bgImage = this.transform.GetChildComponent<Image>("Bg");
            iconImage = this.transform.GetChildComponent<Image>("Content/Icon");
            blackBottomImage = this.transform.GetChildComponent<Image>("Content/Bg");

            selectedMaskImage = this.transform.GetChildComponent<Image>("Content/Sel");
            levelText = this.transform.GetChildComponent<Text>("Content/Level");

            button = this.transform.GetComponent<ButtonSimple>();

            fxLoader = this.transform.GetChildComponent<UISpriteAnimationFxLoader>("Content/CellFx");


            //  小红点提示
            redPointImage = this.transform.GetChildComponent<Image>("Content/RedPoint");
            if (redPointImage != null)
            {
                redPointImage.enabled = false;
            }
        }


        //  客户给出内容，来更新 UI 表现
        public override void SetContent(params object[] args)
        {
            ClearContent();

            if (args == null || args[0] == null)
            {
                return;
            }

            EquipmentInfo equipInfo = (EquipmentInfo)args[0];

            if (equipInfo.equipId == 0) return;     //  若为无效id，则返回


            // The black backing is shown only while the cell holds an item.
            blackBottomImage.gameObject.SetActiveEfficiently(true);
            button.interactable = true;

            //  赋值
            this.equipmentId = equipInfo.equipId;
            this.equipmentSeq = equipInfo.equipSeq;

            //  图标
            iconImage.enabled = true;
            iconImage.sprite = EquipmentUtil.GetIconOfEquipment(equipInfo.equipId);
            bgImage.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(equipInfo.equipId);
            levelText.enabled = true;
            levelText.text = equipInfo.level > 0 ? string.Format("Lv.{0}", equipInfo.level) : string.Empty;
            bgImage.SetNativeSize();



            // Clearing the listeners leaves a stone with no click action; the return also skips
            // the tooltip and the candidate-state setup.
            if (EquipmentUtil.GetSlotTypeOfEquipment(equipInfo) == EquipmentType.Stone)
            {
                button.onClick.RemoveAllListeners();
                return;
            }

            //  装备提示
            ItemCellTip.Attach(this, equipInfo.equipId);


            SetContentForCandidateState();
        }


        //  清空内容
        public void ClearContent()
        {
            iconImage.enabled = false;
            blackBottomImage.gameObject.SetActiveEfficiently(false);
            this.bgImage.sprite = SpriteManager.GetSprite("ui_icon_zhuangbei_di", SpriteModule.ObjectIcon);

            this.equipmentId = 0;       //  无效id
            this.equipmentSeq = 0;

            button.interactable = false;
            selectedMaskImage.gameObject.SetActive(false);
            levelText.enabled = false;

            fxLoader.Stop();

            if (redPointImage != null)
            {
                redPointImage.enabled = false;
            }
        }


        //  更新自身选中状态
        public void UpdateSelectedState()
        {
            EquipLvUpPanel equipLvUpPanel = this.GetComponentInParent<EquipLvUpPanel>();

            //  如果自身被选中自身，这里表现为被遮罩&播特效
            if (equipLvUpPanel.IsMeSelected(this.equipmentId, this.equipmentSeq))
            {
                selectedMaskImage.gameObject.SetActive(true);
                fxLoader.Play();
            }
            //  如果没选中，则表现为遮罩关闭&特效没啥可说的
            else
            {
                selectedMaskImage.gameObject.SetActive(false);
                fxLoader.Stop();
            }
        }

        void SetContentForCandidateState()
        {
            // Removing listeners first ensures that refilling the cell leaves exactly one click
            // handler, the one added at the end.
            button.onClick.RemoveAllListeners();

            // No valid id means nothing to look up, so the cell keeps the plain content from
            // SetContent.
            if (equipmentId <= 0)
            {
                return;
            }


            //  若为 0 则为装备于英雄身上的装备
            EquipmentInfo equip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipOnBodyOrPackage(equipmentId, equipmentSeq);

            //  设置强化等级
            int limitLvl = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStrenthenLevelLimit(equip.grade);
            // At level 0 the text keeps the empty string set in SetContent.
            if (equip.level > 0)
            {
                CaltariaTextColor textColor = CaltariaTextColor.WEN_BEN_TONG_YONG;
                int qianghualimit = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStrenthenLevelLimit(equip.grade);
                // For example, level 20 with a cap of 20 gives the "satisfied" colour and
                // "Lv.20/20", while level 15 gives the common colour and "Lv.15/20".
                if (equip.level >= qianghualimit)   //  如果已经满级
                {
                    textColor = CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU;
                }

                CaltariaTextExt textExt = this.levelText.GetComponent<CaltariaTextExt>();
                if (textExt != null)
                {
                    //  level文字变色
                    textExt.textColorStyle = textColor;
                    textExt.ApplySetting();
                }

                levelText.text = string.Format("Lv.{0}/{1}", equip.level, limitLvl);
            }


            //  小红点显示
            if (redPointImage != null)
            {
                //  查表找到是几号装备
                int slot = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipTequip4ProtoArrayCsvHelper.GetById(equip.equipId).slot;
                //  是否需要小红点显示
                if (Telderix.UI.RedPoint.RedPointUtility.CheckIfShowEquiptSlotRedPoint(slot, new net.telderix.gecaoshoulie.mgameproto.common.EquipRedPointEnum[] {
                    net.telderix.gecaoshoulie.mgameproto.common.EquipRedPointEnum.EQUIP_LEVELUP,
                    net.telderix.gecaoshoulie.mgameproto.common.EquipRedPointEnum.EQUIP_ADVANCE,
                    net.telderix.gecaoshoulie.mgameproto.common.EquipRedPointEnum.EQUIP_BREAK }))
                {
                    redPointImage.enabled = true;
                }
                else
                {
                    redPointImage.enabled = false;
                }
            }

            //  若候选者为 选中模式 则需要更新自身选中状态
            UpdateSelectedState();

            //  追加按钮点击事件
            button.onClick.AddListener(OnCickedForLeftListMode);

        }

        /// <summary>
        /// Passes this cell itself, so the panel can read equipmentId and equipmentSeq from it.
        /// </summary>
        void OnCickedForLeftListMode()
        {

            EquipLvUpPanel equipLvUpPanel = this.GetComponentInParent<EquipLvUpPanel>();
            equipLvUpPanel.RequestShowEquipInfo(this);
        }
    }
}
