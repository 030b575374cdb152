/*
 * Lists the mine points of one mine area in a scroll-snap page list and keeps that list current.
 * SetContent stores the area id, restarts a coroutine that asks UnlimitedMineManager for that
 * area's info every SyncMineAreaInfoInterval seconds, and builds the list from the manager's
 * cached info. Area-info-changed events rebuild the list from the cache again. If the cache has no
 * entry for the area, the list is cleared.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Telderix.UI
{
	public class MineAreaDetailPanel : UIPanel
	{
		private UIPageForScrollSnap minePointList;

		private int targetMineAreaId;

		public override void InitUI()
		{
			minePointList = GetComponent<UIPageForScrollSnap>();
		}

		private void OnEnable()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged", OnDataNotifyMineAreaInfoChanged);
		}

		private void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged", OnDataNotifyMineAreaInfoChanged);
		}

		public override void SetContent(object data)
		{
			// The data must be a boxed int, or the cast throws.
			targetMineAreaId = (int)data;

			// Restarting the coroutines means that switching areas leaves only one polling loop,
			// and that loop uses the new id.
			StopAllCoroutines();
			StartCoroutine(SyncMineAreaInfoRegularly());
			SetContentByRealData();
		}

		private void SetContentByRealData()
		{
			var mineAreaInfo = UnlimitedMineManager.Instance.GetMineAreaInfo(targetMineAreaId);

			if (mineAreaInfo == null)
			{
				minePointList.ClearContent();
				return;
			}

			// Each point is paired with the area id so that its cell knows which area it belongs
			// to.
			var cellDatas = mineAreaInfo.minePoint.Select((pointInfo) => { return new MinePointCell.Data() { mineAreaId = targetMineAreaId, minePointInfo = pointInfo }; }).ToList();
			minePointList.SetContent(cellDatas);
		}

		public override void RefreshContent()
		{
			SetContentByRealData();
		}

		public override void ClearContent()
		{
			minePointList.ClearContent();
		}

		private void OnDataNotifyMineAreaInfoChanged(DataNotifyMineAreaInfoChanged changed)
		{
			SetContentByRealData();
		}

		private IEnumerator SyncMineAreaInfoRegularly()
		{
			while (true)
			{
				// The loop runs until StopAllCoroutines is called or the GameObject is
				// deactivated.
				UnlimitedMineManager.Instance.RequestMineAreaInfosIfMineOpen(new List<int> { targetMineAreaId });
				yield return new WaitForSeconds(UnlimitedMineManager.Instance.SyncMineAreaInfoInterval);
			}
		}
	}
}
