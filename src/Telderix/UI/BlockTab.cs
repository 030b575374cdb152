/*
 * Shows the local black list in a grid in two steps. SetContent clears the grid and asks the
 * friend manager for player info on the blocked ids. The reply arrives as the
 * OnGetBlockPlayerInfos event, which fills the grid from the cached stranger infos.
 */
using System.Collections.Generic;
using UnityEngine;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.common;

namespace Telderix.UI
{
    public class BlockTab : UITab<int>
    {
        UIGrid grid;

        protected override void InitUI()
        {
            grid = this.GetComponentInChildren<UIGrid>();
        }

        public override void SetContent(object obj)
        {
            int tag = (int)obj;
            grid.Clear();
            List<int> blockIds = BlockManager.Instance.GetBlockIds();
            // With no blocked ids no request is sent, so the grid stays empty.
            if(blockIds.Count > 0)
            {
                FriendManager.Instance.SocialGetPlayerInfo(blockIds);
            }
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnGetBlockPlayerInfos", OnGetBlockPlayerInfos);
        }
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnGetBlockPlayerInfos", OnGetBlockPlayerInfos);
        }

        void OnGetBlockPlayerInfos()
        {
            List<int> blockIds = BlockManager.Instance.GetBlockIds();
            // Reads the ids again, so the grid matches the list as it stands when the reply
            // arrives.
            FriendShipInfo4ClientInfo[] cellInfos = new FriendShipInfo4ClientInfo[blockIds.Count];
            for (int i = 0; i < blockIds.Count; i++)
            {
                cellInfos[i] = FriendManager.Instance.GetStrangerInfo(blockIds[i]);
            }
            //填充UIGrid
            grid.Launch(2, cellInfos.Length, cellInfos as System.Array);
        }

    }
} // namespace Telderix.UI
