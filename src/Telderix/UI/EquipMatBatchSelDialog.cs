/*
 * Dialog where the player toggles one or more item quality buttons and then passes the chosen
 * qualities and the include-equipment checkbox state to a callback. SetInnerContent resets the
 * selection to the first button, and OnConfirm calls the callback only with a non-empty selection
 * before closing; OnClosed drops the callback.
 */
using System;
using System.Collections.Generic;
using Telderix.UI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipMatBatchSelDialog : Dialog
    {
        public class Data
        {
            public string tip;
            public Action<PropQuality[], bool> onConfirm;
            public bool includeEquipOption;
        }

        Action<PropQuality[], bool> onConfirm;
        UICheckBox includeEquipCheckBox;
        RectTransform defaultSelectedTarget;
        Image[] selectedMasks;

        Text tipText;

        /// <summary>
        /// Selected qualities in click order; cleared on each SetInnerContent.
        /// </summary>
        readonly List<PropQuality> selectedList = new List<PropQuality>();

        protected override void InitUI()
        {
            var root = tran.FindChild("Root");
            includeEquipCheckBox = root.GetChildComponent<UICheckBox>("Content/CheckBox");

            var selectedBG = root.FindChild("Content/Nodes");
            selectedMasks = new Image[selectedBG.childCount];
            for (int i = 0; i < selectedBG.childCount; ++i)
            {
                var go = selectedBG.GetChild(i);
                go.GetComponent<ButtonSimple>().AppendClick<RectTransform>(this.OnSelected);
                selectedMasks[i] = go.GetChildComponent<Image>(0);
            }
            root.GetChildComponent<ButtonSimple>("Content/Ok").AppendClick(this.OnConfirm);
            defaultSelectedTarget = selectedBG.GetChildComponent<RectTransform>(0);
            root.GetChildComponent<Button>("Header/CloseBtn").AppendClick(this.Close);
            tipText = tran.GetChildComponent<Text>("Root/Content/Tip");
        }

        protected override void OnOpened()
        {
        }
        protected override void OnClosed()
        {
            this.onConfirm = null;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            this.selectedList.Clear();
            selectedMasks.Foreach(img => img.enabled = false);
            // The list was just cleared, so toggling the first button selects it and every open
            // starts with that quality chosen.
            this.OnSelected(defaultSelectedTarget);

            // Soft cast: null or another type gives an empty tip and an unchecked box, and
            // onConfirm keeps its previous value, which OnClosed resets to null.
            var d = data as Data;
            if (d != null)
            {
                this.tipText.text = d.tip;
                this.onConfirm = d.onConfirm;
                this.includeEquipCheckBox.Select = d.includeEquipOption;
            }
            else
            {
                this.tipText.text = string.Empty;
                this.includeEquipCheckBox.Select = false;
            }

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        void OnSelected(RectTransform rect)
        {
            // Button names must be integers: "0" maps to quality value 1 and mask index 0, "2" to
            // value 3 and mask 2; a non-numeric name makes int.Parse throw.
            var quality = int.Parse(rect.name) + 1;
            PropQuality t = (PropQuality)quality;
            int idx = this.selectedList.FindIndex(obj => t == obj);
            // Clicking a selected quality removes it and hides its mask; otherwise it is added and
            // its mask shown.
            if (idx != -1)
            {
                this.selectedList.RemoveAt(idx);
                selectedMasks[quality - 1].enabled = false;
            }
            else
            {
                this.selectedList.Add(t);
                selectedMasks[quality - 1].enabled = true;
            }
        }

        void OnConfirm()
        {
            // With nothing selected the callback is skipped, but the dialog still closes.
            if (onConfirm != null && this.selectedList.Count > 0)
            {
                this.onConfirm(this.selectedList.ToArray(), includeEquipCheckBox.selected);
            }
            this.Close();
        }
    }
}
