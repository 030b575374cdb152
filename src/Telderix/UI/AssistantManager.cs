/*
 * Gives the UI one place to read assistant state, decide which hints to show, and send assistant
 * requests to the server. Stored data is read through the assistant data center, and item counts
 * come from the package manager. Limits such as max level and max star come from CSV config
 * tables. Init creates the network helper and then requests assistant info, so the manager must
 * finish Init before any request method is used. Each 4CallBack request wraps the caller's
 * callback: it casts the response, runs the matching Handle method, then the private Custom hook,
 * and only then the caller's callback.
 */
using System;
using System.Collections.Generic;
using Telderix.DataCenter;
using Telderix.FeatureGate;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using ProtoBuf;
using UnityEngine;

namespace Telderix.UI
{
	public class AssistantManager : GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>
	{
		/// <summary>
		/// Created in Init. Every request method goes through it.
		/// </summary>
		private AssistantNet net;

		/// <summary>
		/// An assistant whose crtSlot is below this value uses the star-up material count; at or
		/// above it, the advance count is used instead.
		/// </summary>
		public int starUpSlotMaxNumber = 7;//开启员工自己升星的最大槽位

		/// <summary>
		/// base.Init runs first, and net must be assigned before the first request is sent.
		/// </summary>
		protected override void Init()
		{
			base.Init();
			net = new AssistantNet();
			AssistantGetAssisantInfo();
		}

		/// <summary>
		/// Looked up through DataCenterManager on every access, not cached on this object.
		/// </summary>
		private AssistantDataCenter dataCenter
		{
			get { return DataCenterManager.Instance.GetAssistantDataCenter(); }
		}

		#region Getter

		//获得所有通雇佣的员工id
		public List<int> GetAllAssistantIds()
		{
			// Ids keep the order of the initial info list sent by the server.
			var list = new List<int>();
			var infoList = dataCenter.GetInitialAssistantInfos();
			for (int i = 0; i < infoList.Count; i++)
			{
				list.Add(infoList[i].assistantId);
			}
			return list;
		}

		//员工是不是被激活了
		public bool IsAssistantActive(int assistantId)
		{
			var info = dataCenter.GetAssistantInfo(assistantId);
			// An assistant counts as active only when it has an info entry and a non-zero
			// activedTime.
			return info != null && info.activedTime != 0;
		}

		//获取某个员工的信息
		public AssistantInfo GetAssistantInfo(int assistantId)
		{
			return dataCenter.GetAssistantInfo(assistantId);
		}

		//获取已经选择的助手ids
		public List<int> GetChooseAssistantIds()
		{
			return dataCenter.GetChooseAssistantIds();
		}

		public List<AssistantInfo> GetActiveAssistantInfos()
		{
			return dataCenter.GetActiveAssistantInfos();
		}

		//可以作为员工升级素材的材料id列表
		public List<int> GetAssistantLevelUpMaterialIds()
		{
			// A new list is built on each call, so callers may change it freely.
			return new List<int> { 160101, 160102, 160103 };
		}

		//员工是不是到最大级了
		public bool IsAssistantArriveMaxLevel(int assistantId)
		{
			var info = GetAssistantInfo(assistantId);
			if (info == null)
			{
				return false;
			}
			// The max level is read from the last row of the level table, so this check expects
			// that table to be non-empty and sorted with its highest level last.
			var configs = TassistantLevel4ProtoArrayCsvHelper.GetList();
			var maxConfig = configs[configs.Count - 1];
			if (info.level >= maxConfig.level)
			{
				return true;
			}
			return false;
		}

		//获取某个员工的初始属性
		public AssistantInfo GetInitialAssistantInfo(int assistantId)
		{
			var infoList = dataCenter.GetInitialAssistantInfos();
			for (int i = 0; i < infoList.Count; i++)
			{
				if (infoList[i].assistantId == assistantId)
				{
					return infoList[i];
				}
			}
			return null;
		}

