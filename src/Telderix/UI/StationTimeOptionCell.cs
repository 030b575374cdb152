/*
 * A toggle-backed option for one station duration. SetContent stores the value and shows it
 * through UIMappings.ToReadableDhmsTime, and turning the toggle on passes that value to
 * onSelected. InitUI must run before SetContent or Selected is used, since both rely on the fields
 * it fills.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class StationTimeOptionCell : UIPanel
	{
        public int StationTime { get; private set; }
        /// <summary>
        /// Assigned by the owner; while it is null, selections are ignored.
        /// </summary>
        public Action<int> onSelected;

        private Toggle toggle;
        private Text timeLabel;
        public bool Selected { get { return toggle.isOn; } }

        public override void InitUI()
        {
            this.toggle = this.GetComponent<Toggle>();
            this.timeLabel = tran.GetChildComponent<Text>("Label");

            this.toggle.onValueChanged.AddListener(OnValueChanged);
        }

        public override void SetContent(object data)
        {
            this.StationTime = (int)data;
            this.timeLabel.text = UIMappings.ToReadableDhmsTime(StationTime, true);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Reports only when the toggle switches on, never when it switches off.
        /// </summary>
        private void OnValueChanged(bool isOn)
        {
            if(isOn && onSelected != null)
            {
                onSelected(StationTime);
            }
        }
    }
}
