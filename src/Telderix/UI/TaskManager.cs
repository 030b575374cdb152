/*
 * Links the task data center and the task config tables to the task UI. It also keeps the
 * main-scene task state: the current task id, the in-progress task, the random point data and the
 * count of finished tasks. Init registers push listeners and requests the main-scene task info.
 * OnMainSceneTaskInfoReceived loads the full state and sets the inited flag. Pushes handled by
 * OnMainSceneTaskInfoUpdated are ignored until that flag is set. In both paths the current task is
 * the next unfinished id in the ordered list of all main-scene task ids. Task completion is
 * computed by comparing each progress value with its target from finishTaskParameter2, index by
 * index.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text;
using net.telderix.gecaoshoulie.mgameproto.task;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using Telderix.ElnolinUsdk;

namespace Telderix.UI
{
    /// <summary>
    /// 任务管理器,处理数据中心与UI的对接
    /// </summary>
    public class TaskManager : GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>
    {
        //点击领取按钮,等待服务端回应的超时时间
        const long waitGetRewardDuration = 400;

        /// <summary>
        /// Time of the last reward request that was actually sent. It starts at 0, so the first
        /// click always passes the throttle in ReqGetReward.
        /// </summary>
        private long reqGetRewardTime = 0L;

        /// <summary>
        /// Created in Init. All request methods go through it.
        /// </summary>
        private TaskNet net;

        /// <summary>
        /// 主界面任务ID
        /// </summary>
        public int currentMainSceneTaskId;
        /// <summary>
        /// 主界面正要接收的任务
        /// </summary>
        public Task currentMainSceneTaskInProgress;
        /// <summary>
        /// 当前主界面任务随机点数据
        /// </summary>
        public string currentRandomPointData;
        /// <summary>
        /// 主界面已经完成任务的数量
        /// </summary>
        public int mainSceneTaskOrder;
        /// <summary>
        /// 是否已经初始化
        /// </summary>
        private bool mainSceneTaskInited;

        /// <summary>
        /// Fetched from the DataCenterManager singleton on every access, so reads and writes always
        /// reach the current task data center.
        /// </summary>
        private TaskDataCenter dataCenter
        {
            get
            {
                return GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetTaskDataCenter();
            }
        }

        /// <summary>
        /// Listeners are registered before the first request, so pushes that arrive while the reply
        /// is pending are delivered. They are still ignored until OnMainSceneTaskInfoReceived sets
        /// mainSceneTaskInited.
        /// </summary>
        protected override void Init()
        {
            this.net = new TaskNet();
            //注册事件监听
            RegisterEvents();
            //请求任务信息
            RequestTaskInfo();
        }

        /// <summary>
        /// Listeners are removed on release so the event manager stops calling into a released
        /// instance.
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            //移除事件监听
            UnregisterEvents();
        }

        /// <summary>
        /// 向网路服务注消息的监听代理
        /// </summary>
        private void RegisterEvents()
        {
            // Listeners are keyed by event name. UnregisterEvents must use the same names and
            // handler methods, or the removal will not match.
            CaltariaUnityEventManager.AddListener<DataNotifyPushLatestBaseTaskChanged>("OnDataNotifyPushLatestBaseTaskChanged", OnMainSceneTaskFinishedPush);
            CaltariaUnityEventManager.AddListener<DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged", OnPlayerLevelUp);
        }

        /// <summary>
        /// 移友网路服务的消息响应代理
        /// </summary>
        private void UnregisterEvents()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyPushLatestBaseTaskChanged>("OnDataNotifyPushLatestBaseTaskChanged", OnMainSceneTaskFinishedPush);
            CaltariaUnityEventManager.RemoveListener<DataNotifyUserLevelUpChanged>("OnDataNotifyUserLevelUpChanged", OnPlayerLevelUp);
        }

        /// <summary>
        /// 获取当前主任务信息,一部分是在数据中心的npc回调接口中拿，一部分是主动请求的
        /// </summary>
        /// <returns></returns>
        private List<Task> GetCurrentMainTasks()
        {
            return dataCenter.GetCurrentMainTasks();
        }

        /// <summary>
        /// 主动请求过的已完成的任务
        /// </summary>
        private List<int> GetFinishedMainTasks()
        {
            return dataCenter.GetFinishedMainTasks();
        }

        public int GetAchievementOpenLevel()
        {
            // The open level is read from the function-open config row fetched by this fixed id.
            // No null check is made, so the row must exist.
            TguideinfoFunctionopen4Proto te = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById(29);
            return te.openLevelCondition;
        }

        /// <summary>
        /// 检查某个任务是否已完成
        /// </summary>
        /// <param name="mainTaskId"></param>
        /// <returns></returns>
        public bool IsTaskFinished(int mainTaskId)
        {
            // Finished main tasks are checked first, then the finished main-scene task ids. An id
            // found in either list counts as finished.
            List<int> finishedTasks = GetFinishedMainTasks();
            for (int i = 0; i < finishedTasks.Count; i++)
            {
                if (finishedTasks[i] == mainTaskId)
                {
                    return true;
                }
            }

            List<int> mainSceneFinishedTaskIds = GetFinishedMainSceneTaskIds();
            for (int i = 0; i < mainSceneFinishedTaskIds.Count; i++)
            {
                if (mainSceneFinishedTaskIds[i] == mainTaskId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 根据id查找任务
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Task GetTaskById(int id)
        {
            // Only the tasks currently held in the data center are searched. An unknown id logs a
            // warning when warnings are on and returns null.
            List<Task> tasks = GetCurrentMainTasks();
            for (int i = 0; i < tasks.Count; i++)
            {
                Task task = tasks[i];
                if (task.taskId == id)
                {
                    return task;
                }
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarningFormat("id = {0} be not found", id);
            }

            return null;
        }

        /// <summary>
        /// 根据任务类型获取任务列表
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<Task> GetTasks(TaskType type)
        {
            List<Task> tasks = GetCurrentMainTasks();
            int targetType = (int)type;
            List<Task> result = new List<Task>();
            for (int i = 0; i < tasks.Count; i++)
            {
                Task task = tasks[i];
                // Filters on the config's taskClassification. A task with no config row gives 0,
                // which fails to match any type that is not 0.
                if (GetTaskTypeInt(task.taskId) == targetType)
                {
                    result.Add(task);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据任务ID获取任务类型(主线任务/支线任务)
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        private TaskType GetTaskType(int taskId)
        {
            // A missing config row gives TaskType.None instead of throwing.
            TtaskTaskconfig4Proto taskConfig = GetMainTaskConfig(taskId);
            if (taskConfig == null)
            {
                return TaskType.None;
            }
            else
            {
                return (TaskType)taskConfig.taskClassification;
            }
        }

        /// <summary>
        /// 类型转为int
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        private int GetTaskTypeInt(int taskId)
        {
            TtaskTaskconfig4Proto taskConfig = GetMainTaskConfig(taskId);
            if (taskConfig == null)
            {
                return 0;
            }
            else
            {
                return taskConfig.taskClassification;
            }
        }

        /// <summary>
        /// 获取主任务配置
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        private TtaskTaskconfig4Proto GetMainTaskConfig(int taskId)
        {
            // Every config lookup in this class goes through here, so a missing row logs one error
            // before the caller handles the null.
            TtaskTaskconfig4Proto config = TtaskTaskconfig4ProtoArrayCsvHelper.GetById(taskId);
            if (config == null && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("taskId = {0} be not found", taskId);
            }
            return config;
        }

        //把从服务端获取到的任务转换为任务界面所需的实体
        public TaskEntity ConvertToTaskEntity(Task task)
        {
            TtaskTaskconfig4Proto config = GetMainTaskConfig(task.taskId);
            if (config == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("taskId = {0} be not found", task.taskId);
                }
                // The default value of TaskEntity is returned when the task has no config row.
                return default(TaskEntity);
            }

            List<int> finishTaskParameters = config.finishTaskParameter2;
            bool finished = true;//是否完成任务
            // A task is complete only when every progress value reaches its target. For targets
            // [5, 3] and progress [5, 2] it is not complete. An empty target list counts as
            // complete. The progress list must be at least as long as the target list, because
            // both are read by the same index.
            for (int i = 0; i < finishTaskParameters.Count; i++)
            {
                int parameter = finishTaskParameters[i];
                int detail = task.taskRequirementDetail1[i];
                bool result = detail >= parameter;
                if (!result)
                {
                    finished = false;
                }
            }

            // The tips code selects an error-code row for the text shown when jumping is blocked.
            // With no row, the text is empty.
            TcommErrcode4Proto tcommErrcode = TcommErrcode4ProtoArrayCsvHelper.GetById((int)task.tipsCode);
            string tipsDesc = tcommErrcode == null ? string.Empty : tcommErrcode.errorcodeDesc;

            // The task can be jumped to when isStuck is 0 or less. The title suffix shows the
            // localized finished or unfinished text.
            TaskEntity taskEntity = new TaskEntity()
            {
                id = task.taskId,
                title = config.taskName,
                titleSuffix = string.Format(" {0}", finished ? Localization.GetTextByKey("yi_wan_cheng") : Localization.GetTextByKey("wei_wan_cheng")),
                type = (TaskType)config.taskClassification,
                link = config.connectInterface,
                itemReward = config.itemReward,
                exp = config.taskExp,
                gold = config.taskGold,
                completed = finished,
                canJump = task.isStuck <= 0,
                noJumpTips = tipsDesc
            };
            return taskEntity;
        }

        /// <summary>
        /// 获取任务描述
        /// </summary>
        /// <param name="task"></param>
        /// <param name="text"></param>
        /// <param name="containerWidth"></param>
        /// <returns></returns>
        public string GetDescriptionFormat(Task task,Text text,float containerWidth)
        {
            TtaskTaskconfig4Proto config = GetMainTaskConfig(task.taskId);
            if (config == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("taskId = {0} be not found", task.taskId);
                }
                return string.Empty;
            }
            List<int> finishTaskParameters = config.finishTaskParameter2;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < finishTaskParameters.Count; i++)
            {
                int parameter = finishTaskParameters[i];
                int detail = task.taskRequirementDetail1[i];
                bool result = detail >= parameter;
                // Both the escaped two-character sequence and real newlines are removed, so each
                // target's description starts as a single run of text.
                string _desc = config.taskTargetDescribe[i].Replace("\\n", string.Empty).Replace("\n", string.Empty);
                sb.Append(_desc);
                // The progress counter is added only for targets with a positive goal. Targets
                // with a goal of 0 or less show their description alone.
                if (parameter > 0)
                {
                    int lineCountForDesc = TextUtil.GetLineCount(text, _desc, containerWidth);
                    // The shown count is clamped to the range 0 to the goal. Progress of 7 against
                    // a goal of 5 shows (5/5) in green, and progress of 2 shows (2/5) in red.
                    detail = detail < 0 ? 0 : detail;
                    string condition = string.Format("<color={0}>（{1}/{2}）</color>", (result ? "#00FF72FF" : "#FF0000FF"), detail > parameter ? parameter : detail, parameter);
                    string _descWithCondition = _desc + condition;
                    int lineCountForDescWithCondition = TextUtil.GetLineCount(text, _descWithCondition, containerWidth);
                    // The Text component measures how many lines the description takes at the
                    // container width, with and without the counter. If adding the counter adds a
                    // line, a line break is put before it so the counter is not split across
                    // lines.
                    if (lineCountForDescWithCondition > lineCountForDesc)
                    {
                        sb.AppendLine();
                    }
                    sb.Append(condition);
                }
                // Targets are separated by a newline, with none after the last one.
                if (i != finishTaskParameters.Count - 1)
                {
                    sb.Append('\n');
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 检查主任务是否被锁定
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="isLock"></param>
        /// <param name="unlockLv"></param>
        public void CheckMainTask(int taskId, out bool isLock, out int unlockLv)
        {
            // The config row is not null-checked, so the task id must exist in the config table.
            // The task counts as locked while the player's level is below its level requirement.
            TtaskTaskconfig4Proto config = GetMainTaskConfig(taskId);
            unlockLv = config.taskLevelRequirement;
            isLock = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel() < unlockLv;
        }

        /// <summary>
        /// 该任务分类下 是否有可以领取奖励的任务
        /// </summary>
        /// <param name="type"></param>
        public bool CheckTaskCanBeAcceptedGift(TaskType type)
        {
            // Returns true at the first task of this type that is both unlocked at the player's
            // current level and has met all its targets.
            var tasks = GetTasks(type);
            int playerLevel = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
            for (int i = 0; i < tasks.Count; i++)
            {
                TtaskTaskconfig4Proto config = GetMainTaskConfig(tasks[i].taskId);
                int unlockLv = config.taskLevelRequirement;
                bool isLock = playerLevel < unlockLv;
                if (!isLock && IsMainTaskCompleted(tasks[i].taskId))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks the task up again by id among the current tasks. It stops at the first target that
        /// is not met, using the same index-by-index comparison as ConvertToTaskEntity.
        /// </summary>
        private bool IsMainTaskCompleted(int taskId)
        {
            TtaskTaskconfig4Proto config = GetMainTaskConfig(taskId);
            Task task = GetTaskById(taskId);
            List<int> finishTaskParameters = config.finishTaskParameter2;
            bool result = true;
            for (int i = 0; i < finishTaskParameters.Count; i++)
            {
                int parameter = finishTaskParameters[i];
                int detail = task.taskRequirementDetail1[i];
                bool res = detail >= parameter;
                if (!res)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 获取所有目标任务层
        /// </summary>
        /// <returns></returns>
        private List<int> GetAllMainSceneTaskIds()
        {
            return dataCenter.GetAllMainSceneTaskIds();
        }

        /// <summary>
        /// 设置所有主界面任务ids
        /// </summary>
        /// <param name="ids"></param>
        private void SetAllMainSceneTaskIds(List<int> ids)
        {
            dataCenter.SetAllMainSceneTaskIds(ids);
        }

        /// <summary>
        /// 获取主界面任务随机点数据
        /// </summary>
        /// <returns></returns>
        private List<string> GetMainSceneRandomPointDatas()
        {
            return dataCenter.GetMainSceneRandomPointDatas();
        }

        /// <summary>
        /// 设置主界面随机点数据
        /// </summary>
        /// <param name="datas"></param>
        private void SetMainSceneRandomPointDatas(List<string> datas)
        {
            dataCenter.SetMainSceneRandomPointDatas(datas);
        }

        /// <summary>
        /// 获取已完成的目标任务层
        /// </summary>
        /// <returns></returns>
        private List<int> GetFinishedMainSceneTaskIds()
        {
            return dataCenter.GetFinishedMainSceneTaskIds();
        }

        /// <summary>
        /// 设置已完成的主界面任务ids
        /// </summary>
        /// <param name="ids"></param>
        private void SetFinishedMainSceneTaskIds(List<int> ids)
        {
            dataCenter.SetFinishedMainSceneTaskIds(ids);
        }

        /// <summary>
        /// 主界面任务完成通知推送
        /// </summary>
        /// <param name="changed"></param>
        private void OnMainSceneTaskFinishedPush(DataNotifyPushLatestBaseTaskChanged changed)
        {
            if (BLDebug.isLogEnabled)
                BLDebug.Log(string.Format("任务|推送|完成任务情况|\n{0}", StringUtil.toXML(changed)));
            OnMainSceneTaskInfoUpdated(changed.baseTaskInProgress, changed.baseTaskFinished);
        }

        /// <summary>
        /// 玩家升级事件
        /// </summary>
        /// <param name="dataNotifyUserLevelUpChanged"></param>
        private void OnPlayerLevelUp(DataNotifyUserLevelUpChanged dataNotifyUserLevelUpChanged)
        {
            // An empty id list means the main-scene task info has not loaded yet. A level-up then
            // triggers a fresh request, since the level change may make new tasks available.
            List<int> allTaskIds = GetAllMainSceneTaskIds();
            if (allTaskIds.Count < 1)
            {
                //说明数据还没加载完毕,重新加载一次玩家升级越级满足条件的时候,任务系统可能还未刷新出配置
                RequestTaskInfo();
            }
        }

        /// <summary>
        /// 接收主界面任务信息
        /// </summary>
        /// <param name="mainSceneTaskProgress"></param>
        public void OnMainSceneTaskInfoReceived(PlayerDailyTaskProgress mainSceneTaskProgress)
        {
            // A null payload is logged and ignored, and mainSceneTaskInited stays false.
            if (mainSceneTaskProgress == null)
            {
                Debug.LogError("TaskManger|OnMainSceneTaskInfoReceived|mainSceneTaskProgress == null");
                return;
            }
            // The server lists are written to the data center first, then read back, so the fields
            // below are derived from what the data center actually holds.
            SetAllMainSceneTaskIds(mainSceneTaskProgress.taskAvailable);
            SetFinishedMainSceneTaskIds(mainSceneTaskProgress.finishedBaseTask);
            SetMainSceneRandomPointDatas(mainSceneTaskProgress.randomPointRecord);
            List<int> allTaskIds = GetAllMainSceneTaskIds();
            List<int> finishedIds = GetFinishedMainSceneTaskIds();
            List<string> mainSceneRandomPointDatas = GetMainSceneRandomPointDatas();
            List<Task> tasksInProgress = mainSceneTaskProgress.taskInProgress;
            currentMainSceneTaskInProgress = tasksInProgress.Count > 0 ? tasksInProgress[0] : null;
            // Main-scene tasks are completed in list order, so the number finished is the index of
            // the next one. With all ids [101, 102, 103] and 2 finished, the current id is 103 and
            // the order is 2. Once every task is finished, the id becomes 0.
            currentMainSceneTaskId = finishedIds.Count < allTaskIds.Count ? allTaskIds[finishedIds.Count] : 0;
            mainSceneTaskOrder = finishedIds.Count;
            // The random point data uses the same index as the current task. If there is no entry
            // at that index, the data is an empty string.
            currentRandomPointData = mainSceneTaskOrder < mainSceneRandomPointDatas.Count ? mainSceneRandomPointDatas[mainSceneTaskOrder] : string.Empty;
            // Setting this flag is what lets later pushes through to OnMainSceneTaskInfoUpdated.
            mainSceneTaskInited = true;
            CaltariaUnityEventManager.Send("MainSceneTaskUpdatedFromNet");
        }

        /// <summary>
        /// 当主界面任务更新的时候
        /// </summary>
        /// <param name="tasksInProgress"></param>
        /// <param name="finishedTaskIds"></param>
        public void OnMainSceneTaskInfoUpdated(List<Task> tasksInProgress,List<int> finishedTaskIds)
        {
            // Pushes are dropped before the initial load, because there is no id list to index
            // yet. Pushes with nothing in progress and nothing newly finished are also dropped.
            if (!mainSceneTaskInited || (tasksInProgress.Count < 1 && finishedTaskIds.Count < 1))
            {
                return;
            }
            List<int> allTaskIds = GetAllMainSceneTaskIds();
            List<int> finishedIds = GetFinishedMainSceneTaskIds();
            List<string> mainSceneRandomPointDatas = GetMainSceneRandomPointDatas();
            // Newly finished ids are added only if not already present, so a repeated push does
            // not move the current task forward twice.
            for (int i = 0; i < finishedTaskIds.Count; i++)
            {
                if (!finishedIds.Contains(finishedTaskIds[i]))
                {
                    finishedIds.Add(finishedTaskIds[i]);
                }
            }
            // The merged list is written back so that IsTaskFinished and later pushes see the new
            // finished ids.
            SetFinishedMainSceneTaskIds(finishedIds);
            currentMainSceneTaskInProgress = tasksInProgress.Count > 0 ? tasksInProgress[0] : null;
            // The current task id, order and random point are derived with the same indexing as in
            // OnMainSceneTaskInfoReceived, using the merged finished count.
            currentMainSceneTaskId = finishedIds.Count < allTaskIds.Count ? allTaskIds[finishedIds.Count] : 0;
            mainSceneTaskOrder = finishedIds.Count;
            currentRandomPointData = mainSceneTaskOrder < mainSceneRandomPointDatas.Count ? mainSceneRandomPointDatas[mainSceneTaskOrder] : string.Empty;
            CaltariaUnityEventManager.Send("MainSceneTaskUpdatedFromNet");
        }

        /// <summary>
        /// 请求任务信息(主任务信息)
        /// </summary>
        public void RequestTaskInfo()
        {
            this.net.RequestMainSceneTaskInfo();
        }

        /// <summary>
        /// 请求开启任务
        /// </summary>
        /// <param name="requestNpc"></param>
        /// <param name="taskId"></param>
        /// <param name="taskType"></param>
        public void StartTask(int requestNpc, int taskId, int taskType)
        {
            this.net.RequestStartTask(requestNpc, taskId, taskType);
        }

        /// <summary>
        /// 任务中点击对话
        /// </summary>
        /// <param name="npcId"></param>
        public void TouchNpc(int npcId)
        {
            this.net.RequestTouchNpc(npcId);
        }

        /// <summary>
        /// 请求领取奖励
        /// </summary>
        public void ReqGetReward(int taskId, int taskType = 1)
        {
            // Clicks within 400 ms of the last request are ignored. With the last request at 1000,
            // a click at 1300 is dropped and one at 1401 is sent. The time is stored before
            // sending, so the window starts at the send.
            if(TimeUtil.currentTimeMillis() - reqGetRewardTime > waitGetRewardDuration)
            {
                reqGetRewardTime = TimeUtil.currentTimeMillis();
                this.net.RequestGetReward(taskId, taskType);

                // The guide-done event is submitted when the request is sent, without waiting for
                // the server's reply.
                int guidesDoneTaskId = GetElnolinTaiGangAoGuidesDoneTaskId();
                if (taskId == guidesDoneTaskId)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinChannelDataManager>.Instance.SubmitAllGuideDoneEvent();
                }
            }
        }
        
        private int GetElnolinTaiGangAoGuidesDoneTaskId()
        {
            // The task id is read from the common config row whose key name matches, and its
            // string value is converted to an integer.
            TcommCommconf4Proto commCommConf4Proto = TcommCommconf4ProtoArrayCsvHelper.GetBy(c => { return c.keyName == "elnolin_taigangao_guides_done_task_id";});
            if (commCommConf4Proto != null)
            {
                return StringUtil.ToInteger(commCommConf4Proto.valueStr);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetElnolinTaiGangAoGuidesDoneTaskId|找不到配置|elnolin_taigangao_guides_done_task_id");
                }
                // When the row is missing, -1 is returned after logging, and ReqGetReward compares
                // the task id against it.
                return -1;
            }
        }

        /// <summary>
        /// 一键领取主任务和支线任务奖励
        /// </summary>
        public void TaskFetchAllCareerReward()
        {
            // Claims the main and side task rewards in one request.
            this.net.RequestTaskFetchAllCareerReward();
        }

        /// <summary>
        /// 处理一键领取主任务和支线任务奖励回包
        /// </summary>
        /// <param name="resp"></param>
        public void HandleTaskFetchAllCareerReward(TaskFetchAllCareerRewardProtoBufResponse resp)
        {

        }
    }
}