        public int GetPerfectAptitudeCount(int assistantId)
        {
            int num = 0;

            var info = GetAssistantInfo(assistantId);
            if (info != null)
            {
                // Counts the qualification entries whose value AssistantUtil rates as Orange
                // quality.
                for (int i = 0; i < info.attrQualificationInfos.Count; ++i)
                {
                    var quality = AssistantUtil.GetAssistantQuality(assistantId, info.attrQualificationInfos[i].attrValue);
                    if (quality == PropQuality.Orange)
                    {
                        ++num;
                    }
                }               
            }
            return num;
        }

		//获取目前已经出战的员工信息
		public List<AssistantInfo> GetAllActiveAssistantInfos()
		{
			return dataCenter.GetAllActiveAssistantInfos();
		}

		//获取某个员工升阶满级技能数量
		public int GetAdvanceSkillCount(int assistantId)
		{
			int num = 0;

			var info = GetAssistantInfo(assistantId);
			if (info != null)
			{
				//主动技能
				var activeSkillConfig = TassistantSkillscore4ProtoArrayCsvHelper.GetById(info.ActiveSkill);
				// A skill counts when its config row has skillLevel 3. Skill ids with no config
				// row are skipped.
				if (activeSkillConfig != null && activeSkillConfig.skillLevel == 3)
				{
					num++;
				}
				//被动技能
				for (int i = 0; i < info.passiveSkill.Count; i++)
				{
					var passiveSkillConfig = TassistantSkillscore4ProtoArrayCsvHelper.GetById(info.passiveSkill[i]);
					if (passiveSkillConfig != null && passiveSkillConfig.skillLevel == 3)
					{
						num++;
					}
				}
			}
			return num;
		}

		public int GetFirstActiveAssistantId()
		{
			var activeAssistantInfos = GetAllActiveAssistantInfos();
			if (activeAssistantInfos.Count > 0)
			{
				return activeAssistantInfos[0].assistantId;
			}
			// -1 means no assistant is deployed.
			return -1;
		}
        #endregion

        #region 提示

        //某个员工是否可以激活了
        public bool CanAssistantActivate(int assistantId)
		{
			// An assistant that is already active cannot be activated again.
			bool isActive = IsAssistantActive(assistantId);
			if (isActive)
			{
				return false;
			}
			var backItemId = AssistantUtil.GetAssistantBackItemId(assistantId);
			var itemInfo = PackageManager.Instance.GetProp(backItemId);
			var requireCount = AssistantUtil.GetActivateAssistantReqruiedCount(assistantId);
			// Compares the held count of the assistant's back item with the count needed to
			// activate it.
			return itemInfo.itemCount >= requireCount;
		}

		//升级的提示
		public bool CanAssistantLevelUp(int assistantId)
		{
			var assistantInfo = GetAssistantInfo(assistantId);
			if (assistantInfo == null)
			{
				return false;
			}
			var isMaxLevel = IsAssistantArriveMaxLevel(assistantId);
			if (isMaxLevel)
			{
				return false;
			}

            // For example, with maxExp 100 and crtExp 40, leftExp is 60, and the material loop
            // below must gather at least 60 exp for a true result.
            int maxExp = AssistantUtil.GetMaxExpOfLevel(assistantInfo.level);
			long requireExp = assistantInfo.crtExp;
			long leftExp = maxExp - requireExp;

			//所需经验小于等于0
			if (leftExp <= 0)
			{
				return false;
			}

			int totalExp = 0;
			var lvlUpKeyList = GetAssistantLevelUpMaterialIds();
			// Adds up the exp from each material in list order (count times exp per item) and
			// returns as soon as the running total covers leftExp. For example, 5 items worth 10
			// exp each give 50, which is not enough, so the next material is added.
			for (int i = 0; i < lvlUpKeyList.Count; ++i)
			{
				int lvlUpToolPropId = lvlUpKeyList[i];
				var itemInfo = PackageManager.Instance.GetProp(lvlUpToolPropId);

				int addExp = GetLevelUpMaterialAddExp(lvlUpToolPropId);
				int tmpAddExp = itemInfo.itemCount * addExp;
				totalExp += tmpAddExp;

				if (totalExp >= leftExp)
				{
					return true;
				}
			}

			return false;
		}
		private int GetLevelUpMaterialAddExp(int materialId)
		{
			var paramConfig = TbackpackItemparam4ProtoArrayCsvHelper.GetById(materialId);
			// A material with no param row, or with a negative assisExp, adds no exp.
			if (paramConfig == null || paramConfig.assisExp < 0)
			{
				return 0;
			}
			return paramConfig.assisExp;
		}

