/*
 * Grants stepped attribute bonuses to the holder as it loses HP. OnSubInit turns the configured
 * step size (in ten-thousandths of HP) into a list of thresholds, each carrying the same attribute
 * arrays and a multiplier that grows by one per step. OnHpChanaged scales the remaining HP to
 * ten-thousandths and asks GetNextEvent for the deepest threshold reached. It then removes the
 * bonus tracked in _lastEvent, scaled by its multiplier, and applies the new one. Pairing every
 * removal with the earlier add depends on _lastEvent, so OnSubInit must run before any HP change.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using Telderix.NewPk.Core;
using Telderix.Common.Security;
using net.telderix.utils;
using Telderix.NewPk;

namespace Telderix.NewPk
{
	/// <summary>
	/// HP属性修正
	/// </summary>
	public class HpShuxingXiuzhengBLPassiveSkill : BLPassiveSkill
	{
		private long _hpLostWanfenbi;
		private SecurityLong[] _attrIds;
		private SecurityLong[] _attrValues;
		private SecurityLong[] _attrWanfenbis;

		/// <summary>
		/// Filled once in OnSubInit in strictly descending eventWanfenbi order, and GetNextEvent
		/// relies on that order.
		/// </summary>
		private List<HpShuxingXiuzhengAttrChangeInfo> eventList = new List<HpShuxingXiuzhengAttrChangeInfo>();
		/// <summary>
		/// The entry whose bonus is currently applied to the holder, or null when none is.
		/// OnHpChanaged removes exactly this entry's amounts before applying another.
		/// </summary>
		private HpShuxingXiuzhengAttrChangeInfo _lastEvent;

		public HpShuxingXiuzhengBLPassiveSkill()
		{
		}

		public override void OnSubInit()
		{
			_hpLostWanfenbi = (long)_skillTrigger.GetParameters(0)[0];	//每损失N万分比的hp

			_attrIds = (_skillTrigger.GetParameters(1));	//属性id列表
			_attrValues = (_skillTrigger.GetParameters(2));	//属性数值列表，上限3个左右
			_attrWanfenbis = (_skillTrigger.GetParameters(3));	//属性万分比列表

			// Example with a step of 3000: left starts at 7000 and yields 7000 (times 1), 4000
			// (times 2) and 1000 (times 3), then -2000 ends the loop. A step of 0 or less, or of
			// 10000 or more, leaves the list empty and the skill inert.
			int inc = 1;
			long left = 10000 - _hpLostWanfenbi;
			while (_hpLostWanfenbi > 0 && left > 0)
			{
				HpShuxingXiuzhengAttrChangeInfo info = new HpShuxingXiuzhengAttrChangeInfo();
				info.eventWanfenbi = left;
				info.attrIds = _attrIds;
				// The add and remove loops index the value and percentage arrays by the id array's
				// length, so both are passed through FixArrayLength against the ids first.
				info.attrValues = BLArrayUtil.FixArrayLength(_attrIds, _attrValues);
				info.attrWanfenbis = BLArrayUtil.FixArrayLength(_attrIds, _attrWanfenbis);
				info.times = inc;//加成信息的最后一项给与倍数

				eventList.Add(info);

				inc++;
				left -= _hpLostWanfenbi;
			}

			for (int i = 0; i < eventList.Count; i++)
			{
                if (BLDebug.isLogWarningEnabled)
                {                
                    BLDebug.LogWarning(holder.getRoleIdStr() + "HP属性修正|被动技能|初始化属性|损血事件万分比" + eventList[i]);
				};
			}
		}

		public override void OnHpChanaged(float leftNormalizedHp, float normalizedDeltaHp)
		{
			if (_hpLostWanfenbi <= 0)
			{
				return;
			}
			//把剩余血量比例扩大10000倍，计算的时候使用
			long wanfenbiLeft = (TimeUtil.WanfenbiTime2Long(leftNormalizedHp));

			// Null here means the remaining HP is above every threshold.
			HpShuxingXiuzhengAttrChangeInfo info = GetNextEvent(wanfenbiLeft);
			if (info == null && _lastEvent == null)
			{
				return;
			}
			// Same threshold as last time, so nothing is re-applied. Without this check the bonus
			// would be removed and re-added on every HP tick.
			if (_lastEvent != null && info != null
				&& _lastEvent.eventWanfenbi == info.eventWanfenbi)
			{
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(holder.getRoleIdStr() + "HP属性修正事件没变，还是:" + info);
				}
				return;
			}
			if (_lastEvent != null)
			{
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("HP属性修正|被动技能先返还上次修正的属性:" + _lastEvent);
				}
				//撤销上次修正的属性
				for (int i = 0; i < _lastEvent.attrIds.Length; i++)
				{
					// Amounts are multiplied by the stored times, so exactly what was added at
					// that step is taken back.
					holder.GetDamageProperty().DelAttr((int)(long)(_lastEvent.attrIds[i]), ((long)_lastEvent.attrValues[i] * _lastEvent.times), ((long)_lastEvent.attrWanfenbis[i] * _lastEvent.times), "HP属性修正");
				}
			}
			// Assigned before the null check so that healing back above all thresholds clears the
			// record after the old bonus is removed.
			_lastEvent = info;
			if (info == null)
			{
				return;
			}
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning("HP属性修正|被动技能再加上本次修正的属性:" + _lastEvent);
			}
			for (int i = 0; i < info.attrIds.Length; i++)
			{
				holder.GetDamageProperty().AddAttr((int)(long)(info.attrIds[i]), ((long)info.attrValues[i] * info.times), ((long)info.attrWanfenbis[i] * info.times), "HP属性修正");
			}
		}

		/// <summary>
		/// 根据当前损血的万分比，找到对应的数值
		/// </summary>
		/// <returns>The next event.</returns>
		/// <param name="wanfenbiLeft">Wanfenbi left.</param>
		private HpShuxingXiuzhengAttrChangeInfo GetNextEvent(long wanfenbiLeft)
		{
			HpShuxingXiuzhengAttrChangeInfo curInfo = null;
			// Because the list is descending, the last match is the smallest threshold still at or
			// above the remaining HP. With 7000/4000/1000 and 3500 left, this returns 4000 (times
			// 2); 500 left returns 1000 (times 3); 8000 left returns null.
			for (int i = 0; i < eventList.Count; i++)
			{
				HpShuxingXiuzhengAttrChangeInfo info = eventList[i];
				if (info.eventWanfenbi >= wanfenbiLeft)
				{
					curInfo = info;
				}
			}
			if (BLDebug.isLogWarningEnabled)
			{
                BLDebug.LogWarning(holder.getRoleIdStr() + "根据剩余万分比:" + wanfenbiLeft + "|找到的事件信息为:" + curInfo);
			}
			return curInfo;
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_HP_SHUXING_XIUZHENG;
		}
	}
}
