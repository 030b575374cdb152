/*
 * Keeps a client-side list of equipment records and updates it from two server notifications once
 * RegisterEvents has subscribed to them through CaltariaUnityEventManager. An array notification
 * replaces the whole list. An item notification merges each entry by its equipId and equipSeq
 * pair: unknown entries are appended and also recorded as new, entries whose equipCount is zero
 * are removed, and the rest replace the stored copy. Lookups scan the list linearly. When a modify
 * or remove finds no matching entry, a full equipment list request is sent to the server,
 * throttled to at most one every ten seconds.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using UnityEngine;

namespace Telderix.DataCenter
{
    public class EquipmentDataCenter : CaltariaDataCenterEnable
    {
        /// <summary>
        /// GetAllItems returns this list itself, so callers see later updates and can change its
        /// contents. Entries are matched by the equipId and equipSeq pair.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> equipmentInfos = new List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo>();
        /// <summary>
        /// Holds entries first seen through item notifications. A full replacement leaves it
        /// untouched; only RemoveAllNewEquipments clears it.
        /// </summary>
        private readonly List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> newEquips = new List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo>();
        /// <summary>
        /// Minimum gap in milliseconds between full list requests, compared against
        /// latestSyncAllDataTime.
        /// </summary>
        private const long Next_Sync_All_Data_Wait_Time = 10000;
        /// <summary>
        /// Because it starts at zero, the first request is let through.
        /// </summary>
        private long latestSyncAllDataTime = 0;
        /// <summary>
        /// Handlers are registered by a string name plus a method, and UnregisterEvents must pass
        /// the same pair to detach them.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipArrayInfoChanged>(
				"OnDataNotifyEquipArrayInfoChanged", OnDataNotifyEquipArrayInfoChanged);

            CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipItemInfoChanged>(
				"OnDataNotifyEquipItemInfoChanged", OnDataNotifyEquipItemInfoChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipArrayInfoChanged>(
                "OnDataNotifyEquipArrayInfoChanged", OnDataNotifyEquipArrayInfoChanged);

            CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipItemInfoChanged>(
                "OnDataNotifyEquipItemInfoChanged", OnDataNotifyEquipItemInfoChanged);
        }

        private void OnDataNotifyEquipArrayInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipArrayInfoChanged notified)
        {
            // Clearing before adding makes this notification a full replacement rather than a
            // merge.
            RemoveAll();
            AddCollection(notified.equipmentArray.equipList);
        }

        public bool IsContain(int equipId,long equipSeq)
        {
            for(int i = 0; i < equipmentInfos.Count; i++)
            {
                if (equipmentInfos[i].equipId == equipId && equipmentInfos[i].equipSeq == equipSeq)
                {
                    return true;
                }
            }
            return false;
        }

        public List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> GetAllItems()
        {
            return equipmentInfos;
        }

        /// <summary>
        /// Matches on equipId alone and returns the first hit. On a miss it returns a fresh empty
        /// EquipmentInfo rather than null, so a null check cannot detect a miss.
        /// </summary>
        public net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo GetItem(int id)
        {
            for (int i = 0; i < equipmentInfos.Count; i++)
            {
                if (equipmentInfos[i].equipId == id)
                {
                    return equipmentInfos[i];
                }
            }

            return new net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo();
        }

        public net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo GetItem(int id, long seq)
        {
            for (int i = 0; i < equipmentInfos.Count; i++)
            {
                if (equipmentInfos[i].equipId == id && equipmentInfos[i].equipSeq == seq)
                {
                    return equipmentInfos[i];
                }
            }
            return new net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo();
        }

        /// <summary>
        /// Returns -1 when no entry has both this id and this sequence.
        /// </summary>
        public int GetItemIndex(int id, long seq)
        {
            for (int i = 0; i < equipmentInfos.Count; i++)
            {
                if (equipmentInfos[i].equipId == id && equipmentInfos[i].equipSeq == seq)
                {
                    return i;
                }
            }

            return -1;
        }

        public void ModifyItem(net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo item)
        {
            // An update for an entry not held locally means the list is out of step with the
            // server, so a full resync is requested instead of inserting the entry.
            int index = GetItemIndex(item.equipId,item.equipSeq);
            if (index >= 0)
            {
                equipmentInfos[index] = item;
            }
            else
            {
                RequestSyncAllDataFromServer();
            }
        }

        public void AddItem(net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo item)
        {
            if (item == null)
            {
                return;
            }
            equipmentInfos.Add(item);
        }

        public void AddCollection(List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> addedList)
        {
            // Appends without checking for duplicates or null entries; a null list makes AddRange
            // throw.
            equipmentInfos.AddRange(addedList);
        }
        
        public void Remove(int id,long itemSeq)
        {
            int index = GetItemIndex(id,itemSeq);
            if (index >= 0)
            {
                equipmentInfos.RemoveAt(index);

                if (BLDebug.isLogWarningEnabled) {
                    BLDebug.LogWarningFormat("id ={0},itemSeq = {1} be removed ", id, itemSeq);
                }
            }
            else
            {
                RequestSyncAllDataFromServer();
            }
        }

        private void RemoveAll()
        {
            equipmentInfos.Clear();
        }
        
        public List<net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo> GetNewEquipments()
        {
            return newEquips;
        }

        public void RemoveAllNewEquipments()
        {
            newEquips.Clear();
        }

        private void OnDataNotifyEquipItemInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyEquipItemInfoChanged data)
        {
            try
            {
                for (int i = 0; i < data.equipItems.Count; i++)
                {
                    net.telderix.gecaoshoulie.mgameproto.equip.EquipmentInfo item = data.equipItems[i];
                    // Each incoming entry takes one of three paths: an unknown pair is added and
                    // marked new, a count of zero removes the held entry, and any other count
                    // replaces it. Because IsContain is checked first, the resync branches in
                    // Remove and ModifyItem are not reached from here.
                    bool isContained = IsContain(item.equipId, item.equipSeq);
                    if (isContained == false)
                    {
                        AddItem(item);
                        newEquips.Add(item);
                    }
                    else
                    {
                        if (item.equipCount == 0)
                        {
                            Remove(item.equipId, item.equipSeq);
                        }
                        else
                        {
                            ModifyItem(item);
                        }
                    }
                }
                //通知装备整备面板
                CaltariaUnityEventManager.Send("OnModifyEquipmentResult");
            }
            catch (Exception e)
            {
                // An exception stops the loop partway. Entries already handled stay applied, the
                // OnModifyEquipmentResult event is not sent, and the error is only logged.
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(e);
                }
            }
        }

        public void RequestSyncAllDataFromServer()
        {
            RequestAllEquipmentInfoList();
        }

        private void RequestAllEquipmentInfoList()
        {
            long now = net.telderix.utils.TimeUtil.currentTimeMillis();
            // Example: a request at 100000 ms sets the stamp, calls at 105000 or exactly 110000
            // are dropped, and a call at 110001 is sent. Dropped calls are not retried.
            if (now - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                // The stamp is set before the send, so a failed or timed-out request still blocks
                // another one for ten seconds.
                latestSyncAllDataTime = now;
                net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                    new net.telderix.gecaoshoulie.mgameproto.equip.EquipGetEquipmentListProtoBufRequest()
                    , null, true, false, net.telderix.common.util.ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
                Debug.LogError("触发一次全量拉取装备操作|Count|" + equipmentInfos.Count);
            }
        }
    }
}
