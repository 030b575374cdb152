/*
 * One day tab of the server-open activity. SetContent binds it from ServerOpenActivityWindow.Data:
 * it points the red point at the tab's day, shows the Today tag on the current day, greys out
 * later days and labels the tab with its index. A click calls back with the index, and the window
 * shows the selection through SetTagVisiable.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.common;
using net.telderix.common.locator;
using net.telderix.resources.project.telderix.common;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.prop;
using net.telderix.gecaoshoulie.mgameproto.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.uploadFile;
using net.telderix.utils;
using Telderix.Common;
using Telderix.UI.RedPoint;
using Telderix.UI;

namespace Telderix.UI
{
    public class ServerOpenActivityTabCell : UICell
    {
        private Action<int> onClick;
        private GameObject selectedTag;
        private GameObject totayTag;
        private ServerOpenDayItemRedPoint redPoint;
        private Image btnImage;
        private Text btnLabel;

        private int index;
        private int today;

        public ServerOpenActivityTabCell() { }

        protected override void Awake()
        {
            base.Awake();
            selectedTag = transform.Find("Select").gameObject;
            totayTag = transform.Find("Today").gameObject;
            btnImage = transform.GetComponent<Image>();
            btnLabel = transform.GetChildComponent<Text>("Title");
            redPoint = transform.GetChildComponent<ServerOpenDayItemRedPoint>("RedPoint");
            transform.GetComponent<ButtonSimple>().onClick.AddListener(OnClickDay);
        }

        public override void SetContent(params object[] args)
        {
            var data = ( ServerOpenActivityWindow.Data )args[0];
            onClick = data.action;
            index = data.index;
            today = data.today;
            // The red point is given this tab's day and enabled so it evaluates that day's state.
            redPoint.day = index;
            redPoint.enabled = true;
            totayTag.SetActive(index == today);
            // A null material restores the default look: when today is 3, tab 4 is grey, while 2
            // and 3 are not, and 3 also shows the Today tag.
            btnImage.material = index > today ? UIMappings.GreyMaterial : null;
            btnLabel.text = Localization.GetTextFormatEx("di_tian", " " + index + " ");
        }

        public void OnClickDay()
        {
            // The callback and the index come from the last SetContent.
            onClick(index);
        }

        public void SetTagVisiable( bool visiable )
        { 
            selectedTag.SetActive(visiable);
        }
    }
}
