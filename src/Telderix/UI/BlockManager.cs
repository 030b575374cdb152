/*
 * Keeps the local player's block list of player ids, capped by blacklistMax from row 1 of the
 * friend table. Init loads the list through FriendUtil under a key built from zone id and player
 * id, so each account on each zone has its own list. AddToBlock and RemoveFromBlock are the only
 * writers, and each change is saved at once.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class BlockManager : GecaoMonoBehaviourSingleton4UnityScene<BlockManager>
    {
        /// <summary>
        /// Read once in Init; a loaded list already at or above this cap is kept but refuses
        /// further adds.
        /// </summary>
        private int blacklistMax;
        private string uniqueKey = string.Empty;
        private List<int> localBlackList = new List<int>();

        protected override void Init()
        {
            TfriendFriend4Proto tableData = TfriendFriend4ProtoArrayCsvHelper.GetById(1);
            blacklistMax = tableData.blacklistMax;
            // Any value under the "BLOCK_LIST" PlayerPrefs key is deleted on each Init and never
            // read; the list comes only from FriendUtil.
            if (UnityEngine.PlayerPrefs.HasKey("BLOCK_LIST"))
            {
                UnityEngine.PlayerPrefs.DeleteKey("BLOCK_LIST");
            }
            // For example, zone 5 and player 1001 give the key "5_1001".
            uniqueKey = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId + "_" +
                        GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
            localBlackList = FriendUtil.GetLocalBlackRecord(uniqueKey);
        }

        public List<int> GetBlockIds()
        {
            // Returns the live list rather than a copy, so a caller that edits it bypasses both
            // the cap and Save.
            return localBlackList;
        }

        public bool IsBlock(int id)
        {
            return localBlackList.Contains(id);
        }
        public void AddToBlock(int id, string nick)
        {
            // An id that is already blocked gets the same success toast but is neither added again
            // nor saved, so the list holds no duplicates.
            if (IsBlock(id))
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("cheng_gong_tian_jia_hei_ming_dan"));
                return;
            }
            // Adds only while below the cap; with a cap of 50 and 50 ids stored, the list-full
            // toast is shown instead.
            if (localBlackList.Count < blacklistMax)
            {
                localBlackList.Add(id);
                Save();
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("cheng_gong_tian_jia_hei_ming_dan"));
            }
            else
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("hei_ming_dan_yi_jing_da_dao_shang_xian"));
            }
        }

        public void RemoveFromBlock(int id)
        {
            // Removing an id that is not in the list changes nothing but still writes the list
            // out.
            localBlackList.Remove(id);
            Save();
        }

        private void Save()
        {
            FriendUtil.SaveBlackRecordToLocal(this.uniqueKey, localBlackList);
        }
    }
}
