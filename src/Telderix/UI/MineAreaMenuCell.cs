/*
 * Shows one mining area as a toggle in a menu and reports the area id when that toggle turns on.
 * SetContent binds the area from a TmineMinebasics4Proto. It shows a lock panel over areas that
 * UnlimitedMineUtil reports as unavailable, and clicking that panel asks UnlimitedMineManager for
 * a tip. The owner calls SetOnByTargetMineAreaId on its cells to switch on the one whose id
 * matches.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MineAreaMenuCell : UICell
    {
        Toggle mineAreaToggle;
        Text mineAreaNameText;
        Button lockButton;
        int mineAreaId;

        /// <summary>
        /// Invoked with mineAreaId only when the toggle becomes on, never when it turns off.
        /// </summary>
        public System.Action<int> onMineAreaSelected;

        protected override void Init()
        {
            mineAreaToggle = GetComponent<Toggle>();
            mineAreaToggle.onValueChanged.AddListener(OnMineAreaToggleValueChanged);
            mineAreaNameText = rectTransform.GetChildComponent<Text>("Label");
            lockButton = rectTransform.GetChildComponent<Button>("LockPanel");
        }

        public override void SetContent(params object[] args)
        {
            var dbData = (TmineMinebasics4Proto)args[0];
            mineAreaId = dbData.miningAreaId;
            mineAreaNameText.text = dbData.miningAreaName;
            var isCurrentAvailable = UnlimitedMineUtil.IsMineAreaAvailable(mineAreaId);
            lockButton.gameObject.SetActiveEfficiently(!isCurrentAvailable);

            if (!isCurrentAvailable)
            {
                // Listeners are cleared before one is added so that a cell bound again does not
                // stack handlers and show the tip several times per click.
                lockButton.onClick.RemoveAllListeners();
                lockButton.AppendClick(OnLockButtonClicked);
            }
        }

        public void SetOnByTargetMineAreaId(int targetMineAreaId)
        {
            // Setting isOn to a new value makes Unity raise onValueChanged, so this can fire
            // onMineAreaSelected for the matching cell.
            var isOn = targetMineAreaId == mineAreaId;
            mineAreaToggle.isOn = isOn;
        }

        void OnLockButtonClicked()
        {
            UnlimitedMineManager.Instance.ShowUnavailableMineAreaTip(mineAreaId);
        }

        void OnMineAreaToggleValueChanged(bool isOn)
        {
            if (onMineAreaSelected != null && isOn)
            {
                onMineAreaSelected(mineAreaId);
            }
        }
    }
}
