/*
 * Runs one expedition fight within the shared FightClass flow. OnAwake must run first: it stores
 * the start-fight response in pbRes, which every other method reads through GetEnterFightData, and
 * it returns the scene show parameter with a preload list of mecha resources. OnStart then builds
 * one camp from each of the first two player entries, turns on AI for the second camp, and places
 * and shields both sides. CombatSettle packs HP per mecha, shared energy, time left and DPS data
 * into a report for ExpeditionManager, and OnQuitFight opens a window from a default jump code.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.modules.pk;
using UnityEngine.SceneManagement;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.common;
using Telderix.UI;

namespace Telderix.NewPk.Core
{
    public class ExpeditionFightClass : FightClass
    {
        /// <summary>
        /// Assigned only in OnAwake; if the object passed there is not an
        /// ExpeditionStartFightProtoBufResponse, the cast leaves this null.
        /// </summary>
        private ExpeditionStartFightProtoBufResponse pbRes;

        public ExpeditionFightClass()
        {

        }

        /// <summary>
        /// Reads live state from PkLogicManager: the current role collection stands for our side
        /// and the Camp02 collection for the enemy, each turned into an id-to-HP list.
        /// </summary>
        public override void CombatSettle(bool isWin)
        {
            RoleCollection myRoleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            List<IntIntMapEntry> myHpMap = GetRoleCollectionIdHPMap(myRoleCollection);
            RoleCollection myenemyRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
            List<IntIntMapEntry> enemyHpMap = GetRoleCollectionIdHPMap(myenemyRoleCollection);
            PKFight4DpsInfo dpsInfo = GetPKFight4DpsInfo();
            // fightTime is the time left, cast to int and then clamped at 0, so an overrun such as
            // -1.7 s becomes -1 and then 0. pkTicket comes from the response's validateCode, while
            // pkFightNo and mapId come from the enter data.
            ExpeditionReport report = new ExpeditionReport
            {
                pkTicket = pbRes.validateCode,
                fightTime = Mathf.Max((int)LogicTime.GetCurrent().GetLeftTime(), 0),
                myMechaIdHPMap = myHpMap,
                vsMechaIdHpMap = enemyHpMap,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                myEnergy = myRoleCollection.GetSharedMpCrtValue(),
                vsEnergy = myenemyRoleCollection.GetSharedMpCrtValue(),
                dpsInfo = dpsInfo
            };
            GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.ExpeditionReportFightResult(report);
        }

        /// <summary>
        /// Same server value that OnAwake puts into levelLimitTime.
        /// </summary>
        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }

        public override FightType GetFightType()
        {
            return FightType.EXPEDITION;
        }

        /// <summary>
        /// Every other method reaches the enter data through here and uses the result without a
        /// null check. pbRes must therefore be set by OnAwake before any of them runs.
        /// </summary>
        protected override EnterFightData GetEnterFightData()
        {
            if (pbRes != null)
            {
                return pbRes.enterFightData;
            }
            Debug.LogError("ExpeditionFightClass missed ExpeditionStartFightProtoBufResponse");
            return null;
        }

        /// <summary>
        /// Linear search that needs both zoneId and playerId to match; returns null when no entry
        /// matches.
        /// </summary>
        public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {
            List<PlayerFightEntity> players = GetEnterFightData().players;
            for (int i = 0; i < players.Count; i++)
            {
                var player = players[i];
                if (player.zoneId == zoneId && player.playerId == playerId)
                {
                    return player;
                }
            }
            return null;
        }

        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            // Must come first, because each later line in this method reads the enter data through
            // pbRes.
            pbRes = beginPkresp as ExpeditionStartFightProtoBufResponse;
            PKPKMainLogicSceneShowParam showParam = new PKPKMainLogicSceneShowParam();
            showParam.fightClass = this;
            showParam.levelLimitTime = GetEnterFightData().fightTime;
            showParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
            // Collects resources for every mecha of every player, on both sides, so the scene can
            // preload them before the fight starts.
            List<string> resList = new List<string>();
            List<PlayerFightEntity> playerFights = GetEnterFightData().players;
            for (int i = 0; i < playerFights.Count; i++)
            {
                List<MechaInfo4Fight> mechaFights = playerFights[i].mecha4Fights;
                for (int j = 0; j < mechaFights.Count; j++)
                {
                    FightResUtils.AppendResList4Mecha(mechaFights[j].mechaId, resList);
                }
            }
            showParam.m_ResPreLoadInfo.resList = resList;    
            return showParam;
        }

        public override void OnStart(PkLogicManager pkLogicManager)
        {
            // Without a response there is no enter data, so setup stops after logging and no
            // collections are created.
            if (pbRes == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }
            // players[0] becomes Camp01 and players[1] becomes Camp02, each camp holding exactly
            // one player, so the enter data needs at least two entries.
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[0] }, RoleCollectionType.Camp01);
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[1] }, RoleCollectionType.Camp02);
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            // Positioning follows collection setup, because the Init*Position methods iterate the
            // collections already registered on the manager.
            InitBlueSidePosition(pkLogicManager);
            InitRedSidePosition(pkLogicManager);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
        }

        public override void OnUpdate(float deltaTime)
        {
        }

        /// <summary>
        /// Places the first role of each Camp01 collection. Birth points parsed from
        /// gongfangchushengdian win when SetCustom accepts the role; otherwise a marker object in
        /// the scene is used.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo posInfo = new BLCustomBirthPosInfo();
            posInfo.Parse(proto.gongfangchushengdian);
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection collection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (collection.collectionType != RoleCollectionType.Camp01)
                    continue;
                // The as cast assumes every Camp01 collection is a SwitchableRoleCollection.
                SwitchableRoleCollection switchableCollection = collection as SwitchableRoleCollection;
                Role role = switchableCollection.GetFirstRole();
                if (!posInfo.SetCustom(role))
                {                    
                    // A firstLevel of 0 is treated as 1. A levelOrder of 1 picks marker 2 and any
                    // other value picks marker 1. Example: active scene "Map", firstLevel 0,
                    // levelOrder 1 gives "Map/BornPos/BornPos1/2".
                    int firstLevel = proto.firstLevel == 0 ? 1 : proto.firstLevel;
                    int levelOrder = proto.levelOrder == 1 ? 2 : 1;
                    string objName = SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + levelOrder;
                    GameObject bornPos = GameObject.Find(objName);
                    // If the marker is missing, the role falls back to the origin and an error is
                    // logged.
                    Vector3 position = Vector3.zero;
                    if (bornPos != null)
                    {
                        position = bornPos.transform.position;
                    }
                    else
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + levelOrder);
                        }
                    }
                    // Blue faces back when levelOrder is 1 and forward otherwise. The red side
                    // uses the opposite direction in each case.
                    Vector3 forward = proto.levelOrder == 1 ? Vector3.back : Vector3.forward;
                    // Drops the marker's height so the role is placed at y = 0 whatever the
                    // marker's height.
                    position.y = 0;
                    role.SetPosition(position);
                    role.SetForward(forward, false);
                }
            }
        }

        /// <summary>
        /// Mirror of InitBlueSidePosition for Camp02, using shoufangchushengdian. A levelOrder of 1
        /// picks marker 1 and any other value picks marker 2, so in the fallback the two sides
        /// never share a marker. Example: firstLevel 0, levelOrder 1 gives
        /// "Map/BornPos/BornPos1/1".
        /// </summary>
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo posInfo = new BLCustomBirthPosInfo();
            posInfo.Parse(proto.shoufangchushengdian);
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection collection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (collection.collectionType != RoleCollectionType.Camp02)
                    continue;
                SwitchableRoleCollection switchableCollection = collection as SwitchableRoleCollection;
                Role role = switchableCollection.GetFirstRole();
                if (!posInfo.SetCustom(role))
                {
                    int firstLevel = proto.firstLevel == 0 ? 1 : proto.firstLevel;
                    int levelOrder = proto.levelOrder == 1 ? 1 : 2;
                    string objName = SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + levelOrder;
                    GameObject bornPos = GameObject.Find(objName);
                    Vector3 position = Vector3.zero;
                    if (bornPos != null)
                    {
                        position = bornPos.transform.position;
                    }
                    else
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + levelOrder);
                        }
                    }
                    Vector3 forward = proto.levelOrder == 1 ? Vector3.forward : Vector3.back;
                    position.y = 0;
                    role.SetPosition(position);
                    role.SetForward(forward, false);
                }
            }
        }

        public override void OnQuitFight()
        {
            // Uses the default jump code FixedJumpPointUtil provides for the end of an expedition
            // fight, then opens the matching window from within the fight scene.
            string enterCode = FixedJumpPointUtil.GetExpeditionFightEndDefaultReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(enterCode);
        }

    }
}
