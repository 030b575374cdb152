/*
 * Runs a role's reaction to being struck: pushback, knock-up, knockdown, light and heavy stagger,
 * and the bounce phases after a knock-up. Per-role timings, speed factors and curves come from the
 * fight table row matching the role's asset name, read once in the constructor. TakeShoujiLogic,
 * SkilledBy and ShilledByTrap check cooldowns and priorities, fire a state-machine trigger, then
 * set type, sender and the animator trigger. OnUpdate must then run every logic tick: it advances
 * currentTimePoint, moves the role along the speed curves and asks HasCompleted, which may chain a
 * landing into bounce phases. An animation event on each fly clip saves a mid-flight snapshot that
 * a repeat knock-up resumes from.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// Holds one role's reaction state. The `type` field is the active reaction, and None means
    /// idle. Every timer below is measured against that type.
    /// </summary>
    public class Shoujibiaoxian
    {
        /// <summary>
        /// The role that takes the reaction; fixed at construction.
        /// </summary>
        private Role thisRole;

        /// <summary>
        /// Current reaction. Entry methods set it and OnUpdate resets it to None once HasCompleted
        /// returns true. HasCompleted may also switch it from Beijifei or Zaicijifei to Tanqi.
        /// </summary>
        public Shoujibiaoxianleixing type = Shoujibiaoxianleixing.None;

        /// <summary>
        /// Index into flyActionNames, actionReplayFrames and actionGroundedFrames for the fly clip
        /// in use. -1 means none has been picked yet. It is reset to -1 when a reaction completes,
        /// so a later knock-up rolls a new clip.
        /// </summary>
        public int flyActionSuffixsIndex = -1;

        /// <summary>
        /// Logic time of the last knock-up. IsTimeToSkilledUp compares it with skilledUpInterval.
        /// </summary>
        public float lastSkillUpTime = 0;

        /// <summary>
        /// Logic time of the last ground-type reaction. IsTimeToSkilled compares it with
        /// skilledInterval.
        /// </summary>
        public float lastSkillTime = 0f;

        /// <summary>
        /// Vertical speed curve, sampled with a 0..1 normalized time; filled from table data in the
        /// constructor.
        /// </summary>
        public AnimationCurve skilledVCurve = new AnimationCurve();

        /// <summary>
        /// Horizontal speed curve, sampled the same way and shared by every reaction type.
        /// </summary>
        public AnimationCurve skilledHCurve = new AnimationCurve();

        public Vector3 velocity = Vector3.zero;

        /// <summary>
        /// Playback rate pushed to the animator each tick while a reaction with a sender is active.
        /// The knock-up and bounce code set it so that the clip's key frames line up with the phase
        /// durations.
        /// </summary>
        public float animationSpeed = 1f;

        /// <summary>
        /// Ceiling for height in MovePosition. Upward motion is clipped here, so a role cannot rise
        /// above it.
        /// </summary>
        public float heightLimit = 3.5f;

        /// <summary>
        /// Animator clip names containing "beijifei". Their order matches the two frame lists
        /// below.
        /// </summary>
        private List<string> flyActionNames;

        /// <summary>
        /// Per fly clip, the normalized frame where a repeat knock-up replays from; it is also
        /// where the snapshot event fires.
        /// </summary>
        public List<float> actionReplayFrames = new List<float>();

        /// <summary>
        /// Per fly clip, the normalized frame treated as touching the ground. It is used to time
        /// the clip and to reject repeat knock-ups late in the clip.
        /// </summary>
        public List<float> actionGroundedFrames = new List<float>();

        /// <summary>
        /// Start offset for the light or heavy stagger clip when a stagger restarts a stagger
        /// already in progress.
        /// </summary>
        public float normalizeParam = 0.2f;

        /// <summary>
        /// Start offset for the pushback or knockdown clip when one of them restarts the other.
        /// </summary>
        public float normalizeParam1 = 0.06666667f;

        public float tranParam = 0.1f;

        /// <summary>
        /// Snapshot from the fly clip's replay frame. SkilledUp restores it for a repeat knock-up,
        /// and it is cleared when the reaction completes.
        /// </summary>
        public ZaicijifeiRecord zaicijifeiRecord = new ZaicijifeiRecord();

        public float skilledUpTime = 1.2f;

        public float skilledBackTime = 0.6f;

        public float skilledDownTime = 0.6f;

        public float lightSkilledTime = 0.4f;

        public float heavySkilledTime = 0.4f;

        public float upSpringsTime = 0.2f;

        /// <summary>
        /// The vertical factors for pushback and knockdown are not assigned in the constructor, so
        /// they keep these defaults. Only skilledBackSpeedFactor_V is read by GetVerticalSpeed for
        /// the ground types.
        /// </summary>
        public float skilledUpSpeedFactor_V = 5.8f;

        public float skilledUpSpeedFactor_H = 3f;

        public float skilledBackSpeedFactor_V = 20f;

        public float skilledBackSpeedFactor_H = 4f;

        public float skilledDownSpeedFactor_V = 20f;

        public float skilledDownSpeedFactor_H = 5f;

        public float lightSkilledSpeedFactor = 2f;

        public float heavySkilledSpeedFactor = 5f;

        public float upSpringsSpeedFactor_V = 2f;

        public float upSpringsSpeedFactor_H = 1f;

        /// <summary>
        /// Vertical and horizontal nudge applied on a repeat knock-up, on top of the restored
        /// snapshot position.
        /// </summary>
        public float yOffset = 0.2f;

        public float xzOffset = 0.4f;

        public float skilledInterval = 0.1f;

        public float skilledUpInterval = 0.5f;

        /// <summary>
        /// Bounce count granted on each fresh knock-up. It is truncated to int into tanqiTimes.
        /// </summary>
        public float maxUpspringsTimes = 2f;

        /// <summary>
        /// Upper normalized point of the bounce animation span. The span is measured from the
        /// grounded frame and never taken below upspringLimit. See HasCompleted.
        /// </summary>
        public float upspringBorder = 0.8f;

        public float upspringLimit = 0.1f;

        public bool showPath = false;

        /// <summary>
        /// Who caused the current reaction. Null marks a trap reaction, which moves at a fixed
        /// speed and uses the trap timer instead of the curves.
        /// </summary>
        public Role sender;

        /// <summary>
        /// Bounce phases still pending after the current one. It also scales bounce speed through
        /// the (tanqiTimes + 1) factor.
        /// </summary>
        public int tanqiTimes = 0;

        /// <summary>
        /// Seconds elapsed in the current phase. It is reset to 0 at every entry and every new
        /// bounce, and set back to the snapshot time on a repeat knock-up.
        /// </summary>
        public float currentTimePoint = 0f;

        /// <summary>
        /// True while OnUpdate is processing an active reaction, including frozen ticks. It is
        /// cleared when the reaction completes.
        /// </summary>
        public bool isForcing;

        /// <summary>
        /// Trap reaction state. timer4Trap counts up from 0, and the reaction ends once it exceeds
        /// duration4Trap. speed4Trap is recomputed per trap so that the given distance is covered
        /// in that duration.
        /// </summary>
        private float timer4Trap;
        private float speed4Trap = 6f;
        private float duration4Trap = 0.5f;

        /// <summary>
        /// Copies the role's table values over the defaults above, loads both curves, and registers
        /// the snapshot event on every fly clip.
        /// </summary>
        public Shoujibiaoxian(Role role)
        {
            thisRole = role;
            var actionFrames = new float[] { };
            var inAirFrames = new float[] { };

            // The row is found by matching assetName to the role's name. Every later assignment
            // reads from this row.
            TblfightRoleinfo4Proto fightRoleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(item => item.assetName == thisRole.name);
            normalizeParam = fightRoleinfo.shoujiguodushijianjiedian1;
            normalizeParam1 = fightRoleinfo.shoujiguodushijianjiedian2;

            skilledUpTime = fightRoleinfo.jifeishijian;
            skilledBackTime = fightRoleinfo.jituishijian;
            skilledDownTime = fightRoleinfo.jidaoshijian;
            lightSkilledTime = fightRoleinfo.qingshoujishijian;
            heavySkilledTime = fightRoleinfo.zhongshoujishijian;
            upSpringsTime = fightRoleinfo.jifeitanqishijian;

            skilledUpSpeedFactor_H = fightRoleinfo.jifeishuipingsuducanshu;
            skilledUpSpeedFactor_V = fightRoleinfo.jifeichuizhisuducanshu;
            skilledBackSpeedFactor_H = fightRoleinfo.jituisuducanshu;
            skilledDownSpeedFactor_H = fightRoleinfo.jidaosuducanshu;
            lightSkilledSpeedFactor = fightRoleinfo.qingshoujisuducanshu;
            heavySkilledSpeedFactor = fightRoleinfo.zhongshoujisuducanshu;
            upSpringsSpeedFactor_H = fightRoleinfo.jifeitanqishuipingsuducanshu;
            upSpringsSpeedFactor_V = fightRoleinfo.jifeitanqichuizhisuducanshu;

            heightLimit = fightRoleinfo.jifeigaoduxianzhi;
            yOffset = fightRoleinfo.ercijifeichuizhihuigunjuli;
            xzOffset = fightRoleinfo.ercijifeishuipinghuigunjuli;

            // Both strings are ';'-separated normalized frames, one per fly clip in flyActionNames
            // order.
            actionFrames = GetSpiltedFloatString(fightRoleinfo.jifeidongzuoercijifeijiedian, ';');
            inAirFrames = GetSpiltedFloatString(fightRoleinfo.jifeidongzuozhuodijiedian, ';');
            maxUpspringsTimes = fightRoleinfo.jifeitanqicishu;
            skilledInterval = fightRoleinfo.shoujijiange;
            skilledUpInterval = fightRoleinfo.jifeijiange;
            upspringBorder = fightRoleinfo.jifeitanqibianjie;
            upspringLimit = fightRoleinfo.jifeitanqibianjiexianzhi;
            LogicUtils.LoadCurve(skilledVCurve, fightRoleinfo.shoujiquxianchuizhi);
            LogicUtils.LoadCurve(skilledHCurve, fightRoleinfo.shoujiquxianshuiping);


            // This list fixes how many fly clips exist. Each entry consumes the next value from
            // both frame arrays, so each array needs at least as many entries as there are clips.
            flyActionNames = thisRole.logicAnimator.GetAnimationNamesContains("beijifei");
            var size = flyActionNames.Count;
            var index = 0;
            for (int i = 0; i < size; i++)
            {
                var item = flyActionNames[i];
                var actionFrame = actionFrames[index];
                var inAirFrame = inAirFrames[index];
                actionReplayFrames.Add(actionFrame);
                actionGroundedFrames.Add(inAirFrame);
                index++;


                // When this clip reaches its replay frame, SkilledUpRemain records position and
                // time. The record is skipped if one is already held.
                thisRole.logicAnimator.RegisterEvent(item, actionFrame, SkilledUpRemain);
            }
        }

        /// <summary>
        /// Splits on the given separator and drops empty pieces, then parses each piece with the
        /// invariant culture so '.' is the decimal mark. For example, "0.3;0.45;" gives [0.3,
        /// 0.45]. A non-numeric piece makes float.Parse throw.
        /// </summary>
        private float[] GetSpiltedFloatString(string str, char c)
        {
            string[] actionFrameArr = str.Split(new char[] { c }, StringSplitOptions.RemoveEmptyEntries);

            float[] fArr = new float[actionFrameArr.Length];
            for (int i = 0; i < actionFrameArr.Length; i++)
            {
                fArr[i] = float.Parse(actionFrameArr[i], System.Globalization.CultureInfo.InvariantCulture);
            }

            return fArr;
        }

        /// <summary>
        /// While the role is frozen the tick is skipped entirely. No timer advances, so the
        /// reaction resumes where it paused.
        /// </summary>
        private bool SkipFrame()
        {
            if (thisRole.IsFreezing()) return true;

            return false;
        }

        /// <summary>
        /// Per-tick driver. It returns early when idle or frozen, moves the role, then checks
        /// HasCompleted. Each early exit closes the profile sample it opened.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("Shoujibiaoxian.OnUpdate");
            if (type == Shoujibiaoxianleixing.None)
            {
                ProfileSample.EndSample();
                return;
            }

            isForcing = true;

            if (SkipFrame())
            {
                ProfileSample.EndSample();
                return;
            }

            // A trap reaction ignores the curves. It slides backward at speed4Trap with no height
            // change until timer4Trap passes duration4Trap.
            if (sender == null)
            {
                timer4Trap += deltaTime;
                MovePosition(thisRole.GetForward(), speed4Trap * deltaTime, 0);
            }
            else
            {
                currentTimePoint += deltaTime;

                // Reapplied every tick because HasCompleted and SkilledUp change animationSpeed
                // between ticks.
                thisRole.logicAnimator.speed = animationSpeed;

                // BOSS roles only play the clip and are never displaced. Their time still advances
                // so that HasCompleted can end the clip.
                if (thisRole.GetRoleType() != RoleType.BOSS)
                {
                    var normalizedTimePoint = GetNormalizedTimePoint();
                    var verticalSpeed = GetVerticalSpeed(normalizedTimePoint);
                    var horizontalSpeed = GetHorizontalSpeed(normalizedTimePoint);
                    MovePosition(thisRole.GetForward(), horizontalSpeed * deltaTime, verticalSpeed * deltaTime);
                }
            }

            // HasCompleted runs after the move, so the landing that ends a phase is seen on the
            // same tick. It may also switch type to Tanqi and return false.
            if (HasCompleted())
            {
                isForcing = false;
                var lastType = type;
                // The type is cleared before the animator speed is reset and the snapshot and fly
                // index are dropped, so the next hit starts from a clean state.
                type = Shoujibiaoxianleixing.None;

                animationSpeed = 1;
                thisRole.logicAnimator.speed = animationSpeed;
                zaicijifeiRecord.recorded = false;
                OnSkilledCompleted(lastType);
                flyActionSuffixsIndex = -1;
            }
            ProfileSample.EndSample();
        }

        /// <summary>
        /// Turns a landed skill into a reaction. A role in the IsJiasi state is always knocked up.
        /// Otherwise the skill's data decides, first by a rate roll and then, for stagger types, by
        /// a weighted pick between heavy and light.
        /// </summary>
        public void TakeShoujiLogic(Role sender, Skill skill)
        {
            if (false == thisRole.IsShoujiable()) return;

            var stateMachine = thisRole.stateMachine;
            if (stateMachine.IsJiasi())
            {
                SkilledBy(sender, Shoujibiaoxianleixing.Beijifei);
                return;
            }

            // No reaction data for this skill group means no reaction.
            var skillShoujiData = skill.shouji.GetShoujiData(skill.groupKey);
            if (skillShoujiData == null) { return; }

            var shoujiByRate = skillShoujiData.IsShoujiByRate(skill.skillSeq, skill.frameKey);
            if (shoujiByRate)
            {
                if (skillShoujiData.shoujiType == Shoujibiaoxianleixing.Qingshouji || skillShoujiData.shoujiType == Shoujibiaoxianleixing.Zhongshouji)
                {
                    // Returns 1 or 2 from the two weights. Key 1 maps to heavy and key 2 to light.
                    // The choice is written into the skill's data object, and SkilledBy receives
                    // that stored type.
                    var shoujiWeightKey = RandomUtils.GetRandomByWeight(skillShoujiData.lightSkilledWeight, skillShoujiData.heavySkilledWeight, RandomKey.Skilled);
                    switch (shoujiWeightKey)
                    {
                        case 1:
                            skillShoujiData.shoujiType = Shoujibiaoxianleixing.Zhongshouji;
                            break;
                        case 2:
                            skillShoujiData.shoujiType = Shoujibiaoxianleixing.Qingshouji;
                            break;
                    }
                }

                SkilledBy(sender, skillShoujiData.shoujiType);
            }
        }

        /// <summary>
        /// Starts a trap-driven light stagger that has no sender. It only runs when idle, and only
        /// if the state machine accepts the stagger trigger. Returns whether it started.
        /// </summary>
        public bool ShilledByTrap(float distance)
        {
            if (type != Shoujibiaoxianleixing.None)
                return false;

            if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_YINGZHI))
            {
                // Speed makes the slide cover exactly `distance` over duration4Trap; for example,
                // 3 / 0.5 = 6 units per second.
                speed4Trap = distance / duration4Trap;
                timer4Trap = 0;
                sender = null;
                type = Shoujibiaoxianleixing.Qingshouji;
                lastSkillTime = LogicTime.GetCurrent().time;
                currentTimePoint = 0f;
                thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Qingshouji));

                return true;
            }

            return false;
        }

        /// <summary>
        /// Common entry for every reaction. It checks priority and a positive base speed, then the
        /// matching cooldown, before dispatching. Knock-up uses its own interval, and every ground
        /// type shares skilledInterval.
        /// </summary>
        public void SkilledBy(Role sender, Shoujibiaoxianleixing shoujiType, bool showLog = false)
        {
            if (false == AllowSkilled(shoujiType))
                return;
            if (thisRole.speed.stdValue <= 0f)
                return;

            switch (shoujiType)
            {
                case Shoujibiaoxianleixing.Beijifei:
                    {
                        // Cooldown is strict. With skilledUpInterval 0.5, a knock-up 0.5 s after
                        // the previous one is still rejected.
                        if (IsTimeToSkilledUp())
                            SkilledUp(sender);
                    }
                    break;
                case Shoujibiaoxianleixing.Beijitui:
                    {
                        if (IsTimeToSkilled())
                            SkilledBack(sender);
                    }
                    break;
                case Shoujibiaoxianleixing.Beijidao:
                    {
                        if (IsTimeToSkilled())
                            SkilledDown(sender);
                    }
                    break;
                case Shoujibiaoxianleixing.Qingshouji:
                    {
                        if (IsTimeToSkilled())
                            LightSkilled(sender);
                    }
                    break;
                case Shoujibiaoxianleixing.Zhongshouji:
                    {
                        if (IsTimeToSkilled())
                            HeavySkilled(sender);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Lets a new reaction in unless it ranks above what the animator is currently playing.
        /// Clips outside the known reaction set rank -1, which always allows. For example, if the
        /// current clip is "qingshouji" (1) and a knock-up arrives (0), it is allowed. If the
        /// current clip is "beijitui" (0) and a light stagger arrives (1), it is refused.
        /// </summary>
        private bool AllowSkilled(Shoujibiaoxianleixing skilledType)
        {
            if (skilledType == Shoujibiaoxianleixing.None)
                return false;

            var stateName = thisRole.logicAnimator.GetCrtClipName();
            var statePriorLevel = GetBahaviourPriorityLevel(stateName);
            if (statePriorLevel < 0)
                return true;

            var skilledPriorLevel = GetBahaviourPriorityLevel(GetActionName(skilledType));
            if (skilledPriorLevel < 0)
                return true;

            if (skilledPriorLevel <= statePriorLevel)
                return true;

            return false;
        }

        /// <summary>
        /// Lower is stronger. Any clip beginning with "beijifei", plus "beijidao" and "beijitui",
        /// rank 0. The two stagger clips rank 1, and anything else ranks -1.
        /// </summary>
        private short GetBahaviourPriorityLevel(string stateName)
        {
            short level = -1;
            if (stateName.StartsWith("beijifei") || stateName.Equals("beijidao") || stateName.Equals("beijitui"))
                level = 0;
            else if (stateName.Equals("qingshouji") || stateName.Equals("zhongshouji"))
                level = 1;
            return level;
        }

        private void OnSkilledCompleted(Shoujibiaoxianleixing shoujibiaoxianleixing)
        {
        }

        /// <summary>
        /// True from the moment a fly clip is picked until the reaction completes and the index
        /// returns to -1.
        /// </summary>
        public bool IsUping()
        {
            return 0 <= flyActionSuffixsIndex;
        }

        /// <summary>
        /// Decides whether the current phase is over. It may also move the role into the next
        /// bounce phase, so it is only meant to be called once per tick from OnUpdate.
        /// </summary>
        private bool HasCompleted()
        {
            if (sender == null)
            {
                return duration4Trap < timer4Trap;
            }

            {
                // BOSS knock-ups end on clip length rather than landing. The length is always
                // taken from the first fly clip, because that is the clip SkilledUp plays for
                // bosses.
                if (thisRole.GetRoleType() == RoleType.BOSS)
                {
                    if (type == Shoujibiaoxianleixing.Beijifei || type == Shoujibiaoxianleixing.Zaicijifei)
                    {
                        var flyClipName = flyActionNames[0];
                        var clipLengthBy = thisRole.logicAnimator.GetClipLengthBy(flyClipName);
                        if (currentTimePoint < clipLengthBy)
                        {
                            return false;
                        }
                        return true;
                    }
                }
            }



            // Any non-BOSS role still above ground is never done, whatever the elapsed time.
            float height = thisRole.GetHeight();
            if (0f < height)
                return false;

            switch (type)
            {
                case Shoujibiaoxianleixing.Beijifei:
                case Shoujibiaoxianleixing.Zaicijifei:
                    if (currentTimePoint < skilledUpTime)
                        return false;

                    // On landing with bounces left, the fly phase becomes a bounce. Speed is set
                    // so the clip span from the grounded frame to upspringBorder covers every
                    // remaining bounce. For example, with clip 2 s, border 0.8, grounded 0.5,
                    // limit 0.1, 2 bounces and upSpringsTime 0.2: 2 × 0.3 / 0.4 = 1.5.
                    if (0 < tanqiTimes)
                    {
                        type = Shoujibiaoxianleixing.Tanqi;
                        var flyClipName = GetActionName(Shoujibiaoxianleixing.Beijifei);
                        var clipLengthBy = thisRole.logicAnimator.GetClipLengthBy(flyClipName);
                        animationSpeed = clipLengthBy * Mathf.Max(upspringBorder - actionGroundedFrames[flyActionSuffixsIndex], upspringLimit) / (tanqiTimes * upSpringsTime);
                        currentTimePoint = 0f; tanqiTimes--;
                        return false;
                    }
                    else
                    {
                        animationSpeed = 1f;
                    }
                    break;
                case Shoujibiaoxianleixing.Beijidao:
                    if (currentTimePoint < skilledDownTime)
                        return false;
                    break;
                case Shoujibiaoxianleixing.Beijitui:
                    if (currentTimePoint < skilledBackTime)
                        return false;
                    break;
                case Shoujibiaoxianleixing.Qingshouji:
                    if (currentTimePoint < lightSkilledTime)
                        return false;
                    break;
                case Shoujibiaoxianleixing.Zhongshouji:
                    if (currentTimePoint < heavySkilledTime)
                        return false;
                    break;
                case Shoujibiaoxianleixing.Tanqi:
                    if (currentTimePoint < upSpringsTime)
                        return false;

                    // Each further bounce restarts the timer and consumes one count. With
                    // maxUpspringsTimes 2, a landing gives bounces with tanqiTimes 1 and then 0
                    // before completion.
                    if (0 < tanqiTimes)
                    {
                        currentTimePoint = 0f; tanqiTimes--;
                        return false;
                    }
                    break;
                case Shoujibiaoxianleixing.None:
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| type=" + type); }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Snapshot of where and when the fly clip passed its replay frame. The recorded flag
        /// guards against overwriting it until the reaction completes.
        /// </summary>
        [Serializable]
        public class ZaicijifeiRecord
        {
            public bool recorded = false;
            public float timePoint;
            public Vector3 position;
        }
        /// <summary>
        /// Animation event handler. Only the first event per reaction is kept, because later ones
        /// return while recorded is true.
        /// </summary>
        private void SkilledUpRemain(string clipName)
        {
            if (zaicijifeiRecord.recorded)
                return;

            zaicijifeiRecord.position = thisRole.GetPosition();
            zaicijifeiRecord.timePoint = currentTimePoint;
            zaicijifeiRecord.recorded = true;
        }

        /// <summary>
        /// Builds a vector pointing opposite to the role's facing, scaled by the horizontal speed,
        /// with y replaced by the vertical speed.
        /// </summary>
        private Vector3 GetVelocity(float verticalSpeed, float horizontalSpeed)
        {
            var velocity = -thisRole.GetForward();
            velocity *= horizontalSpeed;
            velocity.y = verticalSpeed;
            return velocity;
        }

        /// <summary>
        /// Maps elapsed time to 0..1 over the current phase's duration. For example, 0.6 s into a
        /// 1.2 s knock-up gives 0.5. Times past the duration clamp to 1.
        /// </summary>
        private float GetNormalizedTimePoint()
        {
            switch (type)
            {
                case Shoujibiaoxianleixing.Beijifei:
                case Shoujibiaoxianleixing.Zaicijifei:
                    return Mathf.Clamp01(currentTimePoint / skilledUpTime);
                case Shoujibiaoxianleixing.Beijidao:
                    return Mathf.Clamp01(currentTimePoint / skilledDownTime);
                case Shoujibiaoxianleixing.Beijitui:
                    return Mathf.Clamp01(currentTimePoint / skilledBackTime);
                case Shoujibiaoxianleixing.Qingshouji:
                    return Mathf.Clamp01(currentTimePoint / lightSkilledTime);
                case Shoujibiaoxianleixing.Zhongshouji:
                    return Mathf.Clamp01(currentTimePoint / heavySkilledTime);
                case Shoujibiaoxianleixing.Tanqi:
                    return Mathf.Clamp01(currentTimePoint / upSpringsTime);
                case Shoujibiaoxianleixing.None:
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| type=" + type); }
                    break;
            }

            return 0f;
        }

        /// <summary>
        /// Samples the shared horizontal curve and scales it by the type's factor. Bounce speed
        /// also scales with (tanqiTimes + 1), so with two bounces the first moves at 2× and the
        /// second at 1×.
        /// </summary>
        private float GetHorizontalSpeed(float normalizedTimePoint)
        {
            var speed = skilledHCurve.Evaluate(normalizedTimePoint);
            switch (type)
            {
                case Shoujibiaoxianleixing.Beijifei:
                case Shoujibiaoxianleixing.Zaicijifei:
                    return speed * skilledUpSpeedFactor_H;
                case Shoujibiaoxianleixing.Beijidao:
                    return speed * skilledDownSpeedFactor_H;
                case Shoujibiaoxianleixing.Beijitui:
                    return speed * skilledBackSpeedFactor_H;
                case Shoujibiaoxianleixing.Qingshouji:
                    return speed * lightSkilledSpeedFactor;
                case Shoujibiaoxianleixing.Zhongshouji:
                    return speed * heavySkilledSpeedFactor;
                case Shoujibiaoxianleixing.Tanqi:
                    return speed * upSpringsSpeedFactor_H * (tanqiTimes + 1);
                case Shoujibiaoxianleixing.None:
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| type=" + type); }
                    break;
            }

            return 0f;
        }

        /// <summary>
        /// Knock-up and bounce sample the vertical curve across its whole span. The four ground
        /// types only sample its tail, remapping 0..1 onto 0.9..1.0 (0.5 becomes 0.95), and all
        /// four use skilledBackSpeedFactor_V.
        /// </summary>
        private float GetVerticalSpeed(float normalizedTimePoint)
        {
            var speed = 0f;
            switch (type)
            {
                case Shoujibiaoxianleixing.Beijifei:
                case Shoujibiaoxianleixing.Zaicijifei:
                    speed = skilledVCurve.Evaluate(normalizedTimePoint);
                    return speed * skilledUpSpeedFactor_V;
                case Shoujibiaoxianleixing.Beijidao:
                    var tempDown = 0.9f + normalizedTimePoint * 0.1f;
                    speed = skilledVCurve.Evaluate(tempDown);
                    return speed * skilledBackSpeedFactor_V;
                case Shoujibiaoxianleixing.Beijitui:
                    var tempTui = 0.9f + normalizedTimePoint * 0.1f;
                    speed = skilledVCurve.Evaluate(tempTui);
                    return speed * skilledBackSpeedFactor_V;
                case Shoujibiaoxianleixing.Qingshouji:
                    var tempQing = 0.9f + normalizedTimePoint * 0.1f;
                    speed = skilledVCurve.Evaluate(tempQing);
                    return speed * skilledBackSpeedFactor_V;
                case Shoujibiaoxianleixing.Zhongshouji:
                    var tempZhong = 0.9f + normalizedTimePoint * 0.1f;
                    speed = skilledVCurve.Evaluate(tempZhong);
                    return speed * skilledBackSpeedFactor_V;
                case Shoujibiaoxianleixing.Tanqi:
                    speed = skilledVCurve.Evaluate(normalizedTimePoint);
                    return speed * upSpringsSpeedFactor_V * (tanqiTimes + 1);
                case Shoujibiaoxianleixing.None:
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| type=" + type); }
                    break;
            }
            return speed;
        }

        /// <summary>
        /// Strict comparisons in both cooldown checks: the gap must exceed the interval, not just
        /// equal it.
        /// </summary>
        private bool IsTimeToSkilledUp()
        {
            var crtTime = LogicTime.GetCurrent().time;
            return skilledUpInterval < crtTime - lastSkillUpTime;
        }

        private bool IsTimeToSkilled()
        {
            var crtTime = LogicTime.GetCurrent().time;
            return skilledInterval < crtTime - lastSkillTime;
        }

        /// <summary>
        /// Moves the role away from `forward` by hOffset through Mover.Move, which returns the
        /// position actually used. It then raises height by vOffset, capped at heightLimit; for
        /// example, 3.3 + 0.4 with limit 3.5 gives 3.5. A negative vOffset lowers the role with no
        /// cap applied here.
        /// </summary>
        private void MovePosition(Vector3 forward, float hOffset, float vOffset)
        {
            Vector3 backward = -forward * hOffset;
            Vector3 vector = Mover.Move(thisRole, thisRole.GetPosition() + backward, false);
            thisRole.SetPosition(vector);

            var height = thisRole.GetHeight();
            var newHeight = Mathf.Min(height + vOffset, heightLimit);
            thisRole.SetHeight(newHeight);
        }

        /// <summary>
        /// Starts or resumes a knock-up. Bosses always get the first fly clip with no bounces. A
        /// role already flying can only be re-launched from the snapshot, and a bouncing role
        /// ignores the call.
        /// </summary>
        private void SkilledUp(Role sender)
        {
            if (flyActionNames.Count == 0)
                return;

            if (thisRole.GetRoleType() == RoleType.BOSS)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_BEIJIFEI)
                    || thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI))
                {
                    type = Shoujibiaoxianleixing.Beijifei;
                    currentTimePoint = 0f;
                    tanqiTimes = 0;
                    lastSkillUpTime = LogicTime.GetCurrent().time;
                    var shoujiAction = flyActionNames[0];
                    thisRole.logicAnimator.SetTrigger(shoujiAction);
                    this.sender = sender;
                    SetForward();
                }

                return;
            }

            switch (type)
            {
                case Shoujibiaoxianleixing.Beijifei:
                case Shoujibiaoxianleixing.Zaicijifei:
                    {
                        // Without a snapshot, meaning the replay frame has not passed yet, a
                        // knock-up while flying does nothing.
                        if (zaicijifeiRecord.recorded)
                        {
                            string desmActionName = GetActionName(Shoujibiaoxianleixing.Beijifei);
                            var crtClipName = thisRole.logicAnimator.GetCrtClipName();

                            if (desmActionName != crtClipName)
                            {
                                return;
                            }

                            var crtClipNormalizeTime = thisRole.logicAnimator.GetCrtClipNormalizeTime();
                            // Once the clip is past its grounded frame, the role is treated as
                            // landing and cannot be re-launched.
                            if (actionGroundedFrames[flyActionSuffixsIndex] < crtClipNormalizeTime)
                                return;

                            if (thisRole.stateMachine.IsJiasi() || thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI))
                            {
                                // The role snaps back to the snapshot, is pushed by xzOffset away
                                // from the sender and yOffset upward, and resumes the phase clock
                                // at the snapshot time.
                                var position = zaicijifeiRecord.position;
                                thisRole.SetPosition(position);
                                thisRole.SetHeight(position.y);

                                var forward = (sender.GetPosition() - thisRole.GetPosition()).ZeroYNormal();
                                MovePosition(forward, xzOffset, yOffset);
                                currentTimePoint = zaicijifeiRecord.timePoint;
                                // The snapshot position becomes the nudged position, so each
                                // repeat launch pushes further from where the last one started.
                                zaicijifeiRecord.position = thisRole.GetPosition();
                                var shoujiAction = GetActionName(Shoujibiaoxianleixing.Beijifei);
                                var crtActionTime = thisRole.logicAnimator.GetClipLengthBy(shoujiAction);
                                // Replays from the replay frame at a speed that makes the
                                // replay-to-grounded span last skilledUpTime. For example, with
                                // clip 2 s, frames 0.3 and 0.6, and 1.2 s: 2 × 0.3 / 1.2 = 0.5.
                                animationSpeed = crtActionTime * (actionGroundedFrames[flyActionSuffixsIndex] - actionReplayFrames[flyActionSuffixsIndex]) / skilledUpTime;
                                type = Shoujibiaoxianleixing.Zaicijifei;
                                this.sender = sender;
                                thisRole.logicAnimator.SetTrigger(shoujiAction, actionReplayFrames[flyActionSuffixsIndex]);
                                lastSkillUpTime = LogicTime.GetCurrent().time;
                                SetForward();
                            }
                        }
                        break;
                    }
                case Shoujibiaoxianleixing.Tanqi:
                    break;
                default:
                    {

                        if (thisRole.stateMachine.IsJiasi() || thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_BEIJIFEI))
                        {
                            type = Shoujibiaoxianleixing.Beijifei;
                            currentTimePoint = 0f;
                            // A fresh knock-up from idle or a ground reaction grants the full
                            // bounce budget. The clip index is rolled only if none is held, so the
                            // same clip is reused until completion.
                            tanqiTimes = (int)maxUpspringsTimes;
                            if (flyActionSuffixsIndex < 0)
                            {
                                flyActionSuffixsIndex = RandomUtils.Range(0, flyActionNames.Count, RandomKey.Skilled);
                            }

                            var shoujiAction = GetActionName(Shoujibiaoxianleixing.Beijifei);
                            var crtActionTime = thisRole.logicAnimator.GetClipLengthBy(shoujiAction);
                            // Speed makes the clip reach its grounded frame exactly at
                            // skilledUpTime. For example, a 2 s clip with grounded frame 0.6 over
                            // 1.2 s plays at 1.0.
                            animationSpeed = crtActionTime * (actionGroundedFrames[flyActionSuffixsIndex]) / skilledUpTime;
                            lastSkillUpTime = LogicTime.GetCurrent().time;
                            thisRole.logicAnimator.SetTrigger(shoujiAction);
                            this.sender = sender;
                            SetForward();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Pushback is ignored while airborne or bouncing. From idle it starts fresh. From pushback
        /// or knockdown it restarts at normalizeParam1. While staggered neither branch runs, so the
        /// call has no effect.
        /// </summary>
        private void SkilledBack(Role sender)
        {
            if (type == Shoujibiaoxianleixing.Zaicijifei
                || type == Shoujibiaoxianleixing.Tanqi
                || type == Shoujibiaoxianleixing.Beijifei
                || type == Shoujibiaoxianleixing.Zaicijifei
                )
                return;

            if (type == Shoujibiaoxianleixing.None)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_BEIJITUI))
                {
                    currentTimePoint = 0f;
                    type = Shoujibiaoxianleixing.Beijitui;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Beijitui));
                    lastSkillTime = LogicTime.GetCurrent().time;
                    this.sender = sender;
                    SetForward();
                }
            }
            else if (type == Shoujibiaoxianleixing.Beijitui || type == Shoujibiaoxianleixing.Beijidao)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_BEIJITUI))
                {
                    currentTimePoint = 0f;
                    type = Shoujibiaoxianleixing.Beijitui;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Beijitui), normalizeParam1);
                    lastSkillTime = LogicTime.GetCurrent().time;
                    this.sender = sender;
                    SetForward();
                }
            }
        }

        /// <summary>
        /// Same gating as SkilledBack, but with the knockdown trigger and clip.
        /// </summary>
        private void SkilledDown(Role sender)
        {
            if (type == Shoujibiaoxianleixing.Zaicijifei
                || type == Shoujibiaoxianleixing.Tanqi
                || type == Shoujibiaoxianleixing.Beijifei
                || type == Shoujibiaoxianleixing.Zaicijifei
                )
                return;

            if (type == Shoujibiaoxianleixing.None)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_BEIJIDAO))
                {
                    currentTimePoint = 0f;
                    type = Shoujibiaoxianleixing.Beijidao;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Beijidao));
                    lastSkillTime = LogicTime.GetCurrent().time;
                    this.sender = sender;
                    SetForward();
                }
            }
            else if (type == Shoujibiaoxianleixing.Beijitui || type == Shoujibiaoxianleixing.Beijidao)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_BEIJIDAO))
                {
                    currentTimePoint = 0f;
                    type = Shoujibiaoxianleixing.Beijidao;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Beijidao), normalizeParam1);
                    lastSkillTime = LogicTime.GetCurrent().time;
                    this.sender = sender;
                    SetForward();
                }
            }
        }

        /// <summary>
        /// Light stagger is ignored while airborne or bouncing. From idle it starts fresh and faces
        /// the sender. Over an existing stagger it restarts at normalizeParam and keeps the current
        /// facing. During pushback or knockdown nothing happens.
        /// </summary>
        private void LightSkilled(Role sender)
        {
            if (type == Shoujibiaoxianleixing.Zaicijifei
                || type == Shoujibiaoxianleixing.Tanqi
                || type == Shoujibiaoxianleixing.Beijifei
                || type == Shoujibiaoxianleixing.Zaicijifei
                )
                return;

            if (type == Shoujibiaoxianleixing.None)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_YINGZHI))
                {
                    type = Shoujibiaoxianleixing.Qingshouji;
                    lastSkillTime = LogicTime.GetCurrent().time;
                    currentTimePoint = 0f;
                    this.sender = sender;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Qingshouji));
                    SetForward();
                }
            }
            else if (type == Shoujibiaoxianleixing.Qingshouji || type == Shoujibiaoxianleixing.Zhongshouji)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_YINGZHI))
                {
                    type = Shoujibiaoxianleixing.Qingshouji;
                    lastSkillTime = LogicTime.GetCurrent().time;
                    currentTimePoint = 0f;
                    this.sender = sender;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Qingshouji), normalizeParam);
                }
            }
        }

        /// <summary>
        /// Same gating as LightSkilled, but with the heavy clip. The restart branch here also turns
        /// to face the sender.
        /// </summary>
        private void HeavySkilled(Role sender)
        {
            if (type == Shoujibiaoxianleixing.Zaicijifei
                || type == Shoujibiaoxianleixing.Tanqi
                || type == Shoujibiaoxianleixing.Beijifei
                || type == Shoujibiaoxianleixing.Zaicijifei
                )
                return;

            if (type == Shoujibiaoxianleixing.None)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_YINGZHI))
                {
                    type = Shoujibiaoxianleixing.Zhongshouji;
                    lastSkillTime = LogicTime.GetCurrent().time;
                    currentTimePoint = 0f;
                    this.sender = sender;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Zhongshouji));
                    SetForward();
                }
            }
            else if (type == Shoujibiaoxianleixing.Qingshouji || type == Shoujibiaoxianleixing.Zhongshouji)
            {
                if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_SHOUDAO_GONGJI_TO_YINGZHI))
                {
                    type = Shoujibiaoxianleixing.Zhongshouji;
                    lastSkillTime = LogicTime.GetCurrent().time;
                    currentTimePoint = 0f;
                    this.sender = sender;
                    thisRole.logicAnimator.SetTrigger(GetActionName(Shoujibiaoxianleixing.Zhongshouji), normalizeParam);
                    SetForward();
                }
            }
        }

        /// <summary>
        /// Turns the role toward the sender on the horizontal plane. The turn is skipped when there
        /// is no sender or the two stand at the same XZ point, which gives a zero direction.
        /// </summary>
        private void SetForward()
        {
            if (sender != null)
            {
                var forward = (sender.GetPosition() - thisRole.GetPosition()).ZeroYNormal();
                if (forward != Vector3.zero)
                    thisRole.SetForward(forward);
            }
        }

        /// <summary>
        /// Maps a type to its animator clip. Knock-up types use the chosen fly clip, or plain
        /// "beijifei" while no valid index is held. An unknown type logs an error and yields an
        /// empty string.
        /// </summary>
        private string GetActionName(Shoujibiaoxianleixing shoujiType)
        {
            switch (shoujiType)
            {
                case Shoujibiaoxianleixing.Beijifei:
                case Shoujibiaoxianleixing.Zaicijifei:
                    if (0 <= flyActionSuffixsIndex && flyActionSuffixsIndex < flyActionNames.Count)
                        return flyActionNames[flyActionSuffixsIndex];
                    return "beijifei";
                case Shoujibiaoxianleixing.Beijidao:
                    return "beijidao";
                case Shoujibiaoxianleixing.Beijitui:
                    return "beijitui";
                case Shoujibiaoxianleixing.Qingshouji:
                    return "qingshouji";
                case Shoujibiaoxianleixing.Zhongshouji:
                    return "zhongshouji";
                case Shoujibiaoxianleixing.Tanqi:
                    return "qishen";
                case Shoujibiaoxianleixing.None:
                    return "idle";
                default:
                    if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| shoujiType=" + shoujiType); }
                    break;
            }
            if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("出错不应该走到这"); }
            return string.Empty;
        }
    }
}
