/*
 * Keeps the client's copy of the assistant list and the chosen assistant ids, and updates it from
 * three data-change notifications delivered through CaltariaUnityEventManager. RegisterEvents must
 * run before any updates arrive, and UnregisterEvents removes the same three handlers. The getters
 * return the stored lists themselves, not copies. Lookups scan the list by assistantId. A separate
 * list of initial assistant infos is only stored and returned, and is set from outside.
 */
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using System.Collections.Generic;

namespace Telderix.DataCenter
{
    public class AssistantDataCenter : CaltariaDataCenterEnable
    {
        const long Next_Sync_All_Data_Wait_Time = 10 * 1000;
        /// <summary>
        /// Holds both the assistant list and the chosen ids; a full-array notification replaces
        /// this object, so lists fetched earlier stop tracking later updates.
        /// </summary>
        private AssistantInfoArray allAssistantInfoArray = new AssistantInfoArray();
        private List<AssistantInfo> initialAssistantInfos = new List<AssistantInfo>();


        public AssistantDataCenter()
        {
        }

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyAssistantChooseChanged>("OnDataNotifyAssistantChooseChanged", OnDataNotifyAssistantChooseChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyAssistantInfoArrayChanged>("OnDataNotifyAssistantInfoArrayChanged", OnDataNotifyAssistantInfoArrayChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyAssistantInfoChanged>("OnDataNotifyAssistantInfoChanged", OnDataNotifyAssistantInfoChanged);
        }
        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantChooseChanged>("OnDataNotifyAssistantChooseChanged", OnDataNotifyAssistantChooseChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantInfoArrayChanged>("OnDataNotifyAssistantInfoArrayChanged", OnDataNotifyAssistantInfoArrayChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantInfoChanged>("OnDataNotifyAssistantInfoChanged", OnDataNotifyAssistantInfoChanged);
        }

        /// <summary>
        /// Linear scan, so the cost grows with the number of assistants; an empty list returns
        /// false.
        /// </summary>
        public bool IsContainAssistantInfo(int assistantId)
        {
            for (var i = 0; i < allAssistantInfoArray.assistantList.Count; i++)
            {
                if (allAssistantInfoArray.assistantList[i].assistantId == assistantId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first entry whose id matches, or null when none does, so callers must check
        /// for null.
        /// </summary>
        public AssistantInfo GetAssistantInfo(int assistantId)
        {
            for (var i = 0; i < allAssistantInfoArray.assistantList.Count; i++)
            {
                if (allAssistantInfoArray.assistantList[i].assistantId == assistantId)
                {
                    return allAssistantInfoArray.assistantList[i];
                }
            }
            return null;
        }
        /**
         * 获取全部助理信息
         */
        public List<AssistantInfo> GetAllActiveAssistantInfos()
        {
            return allAssistantInfoArray.assistantList;
        }

        /**
         * 获取当前选择的助理
         */
        public List<int> GetChooseAssistantIds()
        {
            return allAssistantInfoArray.chooseAssistantId;
        }

        public List<AssistantInfo> GetActiveAssistantInfos()
        {
            return this.allAssistantInfoArray.assistantList;
        }

        public List<AssistantInfo> GetInitialAssistantInfos()
        {
            return this.initialAssistantInfos;
        }

        public void SetInitialAssistantInfos(List<AssistantInfo> newInitialAssistantInfos)
        {
            this.initialAssistantInfos = newInitialAssistantInfos;
        }

        private void OnDataNotifyAssistantInfoArrayChanged(DataNotifyAssistantInfoArrayChanged notify)
        {
            allAssistantInfoArray = notify.assistantInfoArray;
        }
        /// <summary>
        /// Works as an upsert: with ids [3,5], a notice for 5 overwrites index 1, while a notice
        /// for 7 appends and gives [3,5,7].
        /// </summary>
        private void OnDataNotifyAssistantInfoChanged(DataNotifyAssistantInfoChanged notify)
        {
            bool isContain = IsContainAssistantInfo(notify.assistantInfo.assistantId);
            if (isContain)
            {
                // The loop does not stop at the first match, so every entry with that id is
                // overwritten.
                for (var i = 0; i < allAssistantInfoArray.assistantList.Count; i++)
                {
                    if (allAssistantInfoArray.assistantList[i].assistantId == notify.assistantInfo.assistantId)
                    {
                        allAssistantInfoArray.assistantList[i] = notify.assistantInfo;
                    }
                }
            }
            else
            {
                allAssistantInfoArray.assistantList.Add(notify.assistantInfo);
            }
        }
        private void OnDataNotifyAssistantChooseChanged(DataNotifyAssistantChooseChanged notify)
        {
            allAssistantInfoArray.chooseAssistantId.Clear();
            allAssistantInfoArray.chooseAssistantId.AddRange(notify.chooseAssistantId);
        }
    }
}