		//升星升阶的提示
		public bool CanAssistantStarUpOrAdvance(int assistantId)
		{
			// Only the ShowFree gate state allows the hint; every other state hides it.
			var featureGateState = FeatureGateManager.Instance.GetFeatureGateState((int)EFeatureActive.AssistantStarUp);
			if (featureGateState != FeatureGateState.ShowFree)
			{
				return false;
			}
			var info = GetAssistantInfo(assistantId);
			if (info == null)
			{
				return false;
			}
			if (IsAssistantArriveMaxStarLevel(assistantId))
			{
				return false;
			}
			//下一级
			int reqCount = 0;
			// The current slot decides which count applies: star-up below starUpSlotMaxNumber,
			// advance at or above it.
			if (info.crtSlot < starUpSlotMaxNumber)
			{
				reqCount = AssistantUtil.GetStarUpMaterialRequiredCount(assistantId, info.starLevel);
			}
			else
			{
				reqCount = AssistantUtil.GetStarAdvancedMaterialRequiredCount(assistantId, info.starLevel);
			}
			// The material item id depends on the current starLevel, just as the required count
			// does.
			int itemId = AssistantUtil.GetStarUpMaterialItemId(assistantId, info.starLevel);
			var itemInfo = PackageManager.Instance.GetProp(itemId);
			return itemInfo.itemCount >= reqCount;
		}

		//员工是不是到最大星级了
		public bool IsAssistantArriveMaxStarLevel(int assistantId)
		{
			var info = GetAssistantInfo(assistantId);
			if (info == null)
			{
				return false;
			}
			var configs = TassistantStar4ProtoArrayCsvHelper.GetList();
			TassistantStar4Proto maxConfig = null;
			// Walks the whole star table and keeps the last row for this assistant, so the result
			// depends on that row holding the top star.
			for (int i = 0; i < configs.Count; i++)
			{
				var config = configs[i];
				if (config.assisId == assistantId)
				{
					maxConfig = config;
				}
			}
			// An assistant with no star rows is never treated as maxed.
			if (maxConfig == null)
			{
				return false;
			}
			// Uses a strict greater-than: if the last row has assisStar 5, this returns true only
			// once starLevel reaches 6.
			if (info.starLevel > maxConfig.assisStar)
			{
				return true;
			}
			return false;
		}

		public bool CanAssistantWashAptitude(int assistantId)
		{
			//该功能是否开启
			var featureGateState = FeatureGateManager.Instance.GetFeatureGateState((int)EFeatureActive.AssistantWashAptitude);
			if (featureGateState != FeatureGateState.ShowFree)
			{
				return false;
			}
			bool isActive = IsAssistantActive(assistantId);
			if (!isActive)
			{
				return false;
			}
			// Reads the cost for argument 0: Key is the item id and Value is the count needed.
			var itemIdAndNum = AssistantUtil.GetAptitudeWashMaterailCost(0);
			var itemInfo = PackageManager.Instance.GetProp(itemIdAndNum.Key);
			return itemInfo.itemCount >= itemIdAndNum.Value;
		}

		//有出战的助手有没有主动技能
		public bool HasAnyAssistantActiveSkill()
		{
			var configs = GetAllActiveAssistantInfos();
			for (int i = 0; i < configs.Count; i++)
			{
				var config = configs[i];
				// An ActiveSkill id above 0 means the deployed assistant has an active skill.
				if (config.ActiveSkill > 0)
				{
					return true;
				}
			}
			return false;
		}

