/*
 * Holds client-side state for the big-boss mode. Some values are pushed in by outside callers
 * through the Update methods. Three kinds of notification arrive through CaltariaUnityEventManager
 * once RegisterEvents has run. Each notification handler stores the payload in a field and then
 * sends a second event with no argument, so listeners must call the matching getter to read the
 * data. Match-finish notifications are gated by a flag that SetMatchStatus controls, while
 * draw-card and start-fight notifications are stored every time they arrive. Every getter returns
 * whatever was last stored, which is null before the first update.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.Tools;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;

namespace Telderix.DataCenter
{
    public class ImBigBossDataCenter : CaltariaDataCenterEnable
    {
        public ImBigBossDataCenter()
        {

        }

        /// <summary>
        /// The string keys and handler methods here must match those in UnregisterEvents exactly;
        /// if one side is changed alone, removal will not find the listener and the handler stays
        /// subscribed.
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyImBigBossOnMatchFinishChanged>("OnDataNotifyImBigBossOnMatchFinishChanged", OnDataNotifyImBigBossOnMatchFinishChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyImBigBossDrawCardUpdateChanged>("OnDataNotifyImBigBossDrawCardUpdateChanged", OnDataNotifyImBigBossDrawCardUpdateChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyImBigBossStartFightUpdateChanged>("OnDataNotifyImBigBossStartFightUpdateChanged", OnDataNotifyImBigBossStartFightUpdateChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyImBigBossOnMatchFinishChanged>("OnDataNotifyImBigBossOnMatchFinishChanged", OnDataNotifyImBigBossOnMatchFinishChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyImBigBossDrawCardUpdateChanged>("OnDataNotifyImBigBossDrawCardUpdateChanged", OnDataNotifyImBigBossDrawCardUpdateChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyImBigBossStartFightUpdateChanged>("OnDataNotifyImBigBossStartFightUpdateChanged", OnDataNotifyImBigBossStartFightUpdateChanged);
        }

        #region private data
        private UserInfo4ImBigBoss userInfo4BigBoss;
        private ImBigBossMyInfo myInfo;
        private ImBigBossDailyInfo dailyInfo;
        private DataNotifyImBigBossOnMatchFinishChanged machFinish;
        private DataNotifyImBigBossDrawCardUpdateChanged drawCard;
        private DataNotifyImBigBossStartFightUpdateChanged startFight;
        
        /// <summary>
        /// SetMatchStatus sets this to true before a match result is expected; the match-finish
        /// handler accepts a notification only while it is true.
        /// </summary>
        private bool isMatching = false;
        #endregion

        #region callback
        private void OnDataNotifyImBigBossOnMatchFinishChanged(DataNotifyImBigBossOnMatchFinishChanged notify)
        {
            // A match-finish notification that arrives while not matching is dropped without being
            // stored or forwarded. Once one is accepted the flag clears, so a second notification
            // for the same match is ignored until SetMatchStatus(true) is called again.
            if (isMatching)
            {
                isMatching = false;

                machFinish = notify;

                // The forwarded event carries no payload; listeners read the stored notification
                // through GetMatchFinishData. It is sent only when at least one listener is
                // registered for that key.
                if (CaltariaUnityEventManager.CheckListener("ImBigBossEventOnMatchFinishChanged"))
                    CaltariaUnityEventManager.Send("ImBigBossEventOnMatchFinishChanged");
            }
        }

        private void OnDataNotifyImBigBossDrawCardUpdateChanged(DataNotifyImBigBossDrawCardUpdateChanged notify)
        {
            drawCard = notify;

            if (CaltariaUnityEventManager.CheckListener("ImBigBossEventDrawCardUpdateChanged"))
                CaltariaUnityEventManager.Send("ImBigBossEventDrawCardUpdateChanged");
        }

        private void OnDataNotifyImBigBossStartFightUpdateChanged(DataNotifyImBigBossStartFightUpdateChanged notify)
        {
            startFight = notify;

            if (CaltariaUnityEventManager.CheckListener("ImBigBossEventStartFightUpdateChanged"))
                CaltariaUnityEventManager.Send("ImBigBossEventStartFightUpdateChanged");
        }
        #endregion

        public void SetMatchStatus(bool isMatch)
        {
            isMatching = isMatch;
        }
        
        /// <summary>
        /// Replaces the contents of the list inside the cached ImBigBossMyInfo in place, so
        /// UpdateMyInfo must have stored an info object first; until then myInfo is null here.
        /// </summary>
        public void UpdateAttackMechaIds(ImBigBossSaveAttackMechasProtoBufResponse resp)
        {
            myInfo.attackMechaIds.Clear();
            myInfo.attackMechaIds.AddRange(resp.mechaIds);
        }

        /// <summary>
        /// 界面数据
        /// </summary>
        public void UpdateMyInfo(ImBigBossMyInfo info)
        {
            myInfo = info;
        }

        /// <summary>
        /// 每日答题界面数据
        /// </summary>
        public void UpdateDailyInfo(ImBigBossDailyInfo info)
        {
            dailyInfo = info;
        }

        /// <summary>
        /// BOSS所有玩家信息
        /// </summary>
        public void Update4ImBigBoss(UserInfo4ImBigBoss info)
        {
            userInfo4BigBoss = info;
        }

        public UserInfo4ImBigBoss GetUserInfo4ImBigBoss()
        {
            return this.userInfo4BigBoss;
        }

        /// <summary>
        /// 界面数据
        /// </summary>
        public ImBigBossMyInfo GetImBigBossMyInfo()
        {
            return this.myInfo;
        }

        /// <summary>
        /// 每日答题界面数据
        /// </summary>
        public ImBigBossDailyInfo GetImBigBossDailyInfo()
        {
            return this.dailyInfo;
        }

        public DataNotifyImBigBossOnMatchFinishChanged GetMatchFinishData()
        {
            return this.machFinish;
        }

        public DataNotifyImBigBossDrawCardUpdateChanged GetDrawCardData()
        {
            return drawCard;
        }

        public DataNotifyImBigBossStartFightUpdateChanged GetStartFightData()
        {
            return startFight;
        }
    }
}
