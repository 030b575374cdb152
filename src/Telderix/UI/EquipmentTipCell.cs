/*
 * Shows a temporary equipment prompt cell that removes itself after a countdown or as soon as its
 * item appears in the local equipped list. SetContent clears the slot, then fills icon, quality
 * frame, level, selection and upgrade arrow from an EquipmentInfo. An ItemCellTip is attached only
 * for non-stone items. Update runs every frame: it advances the timer, refreshes the
 * remaining-seconds text and polls EquipManager. Clicks go out through AddListener closures that
 * read the ids when the click fires.
 */
using System;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipmentTipCell : UICell
    {
        internal int equipmentId;
        internal long serverId;
        private bool sel;
        private Image bg;
        private Image icon;
        private ButtonSimple button;
        private Image selMask;
        public Image upTip;
        private Text countDownText;
        private Text lv;
        private TipTween tw;
        /// <summary>
        /// t counts the seconds since the cell started updating; nothing resets it, so SetContent
        /// does not restart the countdown.
        /// </summary>
        private float t;
        public float duration = 5;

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

            countDownText = transform.GetChildComponent<Text>("CountDownText");
        }

        public override void SetContent(params object[] args)
        {
            ClearContent();

            EquipmentInfo info = (EquipmentInfo)args[0];

            button.enabled = true;

            equipmentId = info.equipId;
            serverId = info.equipSeq;

            icon.enabled = true;
            icon.sprite = info.equipId.GetIconOfEquipment();
            bg.sprite = info.equipId.GetBgBoxSpriteOfEquipment();

            lv.enabled = true;
            lv.text = info.level > 0 ? string.Format("Lv.{0}", info.level) : string.Empty;

            bg.SetNativeSize();
            Selection = (bool)args[1];

            if (info.GetSlotTypeOfEquipment() == EquipmentType.Stone)
            {
                SetUp(info.GetSlotTypeOfEquipment(), false);
                // Returning here skips ItemCellTip.Attach, so stone items get no tip.
                return;
            }
            else
            {
                info.CompareEquipmentThenDoSomething(SetUp);
            }

            ItemCellTip.Attach(this, info.equipId);
        }

        private void Update()
        {
            if (t >= duration)
            {
                // Destroy takes effect at the end of the frame, so the rest of this Update still
                // runs once.
                Destroy(gameObject);
            }
            else countDownText.text = Localization.GetTextFormatEx("dian_ji_chuan_dai", (int)(duration - t));
            t += Time.deltaTime;

            // 检查装备是否已装备上
            if (equipmentId > 0 && serverId > 0)
            {
                // Both the equipment id and its server sequence must match, so another copy of the
                // same model does not dismiss this cell.
                var c = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList().Find((q) =>
                {
                    return q.equipId == equipmentId && q.equipSeq == serverId;
                });
                if (c != null)
                {
                    Destroy(gameObject);
                }
            }
        }

        public void AddListener(Action<int, long> callback)
        {
            button.onClick.AddListener(() =>
            {
                callback(equipmentId, serverId);
            });
        }

        public void AddListener(Action<EquipmentTipCell> callback)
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
            Selection = false;

            // The text stays blank until the next Update writes the countdown.
            countDownText.text = string.Empty;
        }
    }
}
