/*
 * Runs one PVE map-level fight on top of FightClass, from the begin-fight response through setup,
 * per-frame upkeep, result reporting and the choice of what follows. OnAwake must run first: it
 * stores the begin response in pbRes, which nearly every other method reads through
 * GetEnterFightData or orgReqObj. OnAwake also builds chapterGameData from the map's goblin JSON
 * and returns scene parameters with a preload resource list. OnStart then spawns both camps,
 * places them, and sets up star conditions, bottles, shields and a beginner arrow. CombatSettle
 * reports the outcome to PVEManager, and OnQuitFight or OnReFight picks the next screen or fight.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Telderix.Common;
using Telderix.UI;
using net.telderix.chart;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Telderix.NewPk.Core
{
    public class PveFightClass : FightClass
    {
        /// <summary>
        /// Enemy spawn data parsed in OnAwake; OnStart stops early when it is null, before any role
        /// is created.
        /// </summary>
        private ChapterGameData chapterGameData;
        /// <summary>
        /// Begin-fight response set by OnAwake through an as-cast, so it is null if OnAwake
        /// received any other type; GetEnterFightData and the level-id getters all read it.
        /// </summary>
        private PVEBeginPkForMaplevelProtoBufResponse pbRes;
        public PveFightClass() { }
        /// <summary>
        /// Builds the PVE result from the level id, elapsed logic time and ticket number, wraps it
        /// with map, fight type and DPS data, and sends it to PVEManager.
        /// </summary>
        public override void CombatSettle(bool isWin)
        {
            var report = new PVEPKReport {
                level_id = pbRes.orgReqObj.level_id,
                pkUseTime = (int)(LogicTime.GetCurrent().GetUsedTime()),
                pkTicketNo = GetEnterFightData().pkTicketNo
            };
            
            // A loss is sent as -1, not 0.
            report.isSuccess = isWin ? 1 : -1;
            // Star results are gathered only on a win, so a loss sends an empty pkSuccSeqs.
            if (isWin) {
                List<BLPkStarCondition> pkStarConditionList = PkLogicManager.GetInstance().pkStarConditionList;
                // With no star conditions configured, a win still sends one entry, 0.
                if (pkStarConditionList.Count <= 0)
                {
                    report.pkSuccSeqs.Add(0);
                }
                else
                {
                    // Adds only the conditions that passed, in list order. Example: conditions 3,
                    // 5 and 7 with 3 and 7 passed send [3, 7]; if none passed, nothing is added.
                    for (int i = 0; i < pkStarConditionList.Count; i++)
                    {
                        BLPkStarCondition starCond = pkStarConditionList[i];
                        if (starCond.isPassed())
                        {
                            //玩家通关时所达成的星星条件
                            //starCond.conditionId就是服务器发过来的
                            report.pkSuccSeqs.Add(starCond.conditionId);
                        }
                    }
                }
            }
            PKFight4DpsInfo dpsInfo = GetPKFight4DpsInfo();
            // pkFightNo repeats the ticket number already held in baseReport.pkTicketNo.
            var reportPveSettle = new PVEReport {
                baseReport = report,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                dpsInfo =dpsInfo
            };
            // The XML dump and the caller's stack trace are built only when error logging is on,
            // which avoids the serialization cost otherwise.
            if(BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("PVE战斗上报:" + net.telderix.utils.StringUtil.toXML<Telderix.UI.PVEReport>(reportPveSettle) + new StackTrace(1, true));
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVEreportResultPK(reportPveSettle);
        }
        /// <summary>
        /// Same fightTime value that OnAwake puts into showParam.levelLimitTime.
        /// </summary>
        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }
        public override net.telderix.gecaoshoulie.mgameproto.common.FightType GetFightType()
        {
            return net.telderix.gecaoshoulie.mgameproto.common.FightType.PVE;
        }
        /// <summary>
        /// Logs and returns null when OnAwake has not stored a response; callers in this class use
        /// the result without a null check.
        /// </summary>
        protected override net.telderix.gecaoshoulie.mgameproto.common.EnterFightData GetEnterFightData()
        {
            if (pbRes != null)
            {
                return pbRes.enterFightData;
            }
            else
            {
                UnityEngine.Debug.LogError("PVEFightClass missed PVEBeginPkForMaplevelProtoBufResponse");
                return null;
            }
        }
        /// <summary>
        /// A level counts as a beginner level when any beginner-table row has a beginnerLevelId
        /// equal to it.
        /// </summary>
        public bool IsBeginnerFight()
        {
            int levelId = GetLevelId();
            TbeginnerTbeginner4Proto beginnerData = TbeginnerTbeginner4ProtoArrayCsvHelper.GetBy((TbeginnerTbeginner4Proto s) => { return s.beginnerLevelId == levelId; });
            if (null == beginnerData)
            {
                return false;
            }
            return true;
        }
        public int GetChapterType()
        {
            // Reads the chapter type from PVEManager's level info for the current level.
            return GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance. GetPveLevelInfo(pbRes.orgReqObj.level_id).chapterType;
        }
        public int GetLevelId()
        {
            return pbRes.orgReqObj.level_id;
        }
        /// <summary>
        /// Linear search that matches zoneId and playerId together; returns null when no player in
        /// the fight data matches both.
        /// </summary>
        public override net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {
            List<net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity> players = GetEnterFightData().players;
            for (int i = 0; i < players.Count; i++) {
                net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity playerInfo = players[i];
                if (playerInfo.zoneId == zoneId && playerInfo.playerId == playerId) {
                    return playerInfo;
                }
            }

            return null;
        }
        /// <summary>
        /// Order matters here: pbRes must be assigned before GetEnterFightData is called, and the
        /// goblin map row it yields supplies the quick-through flag, the spawn data and the monster
        /// list.
        /// </summary>
        public override net.telderix.gecaoshoulie.modules.pk.PKPKMainLogicSceneShowParam OnAwake(System.Object beginPkresp)
        {
            pbRes = beginPkresp as net.telderix.gecaoshoulie.mgameproto.pve.PVEBeginPkForMaplevelProtoBufResponse;
            net.telderix.gecaoshoulie.modules.pk.PKPKMainLogicSceneShowParam showParam = new net.telderix.gecaoshoulie.modules.pk.PKPKMainLogicSceneShowParam();
            TresGoblinmap4Proto goblinMapProto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            // Any positive isquickthrough value turns quick-through on.
            this.isQuickThrough = 0 < goblinMapProto.isquickthrough;
            chapterGameData = LogicUtils.GenChapterGameData(goblinMapProto.goblinJsonData);
            showParam.fightClass = this;
            //关卡信息。
            {
                
                // Level row and time limit both come from the requested level id in the stored
                // response.
                showParam.pveMapLevel = TpveMaplevel4ProtoArrayCsvHelper.GetById(pbRes.orgReqObj.level_id);
                showParam.levelLimitTime = GetEnterFightData().fightTime;
            }
            //战斗内资源预先配置数据
            {
                
                // Fills the preload info from the fight data first; resList then replaces whatever
                // resList it held.
                showParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
                List<string> resList = new List<string>();
				List<net.telderix.gecaoshoulie.mgameproto.common.PlayerFightEntity> players = GetEnterFightData().players;
                // Collects model resources for every mecha of every player, not only the local
                // one.
                for (int j = 0; j < players.Count; j++) {
                    List<net.telderix.gecaoshoulie.mgameproto.common.MechaInfo4Fight> mechaInfos = players[j].mecha4Fights;
                    for (int i = 0; i < mechaInfos.Count; i++) {
                        FightResUtils.AppendResList4Mecha(mechaInfos[i].mechaId, resList);
                    }
                }
				//导出战斗内所有怪物的所在模型路径
				int[] currentLevelMonsterIDs = MapLevelUtil.GetAllMonsterIDs(goblinMapProto.goblinJsonData);
                // Adds the model resources for each monster id found in the map's goblin JSON.
                for (int i = 0; i < currentLevelMonsterIDs.Length; i++) {
                    FightResUtils.AppendResList4Model(currentLevelMonsterIDs[i], resList);
                }
                
                //构建资源加载表
                showParam.m_ResPreLoadInfo.resList = resList;
            }
            return showParam;
        }
        /// <summary>
        /// Runs only after OnAwake. The steps depend on one another: both camps must exist before
        /// positions, shields and AI are applied, because those calls walk the role collections
        /// already added to pkLogicManager.
        /// </summary>
        public override void OnStart(PkLogicManager pkLogicManager)
        {
            if (null == pbRes) {
                if(BLDebug.isLogErrorEnabled )
                {
				    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }
            if (null == chapterGameData) {

                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve种怪信息没有带进来");
                }
                return;
            }
            var beforeTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            //初始化队伍
            InitRoleCollections(pkLogicManager, GetEnterFightData().players, RoleCollectionType.Camp01);

            var afterTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            if(BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - InitRoleCollections blue Pve  |realtimeSinceStartup" + Time.realtimeSinceStartup);
            }
            
            beforeTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            // This overload builds the enemy side from chapterGameData, while the first call
            // builds Camp01 from the players in the fight data.
            InitRoleCollections(pkLogicManager, chapterGameData);
            afterTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - InitRoleCollections Red Pve  |realtimeSinceStartup" + Time.realtimeSinceStartup);
            }
            
            beforeTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            // Only Camp02 gets AI turned on here; Camp01 is not enabled by this call.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            afterTime = net.telderix.utils.TimeUtil.currentTimeMillis();
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("[PerformanceCounter] - InitRoleCollections Red Pve  |realtimeSinceStartup" + Time.realtimeSinceStartup);
            }
            
            //设置友方boss 出生点
            InitBlueSidePosition(pkLogicManager);
            //设置敌方boss出生点
            InitRedSidePosition(pkLogicManager);
            //设置战斗过关星星条件
            InitPkStarConfition(GetEnterFightData().starRequest, GetEnterFightData().oldStar);
	        //设置能量瓶
            PkBottleManager.GetInstance().GenBottles(GetEnterFightData().recoveryId, GetEnterFightData().fightBatchData);
            //初始化队伍护盾
            InitBlueSideShield(pkLogicManager);
            // Shields are applied after positioning, once every collection is in place.
            InitRedSideShield(pkLogicManager);
            //生成新手引导箭头
            InitBeginnerGuideArrow();
            // Syncing once at start means type-3 levels begin with full MP, before the first
            // OnUpdate.
            SyncMpValue();
        }
        /// <summary>
        /// When the ranked-level row for configId has a positive buffball, adds a static,
        /// code-activated single-role collection that holds one BuffBall with a fixed effect name.
        /// </summary>
        private void InitBuffRoleCollections(PkLogicManager pkLogicManager, int configId)
        {
            TrankedgameRankedlevel4Proto protoConfig = TrankedgameRankedlevel4ProtoArrayCsvHelper.GetById(configId);
            if (0 < protoConfig.buffball)
            {
                SingleRoleCollection rc = new SingleRoleCollection(0, LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Static);
                rc.OnInitActivator(new RoleCollectionActivator(rc, RoleCollectionActiveType.ControlByCode, 0, 0f, string.Empty));
                BuffBall bbl = new BuffBall(rc, protoConfig.buffball, "effect_feedBack_energyBottle_013_01");
                rc.AddRole(bbl);
                pkLogicManager.AddRoleCollection(rc);
            }
        }
        /// <summary>
        /// Runs every frame, so on type-3 levels Camp01's MP is refilled every frame.
        /// </summary>
        public override void OnUpdate(float deltaTime)
        {
            SyncMpValue();
        }
        /// <summary>
        /// Only when PVEManager reports pk type 3 for this level, every role in each Camp01
        /// collection gets crtValue set to maxValue. Roles without an MP value are skipped, and
        /// other pk types leave MP untouched.
        /// </summary>
        protected void SyncMpValue()
        {
            int type = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPkType(pbRes.orgReqObj.level_id);
            //每回合回复MP
            if (type == 3)
            {
                int count = PkLogicManager.GetInstance().GetRoleCollectionCount();
                for (int i = 0; i < count; i++)
                {
                    RoleCollection rt = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                    if (rt.collectionType == RoleCollectionType.Camp01)
                    {
                        int cnt = rt.GetRoleCount();
                        for (int j = 0; j < cnt; j++)
                        {
                            Role r = rt.GetRoleByIndex(j);
                            MPValue mp = r.GetMPValue();

                            if (mp != null)
                            {
                                mp.crtValue = mp.maxValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Places the first role of each Camp01 collection. It tries the custom birth points parsed
        /// from gongfangchushengdian first and falls back to a scene marker only when SetCustom
        /// returns false.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto goblinMapProto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo customPosInfo = new BLCustomBirthPosInfo();
            customPosInfo.Parse(goblinMapProto.gongfangchushengdian);

            int count = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < count; i++)
            {
                RoleCollection rt = pkLogicManager.GetRoleCollectionByIndex(i);
                if (rt.collectionType == RoleCollectionType.Camp01)
                {
                    Role r = rt.GetRoleByIndex(0); // 默认每一个队伍里面只存在一个角色
                    if (!customPosInfo.SetCustom(r)) // 如果没有在配表里面配置出生点，日就取原来的出生点设置
                    {
                        // A firstLevel of 0 is treated as 1. A levelOrder of 1 picks marker child
                        // 2 and any other value picks child 1. Example: scene Map01, firstLevel 0
                        // and levelOrder 1 give Map01/BornPos/BornPos1/2, facing back.
                        int firstLevel = goblinMapProto.firstLevel == 0 ? 1 : goblinMapProto.firstLevel;
                        int levelOrder = goblinMapProto.levelOrder == 1 ? 2 : 1;
                        GameObject targetObj = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + levelOrder);
                        Vector3 bornPos = Vector3.zero;
                        // A missing marker leaves the role at the origin and logs the path that
                        // was looked up.
                        if (targetObj != null)
                        {
                            bornPos = targetObj.transform.position;
                        }
                        else if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + levelOrder);
                        }
                        Vector3 forward = goblinMapProto.levelOrder == 1 ? Vector3.back : Vector3.forward;
                        // Height is forced to 0 whatever the marker's y is.
                        bornPos.y = 0;
                        r.SetPosition(bornPos);
                        r.SetForward(forward, false);
                    }
                }
            }
        }
        /// <summary>
        /// Scatters the non-boss roles of Camp02 collections, skipping collections flagged
        /// isZhaohuanguais. Bosses keep their spawn positions.
        /// </summary>
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            // A new Random each call, with no fixed seed, so the layout differs between fights.
            System.Random rand = new System.Random();
            int count = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < count; i++)
            {
                RoleCollection rt = pkLogicManager.GetRoleCollectionByIndex(i);
                if (rt.collectionType == RoleCollectionType.Camp02 && !rt.isZhaohuanguais)
                {
                    int cnt = rt.GetRoleCount();
                    for (int j = 0; j < cnt; j++)
                    {
                        Role r = rt.GetRoleByIndex(j);
                        if (r.GetRoleType() != RoleType.BOSS)
                        {
                            // Next uses an exclusive upper bound, so the angle argument is 0 to
                            // 359 and the second argument is 0 to 7.
                            LogicUtils.SetRandomPoint(r, rand.Next(0, 360), rand.Next(0, 8));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same beginner-table lookup as IsBeginnerFight and does nothing for other
        /// levels.
        /// </summary>
        private void InitBeginnerGuideArrow()
        {
            // 如果是新手关卡，则显示新手引导箭头
            int levelId = GetLevelId();
            TbeginnerTbeginner4Proto beginnerData = TbeginnerTbeginner4ProtoArrayCsvHelper.GetBy((TbeginnerTbeginner4Proto s) => { return s.beginnerLevelId == levelId; });
            if (beginnerData != null)
            {
                // 生成目标点
                List<UnityEngine.Vector3> points = new List<Vector3>();
                List<int> Xs = beginnerData.guideArrowEndX;
                for (int i = 0; i < Xs.Count; ++i)
                {
                    // Pairs each X with the Z at the same index at height 0, so guideArrowEndZ
                    // must have at least as many entries as guideArrowEndX.
                    Vector3 point = new Vector3(Xs[i], 0, beginnerData.guideArrowEndZ[i]);
                    points.Add(point);
                }

                // 生成游戏事件
                SceneViewEvent viewEvent = SceneViewEvent.NewEvent();
                viewEvent.points = points;
                viewEvent.type = SceneViewEventType.BeginnerGuideArrow;

                // 发送游戏事件
                PKViewEventManager.Send<SceneViewEvent>(viewEvent);
            }
        }

        /// <summary>
        /// Chooses the jump code that opens after leaving the fight. Both default formats take a
        /// single argument: the level id in the first branch and the chapter index from PVEManager
        /// in the second.
        /// </summary>
        public override void OnQuitFight()
        {
            string jumpCode = string.Empty;
            if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsMapLevelPassiveBeforFight())
            {
                string defaultJump = FixedJumpPointUtil.GetPveFightEndDefaultReopenJumpCode();
                jumpCode = string.Format(defaultJump, pbRes.orgReqObj.level_id);
            }
            else
            {
                int chapterIndex = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.CheckIfIsTheLastChapter(pbRes.orgReqObj.level_id);
                string defaultJump = FixedJumpPointUtil.GetPveFightEndDefaultNewLevelOpenJumpCode();
                jumpCode = string.Format(defaultJump, chapterIndex);
            }
            
            // A pending finder jump string overrides the default and is cleared at once, so it
            // applies to one exit only.
            if (!string.IsNullOrEmpty(GamePlayerInfoManager.Instance.pveFightResultFinderJumpString))
            {
                jumpCode = GamePlayerInfoManager.Instance.pveFightResultFinderJumpString;
                GamePlayerInfoManager.Instance.pveFightResultFinderJumpString = string.Empty;
            }
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpCode);
        }

        /// <summary>
        /// Beginner levels move on to the first unpassed beginner level in table order, with a
        /// fixed mecha list. If all of them are passed, it exits as OnQuitFight does. Other levels
        /// replay the same level.
        /// </summary>
        public override void OnReFight()
        {
            List<int> mechaIds = new List<int>() { 0, 0, 0 };
            if (IsBeginnerFight())
            {
                List<TbeginnerTbeginner4Proto> beginnerDatas = TbeginnerTbeginner4ProtoArrayCsvHelper.GetList();
                if (0 < beginnerDatas.Count)
                {
                    for (int i = 0; i < beginnerDatas.Count; ++i)
                    {
                        TbeginnerTbeginner4Proto beginner = beginnerDatas[i];
                        bool pass = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(beginner.beginnerLevelId);
                        if (!pass)
                        {
                            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.BeginnerBeginPkForMaplevel(beginner.beginnerLevelId, new List<int>() { 10005, 0, 0 });
                            return;
                        }
                    }
                }
                OnQuitFight();
            }
            else
            {
                List<MechaInfo4Fight> mechaInfo4Fights = GetEnterFightData().players[0].mecha4Fights;
                // Copies at most three mecha ids from the first player and leaves the rest at 0.
                // Example: mechas 101 and 202 give [101, 202, 0].
                for (int i = 0; i < mechaInfo4Fights.Count && i < mechaIds.Count; ++i)
                {
                    mechaIds[i] = mechaInfo4Fights[i].mechaId;
                }
                GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.ReFightPVEBeginPkForMaplevel(pbRes.orgReqObj.level_id, mechaIds);
            }
        }
    }
}
