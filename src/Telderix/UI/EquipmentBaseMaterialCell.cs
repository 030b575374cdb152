/*
 * A material slot in the equipment level-up panel that shows either a piece of equipment or an
 * experience stone. SetContent clears the cell, then fills it from an EquipmentInfo. Stones show
 * the reduce button and a "selected/owned" count, and other equipment shows "Lv.n". The selected
 * count comes from the parent EquipLvUpPanel, which is found on first use and cached. The
 * Selection setter toggles the mask for normal equipment but refreshes the count text for stones.
 * ClearContent drops equipInfo, so the getters fall back to 0 or None.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI ;
using net.telderix.gecaoshoulie.mgameproto.equip;

namespace Telderix.UI
{
    //	< summary >
    //	< b >装备图标</ b >
    //	</ summary >
    public class EquipmentBaseMaterialCell : UICell
    {
        #region  基类数据
        private bool selectedState;
        #endregion

        #region 组件
        Image bgImage;
        Image iconImage;
        Image redPointImage;      //提示图片

        public ButtonRepeat materialRepeatButton;   //选中素材 按压按钮
        public Button materialButton;               //选中素材 单击按钮
        Empty4Raycast materialRepeatButtonEmpty4Raycast;
        Image selectedMaskImage;
        Text levelText;

        public ButtonRepeat reduceRepeatButton;     //材料减少
        #endregion

        #region 游戏中变量
        private Image reducerepeatButtonImage;      //减少按钮
        EquipLvUpPanel _equipLvUpPanel;             //宿主基类
        EquipmentInfo equipInfo;        //数据
        #endregion

        #region GetSet

        //  装备id （无效值为0）
        public int GetEquipId()
        {
            if (equipInfo != null)
            {
                return equipInfo.equipId;
            }
            return 0;
        }

        /// <summary>
        /// Server sequence number of the shown item, or 0 when the cell is empty.
        /// </summary>
        public long GetSeqId()
        {
            if (equipInfo != null)
            {
                return equipInfo.equipSeq;
            }
            return 0;
        }

        //  装备类型（无效值为0）
        public EquipmentType GetEquipmentType()
        {
            if (equipInfo != null)
            {
                return EquipmentUtil.GetSlotTypeOfEquipment(equipInfo);
            }
            return EquipmentType.None;
        }

        //  宿主基类
        EquipLvUpPanel equipLvUpPanel
        {
            get
            {
                if (_equipLvUpPanel == null)
                {
                    _equipLvUpPanel = this.GetComponentInParent<EquipLvUpPanel>();
                }
                return _equipLvUpPanel;
            }
        }

        //  选中状态
        public bool Selection
        {
            get
            {
                return selectedState;
            }
            // An empty cell reports None, so it takes the mask branch and never queries the panel
            // without equipInfo.
            set
            {
                selectedState = value;
                if (GetEquipmentType() != EquipmentType.Stone)
                {
                    selectedMaskImage.gameObject.SetActiveEfficiently(value);
                }
                else
                {
                    UpdateSelectedCountForExpStones();
                }
            }
        }
        #endregion


        #region 初始化
        protected override void Awake()
        {
            base.Awake();

            bgImage = this.transform.GetChildComponent<Image>("Quality");
            iconImage = this.transform.GetChildComponent<Image>("Icon");
            selectedMaskImage = this.transform.GetChildComponent<Image>("Sel");
            levelText = this.transform.GetChildComponent<Text>("Level");
            materialRepeatButton = this.transform.GetComponent<ButtonRepeat>();
            materialButton = this.transform.GetComponent<Button>();
            materialRepeatButtonEmpty4Raycast = this.transform.GetComponent<Empty4Raycast>();

            //  小红点提示
            redPointImage = this.transform.GetChildComponent<Image>("RedPoint");
            if (redPointImage != null)
            {
                redPointImage.enabled = false;
            }

            //  增加一个 "减少按钮的功能"
            reducerepeatButtonImage = this.transform.GetChildComponent<Image>("ReduceButton");
            // The reduce button stays hidden until SetContent shows a stone.
            reduceRepeatButton = this.transform.GetChildComponent<ButtonRepeat>("ReduceButton");
            reduceRepeatButton.gameObject.SetActiveEfficiently(false);
        }
        #endregion

        #region UICell相关
        //  设定内容
        public override void SetContent(params object[] args)
        {
            ClearContent();

            // Returns with the cleared state in place, so the cell cannot be pressed.
            if (args == null || args[0] == null)
            {
                return;
            }

            equipInfo = (EquipmentInfo)args[0];


            if (equipInfo.equipId == 0) return;     //  若为无效id，则返回

            // The raycast target is enabled only while the cell holds content; ClearContent turns
            // it off again, so empty slots ignore presses.
            materialRepeatButtonEmpty4Raycast.raycastTarget = true;

            //  图标
            iconImage.enabled = true;
            iconImage.sprite = EquipmentUtil.GetIconOfEquipment(equipInfo.equipId);
            bgImage.sprite = EquipmentUtil.GetBgBoxSpriteOfEquipment(equipInfo.equipId);
            levelText.enabled = true;
            bgImage.SetNativeSize();

            // Stones reuse levelText for the count and keep the reduce button visible; other items
            // show their level at the bottom centre.
            if (GetEquipmentType() == EquipmentType.Stone)
            {
                this.reduceRepeatButton.gameObject.SetActiveEfficiently(true);

                UpdateSelectedCountForExpStones();
            }
            else
            {
                this.reduceRepeatButton.gameObject.SetActiveEfficiently(false);

                levelText.text = equipInfo.level > 0 ? string.Format("Lv.{0}", equipInfo.level) : string.Empty;
                levelText.alignment = TextAnchor.LowerCenter;
            }



            // Unlike the candidate and sell cells, stones also get the tooltip here.
            ItemCellTip.Attach(this, equipInfo.equipId);
        }

        private void UpdateSelectedCountForExpStones()
        {
            // Shows the panel's selected count for this stone id over the owned count, both
            // formatted with ToTenThousandString and right-aligned; it needs equipInfo to be set.
            int count = equipLvUpPanel.GetEquipSelectedExpCount(equipInfo.equipId);

            levelText.text = count.ToTenThousandString() + "/" + equipInfo.equipCount.ToTenThousandString();
            levelText.alignment = TextAnchor.LowerRight;
        }

        //  清空内容
        public void ClearContent()
        {
            iconImage.enabled = false;
            this.bgImage.sprite = SpriteManager.GetSprite("ui_icon_zhuangbei_di", SpriteModule.ObjectIcon);

            equipInfo = null;
            // Sets the field directly; the mask is then hidden by the explicit call below.
            selectedState = false;

            materialRepeatButtonEmpty4Raycast.raycastTarget = false;
            selectedMaskImage.gameObject.SetActiveEfficiently(false);
            levelText.enabled = false;

            reduceRepeatButton.gameObject.SetActiveEfficiently(false);

            if (redPointImage != null)
            {
                redPointImage.enabled = false;
            }
        }
        #endregion

    }
}
