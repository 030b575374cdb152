/*
 * Keeps the client's cache of mecha data: the active, deactivated and initial mecha lists, the
 * resonance unlock conditions and the black crystal info. InitDataCenter fills the cache at login.
 * After RegisterEvents, server notifications patch it, mostly by finding an active mecha by
 * mechaId and changing it in place. The getters hand out the live lists and objects, except
 * GetAllMechaInfos, which builds a new list. When ModifyItem or Remove cannot find a mecha, a full
 * list request is sent, and RequestAllMechaInfoList throttles it to at most one per 10 seconds.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;

using net.telderix.common;
using net.telderix.common.util;
using net.telderix.error;
using net.telderix.utils;
using Telderix.Common;

namespace Telderix.DataCenter
{

    public class HeroGrowDataCenter : CaltariaDataCenterEnable
    {
        //这里与服务器约定的标准时10s拉取一次新数据
        private const long Next_Sync_All_Data_Wait_Time = 10000;

        //服务器更改10s内只拉去一次数据

        private long latestSyncAllDataTime;


        /// <summary>
        /// Mechas are keyed by mechaId. Lookups scan the list and stop at the first match.
        /// GetMyActiveMechaInfos returns this same list object, so callers see every later change,
        /// and any change a caller makes lands here too.
        /// </summary>
        private List<MechaInfo> myActiveMechaInfos = new List<MechaInfo>();

        /// <summary>
        /// Mechas held here are not active. A mecha is taken out of this list when
        /// OnDataNotifyMechaInfoChanged adds it to the active list, so it never shows up in both.
        /// </summary>
        private List<MechaInfo> disactiveMechaInfos = new List<MechaInfo>();
        /// <summary>
        /// Keyed by resonantSeq. Notifications merge into this list entry by entry instead of
        /// replacing it.
        /// </summary>
        private List<MechaResonantActivedConditionInfo> resonantActivedMechaConditionInfos = new List<MechaResonantActivedConditionInfo>();

        /// <summary>
        /// GetInitMechaInfo searches only this list. It is replaced by InitDataCenter and by the
        /// user-level mecha notification.
        /// </summary>
        private List<MechaInfo> initMechaInfos = new List<MechaInfo>();

        /// <summary>
        /// Stays null until the first black crystal notification arrives. After that it holds
        /// whatever array the latest notification carried.
        /// </summary>
        private BlackCrystalInfoArray blackCrystalInfo;

        /// <summary>
        /// Each handler is bound to its string event name. UnregisterEvents removes the same name
        /// and delegate pairs, so a new handler needs a matching line in both methods.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyUserMechaInfoChanged>("OnDataNotifyUserMechaInfoChanged", OnDataNotifyUserMechaInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaResonantedInfoChanged>("OnDataNotifyMechaResonantedInfoChanged", OnDataNotifyMechaResonantedInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaAttrChanged>("OnDataNotifyMechaAttrChanged", OnDataNotifyMechaAttrChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaFightValueChanged>("OnDataNotifyMechaFightValueChanged", OnDataNotifyMechaFightValueChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaExpLevelChanged>("OnDataNotifyMechaExpLevelChanged", OnDataNotifyMechaExpLevelChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaSkillChanged>("OnDataNotifyMechaSkillChanged", OnDataNotifyMechaSkillChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMechaReformLevelChanged>("OnDataNotifyMechaReformLevelChanged", OnDataNotifyMechaReformLevelChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyBlackCrystallChanged>("OnDataNotifyBlackCrystallChanged", OnDataNotifyBlackCrystallChanged);


        }
        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserMechaInfoChanged>("OnDataNotifyUserMechaInfoChanged", OnDataNotifyUserMechaInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaInfoChanged>("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaResonantedInfoChanged>("OnDataNotifyMechaResonantedInfoChanged", OnDataNotifyMechaResonantedInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaAttrChanged>("OnDataNotifyMechaAttrChanged", OnDataNotifyMechaAttrChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaFightValueChanged>("OnDataNotifyMechaFightValueChanged", OnDataNotifyMechaFightValueChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaExpLevelChanged>("OnDataNotifyMechaExpLevelChanged", OnDataNotifyMechaExpLevelChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaSkillChanged>("OnDataNotifyMechaSkillChanged", OnDataNotifyMechaSkillChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaReformLevelChanged>("OnDataNotifyMechaReformLevelChanged", OnDataNotifyMechaReformLevelChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyBlackCrystallChanged>("OnDataNotifyBlackCrystallChanged", OnDataNotifyBlackCrystallChanged);
        }
        ///登录初始化调用
        public void InitDataCenter(List<MechaInfo> activeMechaInfos, List<MechaInfo> newInitMechaInfos, List<MechaResonantActivedConditionInfo> resonantActivedMechas, List<MechaInfo> disactiveMechaInfos)
        {
            // The old contents are cleared and the new elements copied into the existing field
            // lists. The caller's list objects are not kept, but the MechaInfo objects inside them
            // are shared. A null argument makes AddRange throw after all four lists have already
            // been cleared.
            myActiveMechaInfos.Clear();
            initMechaInfos.Clear();
            resonantActivedMechaConditionInfos.Clear();
            this.disactiveMechaInfos.Clear();
            myActiveMechaInfos.AddRange(activeMechaInfos);
            initMechaInfos.AddRange(newInitMechaInfos);
            resonantActivedMechaConditionInfos.AddRange(resonantActivedMechas);
            // The parameter shadows the field, so "this." is what selects the field here.
            this.disactiveMechaInfos.AddRange(disactiveMechaInfos);
        }


        /// <summary>
        /// This is a full refresh of the active and initial lists only. The deactivated and
        /// resonance lists keep their contents.
        /// </summary>
        private void OnDataNotifyUserMechaInfoChanged(DataNotifyUserMechaInfoChanged notify)
        {
            myActiveMechaInfos.Clear();
            initMechaInfos.Clear();

            myActiveMechaInfos.AddRange(notify.mechas);
            initMechaInfos.AddRange(notify.initMechas);
        }

        /// <summary>
        /// A null mechaInfo is ignored. A known mechaId has its entry replaced by the new object.
        /// An unknown one is appended and removed from the deactivated list, so GetAllMechaInfos
        /// does not return it twice.
        /// </summary>
        private void OnDataNotifyMechaInfoChanged(DataNotifyMechaInfoChanged notify)
        {
            if (notify.mechaInfo != null)
            {
                int index = myActiveMechaInfos.FindIndex(m => m.mechaId == notify.mechaInfo.mechaId);
                if (index >= 0)
                {
                    myActiveMechaInfos[index] = notify.mechaInfo;
                }
                else
                {
                    myActiveMechaInfos.Add(notify.mechaInfo);
                    int index2 = disactiveMechaInfos.FindIndex(m =>  m.mechaId == notify.mechaInfo.mechaId);
                    if (index2 >= 0)
                    {
                        disactiveMechaInfos.RemoveAt(index2);
                    }
                }
            }

        }

        private void OnDataNotifyMechaResonantedInfoChanged(DataNotifyMechaResonantedInfoChanged notify)
        {
            UpdateResonantActivedConditionInfo(notify.resonantActivedConditions);

        }

        private void OnDataNotifyMechaAttrChanged(DataNotifyMechaAttrChanged notify)
        {
            // A mechaId of 0 is treated as having no target, so nothing is changed.
            if (notify != null && notify.mechaId != 0)
            {
                int index = myActiveMechaInfos.FindIndex(m => m.mechaId == notify.mechaId);
                if (index >= 0)
                {
                    // Each of the three attribute lists is replaced only when the notification
                    // carries at least one entry for it. An empty list in the notification keeps
                    // the old values. For example, a notify with two attrInfos and no bonus
                    // entries swaps the attrInfos and leaves attrBonusInfos as it was.
                    MechaInfo info = myActiveMechaInfos[index];
                    //先清除老的再进行衣服需要的属性改变
                    if (notify.attrBonusInfos.Count > 0)
                    {
                        info.attrBonusInfos.Clear();
                        info.attrBonusInfos.AddRange(notify.attrBonusInfos);

                    }
                    if (notify.attrInfos.Count > 0)
                    {
                        info.attrInfos.Clear();
                        info.attrInfos.AddRange(notify.attrInfos);
                    }
                    if (notify.attrQualificationInfos.Count > 0)
                    {
                        info.attrQualificationInfos.Clear();
                        info.attrQualificationInfos.AddRange(notify.attrQualificationInfos);
                    }

                }
            }
        }

        private void OnDataNotifyMechaFightValueChanged(DataNotifyMechaFightValueChanged notify)
        {
            // Unlike the other handlers, this one accepts a mechaId of 0. Each value is written
            // only when it is above zero. For example, fightValue 1500 with fightValueBonus 0
            // updates fightValue and keeps the old bonus.
            if (notify.mechaId >= 0)
            {
                int index = myActiveMechaInfos.FindIndex(m => m.mechaId == notify.mechaId);
                if (index >= 0)
                {

                    if (notify.fightValue > 0)
                    {
                        //如果有服务器修改战力的值
                        myActiveMechaInfos[index].fightValue = notify.fightValue;

                    }
                    if (notify.fightValueBonus > 0)
                    {
                        //如果有服务器修改战力的值
                        myActiveMechaInfos[index].fightValueBonus = notify.fightValueBonus;

                    }

                }
            }

        }

        private void OnDataNotifyMechaExpLevelChanged(DataNotifyMechaExpLevelChanged notify)
        {
            // Both values are overwritten together, with no check on their size, whenever the
            // mechaId is positive and the mecha is active.
            if (notify.mechaId > 0)
            {
                int index = myActiveMechaInfos.FindIndex(m => m.mechaId == notify.mechaId);
                if (index >= 0)
                {

                    myActiveMechaInfos[index].crtExp = notify.exp;
                    myActiveMechaInfos[index].level = notify.level;

                }
            }

        }

        private void OnDataNotifyMechaSkillChanged(DataNotifyMechaSkillChanged notify)
        {

            // Only a null skill list is ignored. An empty list clears the mecha's skills, unlike
            // the attribute handler.
            if (notify.skillInfos != null)
            {
                MechaInfo mi = GetActiveMechaInfo(notify.mechaId);
                //先清除老的再进行衣服需要的属性改变
                if (mi != null )
                {
                    mi.skillInfos.Clear();
                    mi.skillInfos.AddRange(notify.skillInfos);

                }
            }

        }

        private void OnDataNotifyMechaReformLevelChanged(DataNotifyMechaReformLevelChanged notify)
        {
            // Mechas that are not in the active list are skipped without any change.
            MechaInfo notifyMechaInfo = GetActiveMechaInfo(notify.mechaId);
            if (notifyMechaInfo != null)
            {
                notifyMechaInfo.reformLevel= notify.newMechaReformLevel;
            }
        }

        private void OnDataNotifyBlackCrystallChanged(DataNotifyBlackCrystallChanged notify)
        {

            // The array is replaced by reference, so a notification without an array sets this
            // back to null.
            blackCrystalInfo = notify.blackCrystalInfoArray;

           
        }


        /// <summary>
        /// 获取所有的机甲信息--包括挂起的
        /// 
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo> GetAllMechaInfos()
        {
            // A new list is built on each call, with active mechas first and then deactivated
            // ones. Changing this list leaves the cache alone, but its elements are the cached
            // objects.
            List<MechaInfo> list = new List<MechaInfo>();
            list.AddRange(myActiveMechaInfos);
            list.AddRange(disactiveMechaInfos);
            return list;
        }

        /// <summary>
        ///此方法获取可以点击参战的机甲数据 
        ///
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo> GetMyActiveMechaInfos()
        {
            return myActiveMechaInfos;
        }
      
        /// <summary>
        /// This is a linear scan that returns the first active mecha with the id, or null if there
        /// is none.
        /// </summary>
        public MechaInfo GetActiveMechaInfo(int id)
        {
            for (int i = 0; i < myActiveMechaInfos.Count; i++)
            {
                if (myActiveMechaInfos[i].mechaId == id)
                {
                    return myActiveMechaInfos[i];
                }
            }
            return null;
        }

        /// <summary>
        /// This uses the same scan as GetActiveMechaInfo but returns the position, or -1 if the id
        /// is not found.
        /// </summary>
        public int GetActiveMechaInfoIndex(int id)
        {
            for (int i = 0; i < myActiveMechaInfos.Count; i++)
            {
                if (myActiveMechaInfos[i].mechaId == id)
                {
                    return i;
                }
            }
            return -1;
        }



        /// <summary>
        /// The item is never appended. An id not found in the active list is taken to mean the
        /// cache is stale, and a throttled full sync is requested instead.
        /// </summary>
        public void ModifyItem(MechaInfo item)
        {
            int index = GetActiveMechaInfoIndex(item.mechaId);
            if (index >= 0)
            {
                myActiveMechaInfos[index] = item;
            }
            else
            {
                RequestSyncAllDataFromServer();
            }
        }

        /// <summary>
        /// A null item is ignored. The item is appended even if its mechaId is already present, and
        /// in that case lookups return the earlier entry.
        /// </summary>
        public void AddItem(MechaInfo item)
        {
            if (item != null)
            {
                myActiveMechaInfos.Add(item);
            }
        }

        /// <summary>
        /// Only the first entry with the id is removed. A miss triggers the same throttled full
        /// sync as ModifyItem.
        /// </summary>
        public void Remove(int id)
        {
            int index = GetActiveMechaInfoIndex(id);
            if (index >= 0)
            {
                myActiveMechaInfos.RemoveAt(index);
                if (BLDebug.isLogWarningEnabled) BLDebug.LogWarningFormat("HeroGrow|id ={0} be removed ", id);
            }
            else
            {
                RequestSyncAllDataFromServer();
            }
        }

        public MechaInfo GetInitMechaInfo(int mechaId)
        {
            MechaInfo info = null;
            for (int i = 0; i < initMechaInfos.Count; i++)
            {
                if (initMechaInfos[i].mechaId == mechaId)
                {
                    info = initMechaInfos[i];
                    break;
                }
            }

            // On a miss, an error is logged and a new empty MechaInfo is returned instead of null.
            // That object is not stored in the cache.
            if (info == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("GetInitMechaInfo|没找到|mechaId ={0}", mechaId);
                return new MechaInfo();
            }
            return info;
        }
        public List<MechaInfo> GetInitMechaInfos()
        {

            return initMechaInfos;
        }


        public List<MechaResonantActivedConditionInfo> GetAllResonantActivedCondictionInfo()
        {
            return resonantActivedMechaConditionInfos;
        }
        /// <summary>
        /// 获取共鸣机甲---批量解锁的
        /// </summary>
        /// <param name="resonantId"></param>
        /// <returns></returns>
        public MechaResonantActivedConditionInfo GetResonantActivedMecha(int resonantId)
        {
            // The parameter is matched against resonantSeq. The first match is returned, or null
            // if there is none.
            for (int i = 0; i < resonantActivedMechaConditionInfos.Count; i++)
            {
                if (resonantActivedMechaConditionInfos[i].resonantSeq == resonantId)
                {
                    return resonantActivedMechaConditionInfos[i];
                }
            }
            return null;
        }

        ///<summary>
        ///刷新批量解锁-----
        ///</summary>
        private void UpdateResonantActivedConditionInfo(List<MechaResonantActivedConditionInfo> changedOfMechaResonantConditionInfos)
        {
            // Each changed entry replaces the stored one with the same resonantSeq, or is appended
            // if none exists. Stored entries missing from the change list are kept. A null list
            // throws at Count.
            for (var i = 0; i < changedOfMechaResonantConditionInfos.Count; i++)
            {
                var resonantCandidate = changedOfMechaResonantConditionInfos[i];
                var index = resonantActivedMechaConditionInfos.FindIndex(r => r.resonantSeq == resonantCandidate.resonantSeq);
                if (index < 0)
                {
                    resonantActivedMechaConditionInfos.Add(resonantCandidate);
                }
                else
                {
                    resonantActivedMechaConditionInfos[index] = resonantCandidate;
                }
            }
        }
        public void RequestSyncAllDataFromServer()
        {

            RequestAllMechaInfoList();
        }

        private void RequestAllMechaInfoList()
        {
            // The wait is measured from the last sent request. latestSyncAllDataTime starts at 0,
            // so the first call always sends. For example, with the last send at 100000 ms, a call
            // at 105000 gives a difference of 5000, which is not over 10000, so it is skipped. A
            // call at 110001 sends. The time is recorded before the request goes out, so even a
            // failed request holds back the next one for 10 seconds.
            if (TimeUtil.currentTimeMillis() - latestSyncAllDataTime > Next_Sync_All_Data_Wait_Time)
            {
                latestSyncAllDataTime = TimeUtil.currentTimeMillis();
                HeroGrowGetHeroListProtoBufRequest checkPointGetEvidenceListRequestData = new HeroGrowGetHeroListProtoBufRequest();
                ProtoBufRPCUtil.addReqTask(checkPointGetEvidenceListRequestData, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
                Debug.LogError("触发一次全量拉取机甲信息操作|Count|" + myActiveMechaInfos.Count);
            }
        }

        /// <summary>
        /// This returns the stored reference, which is null until a black crystal notification has
        /// been handled.
        /// </summary>
        public BlackCrystalInfoArray GetBlackCrystalInfo()
        {
            return blackCrystalInfo;
        }
    }
}
