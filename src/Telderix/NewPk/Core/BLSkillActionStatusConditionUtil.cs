/*
 * Builds and queries the transition table of the action state machine. The static constructor runs
 * InitConfig, which reads the status info and status condition tables and files each condition
 * under its from-status in two maps: one keyed by active IO number, one by passive IO number. It
 * then adds, for every status, a passive transition to ACTIONSTATUS_SIWANG on IOTYPE_HP_TO_ZERO.
 * BLSkillActionStatusMachine uses the two Get methods, which return the matching condition or
 * null, to decide and perform transitions.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
	public class BLSkillActionStatusConditionUtil
	{
		/// <summary>
		/// The outer key is the from-status and the inner key is the IO number; one condition can
		/// sit in both maps.
		/// </summary>
		private static Dictionary<BLSkillActionStatusType, Dictionary<int, BLSkillActionStatusCondition>> skillStatusZhudongForwardMap;
		private static Dictionary<BLSkillActionStatusType, Dictionary<int, BLSkillActionStatusCondition>> skillStatusBeidongForwardMap;

		static BLSkillActionStatusConditionUtil ()
		{
			skillStatusZhudongForwardMap = new Dictionary<BLSkillActionStatusType, Dictionary<int, BLSkillActionStatusCondition>> ();
			skillStatusBeidongForwardMap = new Dictionary<BLSkillActionStatusType, Dictionary<int, BLSkillActionStatusCondition>> ();

			InitConfig ();
		}

		/**
		 * 添加某个状态机动作切换条件
		 */

		public static void AddBLSkillActionStatusCondition (BLSkillActionStatusCondition sasc)
		{
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning ("AddBLSkillActionStatusCondition|添加动作状态机流转条件|" + sasc);
			}
			//以主动的为键
			if (!skillStatusZhudongForwardMap.ContainsKey (sasc.fromStatus))
			{
				// Both inner maps are created for every from-status, even when the condition
				// carries only one kind of key.
				skillStatusZhudongForwardMap [sasc.fromStatus] = new Dictionary<int, BLSkillActionStatusCondition> ();
			}

			if (!skillStatusBeidongForwardMap.ContainsKey (sasc.fromStatus))
			{
				skillStatusBeidongForwardMap [sasc.fromStatus] = new Dictionary<int, BLSkillActionStatusCondition> ();
			}

			// Values of zero or below are not indexed. A later condition with the same from-status
			// and IO number replaces the earlier one.
			if (sasc.zhudongqiehuan > 0)
			{
				skillStatusZhudongForwardMap [sasc.fromStatus] [sasc.zhudongqiehuan] = sasc;//到时直接查询
			}

			if (sasc.beidongqiehuan > 0)
			{
				skillStatusBeidongForwardMap [sasc.fromStatus] [sasc.beidongqiehuan] = sasc;//到时直接查询
			}
		}

		public static void InitConfig ()
		{
			// Clearing first lets InitConfig be called again to rebuild the tables from the
			// current data.
			skillStatusZhudongForwardMap.Clear ();
			skillStatusBeidongForwardMap.Clear ();

			Dictionary<string, string> statusTypeName2StaticNameMap = new Dictionary<string, string> ();
			List<TblstatusStatusinfo4Proto> statusInfolist = TblstatusStatusinfo4ProtoArrayCsvHelper.GetList ();
			for (int i = 0; i < statusInfolist.Count; i++)
			{
				// Maps each status title to its status name; if a title repeats, the last row's
				// name wins.
				statusTypeName2StaticNameMap [statusInfolist [i].statusTitle] = statusInfolist [i].statusName;
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning ("状态 ：" + statusInfolist [i].statusTitle + "|对应 " + statusTypeName2StaticNameMap [statusInfolist [i].statusTitle]);
				}
			}

			List<TblstatusStatuscondition4Proto> list = TblstatusStatuscondition4ProtoArrayCsvHelper.GetList ();
			for (int i = 0; i < list.Count; i++)
			{
				TblstatusStatuscondition4Proto item = list [i];

				// Condition rows name statuses by title, which is translated here to the name; a
				// title missing from the status info table makes the dictionary indexer throw
				// KeyNotFoundException.
				BLSkillActionStatusType fromStatusType = BLSkillActionStatusTypeUtil.GetBLSkillActionStatusType (statusTypeName2StaticNameMap [item.statusNameFrom]);
				BLSkillActionStatusType toStatusType = BLSkillActionStatusTypeUtil.GetBLSkillActionStatusType (statusTypeName2StaticNameMap [item.statusNameTo]);
				BLSkillActionStatusCondition condition = new BLSkillActionStatusCondition (item.id, fromStatusType, toStatusType, item.zhudongqiehuan, item.beidongqiehuan);
				AddBLSkillActionStatusCondition (condition);
			}

			//这里也需要每一个状态都添加一个死亡的，以解决能正常切换，角色却神奇的没有sendStatusIOEventFallBackKongxian的事件
			List<TblstatusStatusinfo4Proto> list2 = TblstatusStatusinfo4ProtoArrayCsvHelper.GetList ();
			for (int i = 0; i < list2.Count; i++)
			{
				TblstatusStatusinfo4Proto statusInfo = list2 [i];
				BLSkillActionStatusType fromStatusType = BLSkillActionStatusTypeUtil.GetBLSkillActionStatusType (statusInfo.statusName);
				BLSkillActionStatusType toStatusType = BLSkillActionStatusType.ACTIONSTATUS_SIWANG;
				// Ids are offset by 10000 from the status id. The active key of -1 makes these
				// reachable only by the passive lookup. Because they are added last, they replace
				// any earlier passive entry for IOTYPE_HP_TO_ZERO from the same status.
				BLSkillActionStatusCondition condition = new BLSkillActionStatusCondition (10000 + statusInfo.id, fromStatusType, toStatusType, -1, (int)BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO);
				AddBLSkillActionStatusCondition (condition);
			}
		}

		/// <summary>
		/// Returns null when either the from-status or the IO number has no entry.
		/// </summary>
		public static BLSkillActionStatusCondition GetZhudongBLSkillActionStatusCondition (BLSkillActionStatusType from, int zhudongqiehuan)
		{
			Dictionary<int, BLSkillActionStatusCondition> dic = null;
			if (skillStatusZhudongForwardMap.TryGetValue (from, out dic))
			{
				BLSkillActionStatusCondition condition = null;

				if (dic.TryGetValue (zhudongqiehuan, out condition))
				{
					return condition;
				}
			}
			return null;
		}

		public static BLSkillActionStatusCondition GetBeidongBLSkillActionStatusCondition (BLSkillActionStatusType from, int beidongqiehuan)
		{
			Dictionary<int, BLSkillActionStatusCondition> dic = null;
			if (skillStatusBeidongForwardMap.TryGetValue (from, out dic))
			{
				BLSkillActionStatusCondition condition = null;

				if (dic.TryGetValue (beidongqiehuan, out condition))
				{
					return condition;
				}
			}
			return null;
		}
	}
}
