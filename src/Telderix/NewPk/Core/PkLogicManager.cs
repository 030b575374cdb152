/*
 * Runs the logic side of a PK fight. OnStart is a coroutine spread over three frames. It seeds the
 * player id map and the random seeds from the fight's init info, starts the fight class, activates
 * passive skills, and then starts the edge and trap managers. After that, OnUpdate advances the
 * scene state machine each tick. Unless the boss camera is showing or the fight has ended, it also
 * steps every role collection and sub-manager in a fixed order. The roleCollections list is the
 * shared state that the lookup, targeting and counting helpers scan, and sibling managers reach it
 * through GetInstance. A win or loss is settled only once, after a slowed-down delay.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class PkLogicManager
    {
        public BLCustomBirthPosInfo customBirthPosInfo;

        public BLSceneStateMachine stateMachine = new BLSceneStateMachine();
        public PkEdgeManager pkEdgeManager = new PkEdgeManager();
        public PkTrapManager pkTrapManager = new PkTrapManager();
        public WarningTipManager warningTipManager = new WarningTipManager();
        public LogicTime logicTime = new LogicTime();
        /// <summary>
        /// Set from the start params in OnStart and may be null; while it is null, the logging
        /// helpers write nothing to file and GetFrameIndex returns a fixed string.
        /// </summary>
        public PKFightInitInfo frameSyncInfo;
        public ConfigData configData = new ConfigData();
        /// <summary>
        /// Every collection in the fight. The lookups scan it in insertion order and return the
        /// first match, so the order decides which collection is found when several match.
        /// </summary>
        public List<RoleCollection> roleCollections = new List<RoleCollection>();
        /// <summary>
        /// Zone and player id of the local player, set in OnStart and read by GetCrtRoleCollection.
        /// </summary>
        private int _crtZoneId;
        private int _crtPlayerId;
        private FightClass _fightClass;
        /// <summary>
        /// Handed out as the same instance by GetData4Share on every call.
        /// </summary>
        private Data4Share data4Share = new Data4Share();
        public List<BLPkStarCondition> pkStarConditionList = new List<BLPkStarCondition>();
        public PkRCActivatorManager pkRCActivatorManager = new PkRCActivatorManager();
        public int armyBossDamageSeq;
        public long armyBossDamageCache;

        public PkCollisionManager pkCollisionManager = new PkCollisionManager();// 物理碰撞管理器
        public PkBottleManager pkBottleManager = new PkBottleManager();
        private List<RoleCollection> activatingWaitingRoleCollections = new List<RoleCollection>();

        public PkMoveGuideTargetManager pkMoveGuideTargetManager = new PkMoveGuideTargetManager();

        public float trapShowCycleTime;
        public int batchBirthCount;
        public long armyBossHpRealtimeReportNeed = 100000;

        // 陷阱触发器
        private List<BLTraper> trapers = new List<BLTraper>();

        // 兵数量变化引起的动态系数
        private RoleCoefficient roleCoefficient = new RoleCoefficient();
        /// <summary>
        /// Only updated while the state machine reports boss camera time, so it must be set before
        /// that state is entered.
        /// </summary>
        public Boss crtBoss;

        /// <summary>
        /// Resolves through PkSceneManager.Instance, so it needs a live PK scene; the static
        /// logging helpers check InstanceWithNotCreate before calling it.
        /// </summary>
        public static PkLogicManager GetInstance()
        {
            return PkSceneManager.Instance.pkLogicManager;
        }

        /// <summary>
        /// Read-only view of the fight class; it is null until OnStart has copied it from the start
        /// params.
        /// </summary>
        public FightClass fightClass
        {
            get { return _fightClass; }
        }

        /// <summary>
        /// Spreads setup over three frames with yield return null between the stages. An exception
        /// inside the try blocks is only logged, and the coroutine goes on to the next stage.
        /// </summary>
        public IEnumerator OnStart(PKPKMainLogicSceneShowParam pkParams, int crtZoneId, int crtPlayerId)
        {
            try
            {
                _crtZoneId = crtZoneId;
                _crtPlayerId = crtPlayerId;
                _fightClass = pkParams.fightClass;

                frameSyncInfo = pkParams.pkFightInitInfo;
                // Clears the previous fight's short index map before this fight's entries are
                // added; each shortIndex maps to a (zoneId, playerId) pair.
                FrameSyncDataArrayUtil.ReInitIdMap();
                if (frameSyncInfo != null)
                {
                    int i = 0;
                    while (i < frameSyncInfo.pkPlayerShortIndexInfo.Count)
                    {
                        PKFightPlayerShortIndexInfo ppsii = frameSyncInfo.pkPlayerShortIndexInfo[i];
                        FrameSyncDataArrayUtil.SetIdMap(ppsii.shortIndex, new KeyValuePair<int, int>(ppsii.zoneId, ppsii.playerId));
                        ++i;
                    }
                }

                // The config cache and the random seeds are reset before this fight's seeds are
                // added in list order, so seeds from an earlier fight are not carried over. With
                // no init info, or a null seed list, no seeds are added after the reset.
                ConfigUtils.ResetDic();
                RandomUtils.ResetRandomSeed();
                for (int i = 0; frameSyncInfo != null && frameSyncInfo.pkRandomSeeds != null && i < frameSyncInfo.pkRandomSeeds.Count; ++i)
                {
                    RandomUtils.AddRandomSeed(frameSyncInfo.pkRandomSeeds[i]);
                }
                
                pkEdgeManager.OnAwake();
                // The logic time limit comes from the fight class, and OnUpdate ends the fight
                // once GetLeftTime reaches zero or below.
                logicTime.limitTime = _fightClass.GetFightLimitTime();
            }
            catch (Exception ex)
            {
                Debug.LogError("PkLoigcManager初始化" + ex.ToString());
            }

            yield return null;
            // Runs one frame after the basic setup. Passive skills are activated only after it, so
            // they cover the roles and assistants that are in roleCollections at that point.
            _fightClass.OnStart(this);
            ActiveAllRolesBLPassiveSkills();
            yield return null;
            try
            {
                pkEdgeManager.OnStart();

                // The init state dump is built only when the static flag is on; Log2FileForce
                // would check the flag again anyway.
                if(isLog2FileForceEnable)
                {
                    Log2FileForce(this.GetDebugLogStr4Init());
                }
            }
            catch (Exception ex)
            {
                Debug.LogError("边界激活异常：" + ex.ToString());
            }
            try
            {
                pkTrapManager.OnStart();
            }
            catch (Exception ex)
            {
                Debug.LogError("边界初始化异常：" + ex.ToString());
            }

            // The server clock is started last, after the edge and trap managers have started.
            LogicTime.GetCurrent().StartServerTime();
        }

        private void OnBossTimeUpdate(float deltaTime)
        {
            crtBoss.OnUpdate(deltaTime);
        }

        /// <summary>
        /// The state machine is always advanced first. During boss camera time only the boss is
        /// updated. Otherwise the time-out, failure and success checks run in that order, and the
        /// first one that holds ends the tick without stepping anything else. Only a tick that
        /// passes all three checks steps the collections, the managers, the trapers and the
        /// coefficient.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("PkLogicManager.OnUpdate");
            stateMachine.OnUpdate(deltaTime);
            if (stateMachine.IsPkBossCameraTime())
            {
                OnBossTimeUpdate(deltaTime);
                ProfileSample.EndSample();
                return;
            }

            // Time-out is checked before failure and success, so a fight whose time is up goes to
            // the loss path even if its success condition also holds in that tick.
            if (LogicTime.GetCurrent().GetLeftTime() <= 0)
            {
                RunPkLoseByTimeOut();
                ProfileSample.EndSample();
                return;
            }

            if (fightClass.IsPkFail())
            {
                RunPkLose();
                ProfileSample.EndSample();
                return;
            }
            else if (fightClass.IsPkSucc())
            {
                RunPkWin();
                ProfileSample.EndSample();
                return;
            }

            // Count is read once before the loop, so a collection added during this loop is first
            // updated on the next tick.
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                roleCollections[n].OnUpdate(deltaTime);
            }
            pkEdgeManager.OnUpdate(deltaTime);
            pkTrapManager.OnUpdate(deltaTime);
            pkBottleManager.OnUpdate(deltaTime);
            pkMoveGuideTargetManager.OnUpdate(deltaTime);
            fightClass.OnUpdate(deltaTime);
            pkRCActivatorManager.OnUpdate(deltaTime);
            // Trapers are stepped in the order they were added through AddTraper.
            for(int i = 0; i < trapers.Count; ++i)
            {
                trapers[i].OnUpdate(deltaTime);
            }
            if(roleCoefficient != null)
            {
                roleCoefficient.OnUpdate();
            }
            ProfileSample.EndSample();
        }

        /// <summary>
        /// Shared by RunPkLose and RunPkWin. Whichever runs first sets it, and every later call to
        /// either one returns at once, so the fight result is settled only once.
        /// </summary>
        private bool _runPkLoseDone;
        /// <summary>
        /// A time-out goes through exactly the same path as any other loss.
        /// </summary>
        public void RunPkLoseByTimeOut()
        {
            RunPkLose();
        }

        /// <summary>
        /// Moves to PkStop, sends a motion blur lasting slowTime_win times slowRatio_win, and sets
        /// the logic time scale to slowRatio_win. After slowTime_win it settles with false and
        /// moves to PkShowResult. For example, slowTime_win 2 and slowRatio_win 0.5 give a blur
        /// value of 1.
        /// </summary>
        public void RunPkLose()
        {
            if(_runPkLoseDone)
            {
                return;
            }
            _runPkLoseDone = true;
            stateMachine.ChangeState(BLSceneState.PkStop);
            MotionBlurViewEvent mbvEvent = MotionBlurViewEvent.NewEvent(configData.gameSet.slowTime_win * configData.gameSet.slowRatio_win);
            PKViewEventManager.Send(mbvEvent);
            LogicTime.GetCurrent().timeScale = configData.gameSet.slowRatio_win;
            LogicTime.GetCurrent().DelayRunByTime(configData.gameSet.slowTime_win, () =>
            {
                fightClass.RunCombatSettle(false);
                stateMachine.ChangeState(BLSceneState.PkShowResult);
            });
        }

        /// <summary>
        /// Same sequence and the same gameSet values as RunPkLose, plus a win camera event sent
        /// after the blur; it settles with true.
        /// </summary>
        public void RunPkWin()
        {
            if(_runPkLoseDone)
            {
                return;
            }
            _runPkLoseDone = true;
            stateMachine.ChangeState(BLSceneState.PkStop);
            var mbvEvent = MotionBlurViewEvent.NewEvent(configData.gameSet.slowTime_win * configData.gameSet.slowRatio_win);
            PKViewEventManager.Send(mbvEvent);
            var fwcrEvent = FightWinCameraRolEvent.NewEvent();
            PKViewEventManager.Send(fwcrEvent);
            LogicTime.GetCurrent().timeScale = configData.gameSet.slowRatio_win;
            LogicTime.GetCurrent().DelayRunByTime(configData.gameSet.slowTime_win, () =>
            {
                fightClass.RunCombatSettle(true);
                stateMachine.ChangeState(BLSceneState.PkShowResult);
            });
        }

        /// <summary>
        /// Counts collections, not roles: only Batch collections of type Camp02 whose
        /// isZhaohuanguais flag is false.
        /// </summary>
        public int GetBatchAllCount()
        {
            int count = 0;
            for (int i = 0; i < roleCollections.Count; ++i)
            {
                if (roleCollections[i].GetRCType() == RCType.Batch 
                    && roleCollections[i].collectionType == RoleCollectionType.Camp02 && !roleCollections[i].isZhaohuanguais)
                {
                    ++count;
                }
            }
            return count;
        }

        public RoleCollection GetCrtRoleCollection()
        {
            return GetRoleCollectionById(_crtZoneId, _crtPlayerId);
        }

        public void ActiveRoleCollection(RoleCollection rc)
        {
            pkRCActivatorManager.Active(rc);
        }

        public static bool isLog2FileForceEnable = false;

        public void AddTraper(BLTraper traper)
        {
            trapers.Add(traper);
        }

        /// <summary>
        /// Returns the first collection that holds any role of the given type, checking each role
        /// by index; null if there is none.
        /// </summary>
        public RoleCollection GetRoleCollectionIncludes(RoleType roleType)
        {
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                var rc = roleCollections[n];
                for(int k=0,kmax=rc.GetRoleCount();k<kmax;++k)
                {
                    var role = rc.GetRoleByIndex(k);
                    if (role.GetRoleType() == roleType)
                    {
                        return rc;
                    }
                }
            }
            return null;
        }

        public RoleCollection GetRoleCollectionByType(RoleCollectionType roleCollectionType)
        {
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                var rc = roleCollections[n];
                if (rc.collectionType == roleCollectionType)
                {
                    return rc;
                }
            }
            return null;
        }

        /// <summary>
        /// No duplicate check is made, so adding the same collection twice makes the loops visit it
        /// twice.
        /// </summary>
        public void AddRoleCollection(RoleCollection roleCollection)
        {
            roleCollections.Add(roleCollection);
        }

        public int GetRoleCollectionCount()
        {
            return roleCollections.Count;
        }

        /// <summary>
        /// An out-of-range index returns null instead of throwing.
        /// </summary>
        public RoleCollection GetRoleCollectionByIndex(int index)
        {
            if (0 <= index && index < roleCollections.Count)
            {
                return roleCollections[index];
            }
            return null;
        }

        /// <summary>
        /// Matches on both zone id and collection id; GetCrtRoleCollection finds the local player's
        /// collection by passing the player id as collectionId.
        /// </summary>
        public RoleCollection GetRoleCollectionById(int zoneId, int collectionId)
        {
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                RoleCollection rc = roleCollections[n];
                if (rc.zoneId == zoneId && rc.collectionId == collectionId)
                {
                    return rc;
                }
            }
            return null;
        }

        public Role GetRoleById(int zoneId, int collectionId, int roleId)
        {
            RoleCollection rc = GetRoleCollectionById(zoneId, collectionId);
            if (rc != null)
            {
                return rc.GetRoleById(roleId);
            }
            return null;
        }

        /// <summary>
        /// Skips the finder's own collection, collections that are not its enemy, and inactive
        /// ones. From the rest it picks the fightable role with the smallest squared distance,
        /// which orders roles the same way as real distance without a square root. On equal
        /// distances the first role found is kept; the result is null when there is no candidate.
        /// </summary>
        public Role FindClosetEemeyRole(Role role)
        {
            float minDis = float.MaxValue;
            Role minDisRole = null;
            for (int i = 0; i < roleCollections.Count; ++i)
            {
                var eemeyRC = roleCollections[i];
                if (eemeyRC == role.roleCollection)
                {
                    continue;
                }
                if (!eemeyRC.IsMyEnemy(role.roleCollection))
                {
                    continue;
                }
                if (!eemeyRC.stateMachine.IsActived())
                {
                    continue;
                }
                // 在激活状态下，而且是敌对方
                for (int k = eemeyRC.GetRoleCount(), j = 0; j < k; ++j)
                {
                    Role eRole = eemeyRC.GetRoleByIndex(j);
                    if (!eRole.stateMachine.IsFightable())
                    {
                        continue;
                    }
                    float d = (eRole.GetPosition() - role.GetPosition()).sqrMagnitude;
                    if (d < minDis)
                    {
                        minDis = d;
                        minDisRole = eRole;
                    }
                }
            }
            return minDisRole;
        }

        /// <summary>
        /// Gathers fightable roles from active, non-Static enemy collections whose straight-line
        /// distance to center lies between minRange and maxRange, both ends included, and then
        /// picks one of them.
        /// </summary>
        public Role GetEnemyRoleRandomly(Role finder, Vector3 center, float minRange, float maxRange)
        {
            List<Role> targetRoles = new List<Role>();
            for (int i = 0; i < roleCollections.Count; ++i)
            {
                RoleCollection teamRC = roleCollections[i];
                if (!teamRC.stateMachine.IsActived())
                {
                    continue;
                }
                if (!teamRC.IsMyEnemy(finder.roleCollection))
                {
                    continue;
                }
                if (teamRC.collectionType == RoleCollectionType.Static)
                {
                    continue;
                }
                for (int k = teamRC.GetRoleCount(), j = 0; j < k; ++j)
                {
                    Role enemy = teamRC.GetRoleByIndex(j);
                    if (!enemy.stateMachine.IsFightable())
                    {
                        continue;
                    }
                    float d = Vector3.Distance(enemy.GetPosition(), center);
                    if (d < minRange || maxRange < d)
                    {
                        continue;
                    }
                    targetRoles.Add(enemy);
                }
            }

            // With zero or one candidate no random number is drawn, so the Common random stream
            // advances only when there is a real choice.
            if (targetRoles.Count == 0)
            {
                return null;
            }
            else if (targetRoles.Count == 1)
            {
                return targetRoles[0];
            }
            return targetRoles[RandomUtils.Range(0, targetRoles.Count, RandomKey.Common)];
        }

        public Data4Share GetData4Share()
        {
            return data4Share;
        }

        /// <summary>
        /// Matches collections exactly as GetRoleCollectionById does.
        /// </summary>
        RoleCollection GetRoleCollection(int zoneId, int collectionId)
        {
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                RoleCollection rc = roleCollections[n];
                if (rc.collectionId == collectionId && rc.zoneId == zoneId)
                {
                    return rc;
                }
            }
            return null;
        }

        Role GetRole(int zoneId, int collectionId, int roleId)
        {
            RoleCollection rc = GetRoleCollection(zoneId, collectionId);
            if (rc != null)
            {
                return rc.GetRoleById(roleId);
            }
            return null;
        }
        
        /// <summary>
        /// True when some Camp02 collection with the given edge tag reports that it is threatening;
        /// collections of other types with that tag are ignored.
        /// </summary>
        public bool IsThreatening(EdgeTag edgeTag)
        {
            for (int i = 0; i < roleCollections.Count; ++i)
            {
                RoleCollection rc = roleCollections[i];
                if (rc.GetEdgeTag() == edgeTag)
                {
                    if (rc.collectionType == RoleCollectionType.Camp02 && rc.IsThreatening())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first hostage with hp above zero in an active Camp01 collection, or null.
        /// </summary>
        public Hostage FindHostage()
        {
            for (int i = 0; i < roleCollections.Count; ++i)
            {
                var rc = roleCollections[i];
                if (rc.stateMachine.IsActived() && rc.collectionType == RoleCollectionType.Camp01)
                {
                    int count = rc.GetRoleCount();
                    for (int n = 0; n < count; ++n)
                    {
                        Role role = rc.GetRoleByIndex(n);
                        if (role.hpValue.crtValue > 0 && role.GetRoleType() == RoleType.Hostage)
                        {
                            return role as Hostage;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A null collection gives false. Only collections that rc counts as threatening enemies
        /// are checked, so with no such collections the answer is true.
        /// </summary>
        public bool IsAllEnimyDead(RoleCollection rc)
        {
            if (rc == null)
            {
                return false;
            }
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                RoleCollection erc = roleCollections[n];
                if (rc.IsMyThreateningEnemy(erc))
                {
                    if (!erc.IsAllRolesDead())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Compares by collection type, so rc itself and every other collection of the same type
        /// must have all their roles dead. A null collection gives false.
        /// </summary>
        public bool IsAllTeamDead(RoleCollection rc)
        {
            if (rc == null)
            {
                return false;
            }
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                RoleCollection erc = roleCollections[n];
                if (erc.collectionType == rc.collectionType)
                {
                    if (!erc.IsAllRolesDead())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Activates the passive skills of both the regular roles and the assistants of each
        /// collection, skipping null slots.
        /// </summary>
        private void ActiveAllRolesBLPassiveSkills()
        {
            for (int i = roleCollections.Count, n = 0; n < i; ++n)
            {
                RoleCollection rc = roleCollections[n];
                for (int k = rc.GetRoleCount(), j = 0; j < k; ++j)
                {
                    Role role = rc.GetRoleByIndex(j);
                    if (role != null)
                    {
                        role.passiveSkillProxy.OnActived();
                    }
                }
                for (int k = rc.GetAssistantCount(), j = 0; j < k; ++j)
                {
                    Role role = rc.GetAssistantByIndex(j);
                    if (role != null)
                    {
                        role.passiveSkillProxy.OnActived();
                    }
                }
            }
        }   
        
        /// <summary>
        /// Counts fightable roles in active Camp02 collections; when onlyPKRole is true, roles that
        /// are not PkRole are skipped.
        /// </summary>
        public int GetRedsideRoleCount(bool onlyPKRole = false)
        {
            int count = 0;
            for (int i = 0, imax = roleCollections.Count; i < imax; ++i)
            {
                var rc = roleCollections[i];
                if (rc.stateMachine.IsActived() && rc.collectionType == RoleCollectionType.Camp02)
                {
                    for (int j = 0, jmax = rc.GetRoleCount(); j < jmax; ++j)
                    {
                        var role = rc.GetRoleByIndex(j);
                        if (onlyPKRole && !(role is PkRole))
                        {
                            continue;
                        }
                        if (role.stateMachine.IsFightable())
                        {
                            count++;
                        }
                    }
                }
            }
            return count;
        }

        public bool IsBossTimeNeed()
        {
            return fightClass.GetFightType() == FightType.PVE 
                || fightClass.GetFightType() == FightType.GUARDBASE 
                || fightClass.GetFightType() == FightType.TRIAL;
        }

        /// <summary>
        /// Builds a one-line state dump: the session id or nosid, then the last input frame index
        /// or -1, then the logic time with eight decimals, then the current state, and finally the
        /// debug text of each collection that still has a living role.
        /// </summary>
        public string GetDebugLogStr()
        {
            var sb = new StringBuilder(512);
            if (frameSyncInfo != null)
            {
                sb.Append(frameSyncInfo.pkSessionId).Append("|");
            }
            else
            {
                sb.Append("nosid|");
            }
            var fsda = PkInputManager.Instance.lastFsda;
            if (fsda != null)
            {
                sb.Append(fsda.frameIndex).Append("|");
            }
            else
            {
                sb.Append("-1|");
            }
            sb.Append("time=").Append(logicTime.time.ToString("F8")).Append("|");
            sb.Append(stateMachine.GetCurrentState());
            for (int i = 0, imax = roleCollections.Count; i < imax; ++i)
            {
                var rc = roleCollections[i];
                if (!rc.IsAllRolesDead())
                {
                    rc.AppendDebugStr(sb);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same layout as GetDebugLogStr, with the collision manager and the trapers added after
        /// the session id; every collection is written, dead or not.
        /// </summary>
        public string GetDebugLogStr4Init()
        {
            var sb = new StringBuilder(512);
            if (frameSyncInfo != null)
            {
                sb.Append(frameSyncInfo.pkSessionId).Append("|");
            }
            else
            {
                sb.Append("nosid|");
            }
            sb.Append(pkCollisionManager);
            sb.Append(StringUtil.ToString(trapers));
            var fsda = PkInputManager.Instance.lastFsda;
            if (fsda != null)
            {
                sb.Append(fsda.frameIndex).Append("|");
            }
            else
            {
                sb.Append("-1|");
            }
            sb.Append("time=").Append(logicTime.time.ToString("F8")).Append("|");
            sb.Append(stateMachine.GetCurrentState());
            for (int i = 0, imax = roleCollections.Count; i < imax; ++i)
            {
                var rc = roleCollections[i];
                rc.AppendDebugStr4All(sb);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes only when a scene exists, frame sync info is set, and both the static flag and
        /// BLDebug.isLog2FileEnable are on. Each line is prefixed with frame and the GetFrameIndex
        /// text.
        /// </summary>
        public static void Log2FileForce(string logStr)
        {
            if (PkSceneManager.InstanceWithNotCreate != null && PkLogicManager.GetInstance().frameSyncInfo != null)
            {
                if (isLog2FileForceEnable)
                {
                    if (BLDebug.isLog2FileEnable)
                    {
                        BLDebug.Log2FileForce("frame" + PkLogicManager.GetFrameIndex() + "|" + logStr);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the last input's frame index and session id as index|sid|id. Otherwise it
        /// returns one of two fixed strings: one when no input data has arrived yet, the other when
        /// there is no scene or no frame sync info.
        /// </summary>
        public static string GetFrameIndex()
        {
            if (PkSceneManager.InstanceWithNotCreate != null && PkLogicManager.GetInstance().frameSyncInfo != null)
            {
                var fsda = PkInputManager.Instance.lastFsda;
                if (fsda != null)
                {
                    return fsda.frameIndex + "|sid|" + fsda.pkSessionId;
                }
                else
                {
                    return "-24991892";
                }
            }
            else
            {
                return "-24991893";
            }
        }

        /// <summary>
        /// Unlike GetFrameIndex, this does not need frame sync info. It returns -1 when no input
        /// data has arrived and -2 when no scene exists.
        /// </summary>
        public static int GetFrameIndexOnly()
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                var fsda = PkInputManager.Instance.lastFsda;
                if (fsda != null)
                {
                    return fsda.frameIndex;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return -2;
            }
        }
    }
}
