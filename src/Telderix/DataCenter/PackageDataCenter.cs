/*
 * Keeps the client copy of the backpack as a list of items identified by itemId plus itemSeq, and
 * broadcasts changes under "OnModifyPorp". A full array notification replaces the whole list,
 * while an item notification is applied entry by entry through HandleCreateUpdateDeleteOperation,
 * where the count decides delete, add or update. When an incremental change names an item that
 * isn't cached, the class asks the server for the full list instead, throttled to one request per
 * wait window, and the full list then arrives back through the array notification path.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.Common;
using net.telderix.utils;

namespace Telderix.DataCenter
{
	public class PackageDataCenter : CaltariaDataCenterEnable
	{
		/// <summary>
		/// Minimum gap between full-list requests, 10 * 1000 = 10,000 milliseconds.
		/// </summary>
		private const long Next_Sync_All_Data_Wait_Time = 10 * 1000;

		/// <summary>
		/// Starts at 0, so the first full-list request is not held back by the throttle.
		/// </summary>
		private long latestSyncAllDataTime = 0;

		/// <summary>
		/// Lookups scan this list linearly in insertion order and return the first match.
		/// </summary>
		private List<BackPackItemInfo> backPackItemInfos = new List<BackPackItemInfo>();

		public PackageDataCenter()
		{

		}

		public void RegisterEvents()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyBackPackArrayInfoChanged>("OnDataNotifyBackPackArrayInfoChanged", OnDataNotifyBackPackArrayInfoChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", DataNotifyBackPackItemInfoChanged);
		}

		public void UnregisterEvents()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackArrayInfoChanged>("OnDataNotifyBackPackArrayInfoChanged", OnDataNotifyBackPackArrayInfoChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", DataNotifyBackPackItemInfoChanged);
		}

		/// <summary>
		/// Full replacement: clearing first means items missing from the new array disappear;
		/// AddCollection then sends a single change notification.
		/// </summary>
		void OnDataNotifyBackPackArrayInfoChanged(DataNotifyBackPackArrayInfoChanged notified)
		{
			RemoveAll();
			AddCollection(notified.backPackItemArray.itemList);
		}

		/// <summary>
		/// Matches on itemId alone, so any sequence of that item counts.
		/// </summary>
		public bool IsContain(int itemId)
		{
			for (int i = 0; i < backPackItemInfos.Count; ++i)
			{
				if (backPackItemInfos[i].itemId == itemId)
					return true;
			}

			return false;
		}

		/// <summary>
		/// 是否包含指定的道具
		/// </summary>
		/// <returns><c>true</c>, if contain was ised, <c>false</c> otherwise.</returns>
		/// <param name="itemId">Item identifier.</param>
		public bool IsContain(int itemId, int itemSeq)
		{
			// Unlike the one-argument overload, both itemId and itemSeq must match.
			for (int i = 0; i < backPackItemInfos.Count; ++i)
			{
				if ((backPackItemInfos[i].itemId == itemId) && (backPackItemInfos[i].itemSeq == itemSeq))
					return true;
			}

			return false;
		}

		public List<BackPackItemInfo> GetAllItems()
		{
			return backPackItemInfos;
		}

		public List<BackPackItemInfo> GetAllItemsWithCondition(System.Predicate<BackPackItemInfo> predicate)
		{
			return backPackItemInfos.FindAll(predicate);
		}

		/// <summary>
		/// First match by itemId only; backs GetItem(int) and GetItemCount.
		/// </summary>
		private BackPackItemInfo GetBackbackItem(int id)
		{
			for (int i = 0; i < backPackItemInfos.Count; ++i)
			{
				if (backPackItemInfos[i].itemId == id)
					return backPackItemInfos[i];
			}

			return null;
		}

		private BackPackItemInfo GetBackbackItem(int id, long seq)
		{
			for (int i = 0; i < backPackItemInfos.Count; ++i)
			{
				if (backPackItemInfos[i].itemId == id && backPackItemInfos[i].itemSeq == seq)
					return backPackItemInfos[i];
			}

			return null;
		}

		/// <summary>
		/// Returns -1 when absent, which ModifyItem and Remove use to choose between an in-place
		/// change and a full resync.
		/// </summary>
		private int GetBackbackItemIndex(int id, long seq)
		{
			for (int i = 0; i < backPackItemInfos.Count; ++i)
			{
				if (backPackItemInfos[i].itemId == id && backPackItemInfos[i].itemSeq == seq)
					return i;
			}

			return -1;
		}

		/// <summary>
		/// Never returns null: when nothing matches, it returns a new item that carries only itemId
		/// and is not stored in the list.
		/// </summary>
		public BackPackItemInfo GetItem(int id)
		{
			BackPackItemInfo item = GetBackbackItem(id);
			if (item == null)
			{
				BackPackItemInfo tmp = new BackPackItemInfo()
				{
					itemId = id,
				};
				return tmp;
			}
			else
			{
				return item;
			}
		}

		public int GetItemCount(int id)
		{
			BackPackItemInfo item = GetBackbackItem(id);
			return item == null ? 0 : item.itemCount;
		}


		/// <summary>
		/// When nothing matches, it returns a new, unstored item with no id or sequence set.
		/// </summary>
		public BackPackItemInfo GetItem(int id, long seq)
		{
			BackPackItemInfo item = GetBackbackItem(id, seq);
			if (item == null)
			{
				item = new BackPackItemInfo();
			}

			return item;
		}

		/// <summary>
		/// Replaces the entry with the same itemId and itemSeq; an unknown item triggers a full
		/// resync rather than being added.
		/// </summary>
		public void ModifyItem(BackPackItemInfo item)
		{
			int index = GetBackbackItemIndex(item.itemId, item.itemSeq);

			if (index >= 0)
			{
				backPackItemInfos[index] = item;
				if(CaltariaUnityEventManager.CheckListener<BackPackItemInfo>("OnModifyPorp"))
                    CaltariaUnityEventManager.Send<BackPackItemInfo>("OnModifyPorp", item);
			}
			else
			{
				RequestSyncAllDataFromServer();
			}
		}

		public void AddItem(BackPackItemInfo item)
		{
			if (item != null)
			{
				backPackItemInfos.Add(item);
				if(CaltariaUnityEventManager.CheckListener<BackPackItemInfo>("OnModifyPorp"))
				    CaltariaUnityEventManager.Send<BackPackItemInfo>("OnModifyPorp", item);
			}
		}

		/// <summary>
		/// One notification covers the whole batch and carries an empty item, so listeners can't
		/// tell which items changed.
		/// </summary>
		public void AddCollection(List<BackPackItemInfo> addedList)
		{
			backPackItemInfos.AddRange(addedList);
			if(CaltariaUnityEventManager.CheckListener<BackPackItemInfo>("OnModifyPorp"))
			    CaltariaUnityEventManager.Send<BackPackItemInfo>("OnModifyPorp", new BackPackItemInfo());			
		}

		public void Remove(int itemId, long itemSeq)
		{
			int index = GetBackbackItemIndex(itemId, itemSeq);

			if (index >= 0)
			{
				backPackItemInfos.RemoveAt(index);
				// Unlike the other senders here, this send isn't guarded by CheckListener.
				CaltariaUnityEventManager.Send<BackPackItemInfo>("OnModifyPorp", new BackPackItemInfo());
				if (BLDebug.isLogWarningEnabled)
					BLDebug.LogWarningFormat("id ={0},itemSeq = {1} is removed ", itemId, itemSeq);
			}
			else
				RequestSyncAllDataFromServer();
		}

		/// <summary>
		/// Clears without sending any notification.
		/// </summary>
		void RemoveAll()
		{
			backPackItemInfos.Clear();
		}

		public void RequestSyncAllDataFromServer()
		{
			RequestAllBackPackItemInfoList();
		}

		private void DataNotifyBackPackItemInfoChanged(DataNotifyBackPackItemInfoChanged data)
		{
			for (int i = 0; i < data.backPackItems.Count; i++)
			{
				BackPackItemInfo item = data.backPackItems[i];
				HandleCreateUpdateDeleteOperation(item.itemId, item.itemCount, item.itemSeq);
			}
		}

		void RequestAllBackPackItemInfoList()
		{
			// Example: last request at 20,000 and now 25,000 gives a gap of 5,000, not over
			// 10,000, so nothing is sent; at 30,001 the gap of 10,001 sends a request and restarts
			// the window.
			if ((TimeUtil.currentTimeMillis() - latestSyncAllDataTime) > Next_Sync_All_Data_Wait_Time)
			{
				latestSyncAllDataTime = TimeUtil.currentTimeMillis();
				net.telderix.gecaoshoulie.mgameproto.backpack.BackPackGetBackPackListProtoBufRequest req = new net.telderix.gecaoshoulie.mgameproto.backpack.BackPackGetBackPackListProtoBufRequest();
				ProtoBufRPCUtil.addReqTask(req, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);

				Debug.LogError("触发一次全量拉取背包操作|Count|" + backPackItemInfos.Count);
			}
		}

		/// <summary>
		/// A count of 0 deletes; otherwise itemSeq 0 means the item is looked up by itemId alone.
		/// Example: stored (id 5, seq 7, count 1) with input (5, 3, 0) finds that item through
		/// GetItem(5), sets its count to 3, and ModifyItem then finds it again by (5, 7).
		/// </summary>
		public void HandleCreateUpdateDeleteOperation(int id, int count, long itemSeq)
		{
			if (count == 0)
			{
				Remove(id, itemSeq);
			}
			else
			{
				BackPackItemInfo item = itemSeq == 0 ? GetItem(id) : GetItem(id, itemSeq);
				// A lookup miss returns a new, unstored item, and a count of 0 sends it down the
				// add path with the given id, sequence and count.
				if (item.itemCount == 0)
				{
					//新增
					item.itemSeq = itemSeq;
					item.itemCount = count;
					item.itemId = id;
					AddItem(item);
				}
				else
				{
					//更新
					item.itemCount = count;
					ModifyItem(item);
				}
			}
		}
	}
}
