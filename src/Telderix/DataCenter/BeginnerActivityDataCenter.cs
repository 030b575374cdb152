/*
 * Stores the beginner open-server activity points, its sign-in tables and the seven-day login
 * info. Setters fill the fields from outside, and two notification handlers update them. Both
 * handlers act only on activity sequence 0 and ignore other sequences. After an update they send a
 * parameterless UI event, but only when a listener is registered for it.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.startup;
using net.telderix.gecaoshoulie.mgameproto.activity;
using System.Collections.Generic;
using Telderix.UI;

namespace Telderix.DataCenter
{
    public class BeginnerActivityDataCenter : CaltariaDataCenterEnable
    {
        private OpenServerActivitySeverData openServerActivityInfo;
        private SevenDayLoginInfoV2 sevenDayLoginInfo;
        private List<StartUpRecordStatus> startUpRecordList;
        private List<StartUpTypeStatus> startUpTypeList;

        public BeginnerActivityDataCenter()
        {

        }

        public void RegisterEvents()
        {
            // Listener keys and handlers must match those in UnregisterEvents exactly, or the
            // removal there finds nothing to remove.
            CaltariaUnityEventManager.AddListener<DataNotifyStartUpPointsInfoChangeChanged>("OnDataNotifyStartUpPointsInfoChangeChanged", 
                                                                                   OnDataNotifyStartUpPointsInfoChangeChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyBeginnerSevenDayLoginInfoChanged>("OnDataNotifyBeginnerSevenDayLoginInfoChanged",
                                                                                   OnDataNotifyBeginnerSevenDayLoginInfoChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyStartUpPointsInfoChangeChanged>("OnDataNotifyStartUpPointsInfoChangeChanged", 
                                                                                   OnDataNotifyStartUpPointsInfoChangeChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyBeginnerSevenDayLoginInfoChanged>("OnDataNotifyBeginnerSevenDayLoginInfoChanged",
                                                                                   OnDataNotifyBeginnerSevenDayLoginInfoChanged);
        }

        /// <summary>
        /// Writes the new points into the existing open-server info object rather than replacing
        /// it, so SetOpenServerActivityInfo must have stored an object before this notice arrives.
        /// </summary>
        private void OnDataNotifyStartUpPointsInfoChangeChanged(DataNotifyStartUpPointsInfoChangeChanged data)
        {
            if (data.activitySeq == 0)   //0开服活动
            {
                this.openServerActivityInfo.point = data.currentStartUpPoints;
                // CheckListener guards the send, so the update is stored even when no panel is
                // listening.
                if (CaltariaUnityEventManager.CheckListener("OnBeginnerServerOpenPointChanged"))
                {
                    CaltariaUnityEventManager.Send("OnBeginnerServerOpenPointChanged");
                }
            }
        }

        private void OnDataNotifyBeginnerSevenDayLoginInfoChanged(DataNotifyBeginnerSevenDayLoginInfoChanged notify)
        {
            // The sequence here is read from inside the login info itself, not from the notice,
            // and any nonzero value leaves the stored info unchanged.
            if (notify.sevenDayLoginInfo.activitySeq == 0)
            {
                // Replaces the whole stored object, unlike the points handler, which edits a
                // field.
                this.sevenDayLoginInfo = notify.sevenDayLoginInfo;
                if (CaltariaUnityEventManager.CheckListener("OnBeginnerSevenDaySignNotify"))
                {
                    CaltariaUnityEventManager.Send("OnBeginnerSevenDaySignNotify");
                }
            }
        }

        public void SetOpenServerActivityInfo(OpenServerActivitySeverData info)
        {
            this.openServerActivityInfo = info;
        }

        public OpenServerActivitySeverData GetOpenServerActivityInfo()
        {
            return this.openServerActivityInfo;
        }
        
        /// <summary>
        /// Stores the caller's list reference as given; no copy is made and null is accepted.
        /// </summary>
        public void SetStartUpRecordList(List<StartUpRecordStatus> list)
        {
            startUpRecordList = list;
        }

        public List<StartUpRecordStatus> GetStartUpRecordList()
        {
            return startUpRecordList;
        }

        //设置开服活动签到表
        public void SetStartUpTypeList(List<StartUpTypeStatus> list)
        {
            startUpTypeList = list;
        }

        //获取开服活动签到表
        public List<StartUpTypeStatus> GetStartUpTypeList()
        {
            return startUpTypeList;
        }

        //获取新手七日登陆信息
        public SevenDayLoginInfoV2 GetSevenDayLoginInfo()
        {
            return this.sevenDayLoginInfo;
        }

    }
}
