/*
 * Shows one equipment item in a slot: icon, quality frame, level or count label, upgrade arrow, an
 * ItemCellTip and an item effect. SetContent takes an EquipmentInfo and a selection flag, resets
 * the slot through ClearContent and then fills it. Stone-slot items show a model count from
 * EquipManager instead of a level and never show the arrow. Click callbacks added with AddListener
 * read equipmentId and serverId when the click fires, so they report whatever item the cell holds
 * at that moment. Awake must run before SetContent, since it resolves the child components by
 * name.
 */
using System;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Telderix.UI
{
    public class EquipmentCell : UICell
    {
        internal int equipmentId;
        internal long serverId;
        private bool sel;
        private Image bg;
        private Image icon;
        private ButtonSimple button;
        private Image selMask;
        public Image upTip;
        private Transform effectNode; //特效节点
        private Text lv;
        private TipTween tw;

        private EquipmentInfo equip; //当前实例

        /// <summary>
        /// equip is set only by SetContent and is not reset by ClearContent, so this keeps
        /// reporting the last shown item; it returns None only before the first fill.
        /// </summary>
        public EquipmentType GetEquipType()
        {
            if (equip == null)
                return EquipmentType.None;
            else
                return equip.GetSlotTypeOfEquipment();
        }
        protected override void Awake()
        {
            base.Awake();

            bg = transform.GetChildComponent<Image>("Quality");
            icon = transform.GetChildComponent<Image>("Icon");
            selMask = transform.GetChildComponent<Image>("Sel");
            upTip = transform.GetChildComponent<Image>("Up");
            lv = transform.GetChildComponent<Text>("Level");

            effectNode = transform.Find("EffectNode");

            // The tween sits on the Up image, so that child must carry a TipTween for SetUp to
            // work.
            tw = upTip.GetComponent<TipTween>();

            button = transform.GetComponent<ButtonSimple>();
        }

        public override void SetContent(params object[] args)
        {
            ClearContent();

            // args[0] must be an EquipmentInfo and args[1] a bool; both are cast without checks.
            equip = (EquipmentInfo)args[0];

            if (button.enabled != true)
                button.enabled = true;

            equipmentId = equip.equipId;
            serverId = equip.equipSeq;

            if (icon.enabled != true)
                icon.enabled = true;

            icon.sprite = equip.equipId.GetIconOfEquipment();
            bg.sprite = equip.equipId.GetBgBoxSpriteOfEquipment();

            if (lv.enabled != true)
                lv.enabled = true;

            bg.SetNativeSize();
            Selection = (bool)args[1];

            if (equip.GetSlotTypeOfEquipment() == EquipmentType.Stone)
            {
                // SetUp ignores its type argument and acts on the flag alone; passing false here
                // keeps stones without the arrow.
                SetUp(equip.GetSlotTypeOfEquipment(), false);

                var tip = GetComponent<ItemCellTip>();
                if(tip!=null)
                {
                    Destroy(tip);
                }
                // For stones the label shows how many of this model EquipManager reports,
                // formatted by ToTenThousandString and placed in the lower-right corner.
                lv.text = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetCountOfEquipModel(equip.equipId).ToTenThousandString();
                lv.alignment = TextAnchor.LowerRight;
            }
            else
            {
                lv.alignment = TextAnchor.LowerCenter;
                // A level of 0 or below leaves the label empty rather than showing "Lv.0".
                lv.text = equip.level > 0 ? string.Format("Lv.{0}", equip.level) : string.Empty;
                // CompareEquipmentThenDoSomething receives SetUp as its callback, so it decides
                // whether the arrow shows and its tween plays.
                equip.CompareEquipmentThenDoSomething(SetUp);
            }

            ItemCellTip.Attach(this, equip.equipId);

            // ClearContent has already hidden the previous effect, so each fill shows only the
            // current item's effect under EffectNode.
            EffectUtils.LoadItemEffect(equip.equipId, effectNode, 0L, true);
        }

        public void AddListener(Action<int, long> callback)
        {
            button.onClick.AddListener(() =>
            {
                callback(equipmentId, serverId);
            });
        }

        public void AddListener(Action<EquipmentCell> callback)
        {
            button.onClick.AddListener(() =>
            {
                callback(this);
            });
        }

        //只移除外部添加的监听器
        public void RemoveListener()
        {
            button.onClick.RemoveAllListeners();
        }

        public bool Selection
        {
            set
            {
                sel = value;

                // Only toggle the object when its own state differs; activeSelf ignores whether a
                // parent is hidden.
                if (selMask.gameObject.activeSelf != value)
                    selMask.gameObject.SetActive(value);
            }
            get
            {
                return sel;
            }
        }

        void SetUp(EquipmentType type, bool state)
        {
            upTip.enabled = state;
            if (state)
            {
                tw.Play();
            }
            else
            {
                tw.Stop();
            }
        }

        public void ClearContent()
        {
            icon.enabled = false;

            EffectUtils.HideEffect(transform);

            bg.sprite = SpriteManager.GetSprite("ui_icon_zhuangbei_di", SpriteModule.ObjectIcon);

            equipmentId = 0;
            serverId = 0;
            if (button.enabled == true)
                button.enabled = false;
            if (upTip.enabled == true)
                upTip.enabled = false;
            if (lv.enabled == true)
                lv.enabled = false;
            Selection = false;
        }
    }
}
