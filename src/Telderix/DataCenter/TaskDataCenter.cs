/*
 * Caches the player's in-progress main-line tasks and the finished-task lists pushed by the
 * server, plus scene task ID and random-point lists that other code sets and reads through paired
 * getters and setters. A progress notification received after RegisterEvents replaces the task
 * lists and broadcasts OnMainTaskUpdate. Reading an empty task list asks the server for a full
 * sync, at most once per 10000 ms window.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.common;
using ProtoBuf;
using Telderix.UI;

namespace Telderix.DataCenter
{
    public class TaskDataCenter : CaltariaDataCenterEnable
    {
        const long nextSyncAllDataWaitTime = 10000;//切换场景时需要通过协议同步所有数据，设置10秒内请求一次
        private long lastSyncAllDataTime = 0;
        public List<Task> currentTasks = new List<Task>(); //当前进行中的主线任务目标
        private List<int> finishedMainTasks = new List<int>(); //全收集里主线任务类型内已经完成的任务ID列表
        private List<int> allMainSceneTaskIds = new List<int>(); //所有随机点任务目标数组（静态配置）
        private List<string> randomPointDatas = new List<string>(); //随机点任务目标数组（动态信息，类型：任务ID+"-"+随机索引）
        private List<int> finishedMainSceneTaskIds = new List<int>(); //随机点任务中完成的任务ID列表
        public TaskDataCenter(){
        }

        public void RegisterEvents()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyTaskProgressChanged>("OnDataNotifyTaskProgressChanged", OnDataNotifyTaskProgressChanged);
        }

        public void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyTaskProgressChanged>("OnDataNotifyTaskProgressChanged", OnDataNotifyTaskProgressChanged);
        }

        private void OnDataNotifyTaskProgressChanged(DataNotifyTaskProgressChanged msg)
        {
            // Both lists are swapped for the message's own list objects rather than merged, so
            // references handed out earlier keep the old contents.
            currentTasks = msg.taskInProgress;
            this.finishedMainTasks = msg.fullsetTaskFinished;
            CaltariaUnityEventManager.Send("OnMainTaskUpdate");
        }

        public List<Task> GetCurrentMainTasks()
        {
            // An empty list triggers a sync request but is still returned as is; this call itself
            // never yields fresh data.
            if (currentTasks.Count < 1)
            {
                this.RequestSyncAllDataFromServer();
            }
            return currentTasks;
        }

        public List<int> GetFinishedMainTasks()
        {
            return finishedMainTasks;
        }

        public List<int> GetAllMainSceneTaskIds()
        {
            return allMainSceneTaskIds;
        }

        public void SetAllMainSceneTaskIds(List<int> ids)
        {
            this.allMainSceneTaskIds = ids;
        }

        public List<string> GetMainSceneRandomPointDatas()
        {
            return randomPointDatas;
        }

        public void SetMainSceneRandomPointDatas(List<string> datas)
        {
            this.randomPointDatas = datas;
        }

        public List<int> GetFinishedMainSceneTaskIds()
        {
            return finishedMainSceneTaskIds;
        }

        public void SetFinishedMainSceneTaskIds(List<int> ids)
        {
            this.finishedMainSceneTaskIds = ids;
        }

        public void RequestSyncAllDataFromServer()
        {
            // With the last request at 5000 and the clock at 12000, the gap of 7000 is under 10000
            // and nothing is sent; at 15000 the gap is exactly 10000 and the request goes out. The
            // timestamp starts at 0, so the first call passes once the clock reads at least 10000.
            if(TimeUtil.currentTimeMillis() - lastSyncAllDataTime < nextSyncAllDataWaitTime)
            {
                return;
            }
            lastSyncAllDataTime = TimeUtil.currentTimeMillis();
            TaskManager.Instance.RequestTaskInfo();
        }
    }
}
