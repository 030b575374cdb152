/*
 * Dialog listing the resonances of one mecha as ResonateCells in a vertical list. SetInnerContent
 * takes the mecha id, builds one Data per resonance seq and one expand state per seq, and gives
 * every Data the same state list before filling the list from the object pool. Cells report expand
 * changes through SetSelectedResonateSeq and activation requests through
 * ActiveMechaResonantCondition. The success callback finds the cell by seq and refills it. Closing
 * clears both the list and the states.
 */
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;

namespace Telderix.UI
{
    public class ResonateWindow : Dialog
    {
        private UIListVertical list;
        private int mechaId;

        /// <summary>
        /// Shared by every cell's Data, so IsSelected in any cell sees updates made here.
        /// </summary>
        private List<ResonateCell.CellSelectState> selectedResonantStates = new List<ResonateCell.CellSelectState>();

        protected override void InitUI()
        {
            var template = transform.FindChild("Header");
            var closeButton = template.GetChildComponent<UnityEngine.UI.Button>("CloseBtn");
            closeButton.onClick.AddListener(Close);
            template = transform.FindChild("Content");
            list = template.GetComponentInChildren<UIListVertical>();
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            list.Clear();
            selectedResonantStates.Clear();
        }

        /// <summary>
        /// The states are cleared before new ones are added, so filling again does not duplicate
        /// entries. With null data nothing changes.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                mechaId = (int)data;
                selectedResonantStates.Clear();
                var resonantIds = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetResonantConditionIds(mechaId);
                var contentOfList = new List<ResonateCell.Data>();
                for (int i = 0; i < resonantIds.Count; i++)
                {
                    var cellData = new ResonateCell.Data();
                    cellData.resonantSeq = resonantIds[i];
                    contentOfList.Add(cellData);
                }
                for (int i = 0; i < contentOfList.Count; i++)
                {
                    var state = new ResonateCell.CellSelectState();
                    state.isExpand = false;
                    state.resonateSeq = resonantIds[i];
                    selectedResonantStates.Add(state);
                    // Every Data holds a reference to this one list, not a copy of it.
                    contentOfList[i].selectStates = selectedResonantStates;
                }
                list.AddByObjectPool(contentOfList);
            }
            return this;
        }

        public override void RefreshContent()
        {
            // Refills only when a positive mecha id has been set.
            if (mechaId > 0)
            {
                SetContent(mechaId);
            }
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Updates every entry with this seq. An unknown seq changes nothing.
        /// </summary>
        public void SetSelectedResonateSeq(int newSelectedResonantSeq, bool isExpand)
        {
            for (int i = 0; i < selectedResonantStates.Count; i++)
            {
                var temp = selectedResonantStates[i];
                if (temp.resonateSeq == newSelectedResonantSeq)
                {
                    selectedResonantStates[i].isExpand = isExpand;
                }
            }
        }

        /// <summary>
        /// The manager sends the request and calls OnActiveResonanceSucceed with the response.
        /// </summary>
        public void ActiveMechaResonantCondition(int mainMechaId, int resonantSeq, int indexOfCondition)
        {
            var gm = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance;
            gm.HeroGrowMechaResonate4CallBack(mainMechaId, resonantSeq, indexOfCondition, OnActiveResonanceSucceed);
        }

        /// <summary>
        /// The seq is read back from the original request inside the response. Only the matching
        /// cell is refilled, with the same shared state list, so IsSelected restores its expansion.
        /// If no cell in the list matches, an error is logged instead.
        /// </summary>
        private void OnActiveResonanceSucceed(HeroGrowMechaResonateProtoBufResponse rsp)
        {
            var resonanceId = rsp.orgReqObj.resonanceSeq;
            var targetCell = list.Cells.Find(
              (cell) =>
              {
                  var tmp = (ResonateCell)cell;
                  return tmp.GetResonateData().resonantSeq == resonanceId;
              }) as ResonateCell;
            if (targetCell == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("OnActiveResonanceResponse|resonanceId ={0} 找不到这个单元格", resonanceId);
                }
            }
            else
            {
                targetCell.SetContent(new ResonateCell.Data() { resonantSeq = resonanceId, selectStates = selectedResonantStates });
            }
        }
    }
}
