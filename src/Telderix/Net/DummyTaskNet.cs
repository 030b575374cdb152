/*
 * Answers task requests locally, without sending anything. Each request method starts a coroutine
 * on the TaskManager singleton, waits one frame, then builds a hand-filled protobuf reply and
 * passes it to the TaskManager given to the constructor. Start and touch requests both end in
 * OnFinishedTaskPush with one in-progress task, and a reward request ends there with one finished
 * id. The only state shared between calls is testTaskId, so ReqTouchNpc depends on an earlier
 * ReqStartTask.
 */
namespace Telderix.Net
{
    using Telderix.UI;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.task;
    using net.telderix.common.util;
    using ProtoBuf;
    using System.Collections;
    using UnityEngine;

    public class DummyTaskNet
    {
        /// <summary>
        /// Receives every reply; the coroutines themselves run on the TaskManager singleton, which
        /// need not be this same instance.
        /// </summary>
        private readonly TaskManager tm;

        /// <summary>
        /// Task id stored by ReqStartTask for the next ReqTouchNpc; while it is still -1, the touch
        /// condition falls to the default case and is an empty string.
        /// </summary>
        private int testTaskId = -1;

        public DummyTaskNet(TaskManager manager)
        {
            tm = manager;
        }

        public void Release()
        {
        }

        /// <summary>
        /// Common end point of the start, touch and reward replies; the cast throws
        /// InvalidCastException for any other message type, and both lists are forwarded although
        /// each caller fills only one of them.
        /// </summary>
        private void OnFinishedTaskPush(object obj)
        {
            TaskPusLatestTaskInfoProtoBufResponse message = (TaskPusLatestTaskInfoProtoBufResponse)obj;
            tm.OnMainSceneTaskInfoUpdated(message.baseTaskInProgress, message.baseTaskFinished);
        }

        public void ReqTaskInfo()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.StartCoroutine(ResTaskInfoDelay());
        }

        IEnumerator ResTaskInfoDelay()
        {
            // Waiting one frame makes the reply arrive after the request call has returned, as a
            // network reply would.
            yield return null;

            // Fixed reply: tasks 8 and 9 available and twelve identical randomPointRecord strings;
            // nothing from the caller goes into it.
            ResTaskInfo(new TaskGetTaskInProgressProtoBufResponse()
            {
                playerDailyTaskProgress = new PlayerDailyTaskProgress()
                {
                    taskAvailable = {8,9},
                    randomPointRecord = { "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07", "-55.98,143.07" }
                },
            });
        }

        void ResTaskInfo(object message)
        {
            TaskGetTaskInProgressProtoBufResponse response = (TaskGetTaskInProgressProtoBufResponse)message;
            tm.OnMainSceneTaskInfoReceived(response.playerDailyTaskProgress);
        }

        /// <summary>
        /// Only taskId is used; requestNpc and taskType are ignored. Storing it in testTaskId is
        /// what lets a later ReqTouchNpc report progress on the same task.
        /// </summary>
        public void ReqStartTask(int requestNpc, int taskId, int taskType)
        {
            testTaskId = taskId;
            GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.StartCoroutine(ResStartTaskDelay(taskId));
        }

        IEnumerator ResStartTaskDelay(int taskId)
        {
            yield return null;
            // Example: taskId 8 pushes task 8 in progress with condition "2;4;3;0".
            OnFinishedTaskPush(new TaskPusLatestTaskInfoProtoBufResponse()
            {
                baseTaskInProgress = { new Task() { taskId = taskId, taskCompleteCondition = GetStartTaskCondition(taskId) } },
            });
        }

        /// <summary>
        /// Fixed conditions for ids 1 to 11; any other id yields an empty string. Each string
        /// matches GetTouchTaskCondition's for the same id except its last field, which is 0 here
        /// and 1 there.
        /// </summary>
        string GetStartTaskCondition(int taskId)
        {
            switch(taskId)
            {
                case 1:
                    return "1;67;0";
                case 2:
                    return "1;67;0";
                case 3:
                    return "1;3;0";
                case 4:
                    return "1;3;0";
                case 5:
                    return "1;2;0";
                case 6:
                    return "1;2;0";
                case 7:
                    return "5;67;8;1;0";
                case 8:
                    return "2;4;3;0";
                case 9:
                    return "2;7;3;0";
                case 10:
                    return "2;6;4;0";
                case 11:
                    return "2;65;3;0";
                default:
                    return string.Empty;
            }
        }

        public void ReqTouchNpc(int npcId)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.StartCoroutine(ResTouchNpc(npcId));
        }
        /// <summary>
        /// npcId is ignored and the reply always concerns testTaskId. Example: after ReqStartTask
        /// with taskId 8, this pushes task 8 with "2;4;3;1".
        /// </summary>
        IEnumerator ResTouchNpc(int npcId)
        {
            yield return null;
            OnFinishedTaskPush(new TaskPusLatestTaskInfoProtoBufResponse()
            {
                baseTaskInProgress = { new Task() { taskId = testTaskId, taskCompleteCondition = GetTouchTaskCondition(testTaskId) } },
            });
        }

        /// <summary>
        /// Same id range and empty-string default as GetStartTaskCondition.
        /// </summary>
        string GetTouchTaskCondition(int taskId)
        {
            switch (taskId)
            {
                case 1:
                    return "1;67;1";
                case 2:
                    return "1;67;1";
                case 3:
                    return "1;3;1";
                case 4:
                    return "1;3;1";
                case 5:
                    return "1;2;1";
                case 6:
                    return "1;2;1";
                case 7:
                    return "5;67;8;1;1";
                case 8:
                    return "2;4;3;1";
                case 9:
                    return "2;7;3;1";
                case 10:
                    return "2;6;4;1";
                case 11:
                    return "2;65;3;1";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// taskType is ignored; one frame later the id is reported in baseTaskFinished, with
        /// baseTaskInProgress left unfilled.
        /// </summary>
        public void ReqGetReward(int taskId, int taskType)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.StartCoroutine(ResGetRewardDelay(taskId));
        }

        IEnumerator ResGetRewardDelay(int taskId)
        {
            yield return null;
            OnFinishedTaskPush(new TaskPusLatestTaskInfoProtoBufResponse()
            {
                baseTaskFinished = { taskId }
            });
        }
    }
}
