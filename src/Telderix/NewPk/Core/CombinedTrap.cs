/*
 * Builds a set of single traps from one trap-group config row and runs them as one unit. The
 * constructor turns each positive trap id into the matching SingleTrap subclass, passing itself
 * plus that trap's delay and duration. OnYujingUpdate runs during the countdown before start.
 * OnStart resets the timer and starts every child, and OnUpdate clears the per-update target pool,
 * then advances the children and the timer. OnStop stops the children, clears the one-shot flags
 * and tells PkTrapManager; IsCompleted compares the accumulated update time with the group
 * duration.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    //war3 触发器，组合成一个陷阱
    public class CombinedTrap
    {
        //持续时间
        float duration = 0;
        //计时
        float timer = 0;
        bool playing = false;

        /// <summary>
        /// Config id of the group; it is copied into the warning event so the view can tell which
        /// group is about to fire.
        /// </summary>
        int id = 0;
        //决定胜负的陷阱
        public bool isDeadline = false;

        //否会终止这种陷阱
        bool willStop = false;

        //预警时间
        float yujingTime = 0f;
        /// <summary>
        /// Set once the warning event has gone out, so it is sent once per run; OnStop clears it,
        /// as it does willStop.
        /// </summary>
        bool yujinged = false;

        /// <summary>
        /// Filled only by the constructor, in group order; every lifecycle call is forwarded to
        /// each entry in this order.
        /// </summary>
        public List<SingleTrap> singleTraps = new List<SingleTrap>();

        //开始计时
        public float startTime = -1f;

        /// <summary>
        /// Per trap type, the roles already picked since the last OnUpdate; see TrySelect.
        /// </summary>
        public Dictionary<SingleTrapType, List<Role>> targetPool = new Dictionary<SingleTrapType, List<Role>>();

        /// <summary>
        /// combinedTrapId must resolve to a group row, since group is used without a null check.
        /// </summary>
        public CombinedTrap(int combinedTrapId)
        {
            id = combinedTrapId;
            var group = TrankedgameTrapgroup4ProtoArrayCsvHelper.GetById(combinedTrapId);
            int trapCount = group.traps.Count;
            // duration and yujingTime are taken as stored, unlike the per-trap delays and
            // durations below, which are scaled by 0.0001.
            duration = group.groupduation;
            yujingTime = group.yujingshijian;
            // The delay and duration lists go through LogicUtils.FixLength with the trap count
            // before the loop indexes them by i.
            LogicUtils.FixLength(group.trapdelays, trapCount);
            LogicUtils.FixLength(group.trapdurations, trapCount);
            for (int i = 0; i < trapCount; i++)
            {
                int trapId = group.traps[i];
                // Ids of zero or below, and ids with no trapconfig row, are skipped, so
                // singleTraps can hold fewer entries than group.traps.
                if (0 < trapId)
                {
                    var trapConfig = TrankedgameTrapconfig4ProtoArrayCsvHelper.GetById(trapId);
                    if (null != trapConfig)
                    {
                        // traptype picks the subclass; a type value outside these seven cases adds
                        // nothing. Delays and durations are stored in 0.0001 units, so a stored
                        // 15000 becomes 1.5.
                        SingleTrapType type = (SingleTrapType)trapConfig.traptype;
                        switch (type)
                        {
                            case SingleTrapType.Yuandi:
                                singleTraps.Add(new YuandiSingleTrap(trapConfig,
                                                                     this,
                                                                     group.trapdelays[i] * 0.0001f,
                                                                     group.trapdurations[i] * 0.0001f));
                                break;
                            case SingleTrapType.Zhuizong:
                                singleTraps.Add(new ZhuizongSingleTrap(trapConfig,
                                                                     this,
                                                                     group.trapdelays[i] * 0.0001f,
                                                                     group.trapdurations[i] * 0.0001f));
                                break;
                            case SingleTrapType.Heishui:
                                singleTraps.Add(new HeishuiSingleTrap(trapConfig,
                                                                     this,
                                                                     group.trapdelays[i] * 0.0001f,
                                                                     group.trapdurations[i] * 0.0001f));
                                break;
                            case SingleTrapType.Huoqiang:
                                singleTraps.Add(new HuoqiangSingleTrap(trapConfig,
                                                                     this,
                                                                     group.trapdelays[i] * 0.0001f,
                                                                     group.trapdurations[i] * 0.0001f));
                                break;
                            case SingleTrapType.Longjuanfeng:
                                singleTraps.Add(new LongjuanfengSingleTrap(trapConfig,
                                                                     this,
                                                                     group.trapdelays[i] * 0.0001f,
                                                                     group.trapdurations[i] * 0.0001f));
                                break;
                            case SingleTrapType.Zidanfasheqi:
                                singleTraps.Add(new ZidanfasheqiSingleTrap(trapConfig,
                                                                     this,
                                                                     group.trapdelays[i] * 0.0001f,
                                                                     group.trapdurations[i] * 0.0001f));
                                break;
                            case SingleTrapType.Dianwang:
                                singleTraps.Add(new DianwangSingleTrap(trapConfig,
                                                                    this,
                                                                    group.trapdelays[i] * 0.0001f,
                                                                    group.trapdurations[i] * 0.0001f));
                                break;
                        }
                    }
                }
            }
        }
        public float GetDuration()
        {
            return duration;
        }
        /// <summary>
        /// Compares leftTime with the warning threshold and with the manager's will-stop time, each
        /// check firing at most once per run, then forwards a shifted leftTime to every child.
        /// </summary>
        public void OnYujingUpdate(float leftTime)
        {
            // The warning fires the first time leftTime drops to yujingTime or below; a negative
            // yujingTime turns it off. With yujingTime 3, leftTime 3.2 sends nothing and 2.9 sends
            // the event and sets yujinged.
            if (0f <= yujingTime &&
                !yujinged &&
                leftTime <= yujingTime)
            {
                yujinged = true;
                var yujingEvent = CombinedTrapViewEvent.NewEvent();
                yujingEvent.id = this.id;
                yujingEvent.isDeadline = isDeadline;
                PKViewEventManager.Send(yujingEvent);
            }
            // The manager is told once per run when duration + leftTime falls below its
            // willStopTime: with duration 10 and willStopTime 12 that happens once leftTime drops
            // below 2.
            if (!willStop &&
                duration + leftTime < PkTrapManager.GetInstance().willStopTime)
            {
                willStop = true;
                PkTrapManager.GetInstance().OnCombineTrapWillStop();
            }
            for (int i = 0; i < singleTraps.Count; i++)
            {
                var singleTrap = singleTraps[i];
                // Each child is measured against leftTime plus its own delay, so a child delayed
                // 1.5 sees 3.5 when the group has 2 left.
                singleTrap.OnYujingUpdate(leftTime + singleTrap.GetDelayTime());
            }
        }
        public void OnStart()
        {
            //创建出来以后的操作
            for (int i = 0; i < singleTraps.Count; i++)
            {
                singleTraps[i].OnStart();
            }
            // timer restarts from zero so IsCompleted measures this run only.
            timer = 0f;
            playing = true;
        }
        public void OnUpdate(float deltaTime)
        {
            // Clearing every list first makes TrySelect dedupe per update: roles picked in the
            // previous update can be picked again.
            foreach (var list in targetPool)
            {
                if (0 < list.Value.Count)
                {
                    list.Value.Clear();
                }
            }
            for (int i = 0; i < singleTraps.Count; i++)
            {
                singleTraps[i].OnUpdate(deltaTime);
            }
            timer += deltaTime;
        }
        /// <summary>
        /// Returns true the first time target is offered for this trap type since the last OnUpdate
        /// and false for repeats; the list for a type is created on first use.
        /// </summary>
        public bool TrySelect(SingleTrapType type, Role target)
        {
            if (!targetPool.ContainsKey(type))
            {
                targetPool.Add(type, new List<Role>());
            }
            var list = targetPool[type];
            if (!list.Contains(target))
            {
                list.Add(target);
                return true;
            }
            return false;
        }
        public void OnStop()
        {
            for (int i = 0; i < singleTraps.Count; i++)
            {
                singleTraps[i].OnStop();
            }
            playing = false;
            // Clearing both flags lets the warning and will-stop notices fire again if the group
            // is run again.
            yujinged = false;
            willStop = false;
            PkTrapManager.GetInstance().OnCombinedTrapStop();
        }
        public bool IsCompleted()
        {
            // The test is strict: with duration 5, a timer of exactly 5 is not complete yet.
            return duration < timer;
        }
    }
}
