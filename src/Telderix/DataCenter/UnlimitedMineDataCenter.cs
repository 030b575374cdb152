/*
 * Caches the player's own mine info, a per-area list of mine data and a foe list. Two
 * notifications, subscribed in RegisterEvents, feed it: my-info changes replace the stored info,
 * raise a red-point notification and may signal a new defence log, while area changes are sorted
 * and merged into the area cache by area ID. ClearMineAreaInfos empties that cache and broadcasts
 * an area notification so listeners can refresh.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.tutorial;
namespace Telderix.DataCenter
{
    public class UnlimitedMineDataCenter : CaltariaDataCenterEnable
    {
        private MineMyInfo myMineInfo;
        private List<MineArea> allMineAreaInfos = new List<MineArea>();
        private List<MinePlayerInfo> foeList = new List<MinePlayerInfo>();
        /// <summary>
        /// One reusable notification object, sent by ClearMineAreaInfos each time instead of
        /// building a new one.
        /// </summary>
        DataNotifyMineAreaInfoChanged emptyDataNotifyMineAreaInfoChanged = new DataNotifyMineAreaInfoChanged();
        
        public UnlimitedMineDataCenter()
        {
        }

        /// <summary>
        /// 开始统一监听游戏中的各种状况
        /// </summary>
        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged", OnDataNotifyMineAreaInfoChanged);
        }

        /// <summary>
        /// 解除统一监听游戏中的各种状况
        /// </summary>
        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged", OnDataNotifyMineAreaInfoChanged);
        }

        public List<MineArea> GetAllMineAreaInfos()
        {
            return allMineAreaInfos;
        }

        public MineMyInfo GetMyMineInfo()
        {
            return myMineInfo;
        }

        public List<MinePlayerInfo> GetInviteFriends()
        {
            // With no info received yet, a new empty list is returned, which is not tied to any
            // cached data.
            if (myMineInfo != null)
            {
                return myMineInfo.inviteFriend;
            }
            return new List<MinePlayerInfo>();
        }

        private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged changed)
        {
            //检测是否需要显示防守日志提示
            if(this.myMineInfo != null)
            {
                // The check needs earlier info, so the very first notification never signals a new
                // defence log. A signal is sent when the new log is non-empty and either the old
                // log was empty or the first entries' captureTime differ, for example old first
                // entry at 1000 and new at 2000.
                if(changed.mineMyInfo.defenceLog.Count > 0)
                {
                    if(myMineInfo.defenceLog.Count < 1)
                    {
                        CaltariaUnityEventManager.Send("UnlimitedMineNewDefenceLogReceived");
                    }
                    else
                    {
                        MineDefenceLog oldestDefenceLog = myMineInfo.defenceLog[0];
                        MineDefenceLog newestDefenceLog = changed.mineMyInfo.defenceLog[0];
                        if(newestDefenceLog.captureTime != oldestDefenceLog.captureTime)
                        {
                            CaltariaUnityEventManager.Send("UnlimitedMineNewDefenceLogReceived");
                        }
                    }
                }
            }
            // The new info is stored only after the comparison above, which needs the previous
            // value.
            myMineInfo = changed.mineMyInfo;
            CaltariaUnityEventManager.Send<DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
        }

        private void OnDataNotifyMineAreaInfoChanged(DataNotifyMineAreaInfoChanged changed)
        {
            for (int i = 0; i < changed.mineArea.Count; i++)
            {
                MineArea changedMineAreaInfo = changed.mineArea[i];
                // Points are sorted by pointId and each point's positions by positionId, in place
                // on the received objects, so areas stored by this handler hold ascending order.
                changedMineAreaInfo.minePoint.Sort((MinePoint lhs, MinePoint rhs) =>
                {
                    return lhs.pointId.CompareTo(rhs.pointId);
                });
                for (int j = 0; j < changedMineAreaInfo.minePoint.Count; j++)
                {
                    MinePoint minePoint = changedMineAreaInfo.minePoint[j];
                    minePoint.minePosition.Sort((MinePosition lhs, MinePosition rhs) =>
                    {
                        return lhs.positionId.CompareTo(rhs.positionId);
                    });
                }
                // Merge by areaId: with areas 1 and 3 cached and a change carrying 3 and 5, area 3
                // is replaced at its index and 5 appended, giving 1, 3, 5. Areas absent from the
                // change are kept.
                int index = allMineAreaInfos.FindIndex((MineArea info) =>
                {
                    return info.areaId == changedMineAreaInfo.areaId;
                });
                if(index > -1)
                {
                    allMineAreaInfos[index] = changedMineAreaInfo;
                }
                else
                {
                    allMineAreaInfos.Add(changedMineAreaInfo);
                }
            }
        }

        //清除所有矿区数据缓存
        public void ClearMineAreaInfos()
        {
            allMineAreaInfos.Clear();
            // Sent after clearing so listeners see an area update with the cache already empty.
            CaltariaUnityEventManager.Send("OnDataNotifyMineAreaInfoChanged", emptyDataNotifyMineAreaInfoChanged);
        }

        public void SetFoeList(List<MinePlayerInfo> newFoeList)
        {
            // A null argument is ignored and keeps the previous foe list.
            if(newFoeList != null)
            {
                foeList = newFoeList;
            }
        }

        public List<MinePlayerInfo> GetFoeList()
        {
            return foeList;
        }
    }
}
