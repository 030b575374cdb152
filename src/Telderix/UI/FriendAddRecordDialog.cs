/*
 * Lists pending friend applications and offers buttons that accept or refuse all of them at once.
 * Each SetContent rebuilds the vertical list from FriendManager.ApplyingFriends. AppendItem and
 * RemoveItem let other code add or drop single rows without a rebuild. The bulk handlers collect
 * the id of every FriendApplyRecordCell now in the list and send them in one FriendManager
 * request. InitUI must run first because it finds recordList and wires the buttons.
 */
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.social;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    public class FriendAddRecordDialog : Dialog
    {
        UIListVertical recordList;

        /// <summary>
        /// Agree all friend apply
        /// </summary>
        void OnAgreeAllApply()
        {
            // With no rows, no request is sent.
            if (recordList.Cells.Count == 0)
            {
                return;
            }

            List<int> items = new List<int>();
            for (int i = 0; i < recordList.Cells.Count; i++)
            {
                // Reads the cell at index i as a FriendApplyRecordCell and takes the friend id
                // that its SetContent stored.
                items.Add(recordList.Cost<FriendApplyRecordCell>(i).id);
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialBatchAcceptForFriendship(items);
        }


        /// <summary>
        /// Refuse all friend list
        /// </summary>
        void OnRefuseAllApply()
        {
            if (recordList.Cells.Count == 0)
            {
                return;
            }

            List<int> items = new List<int>();
            for (int i = 0; i < recordList.Cells.Count; i++)
            {
                // Uses the same id collection as the agree-all handler, but passes the list to the
                // refuse call.
                items.Add(recordList.Cost<FriendApplyRecordCell>(i).id);
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.SocialgiveUpFriendship(items);
        }

        /// <summary>
        /// add new item to friend record list
        /// </summary>
        public void AppendItem(FriendShipInfo4ClientInfo item)
        {
            recordList.Add(item);
        }


        /// <summary>
        /// Remove item from frined record list
        /// </summary>
        public void RemoveItem(FriendShipInfo4ClientInfo item)
        {
            // Matches rows by friendId; when no row has that id, FindIndex gives -1 and nothing is
            // removed.
            int index = recordList.FindIndex<FriendApplyRecordCell>((UI.FriendApplyRecordCell obj) => { return obj.id == item.friendId; });
            if (index != -1)
            {
                recordList.RemoveAt(index);
            }
        }


        /////////////////////////////////////////////////////////////////////
        protected override void InitUI()
        {
            Transform root = tran.FindChild("Root");
            recordList = root.FindChild("Content").GetComponentInChildren<UIListVertical>();

            root.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn").AppendClick(Close);
            root.GetChildComponent<UnityEngine.UI.Button>("Content/Agree").AppendClick(OnAgreeAllApply);
            root.GetChildComponent<UnityEngine.UI.Button>("Content/Refuse").AppendClick(OnRefuseAllApply);
        }



        protected override void OnOpened()
        {

        }


        protected override void OnClosed()
        {

        }


        protected override UIWindow SetInnerContent(object data)
        {
            // Clearing first keeps repeated SetContent calls from stacking duplicate rows.
            recordList.Clear();
            // ToArray passes a copy of the manager's current list, so later changes to
            // ApplyingFriends don't touch these rows.
            recordList.AddRange(GecaoMonoBehaviourSingleton4UnityGolbal<FriendManager>.Instance.ApplyingFriends.ToArray());
            return this;
        }


        public override void RefreshContent()
        {
            // Rebuilds the whole list; SetInnerContent ignores its data argument, so null is
            // enough.
            SetContent(null);
        }
        public override void ClearContent()
        {

        }
    }
}