		//某个战斗有没有助手技能
		public bool CanEnableAssistant(FightTypeInfo fightTypeInfo)
		{
			var config = CommonFightUtil.GetFightTypeConfig(fightTypeInfo);
			if (config != null)
			{
				// A fight type with no config row never enables assistant skills.
				return config.enableassisskill > 0;
			}
			return false;
		}

		//可以一键选中未选中的技能的技能个数
		public int GetCanSelectSkillCount()
		{
			var chooseList = GetChooseAssistantIds();
			var activeList = GetActiveAssistantInfos();
			int selectCount = 0;
			// Counts the chosen slots that hold a real id (above 0), then subtracts that from the
			// number of active assistants. For example, 3 active assistants and a choice list of
			// [5, 0, 0] give 3 - 1 = 2.
			for (int i = 0; i < chooseList.Count; i++)
			{
				if (chooseList[i] > 0)
				{
					selectCount++;
				}
			}
			return activeList.Count - selectCount;
		}

		#endregion

		#region 网络请求

		//获取员工信息
		public void AssistantGetAssisantInfo()
		{
			// No callback is passed here. AssistantGetAssisantInfo4CallBack is the variant that
			// stores the result itself.
			net.RequestAssistantGetAssisantInfo();
		}

		public void HandleAssistantGetAssisantInfo(AssistantGetAssisantInfoProtoBufResponse resp)
		{
			// Replaces the data center's initial assistant list with the one the server sent.
			dataCenter.SetInitialAssistantInfos(resp.initAssistant);
		}

		//激活员工
		public void AssistantActivate(int assistantId)
		{
			net.RequestAssistantActivate(assistantId);
		}

		public void HandleAssistantActivate(AssistantActivateProtoBufResponse resp)
		{
			// Opens the main assistant window on the assistant from the original request, with the
			// activation flag set.
			CaltariaWinManager.Show<AssistantMainWindow>(new AssistantMainWindow.Data { assistantId = resp.orgReqObj.assistantId, isRunForActivate = true });
		}

		//提升员工等级
		public void AssistantLevelUp(int assistantId, int opType, int itemId, int itemCount)
		{
			net.RequestAssistantLevelUp(assistantId, opType, itemId, itemCount);
		}

		public void HandleAssistantLevelUp(AssistantLevelUpProtoBufResponse resp)
		{

		}

		//提升/升阶员工星级
		public void AssistantStarUp(int assistantId)
		{
			net.RequestAssistantStarUp(assistantId);
		}

		public void HandleAssistantStarUp(AssistantStarUpProtoBufResponse resp)
		{

		}

		//员工洗属性
		public void AssistantRebirth(int assistantId, List<int> lockAttr, int type)
		{
			net.RequestAssistantRebirth(assistantId, lockAttr, type);
		}

		public void HandleAssistantRebirth(AssistantRebirthProtoBufResponse resp)
		{

		}

		//选择出战员工
		public void AssistantChooseAssistant(List<int> assistantId)
		{
			net.RequestAssistantChooseAssistant(assistantId);
		}

		public void HandleAssistantChooseAssistant(AssistantChooseAssistantProtoBufResponse resp)
		{

		}

		//获取员工信息
		public void AssistantGetAssisantInfo4CallBack(Action<AssistantGetAssisantInfoProtoBufResponse> callBack)
		{
			// The cast with as gives null if the response has another type. Handle runs before the
			// caller's callback, so the data center already holds the new info when the callback
			// reads it.
			Action<IExtensible> callAction = (response) =>
			{
				var a_response = response as AssistantGetAssisantInfoProtoBufResponse;
				HandleAssistantGetAssisantInfo(a_response);
				CustomHandleAssistantGetAssisantInfo(a_response);
				if (callBack != null)
				{
					callBack(a_response);
				}
			};
			net.RequestAssistantGetAssisantInfo4CallBack(callAction);
		}

