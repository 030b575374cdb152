/*
 * Runs a mine occupation fight between exactly two fight entries. players[0] becomes Camp01 and
 * players[1] becomes Camp02, and both are AI-controlled, so neither side is steered by input set
 * up here. OnAwake must run first, storing the UnlimitedMineFightData and returning the time limit
 * and mecha preload list. OnStart builds, places and shields both sides. Placement uses only the
 * map's custom birth points. CombatSettle sends a win/lose report together with the mine index to
 * UnlimitedMineManager, and OnQuitFight picks a return jump code based on where the fight UI was
 * opened from.
 */
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.gecaoshoulie.mgameproto.pk;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.common;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class UnlimitedMineFightClass : FightClass
    {
        /// <summary>
        /// Input handed to OnAwake: the fight entry data and the mine index. That index is sent
        /// with the settlement and formatted into the return jump codes.
        /// </summary>
        public class UnlimitedMineFightData
        {
            public EnterFightData enterFightData;
            public MineIndex mineIndex;
        }
        private UnlimitedMineFightData unlimitedMineFightData;

        public UnlimitedMineFightClass() { }

        public override void CombatSettle(bool isWin)
        {
            List<IntIntMapEntry> roleHpMap = GetRoleCollectionIdHPMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
            PKFight4DpsInfo fightDpsInfo = GetPKFight4DpsInfo();

            // pkResult is 1 for a win and 0 otherwise.
            CommFightReport commFightReport = new CommFightReport
            {
                pkResult = isWin ? 1 : 0,
                pkTicketNo = GetEnterFightData().pkTicketNo,
                fightType = GetFightType(),
                mapId = GetEnterFightData().mapId,
                dpsInfo = fightDpsInfo//根据结果拼装一个战斗结果
            };

            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.MineSeportOccupyFight(commFightReport, unlimitedMineFightData.mineIndex);
        }


        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }

        public override FightType GetFightType()
        {
            return FightType.MINE;
        }

        /// <summary>
        /// Logs and returns null when OnAwake received no UnlimitedMineFightData, including when
        /// the object was of another type. Callers here dereference the result without a check.
        /// </summary>
        protected override EnterFightData GetEnterFightData()
        {
            if (unlimitedMineFightData != null)
            {
                return unlimitedMineFightData.enterFightData;
            }
            Debug.LogError("UnlimitedMineFightClass missed UnlimitedMineFightData");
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

        /// <summary>
        /// Stores the input via an `as` cast. Unlike a boss fight, the preload list holds only the
        /// players' mecha resources.
        /// </summary>
        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            this.unlimitedMineFightData = beginPkresp as UnlimitedMineFightData;

            PKPKMainLogicSceneShowParam showParam = new PKPKMainLogicSceneShowParam();
            showParam.fightClass = this;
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

            showParam.m_ResPreLoadInfo.resList = reslist;
            return showParam;
        }

        public override void OnStart(PkLogicManager pkLogicManager)
        {
            if (this.unlimitedMineFightData == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }
            // Each side is built from a one-element list. This needs at least two player entries:
            // a list shorter than two throws ArgumentOutOfRangeException on index 1.
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity>() { GetEnterFightData().players[0] }, RoleCollectionType.Camp01);
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity>() { GetEnterFightData().players[1] }, RoleCollectionType.Camp02);
            // AI is enabled for both camps.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp01);
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            InitBlueSidePosition(pkLogicManager);
            InitRedSidePosition(pkLogicManager);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
        }
        public override void OnUpdate(float deltaTime) { }

        /// <summary>
        /// Every role in every Camp01 collection is passed to SetCustom with the parsed
        /// gongfangchushengdian points. The result is ignored and there is no scene-object fallback
        /// here.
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
                    for (int j = 0; j < rc.GetRoleCount(); j++)
                    {
                        Role myRole = rc.GetRoleByIndex(j);

                        customBirthPosInfo.SetCustom(myRole);
                    }
                }
            }
        }
        /// <summary>
        /// Same as the blue side but with shoufangchushengdian, over all roles of Camp02
        /// collections that are not flagged isZhaohuanguais.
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
                    for (int j = 0; j < rc.GetRoleCount(); j++)
                    {
                        Role myRole = rc.GetRoleByIndex(j);
                        customBirthPosInfo.SetCustom(myRole);
                    }
                }
            }
        }

        public override void OnQuitFight()
        {
            string jumpcode = FixedJumpPointUtil.GetUnlimitedMineFightEndDefaultReopenJumpCode();
            // The default jump code is kept unless the UI source is Occupy, which formats in the
            // area and point ids, or Revenge, which formats in only the area id.
            switch (GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.FightUISource)
            {
                case UnlimitedMineFightUISource.Occupy:
                    jumpcode = string.Format(FixedJumpPointUtil.GetUnlimitedMineFightEndOccupyReopenJumpCode(),unlimitedMineFightData.mineIndex.areaId, unlimitedMineFightData.mineIndex.pointId);
                    break;
                case UnlimitedMineFightUISource.Revenge:
                    jumpcode = string.Format(FixedJumpPointUtil.GetUnlimitedMineFightEndRevengetReopenJumpCode(), unlimitedMineFightData.mineIndex.areaId);
                    break;
            }
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpcode);
        }
    }
}
