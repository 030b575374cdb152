/*
 * Shows one equipment item in a slot with icon, quality frame, level label, selection mask and
 * upgrade arrow, without an ItemCellTip or effect. Awake resolves the children by name and clears
 * the slot at once, so a fresh cell starts empty with the White-quality frame. SetContent does not
 * clear first; it overwrites each field it uses, taking an EquipmentInfo in args[0] and the
 * selection flag in args[1]. Clicks go out through AddListener closures that read the ids when the
 * click fires.
 */
using System;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace Telderix.UI
{
    public class EquipmentCellNormal : UICell
    {
        internal int equipmentId;
        internal long serverId;
        private bool sel;
        private Image bg;
        private Image icon;
        private ButtonSimple button;
        private Image selMask;
        public Image upTip;
        private Text lv;
        private TipTween tw;

        protected override void Awake()
        {
            base.Awake();

            bg = transform.GetChildComponent<Image>("Quality");
            icon = transform.GetChildComponent<Image>("Icon");
            selMask = transform.GetChildComponent<Image>("Sel");
            upTip = transform.GetChildComponent<Image>("Up");
            lv = transform.GetChildComponent<Text>("Level");

            tw = upTip.GetComponent<TipTween>();

            button = transform.GetComponent<ButtonSimple>();

            // Clearing here needs every reference resolved above.
            ClearContent();
        }

        public override void SetContent(params object[] args)
        {
            EquipmentInfo info = (EquipmentInfo)args[0];

            button.enabled = true;

            equipmentId = info.equipId;
            serverId = info.equipSeq;

            icon.enabled = true;
            icon.sprite = info.equipId.GetIconOfEquipment();
            bg.sprite = info.equipId.GetBgBoxSpriteOfEquipment();
            
            lv.enabled = true;
            // A level of 0 or below leaves the label empty rather than showing "Lv.0".
            lv.text = info.level > 0 ? string.Format("Lv.{0}", info.level) : string.Empty;
            
            bg.SetNativeSize();
            Selection = (bool)args[1];

            if (info.GetSlotTypeOfEquipment() == EquipmentType.Stone)
            {
                // Stone items never get the upgrade arrow; for other items
                // CompareEquipmentThenDoSomething calls SetUp with the flag.
                SetUp(info.GetSlotTypeOfEquipment(), false);
            }
            else
            {
                info.CompareEquipmentThenDoSomething(SetUp);
            }
        }

        public void AddListener(Action<int, long> callback)
        {
            button.onClick.AddListener(() =>
            {
                callback(equipmentId, serverId);
            });
        }

        public void AddListener(Action<EquipmentCellNormal> callback)
        {
            button.onClick.AddListener(() =>
            {
                callback(this);
            });
        }

        //只移除外部添加的监听器
        public void RemoveListener()
        {
            // RemoveAllListeners leaves Inspector-assigned persistent listeners in place, so this
            // drops the closures added by both AddListener overloads.
            button.onClick.RemoveAllListeners();
        }

        public bool Selection
        {
            set
            {
                sel = value;
                // The mask is shown by enabling the Image component, while its GameObject stays
                // active.
                selMask.enabled = value;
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
            bg.sprite = UIMappings.QualityToPropCellBg(PropQuality.White);

            equipmentId = 0;
            serverId = 0;
            button.enabled = false;
            selMask.enabled = false;
            upTip.enabled = false;
            lv.enabled = false;
            // Selection repeats the selMask reset above and also clears the stored flag.
            Selection = false;
        }
    }
}
