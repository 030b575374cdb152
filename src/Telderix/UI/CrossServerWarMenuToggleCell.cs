/*
 * Labels one area toggle in the cross-server war menu and, when the toggle turns on, passes the
 * area type to the callback in its Data.
 */
using System;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.commonmsg;

namespace Telderix.UI
{
    public class CrossServerWarMenuToggleCell : UICell
    {
        //區域名稱文字
        CaltariaTextExt menuTitleText;
        Toggle toggle;

        /// <summary>
        /// Set by SetContent; until then, toggle changes are ignored.
        /// </summary>
        Data cellData;

        public class Data
        {
            public int areaType;
            public string areaName;
            public Action<int> onSelectedAreaType;
        }

        protected override void Init()
        {
            base.Init();
            menuTitleText = transform.GetChildComponent<CaltariaTextExt>("MenuTitleText");
            toggle = GetComponent<Toggle>();
            toggle.onValueChanged.AddListener(OnToggleValueChanged);
        }

        public override void SetContent(params object[] args)
        {
            cellData = (Data)args[0];
            // Runs Init when content arrives before the label has been looked up.
            if(menuTitleText == null)
                Init();
            menuTitleText.SetText(cellData.areaName);
        }

        void OnToggleValueChanged(bool isOn)
        {
            // Turning the toggle off calls nothing, and a missing callback is skipped.
            if (isOn && cellData != null && cellData.onSelectedAreaType != null)
            {
                cellData.onSelectedAreaType(cellData.areaType);
            }
        }
    }
}
