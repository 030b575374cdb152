/*
 * Sends task requests to the server through ProtoBufRPCUtil.addReqTask, each with the same flag
 * arguments and the default timeout. Only the task-info and career-reward requests register a
 * reply handler, and both forward the reply to the TaskManager singleton. Start, touch and reward
 * requests pass a null callback, so nothing here reacts to their replies. Every method except the
 * career-reward pair logs, and only when BLDebug.isLogEnabled is set.
 */
namespace Telderix.Net
{
    using Telderix.UI;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.task;
    using net.telderix.common.util;
    using ProtoBuf;
    using System;
    using net.telderix.utils;

    public class TaskNet
    {
        public void RequestMainSceneTaskInfo()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(string.Format("任务|请求|任务信息"));
            }
            TaskGetTaskInProgressProtoBufRequest message = new TaskGetTaskInProgressProtoBufRequest();
            // ResponseGetMainSceneTaskInfo takes object, yet converts to Action<IExtensible>
            // because a delegate parameter can accept a less specific reference type.
            ProtoBufRPCUtil.addReqTask(message, new Action<IExtensible>(this.ResponseGetMainSceneTaskInfo), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void ResponseGetMainSceneTaskInfo(object message)
        {
            // The direct cast throws InvalidCastException if a different message type arrives.
            TaskGetTaskInProgressProtoBufResponse response = (TaskGetTaskInProgressProtoBufResponse) message;
            // The guard keeps StringUtil.toXML from serializing the whole reply when logging is
            // off.
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(string.Format("任务|响应|任务信息|\n{0}", StringUtil.toXML(response)));
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.OnMainSceneTaskInfoReceived(response.playerDailyTaskProgress);
        }

        public void RequestStartTask(int requestNpc, int taskId, int taskType)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(string.Format("任务|请求|开始任务|NpcId:{0}|TaskId:{1}|TaskType:{2}", requestNpc, taskId, taskType));
            }
            TaskRequestingTaskProtoBufRequest request = new TaskRequestingTaskProtoBufRequest();
            request.requestNPC = requestNpc;
            request.targetTaskId = taskId;
            request.targetTaskType = taskType;
            // Null callback: the reply to this request is not handled here.
            ProtoBufRPCUtil.addReqTask(request, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        public void RequestTouchNpc(int npcId)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(string.Format("任务|请求|摸Npc|NpcId:{0}", npcId));
            }
            TaskTouchTaskTargetProtoBufRequest request = new TaskTouchTaskTargetProtoBufRequest();
            request.npcId = npcId;
            ProtoBufRPCUtil.addReqTask(request, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        public void RequestGetReward(int taskId, int taskType)
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(string.Format("任务|请求|领取奖励|TaskId:{0}|TaskType:{1}", taskId, taskType));
            }
            TaskFinishedTaskProtoBufRequest request = new TaskFinishedTaskProtoBufRequest();
            // The request carries only the task id and type, not the NPC that RequestStartTask
            // sends.
            request.targetTaskId = taskId;
            request.targetTaskType = taskType;
            ProtoBufRPCUtil.addReqTask(request, null, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }



        public void RequestTaskFetchAllCareerReward()
        {
            TaskFetchAllCareerRewardProtoBufRequest request = new TaskFetchAllCareerRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(request, (x) =>  HandleTaskFetchAllCareerRewardProtoBufResponse(x), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        private void HandleTaskFetchAllCareerRewardProtoBufResponse(IExtensible obj)
        {
            // 'as' yields null for any other message type, and that null is still passed to
            // HandleTaskFetchAllCareerReward, unlike the throwing casts above.
            var response = obj as TaskFetchAllCareerRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.HandleTaskFetchAllCareerReward(response);
        }
    }
}
