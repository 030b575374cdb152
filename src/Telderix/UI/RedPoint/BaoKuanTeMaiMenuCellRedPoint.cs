/*
 * Red point for one BaoKuanTeMai menu cell. The cell is identified by the type and id passed to
 * SetTypeId, and PopularPromotionManager gives the answer. The point refreshes when these values
 * are set and again each time OnBaoKuanMenuCellClicked fires.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.businesstype3;

namespace Telderix.UI.RedPoint
{
    public class BaoKuanTeMaiMenuCellRedPoint : UIRedPoint
    {
        private  int cellType;
        private  int cellId;
        public void SetTypeId(int cellType, int cellId)
        {
            this.cellType = cellType;
            this.cellId = cellId;
            SetContent(null);
        }

        protected override void OnSunEnable()
        {
            CaltariaUnityEventManager.AddListener("OnBaoKuanMenuCellClicked", OnRefresh);
        }

        protected override void OnSubDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnBaoKuanMenuCellClicked", OnRefresh);
        }

        private void OnRefresh() 
        {
            SetContent(null);
        }

        protected override bool Verify()
        {
            // cellType 0 is the unset default, so a cell that has not yet been given a type shows
            // nothing.
            if (cellType != 0)
            {
                return PopularPromotionManager.Instance.GetCellRedPoint(cellType, cellId);
            }
            return false;
        }
    }
}
