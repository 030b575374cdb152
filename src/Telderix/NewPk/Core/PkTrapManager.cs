/*
 * Schedules a level's combined traps. OnInit reads the level config, adds the agent and buff-ball
 * roles, and precomputes a random order of trap groups that fills the time up to the deadline.
 * OnUpdate is called each tick with the elapsed time. It waits out the initial delay, then runs
 * one combined trap at a time with interval seconds between them, passing each upcoming trap its
 * time-to-start for warnings. Once accumulated time passes the deadline, the current trap stops
 * and only the deadline trap runs; OnInit must run before OnUpdate or GetCdTime.
 */
using System;
using System.Collections.Generic;
using Telderix.Common.Security;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public class PkTrapManager
    {
        public List<CombinedTrap> allCombinedTraps = new List<CombinedTrap>();
        public CombinedTrap deadlineCombinedTrap; // 最终死吃机制
        private CombinedTrap crtCombinedTrap;
        private CombinedTrap nxtCombinedTrap;

        /// <summary>
        /// Wait before the first trap; set to zero once passed, so the timer is no longer gated by
        /// it.
        /// </summary>
        private SecurityFloat delayTime = 0.0f;
        private float interval;
        /// <summary>
        /// Time since the delay began, then time since the last trap finished.
        /// </summary>
        private float timer;
        /// <summary>
        /// Set when the gap after a trap begins, so the timer reset and OnStop happen once per gap.
        /// </summary>
        private bool resetted;
        /// <summary>
        /// Lets the first trap after the delay start without waiting for interval.
        /// </summary>
        private bool firstTime = true;

        /// <summary>
        /// 从当前到结束的所有时间。
        /// </summary>
        private SecurityFloat deadline = 0.0f;

        /// <summary>
        /// 当前的时间。
        /// </summary>
        private SecurityFloat deadlineTimer = 0.0f;

        /// <summary>
        /// 组合机制将停止时间。
        /// </summary>
        public float willStopTime = 3.0f;

        /// <summary>
        /// Precomputed order of indexes into allCombinedTraps, played cyclically through crtIndex.
        /// </summary>
        public List<int> indexes = new List<int>(128);
        private int crtIndex;
        private bool first = true;

        /// <summary>
        /// 组合机制是否已经播放最终死吃机制
        /// </summary>
        private bool isDeadlinePlaying;

        public static PkTrapManager GetInstance()
        {
            return PkLogicManager.GetInstance().pkTrapManager;
        }

        public void OnStart()
        {

        }

        public float GetDeadlineTimer()
        {
            return this.deadlineTimer;
        }

        public void OnInit(int configId)
        {
            TrankedgameRankedlevel4Proto levelConfig = TrankedgameRankedlevel4ProtoArrayCsvHelper.GetById(configId);
            InitAgentRole();
            InitBuffRole(levelConfig);

            this.delayTime = levelConfig.trapgroupdelay;
            this.interval = levelConfig.trapgroupinterval;
            firstTime = true;

            this.deadline = levelConfig.deadline;
            // The deadline trap's startTime is the deadline, and its warning countdown is measured
            // against it.
            this.deadlineCombinedTrap = new CombinedTrap(levelConfig.deadinetrap);
            this.deadlineCombinedTrap.isDeadline = true;
            this.deadlineCombinedTrap.startTime = this.deadline;
            isDeadlinePlaying = false;

            var groups = levelConfig.trapgroups;
            for (int i = 0; i < groups.Count; i++)
            {
                allCombinedTraps.Add(new CombinedTrap(groups[i]));
            }

            // Ten draws from the Trap random stream are made and discarded before the schedule is
            // drawn.
            for (int i = 0; i < 10; i++)
            {
                RandomUtils.Range(0, allCombinedTraps.Count, RandomKey.Trap);
            }

            this.willStopTime = levelConfig.buffballgeneffectshijian;
            // Draws until summed durations plus gaps reach the deadline. A draw equal to the
            // previous one steps to the next index, e.g. with 3 groups a repeat of 2 becomes 0.
            for (float time = this.delayTime; time < this.deadline;)
            {
                var index = RandomUtils.Range(0, allCombinedTraps.Count, RandomKey.Trap);
                if (0 < indexes.Count && indexes[indexes.Count - 1] == index)
                {
                    index = (index + 1) % allCombinedTraps.Count;
                }
                indexes.Add(index);

                var combined = allCombinedTraps[index];
                time = time + combined.GetDuration() + interval;
            }

            timer = 0;
            crtCombinedTrap = null;
            crtIndex = 0;
            // The first scheduled trap is due right after the delay.
            nxtCombinedTrap = allCombinedTraps[indexes[crtIndex]];
            nxtCombinedTrap.startTime = this.delayTime;
        }

        private void InitBuffRole(TrankedgameRankedlevel4Proto levelConfig)
        {
            if (0 < levelConfig.buffball)
            {
                SingleRoleCollection collection = new SingleRoleCollection(0, LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Static);
                collection.OnInitActivator(new RoleCollectionActivator(collection, RoleCollectionActiveType.ControlByCode, 0, 0, string.Empty));
                BuffBall buffball = new BuffBall(collection, levelConfig.buffball, "effect_feedBack_energyBottle_013_01");
                collection.AddRole(buffball);
                PkLogicManager.GetInstance().AddRoleCollection(collection);
            }
        }

        private void InitAgentRole()
        {
            var plm = PkLogicManager.GetInstance();
            var cliAgent = new SingleRoleCollection(0, LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Neutral);
            cliAgent.OnInitActivator(new RoleCollectionActivator(cliAgent, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));
            AgentRole agent = new AgentRole(cliAgent, 1, "agent");
            cliAgent.AddRole(agent);
            plm.AddRoleCollection(cliAgent);
        }

        public void OnUpdate(float deltaTime)
        {
            if (this.deadlineCombinedTrap != null)
            {
                // The countdown to the deadline trap is passed every tick, even while normal traps
                // run.
                this.deadlineCombinedTrap.OnYujingUpdate(this.deadlineCombinedTrap.startTime - LogicTime.GetCurrent().time);
                this.deadlineTimer += deltaTime;
                // Past the deadline, the current trap is stopped and the deadline trap started
                // only once, and the early return keeps normal traps from running.
                if (this.deadline < this.deadlineTimer)
                {
                    if (!isDeadlinePlaying)
                    {
                        isDeadlinePlaying = true;
                        this.deadlineCombinedTrap.OnStart();

                        if (crtCombinedTrap != null)
                        {
                            crtCombinedTrap.OnStop();
                            crtCombinedTrap = null;
                        }
                    }
                    this.deadlineCombinedTrap.OnUpdate(deltaTime);
                    return;
                }
            }

            if (allCombinedTraps.Count <= 0)
            {
                return;
            }
            if (first)
            {
                first = false;

                BuffBallViewEvent BuffballStart = BuffBallViewEvent.NewEvent();
                BuffballStart.type = BuffBallViewEventType.Cd;
                // Sent on the first tick only: the buff ball's countdown covers the delay plus the
                // first trap.
                BuffballStart.duration = delayTime + nxtCombinedTrap.GetDuration();
                PKViewEventManager.Send(BuffballStart);
            }
            nxtCombinedTrap.OnYujingUpdate(nxtCombinedTrap.startTime - LogicTime.GetCurrent().time);
            timer += deltaTime;
            // Until the delay has elapsed, only the first trap's warning runs.
            if (timer <= delayTime)
            {
                return;
            }

            // 因为我们用的总是delayTime, 当进入了组合机制，我们就用0.0f。
            delayTime = 0;

            // When a trap has finished, the gap begins: the timer restarts for interval and the
            // finished trap is stopped.
            if (crtCombinedTrap == null || crtCombinedTrap.IsCompleted())
            {
                if (!resetted)
                {
                    resetted = true;
                    timer = 0;
                    if (crtCombinedTrap != null)
                    {
                        crtCombinedTrap.OnStop();
                        crtCombinedTrap = null;
                    }
                }
            }

            if (crtCombinedTrap == null)
            {
                if (firstTime || interval < timer)
                {
                    firstTime = false;
                    resetted = false;

                    // A trap that cannot finish before the deadline is not started, and the check
                    // repeats on later ticks.
                    if (this.deadline - this.deadlineTimer < nxtCombinedTrap.GetDuration())
                    {
                        return;
                    }

                    crtCombinedTrap = nxtCombinedTrap;
                    crtCombinedTrap.OnStart();

                    // Example: with delay 5, interval 3 and 10-second traps, the first starts near
                    // t = 5 and the next is set for 5 + 10 + 3 = 18.
                    crtIndex = (crtIndex + 1) % indexes.Count;
                    nxtCombinedTrap = allCombinedTraps[indexes[crtIndex]];
                    nxtCombinedTrap.startTime =
                        LogicTime.GetCurrent().time +
                        crtCombinedTrap.GetDuration() + interval;
                }
            }

            if (crtCombinedTrap != null)
            {
                crtCombinedTrap.OnUpdate(deltaTime);
                crtCombinedTrap.OnYujingUpdate(crtCombinedTrap.startTime - LogicTime.GetCurrent().time);
            }
        }

        public float GetCdTime()
        {
            if (crtCombinedTrap != null)
            {
                // Remaining time of the running trap; e.g. started at 20, now 24, duration 10
                // gives 6.
                return crtCombinedTrap.GetDuration() - (LogicTime.GetCurrent().time - crtCombinedTrap.startTime);
            }

            // Otherwise, time until the next trap starts plus its duration; e.g. start 18, now 15,
            // duration 10 gives 13.
            return nxtCombinedTrap.startTime - LogicTime.GetCurrent().time + nxtCombinedTrap.GetDuration();
        }

        public void OnCombineTrapWillStop()
        {
            // Sends a Genning view event for the first role of the collection holding the buff
            // ball, if one exists.
            var rc = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BuffBall);
            if (rc != null)
            {
                BuffBallViewEvent BuffballStart = BuffBallViewEvent.NewEvent();
                BuffballStart.role = rc.GetRoleByIndex(0);
                BuffballStart.type = BuffBallViewEventType.Genning;
                PKViewEventManager.Send(BuffballStart);
            }
        }

        public void OnCombinedTrapStop()
        {
            var rc = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BuffBall);
            if (rc != null)
            {
                // Activates the buff-ball collection, which InitBuffRole created as controlled by
                // code.
                rc.OnActive();
            }

        }
    }
}
