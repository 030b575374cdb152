namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.activity;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.gooditem;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using net.telderix.common;
    using Telderix.Common;
    using ProtoBuf;

    public class ZhanLiChongCiLiBaoPanel : UIPanel {
        UIRecycleList cellList;

        public override void InitUI() {
            cellList = tran.GetChildComponent<UIRecycleList>("List");
        }

        public override void ClearContent() {
        }

        public override void RefreshContent() {
        }

        public override void SetContent(object data) {
            // The panel requests nothing itself, so the rows change only when the caller passes a
            // new list; any other argument type throws on the cast.
            var list = (List<ZhanLiChongCiLiBaoCell.Data>)data;
            cellList.SetContent(list);
        }        
    }
}
