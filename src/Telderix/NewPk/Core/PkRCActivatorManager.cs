/*
 * Queues requests to activate role collections and sends them as sync commands, one queue head at
 * a time. Active adds a collection only once. On each update, the oldest task is sent when the
 * count of Camp02 roles in play is within the fight's enemy limit and the task is due. After each
 * send, a retry is scheduled ten frames later. A task leaves the queue only through Actived, so
 * the sends repeat until that is called.
 */
using System;
using System.Collections.Generic;

namespace Telderix.NewPk.Core
{
    public class PkRCActivatorManager
    {
        private List<ActiveTask> tasks = new List<ActiveTask>();

        private class ActiveTask
        {
            /// <summary>
            /// Number of commands sent so far for this collection.
            /// </summary>
            public int times;
            /// <summary>
            /// Earliest logic frame at which the next command may be sent.
            /// </summary>
            public int frame;
            public RoleCollection roleCollection;
        }

        private bool Contains(RoleCollection roleCollection)
        {
            for (int i = 0; i < tasks.Count; ++i)
            {
                if (tasks[i].roleCollection == roleCollection)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A collection that is already queued is ignored. A new task is due at the current frame,
        /// so it can be sent on the next update that passes the limit check.
        /// </summary>
        public void Active(RoleCollection roleCollection)
        {
            if (Contains(roleCollection))
            {
                return;
            }
            ActiveTask task = new ActiveTask();
            task.times = 0;
            task.frame = LogicTime.GetCurrent().frameCount;
            task.roleCollection = roleCollection;
            tasks.Add(task);
        }

        /// <summary>
        /// Called once activation is confirmed, so that OnUpdate stops re-sending the command for
        /// this collection.
        /// </summary>
        public void Actived(RoleCollection roleCollection)
        {
            for (int i = 0; i < tasks.Count; ++i)
            {
                if (tasks[i].roleCollection == roleCollection)
                {
                    tasks.Remove(tasks[i]);
                }
            }
        }

        public void OnUpdate(float deltaTime)
        {
            if (0 < tasks.Count)
            {
                int limit = PkLogicManager.GetInstance().fightClass.GetEnemyCountLimit();
                int crt = GetCrtActivedCount();
                // A count equal to the limit still allows a send; while the count is above the
                // limit, even a due task waits.
                if (crt <= limit)
                {
                    ActiveTask task = tasks[0];
                    if (task.frame <= LogicTime.GetCurrent().frameCount)
                    {
                        SyncEventSender.SendActiveRoleCollectionCmd(task.roleCollection);
                        task.times++;
                        // For a task queued at frame 100, and with updates every frame within the
                        // limit, the sends happen at 100, 110, 120 and so on while it stays at the
                        // head. The error log starts from the second send.
                        task.frame = LogicTime.GetCurrent().frameCount + 10;
                        if (1 < task.times)
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("第" + task.times + "次尝试激活|" + task.roleCollection.zoneId + "|" + task.roleCollection.collectionId);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts roles in active Camp02 collections whose state is Inactive or Actived; roles in
        /// any other state are not counted.
        /// </summary>
        public int GetCrtActivedCount()
        {
            int count = 0;
            for (int i = 0, imax = PkLogicManager.GetInstance().GetRoleCollectionCount(); i < imax; ++i)
            {
                RoleCollection rc = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (rc.collectionType == RoleCollectionType.Camp02 && rc.stateMachine.IsActived())
                {
                    for (int k = rc.GetRoleCount(), j = 0; j < k; ++j)
                    {
                        Role role = rc.GetRoleByIndex(j);
                        if (role.stateMachine.IsInactive() || role.stateMachine.IsActived())
                        {
                            ++count;
                        }
                    }
                }
            }
            return count;
        }
    }
}
