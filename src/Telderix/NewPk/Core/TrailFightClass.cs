/*
 * Runs a trial fight against a boss. OnAwake stores the TrailFightData it is given and returns the
 * scene show parameters: the time limit, plus a preload list made of every player's mechas and the
 * boss model. OnStart must run after OnAwake. It builds the player collections as Camp01 and the
 * boss collection from the boss ids, turns on AI for Camp02 only, then places and shields both
 * sides. Every accessor goes through GetEnterFightData, which returns null until OnAwake has
 * received TrailFightData. CombatSettle reports the time left and the share of boss HP removed to
 * TrialManager, and OnQuitFight opens a window from a fixed jump code.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pk;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.modules.pk;
using UnityEngine;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.common;

namespace Telderix.NewPk.Core
{
    public class TrailFightClass : FightClass
    {
        /// <summary>
        /// Input handed to OnAwake: the fight entry data, the boss id used for the model preload
        /// and collection setup, and the boss attribute config id used for the boss and its
        /// shields.
        /// </summary>
        public class TrailFightData
        {
            public EnterFightData enterFightData;
            public int bossId;
            public int bossAttrConfigId;
        }
        TrailFightData trailFightData;
        /// <summary>
        /// Copy of the boss attribute config id, set in OnStart and exposed by GetBossAttrConfigId.
        /// It stays 0 until OnStart has run with valid data.
        /// </summary>
        int bossAttrConfigId;
        public TrailFightClass() { }

        public override void CombatSettle(bool isWin)
        {
            RoleCollection bossRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS);
            Role bossRole = bossRoleCollection.GetRoleByType(RoleType.BOSS);
            // Share of boss HP removed, in units of 1/10000, truncated by the int cast. For
            // example, normalized HP 0.25 gives (1 - 0.25) * 10000 = 7500.
            int damagePercent = (int)((1 - bossRole.GetNormailzeHp()) * 10000);

            PKFight4DpsInfo fightDpsInfo = GetPKFight4DpsInfo();
            // fightTime is the remaining time truncated to int, clamped so it is never negative.
            TrialReport trialReport = new TrialReport
            {
                fightTime = Math.Max((int)LogicTime.GetCurrent().GetLeftTime(), 0),
                damagePercent = damagePercent,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                dpsInfo = fightDpsInfo
            };

            GecaoMonoBehaviourSingleton4UnityGolbal<TrialManager>.Instance.TrialSubmitTrialResult(trialReport);
        }

        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }

        public override FightType GetFightType()
        {
            return FightType.TRIAL;
        }

        /// <summary>
        /// Logs and returns null when no TrailFightData was stored. Callers in this class
        /// dereference the result directly.
        /// </summary>
        protected override EnterFightData GetEnterFightData()
        {
            if (trailFightData != null)
            {
                return trailFightData.enterFightData;
            }
            Debug.LogError("TrailFightClass missed TrailFightData");
            return null;
        }

        /// <summary>
        /// Linear search on both zone id and player id. Returns null when no player matches.
        /// </summary>
        public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {

            List<PlayerFightEntity> playerList = GetEnterFightData().players;
            for (int i = 0; i < playerList.Count; i++)
            {
                PlayerFightEntity item = playerList[i];
                if (item.zoneId == zoneId && item.playerId == playerId)
                {
                    return item;
                }
            }

            return null;
        }

        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            // The `as` cast yields null for any other object type, which leaves the class without
            // data.
            this.trailFightData = beginPkresp as TrailFightData;

            PKPKMainLogicSceneShowParam showParam = new PKPKMainLogicSceneShowParam();
            showParam.fightClass = this;
            // The time limit shown in the scene is the same fightTime that GetFightLimitTime
            // returns.
            showParam.levelLimitTime = GetEnterFightData().fightTime;

            showParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());

            List<string> reslist = new List<string>();
            List<PlayerFightEntity> playerList = GetEnterFightData().players;
            for (int i = 0; i < playerList.Count; i++)
            {
                PlayerFightEntity item = playerList[i];
                List<MechaInfo4Fight> mechaInfo4Fights = item.mecha4Fights;
                for (int j = 0; j < mechaInfo4Fights.Count; j++)
                {
                    MechaInfo4Fight mechaInfo4Fight = mechaInfo4Fights[j];
                    FightResUtils.AppendResList4Mecha(mechaInfo4Fight.mechaId, reslist);
                }
            }

            // The boss model is appended after all the mecha resources. This reads trailFightData
            // directly rather than through GetEnterFightData.
            FightResUtils.AppendResList4Model(trailFightData.bossId, reslist);
            showParam.m_ResPreLoadInfo.resList = reslist;
            return showParam;
        }

        public override void OnStart(PkLogicManager pkLogicManager)
        {
            // Without data, nothing is built: no collections, positions or shields.
            if (this.trailFightData == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }
            // The steps run in order: collections first, because AI, positions and shields all
            // iterate over the collections created here.
            InitRoleCollections(pkLogicManager, GetEnterFightData().players, RoleCollectionType.Camp01);
            bossAttrConfigId = this.trailFightData.bossAttrConfigId;
            InitRoleCollections4Trail(pkLogicManager, trailFightData.bossId, trailFightData.bossAttrConfigId);
            // Only the boss side, Camp02, gets AI; Camp01 player collections are not enabled here.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            InitBlueSidePosition(pkLogicManager);
            InitRedSidePosition(pkLogicManager);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
        }
        public override void OnUpdate(float deltaTime) { }

        /// <summary>
        /// Every role in every Camp02 collection receives a shield from the boss attribute config,
        /// including collections flagged isZhaohuanguais.
        /// </summary>
        protected override void InitRedSideShield(PkLogicManager pkLogicManager)
        {
            for (int i = 0; i < pkLogicManager.GetRoleCollectionCount(); i++)
            {
                RoleCollection rc = pkLogicManager.GetRoleCollectionByIndex(i);
                if (rc.collectionType == RoleCollectionType.Camp02)
                {
                    for (int j = 0; j < rc.GetRoleCount(); j++)
                    {
                        Role r = rc.GetRoleByIndex(j);
                        r.InitShield(this.trailFightData.bossAttrConfigId);
                    }
                }
            }
        }

        public int GetBossAttrConfigId()
        {
            return bossAttrConfigId;
        }

        /// <summary>
        /// Parses the map's gongfangchushengdian points. For each Camp01 collection, it places only
        /// the first role of the SwitchableRoleCollection. The `as` cast gives null if the
        /// collection is not switchable. If SetCustom returns false, the role goes to a named scene
        /// object instead.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto goblinmap4Proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo customBirthPosInfo = new BLCustomBirthPosInfo();
            customBirthPosInfo.Parse(goblinmap4Proto.gongfangchushengdian);
            for (int i = 0; i < pkLogicManager.GetRoleCollectionCount(); i++)
            {
                RoleCollection rc = pkLogicManager.GetRoleCollectionByIndex(i);
                if (rc.collectionType == RoleCollectionType.Camp01)
                {
                    SwitchableRoleCollection sRoleCollection = rc as SwitchableRoleCollection;
                    Role myRole = sRoleCollection.GetFirstRole();
                    if (!customBirthPosInfo.SetCustom(myRole))
                    {
                        // Falls back to the scene object. The area is firstLevel, with 0 treated
                        // as 1; the point is 2 when levelOrder is 1, otherwise 1. For example,
                        // scene "Arena" with firstLevel 0 and levelOrder 1 looks up
                        // "Arena/BornPos/BornPos1/2".
                        int area = goblinmap4Proto.firstLevel == 0 ? 1 : goblinmap4Proto.firstLevel;
                        int pos = goblinmap4Proto.levelOrder == 1 ? 2 : 1;

                        GameObject birthPos = GameObject.Find(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/" + "BornPos/BornPos" + area + "/" + pos);
                        Vector3 position = Vector3.zero;

                        // When the object is missing, the role is placed at the origin and an
                        // error is logged.
                        if (birthPos != null)
                        {
                            position = birthPos.transform.position;
                        }
                        else
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("找不到目标：" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/" + "BornPos/BornPos" + area + "/" + pos);
                            }
                        }
                        // When levelOrder is 1 this side faces back and the red side faces
                        // forward, so the two sides face each other.
                        Vector3 forward = goblinmap4Proto.levelOrder == 1 ? Vector3.back : Vector3.forward;
                        // Height is forced to 0 whatever the scene object's y is.
                        position.y = 0;
                        myRole.SetPosition(position);
                        myRole.SetForward(forward);
                    }
                }
            }
        }
        /// <summary>
        /// The mirror of the blue side. It parses shoufangchushengdian, uses only Camp02
        /// collections not flagged isZhaohuanguais, and places only role index 0 of each.
        /// </summary>
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto goblinmap4Proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo customBirthPosInfo = new BLCustomBirthPosInfo();
            customBirthPosInfo.Parse(goblinmap4Proto.shoufangchushengdian);
            for (int i = 0; i < pkLogicManager.GetRoleCollectionCount(); i++)
            {
                RoleCollection rc = pkLogicManager.GetRoleCollectionByIndex(i);
                if (rc.collectionType == RoleCollectionType.Camp02 &&
                    !rc.isZhaohuanguais)
                {
                    Role myRole = rc.GetRoleByIndex(0);
                    if (!customBirthPosInfo.SetCustom(myRole))
                    {
                        int area = goblinmap4Proto.firstLevel == 0 ? 1 : goblinmap4Proto.firstLevel;
                        // The point choice is swapped relative to the blue side: 1 when levelOrder
                        // is 1, otherwise 2. For example, levelOrder 1 puts blue on point 2 and
                        // red on point 1 of the same area.
                        int pos = goblinmap4Proto.levelOrder == 1 ? 1 : 2;
                        GameObject birthPos = GameObject.Find(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/" + "BornPos/BornPos" + area + "/" + pos);
                        Vector3 position = Vector3.zero;

                        if (birthPos != null)
                        {
                            position = birthPos.transform.position;
                        }
                        else
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("找不到目标：" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/" + "BornPos/BornPos" + area + "/" + pos);
                            }
                        }
                        Vector3 forward = goblinmap4Proto.levelOrder == 1 ? Vector3.forward : Vector3.back;
                        position.y = 0;
                        myRole.SetPosition(position);
                        myRole.SetForward(forward);
                    }
                }
            }
        }

        /// <summary>
        /// The return screen is always the fixed trial jump code, whatever the fight's result.
        /// </summary>
        public override void OnQuitFight()
        {
            string jumpcode = FixedJumpPointUtil.GetTrailQuitReponeJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpcode);
        }
    }
}
