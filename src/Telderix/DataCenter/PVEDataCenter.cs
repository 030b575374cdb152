/*
 * Caches the player's PVE progress on the client: chapters grouped by chapter type, every level of
 * those chapters indexed by level id, the mecha id list for the attack battle array, the per-day
 * info and the stationed level array. State changes only through the notification handlers that
 * RegisterEvents subscribes and through the public UpdatePveChapterInfo. The getters hand out the
 * live collections and objects, so callers see later updates, and any edit a caller makes lands in
 * this cache. Every chapter merge goes through UpdatePveChapterInfo, which keeps the chapter lists
 * and the level index in step.
 */
using System.Collections.Generic;

using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;

using Telderix.Common;

namespace Telderix.DataCenter
{
	public class PVEDataCenter : CaltariaDataCenterEnable
	{
		/// <summary>
		/// Stays null until the first stationed-level notification with a non-null array arrives,
		/// so callers of the getter must handle null.
		/// </summary>
		private PveStationedLevelInfoArray pveStationedLevelInfoArray;
		/// <summary>
		/// Keyed by chapterType cast to int; within each list, chapters are merged by chapterId
		/// rather than replaced wholesale.
		/// </summary>
		private Dictionary<int, List<PVEChapterInfo>> _pveChaptersMap = new Dictionary<int, List<PVEChapterInfo>>();
		/// <summary>
		/// Flat index over the levels of every cached chapter of every type; entries are
		/// overwritten by levelId but never removed here.
		/// </summary>
		private Dictionary<int, PVELevelInfo> _pveLevelsMap = new Dictionary<int, PVELevelInfo>();
		private List<int> _mechaIds4AttackBattleArrayInPVE = new List<int>();
		private PVEUserDayInfo _pveUserDayInfo = new PVEUserDayInfo();

		/// <summary>
		/// Pre-creating the NORMAL, ELITE and HARD lists lets callers index the map with these
		/// types before any chapter data arrives; any other type gets its list on first use in
		/// UpdatePveChapterInfo.
		/// </summary>
		public PVEDataCenter()
        {
			_pveChaptersMap[(int)PVETYPE.NORMAL] = new List<PVEChapterInfo>();
			_pveChaptersMap[(int)PVETYPE.ELITE] = new List<PVEChapterInfo>();
			_pveChaptersMap[(int)PVETYPE.HARD] = new List<PVEChapterInfo>();
		}

		/// <summary>
		/// Each listener added here is removed in UnregisterEvents under the same event name and
		/// handler, so the two methods must be kept in step.
		/// </summary>
		public void RegisterEvents()
		{
			CaltariaUnityEventManager.AddListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged", OnDataNotifyUserPveInfoChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged", OnDataNotifyPveChapterInfoChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged", OnDataNotifyPveUserDayInfoChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyPveStationedLevelinfoArrayChanged>("OnDataNotifyPveStationedLevelinfoArrayChanged", OnDataNotifyPveStationedLevelinfoArrayChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyPveMechaIdListChanged>("OnDataNotifyPveMechaIdListChanged", OnDataNotifyPveMechaIdListChanged);
		}

