/*
 * Shows the group-buy activity panel: its time range, its description and a list of group cells
 * built by deserializing the activity's payload bytes into GroupBuyActivityInfo. The first
 * SetContent with data stores activitySeq as activityId and requests fresh info. After that, while
 * the panel is enabled, a coroutine re-requests on the util's sync interval, and a charge-info
 * change sends another request. The activity-change event reads the cached info from
 * ActivityManager by activityId and runs SetContent again, so each reply redraws the whole list.
 * RequestActivityInfo does nothing until activityId is set.
 */
using System.Collections;
using System.Linq;
using net.telderix.common;
using net.telderix.common.util;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.utils;

namespace Telderix.UI
{
    /// <summary>
    /// 活动界面 -> 超级团购活动面板
    /// </summary>
    public class ActivityChaoJiTuanGouPanel : UIPanel
    {
        /// <summary>
        /// 0 means no activity is bound yet; only the first non-null SetContent assigns it.
        /// </summary>
        private int activityId;
        private Text activityTime;
        private Text activityDesc;
        private UIListBaseByAutoLauout contentList;
        /// <summary>
        /// Kept so OnDisable can stop exactly the coroutine that OnEnable started.
        /// </summary>
        private Coroutine syncCoroutine;
        
        public ActivityChaoJiTuanGouPanel()
        {
        }

        public override void InitUI()
        {
            activityTime = tran.GetChildComponent<Text>("Head/Time");
            activityDesc = tran.GetChildComponent<Text>("Head/Desc");
            contentList = tran.GetChildComponent<UIListBaseByAutoLauout>("Content/List");
        }

        /// <summary>
        /// Listeners are added on enable and removed on disable so a hidden panel gets no events.
        /// The polling coroutine is started on enable and stopped on disable, because Unity keeps
        /// coroutines running when only the behaviour is disabled.
        /// </summary>
        private void OnEnable()
        {
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
            CaltariaUnityEventManager.AddListener<DataNotifyUpdateChargeInfoChanged>("OnDataNotifyUpdateChargeInfoChanged", OnChargeInfoChanged);
            // Each loop sends its request before it waits, but on the first enable activityId may
            // still be 0, and then that request is skipped.
            syncCoroutine = StartCoroutine(SyncActivityInfoRegularly());
        }

        private void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
            CaltariaUnityEventManager.RemoveListener<DataNotifyUpdateChargeInfoChanged>("OnDataNotifyUpdateChargeInfoChanged", OnChargeInfoChanged);
            if (syncCoroutine != null)
            {
                StopCoroutine(syncCoroutine);
                syncCoroutine = null;
            }
        }

        public override void SetContent(object data)
        {
            // A null argument leaves the panel as it is.
            if (data != null)
            {
                ActivitiesInfo4Client activityInfo = (ActivitiesInfo4Client)data;
                // Only the first binding sends a request from here; later updates come from the
                // timer and the events.
                if (activityId == 0)
                {
                    activityId = activityInfo.activitySeq;
                    RequestActivityInfo();
                }

                SetActivityTitle(activityInfo.startTime, activityInfo.endTime);
                // 填充活动描述
                activityDesc.text = Localization.GetTextFormatEx("huo_dong_nei_rong", activityInfo.activityDescription);

                // 填充活动列表
                GroupBuyActivityInfo groupActivityInfo = ProtoBufUtil.ProtoBufFromBytes<GroupBuyActivityInfo>(activityInfo.activityObjectByte);
                // Every cell gets the same player info and config array, and its activity id comes
                // from the payload's activitySeq rather than from the panel field.
                ActivityChaoJiTuanGouGroupCell.Data[] cellDatas = groupActivityInfo.groupBuyItem.Select(item => new ActivityChaoJiTuanGouGroupCell.Data
                {
                    activityId = groupActivityInfo.activitySeq,
                    groupBuyItem = item,
                    groupBuyPlayerInfo = groupActivityInfo.groupBuyPlayerInfo,
                    configs = groupActivityInfo.configArray
                }).ToArray();
                contentList.SetContent(cellDatas);
            }
        }
        
        public override void RefreshContent()
        {
        }
        public override void ClearContent()
        {
        }

        public void SetActivityTitle(long startTime, long endTime)
        {
            // 填充活动限时文本
            if (!TimeUtil.isNeverExpiredTimeStamp(endTime))
            {
                // Both timestamps are Java-style milliseconds converted to local time and
                // formatted with a localized pattern.
                string startTxt = UIMappings.ConvertJavaMillisecondsToLocal(startTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
                string endTxt = UIMappings.ConvertJavaMillisecondsToLocal(endTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
                activityTime.text = Localization.GetTextFormatEx("huo_dong_shi_jian", startTxt, endTxt);
            }
            else
            {
                // An end time marked as never expiring shows a fixed text instead of a date range.
                activityTime.SetLocalizationEx("huo_dong_shi_jian_yong_jiu");
            }

        }
        private void RequestActivityInfo()
        {
            if (activityId != 0)
                ActivityManager.Instance.ActivitygetSpecificActivityInfo(23, activityId);
        }
        private IEnumerator SyncActivityInfoRegularly()
        {
            // The loop has no exit of its own; it ends when OnDisable calls StopCoroutine.
            while (true)
            {
                RequestActivityInfo();
                yield return new WaitForSeconds(ChaoJiTuanGouActivityUtil.SyncChaoJiTuanGouActivityInterval);
            }
        }

        private void OnActivityUpdate()
        {
            ActivitiesInfo4Client activityInfo = ActivityManager.Instance.GetSpecificActivityInfo(activityId);
            // This redraws from ActivityManager's cache, so it depends on the request above having
            // been answered.
            SetContent(activityInfo);
        }
        private void OnChargeInfoChanged(DataNotifyUpdateChargeInfoChanged changed)
        {
            // A recharge can change rechargeNum, which decides claim states in the currency case,
            // so the activity data is fetched again.
            RequestActivityInfo();
        }
    }
}
