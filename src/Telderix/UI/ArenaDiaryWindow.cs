/*
 * Dialog that lists the player's arena fight records. Opening asks the arena manager for the
 * records. The received event fills the recycle list through a coroutine and shows the empty
 * warning when no records came back. Setting content also clears the arena log red point.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.common;
using System.Collections;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;

namespace Telderix.UI
{
	public class ArenaDiaryWindow : Dialog
	{
		private UIRecycleList reportListUIList;
		private Image emptyWarningImage;

		public ArenaDiaryWindow()
			: base()
		{
		}

		protected override void InitUI()
		{
			reportListUIList = tran.GetChildComponent<UIRecycleList>("Content/ReportList");
			var closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
			closeButton.AppendClick(Close);
			emptyWarningImage = tran.GetChildComponent<Image>("Content/EmptyWarning");
			emptyWarningImage.gameObject.SetActive(false);
		}

		protected override void OnOpened()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenagetFightRecordList();
		}

		protected override void OnClosed()
		{
		}

		protected override void RegisterEvent()
		{
			base.RegisterEvent();
			CaltariaUnityEventManager.AddListener<List<FightInfoItem>>(ArenaEvents.OnReceivedFightRecord, OnReceivedFightRecord);
		}

		protected override void UnregisterEvent()
		{
			base.UnregisterEvent();
			CaltariaUnityEventManager.RemoveListener<List<FightInfoItem>>(ArenaEvents.OnReceivedFightRecord, OnReceivedFightRecord);
		}

		protected override UIWindow SetInnerContent(object data)
		{
			// Marks the log as seen in the login persistence options, but only while its red point
			// is showing.
			if (RedPoint.RedPointUtility.CheckIfArenicItemRedPoint(ArenaRedPointEnum.ARENA_LOG))
			{
				GamePlayerInfoManager.Instance.SetLoginPersistenceOptions(ArenaRedPointEnum.ARENA_LOG.ToString(), true);
			}
			return this;
		}
		
		public override void RefreshContent()
		{
		}
		
		public override void ClearContent()
		{
		}

		private void OnReceivedFightRecord(List<FightInfoItem> fightRecords)
		{
			// Stopping first means a fill from an earlier reply cannot keep running next to the
			// newer one or finish after it.
			this.StopAllCoroutines();
			this.StartCoroutine(SetList(fightRecords));
		}

		private IEnumerator SetList(List<FightInfoItem> fightRecords)
		{
			// Scrolls back to the top before refilling. It then waits for the list to finish
			// before deciding on the warning, which shows when the list of records is empty.
			reportListUIList.ResetContentPosition();
			yield return reportListUIList.YieldSetContent(fightRecords);
			emptyWarningImage.gameObject.SetActive(fightRecords.Count <= 0);
		}
	}
}