		public void UnregisterEvents()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyUserPveInfoChanged>("OnDataNotifyUserPveInfoChanged", OnDataNotifyUserPveInfoChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyPveChapterInfoChanged>("OnDataNotifyPveChapterInfoChanged", OnDataNotifyPveChapterInfoChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyPveUserDayInfoChanged>("OnDataNotifyPveUserDayInfoChanged", OnDataNotifyPveUserDayInfoChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyPveStationedLevelinfoArrayChanged>("OnDataNotifyPveStationedLevelinfoArrayChanged", OnDataNotifyPveStationedLevelinfoArrayChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyPveMechaIdListChanged>("OnDataNotifyPveMechaIdListChanged", OnDataNotifyPveMechaIdListChanged);
		}

		public Dictionary<int, List<PVEChapterInfo>> GetPVEChaptersMap()
		{
			return _pveChaptersMap;
		}

		public Dictionary<int, PVELevelInfo> GetPVELevelsMap()
		{
			return _pveLevelsMap;
		}

		public PVEUserDayInfo GetPveUserDayInfo()
		{
			return _pveUserDayInfo;
		}

		public List<int> GetMechaIds4AttackBattleArrayInPVE()
		{
			return _mechaIds4AttackBattleArrayInPVE;
		}

		public PveStationedLevelInfoArray GetPveStationedLevelInfoArray()
		{
			return pveStationedLevelInfoArray;
		}

		/// <summary>
		/// A null payload leaves the previous day info in place rather than clearing it.
		/// </summary>
		private void OnDataNotifyPveUserDayInfoChanged(DataNotifyPveUserDayInfoChanged notify)
		{
			if(notify.pveUserDayInfo != null)
				_pveUserDayInfo = notify.pveUserDayInfo;
		}

		private void OnDataNotifyPveChapterInfoChanged(DataNotifyPveChapterInfoChanged notify)
		{
			UpdatePveChapterInfo(notify.chapterInfo);
		}

		/// <summary>
		/// Merges rather than replaces: chapters absent from chapterList stay cached, and a null
		/// mechaIds or chapterList leaves that part untouched.
		/// </summary>
		private void OnDataNotifyUserPveInfoChanged(DataNotifyUserPveInfoChanged notify)
		{
			if(notify.mechaIds != null)
				_mechaIds4AttackBattleArrayInPVE = notify.mechaIds;

			if(notify.chapterList != null)
			{
				for(int i = 0; i < notify.chapterList.Count; ++i)
				{
					PVEChapterInfo chapter = notify.chapterList[i];
					UpdatePveChapterInfo(chapter);
				}
			}
		}

		private void OnDataNotifyPveMechaIdListChanged(DataNotifyPveMechaIdListChanged notify)
		{
			if(notify.mechaIds4AttackBattleArray != null)
				_mechaIds4AttackBattleArrayInPVE = notify.mechaIds4AttackBattleArray;
		}

		private void OnDataNotifyPveStationedLevelinfoArrayChanged(DataNotifyPveStationedLevelinfoArrayChanged notify)
		{
			// The red-point notification is sent only when a non-null array is stored; a null
			// payload changes nothing and sends nothing.
			if (notify.pveStationedLevelInfoArray != null)
            {
				pveStationedLevelInfoArray = notify.pveStationedLevelInfoArray;
				CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
            }
		}

		/// <summary>
		/// Upserts one chapter: it ensures a list exists for its type, puts the new object in place
		/// of every entry with the same chapterId (the loop doesn't stop at the first match),
		/// appends it if none matched, then reindexes its levels. Example: list [c1, c2] with
		/// incoming c2' becomes [c1, c2']; with incoming c3 it becomes [c1, c2, c3].
		/// </summary>
		public void UpdatePveChapterInfo(PVEChapterInfo chapterInfo)
		{
			if (chapterInfo == null)
				return;

			if (BLDebug.isLogErrorEnabled)
				BLDebug.LogError("更新章节信息：" + chapterInfo.chapterId);

			if (!_pveChaptersMap.ContainsKey(chapterInfo.chapterType))
				GetPVEChaptersMap()[chapterInfo.chapterType] = new List<PVEChapterInfo>();

			List<PVEChapterInfo> chaptersOfType = _pveChaptersMap[chapterInfo.chapterType];
			bool bIsReplace = false;
			for(int i = 0; i < chaptersOfType.Count; ++i)
			{
				if(chaptersOfType[i].chapterId == chapterInfo.chapterId)
				{
					if (BLDebug.isLogErrorEnabled)
						BLDebug.LogError("替换章节：" + chapterInfo.chapterId + "|at|" + chapterInfo.chapterType);

					bIsReplace = true;
					chaptersOfType[i] = chapterInfo;
				}
			}

			if (!bIsReplace)
			{
				chaptersOfType.Add(chapterInfo);
			}

			// Levels are taken from the incoming chapter object, so a level id present in both the
			// old and new copy now maps to the new level object.
			List<PVELevelInfo> levels = chapterInfo.levels;
			for (int i = 0; i < levels.Count; ++i)
			{
				PVELevelInfo level = levels[i];
				_pveLevelsMap[level.levelId] = level;
			}
		}
	}
}
