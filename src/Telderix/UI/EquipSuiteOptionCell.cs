/*
 * A toggle cell for one suite id in the auto-wash option window that mirrors and writes that
 * window's per-suite selection. SetContent looks up the suite's name and quality, colours the name
 * by quality, and sets the toggle to the state stored in the host window. When the user flips the
 * toggle, the new state is written back to the host for the same suite id.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EquipSuiteOptionCell : UICell
    {

        Transform tran;

        Toggle suiteToggle;
        CaltariaTextExt suiteNameTextExt;

        EquipmentAutoWashOptionWindow hostWindow;   //  宿主

        Data cellData;


        /// <summary>
        /// The host is found by searching parent objects on first use and is then cached.
        /// </summary>
        EquipmentAutoWashOptionWindow GetHostWindow()
        {
            if (hostWindow == null)
            {
                hostWindow = this.GetComponentInParent<EquipmentAutoWashOptionWindow>();
            }
            return hostWindow;
        }

        protected override void Init()
        {
            base.Init();


            tran = this.transform;



            suiteToggle = tran.GetChildComponent<Toggle>("SuiteToggle");
            suiteToggle.onValueChanged.AddListener(OnSuiteToggleValueChanged);

            suiteNameTextExt = tran.GetChildComponent<CaltariaTextExt>("SuiteToggle/SuiteNameText");

        }

        public override void SetContent(params object[] args)
        {
            this.cellData = (Data)args[0];

            string taoZhuangName = EquipmentUtil.GetAffixBaptizeNameOfEquipment(cellData.suiteId);
            PropQuality suiteQuality = EquipmentUtil.GetAffixBaptizeQualityOfEquipment(cellData.suiteId);
            string taozhuangColorfulName = EquipmentUtil.GetQualityTextWithColorForEquipment(suiteQuality, taoZhuangName);

            bool isOn = GetHostWindow().GetTargetSuiteSelectedState(cellData.suiteId);

            suiteNameTextExt.SetText(taozhuangColorfulName);
            // The listener is removed while isOn is assigned, so showing the stored state does not
            // write that state back to the host; it is re-added afterwards.
            suiteToggle.onValueChanged.RemoveAllListeners();
            suiteToggle.isOn = isOn;
            suiteToggle.onValueChanged.AddListener(OnSuiteToggleValueChanged);
        }

        void OnSuiteToggleValueChanged(bool isOn)
        {
            GetHostWindow().SetTargetSuiteSelectedState(cellData.suiteId, isOn);
        }

        //  取消自己的选中状态
        public void CancelSelectedState()
        {
            // The listener stays attached here, so when the toggle was on, the host is also told
            // that this suite is now unselected.
            suiteToggle.isOn = false;
        }

        //  数据
        public class Data
        {
            public int suiteId;
        }
    }
}
