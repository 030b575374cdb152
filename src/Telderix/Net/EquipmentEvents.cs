/*
 * Holds the event-name strings for equipment results, plus two small payload classes that travel
 * with some of those events.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.Net
{
	public class EquipmentEvents
	{

		public const string OnEquipResult = "OnEquipResult";
		/// <summary>
		/// Listeners match the string value, which is OnUnEquipResult with a capital E, not the
		/// field name.
		/// </summary>
		public const string OnUnequipResult = "OnUnEquipResult";
		public const string OnModifyEquipmentResult = "OnModifyEquipmentResult";
		public const string OnLevelUpResult = "OnLevelUpResult";
        public const string OnBreakResult = "OnBreakResult";
		public const string OnAdvanceResult = "OnAdvanceResult";
		public const string OnStarLvUpSucResult = "OnStarLvUpSucResult";
		public const string OnStarLvUpFailResult = "OnStarLvUpFailResult";
		public const string OnEquipmentSell = "OnEquipmentSell";
		public const string OnPolishResult = "OnPolishResult";
		public const string OnUsePolishResult = "OnUsePolishResult";
		public const string OnAutoLevelUpResult = "OnAutoLevelUpResult";

		//// 获取战舰售出的装备消耗解析出的材料
		public const string OnDecomposeEquipmentSuc = "OnDecomposeEquipmentSuc";

		/// <summary>
		/// Payload carrying the equipment together with an isSucc flag for the level-up outcome.
		/// </summary>
		public class OnLevelUpResultData
		{
			public EquipmentInfo equip;
			public bool isSucc;
		}

		/// <summary>
		/// Payload for a failed star level-up: the slot involved and the error info from the reply.
		/// </summary>
		public class OnStarLvUpFailResultData{
			public MechaEquipSlotInfo slot;
			public CommErrorInfo errorInfo;
		}
	}
}