		private void CustomHandleAssistantGetAssisantInfo(AssistantGetAssisantInfoProtoBufResponse resp)
		{

		}

		//激活员工
		public void AssistantActivate4CallBack(int assistantId, Action<AssistantActivateProtoBufResponse> callBack)
		{
			// Handle opens the main window before the caller's callback runs.
			Action<IExtensible> callAction = (response) =>
			{
				var a_response = response as AssistantActivateProtoBufResponse;
				HandleAssistantActivate(a_response);
				CustomHandleAssistantActivate(a_response);
				if (callBack != null)
				{
					callBack(a_response);
				}
			};
			net.RequestAssistantActivate4CallBack(assistantId, callAction);
		}

		private void CustomHandleAssistantActivate(AssistantActivateProtoBufResponse resp)
		{

		}

		//提升员工等级
		public void AssistantLevelUp4CallBack(int assistantId, int opType, int itemId, int itemCount, Action<AssistantLevelUpProtoBufResponse> callBack)
		{
			// Runs in the same order as the other wrappers: Handle, then the Custom hook, then the
			// caller's callback if one was given.
			Action<IExtensible> callAction = (response) =>
			{
				var a_response = response as AssistantLevelUpProtoBufResponse;
				HandleAssistantLevelUp(a_response);
				CustomHandleAssistantLevelUp(a_response);
				if (callBack != null)
				{
					callBack(a_response);
				}
			};
			net.RequestAssistantLevelUp4CallBack(assistantId, opType, itemId, itemCount, callAction);
		}

		private void CustomHandleAssistantLevelUp(AssistantLevelUpProtoBufResponse resp)
		{

		}

		//提升/升阶员工星级
		public void AssistantStarUp4CallBack(int assistantId, Action<AssistantStarUpProtoBufResponse> callBack)
		{
			Action<IExtensible> callAction = (response) =>
			{
				var a_response = response as AssistantStarUpProtoBufResponse;
				HandleAssistantStarUp(a_response);
				CustomHandleAssistantStarUp(a_response);
				if (callBack != null)
				{
					callBack(a_response);
				}
			};
			net.RequestAssistantStarUp4CallBack(assistantId, callAction);
		}

		private void CustomHandleAssistantStarUp(AssistantStarUpProtoBufResponse resp)
		{

		}

		//员工洗属性
		public void AssistantRebirth4CallBack(int assistantId, List<int> lockAttr, int type, Action<AssistantRebirthProtoBufResponse> callBack)
		{
			Action<IExtensible> callAction = (response) =>
			{
				var a_response = response as AssistantRebirthProtoBufResponse;
				HandleAssistantRebirth(a_response);
				CustomHandleAssistantRebirth(a_response);
				if (callBack != null)
				{
					callBack(a_response);
				}
			};
			net.RequestAssistantRebirth4CallBack(assistantId, lockAttr, type, callAction);
		}

		private void CustomHandleAssistantRebirth(AssistantRebirthProtoBufResponse resp)
		{

		}

		//选择出战员工
		public void AssistantChooseAssistant4CallBack(List<int> assistantId, Action<AssistantChooseAssistantProtoBufResponse> callBack)
		{
			// A null callBack is allowed; the server response is then handled only by the Handle
			// method and the Custom hook.
			Action<IExtensible> callAction = (response) =>
			{
				var a_response = response as AssistantChooseAssistantProtoBufResponse;
				HandleAssistantChooseAssistant(a_response);
				CustomHandleAssistantChooseAssistant(a_response);
				if (callBack != null)
				{
					callBack(a_response);
				}
			};
			net.RequestAssistantChooseAssistant4CallBack(assistantId, callAction);
		}

		private void CustomHandleAssistantChooseAssistant(AssistantChooseAssistantProtoBufResponse resp)
		{

		}
		#endregion
	}
}
