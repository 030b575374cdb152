/*
 * Builds UI entities for army groups from protocol models and config tables, and reads the daily
 * time windows of army group events. ToListOfGroupSearchEntity sends each model through
 * ToGroupSearchEntity. ToGroupDetailEntity joins a detail record with its level row, its health
 * row and the next level's row. The time helpers parse config begin and over strings with
 * Convert.ToDateTime and keep only the time of day, in seconds since midnight. The float overloads
 * also return the current local time of day, taken from TimeUtil.serverTime, so callers can
 * compare all three values on one scale.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using Telderix.Common;
using net.telderix.utils;

namespace Telderix.UI
{
    /// <summary>
    /// 军团工具类
    /// </summary>
    public static class ArmyGroupUtil {

        /// <summary>
        /// Returns one entity per model, in input order; requestedIds is passed through to flag
        /// groups the player has already applied to.
        /// </summary>
        public static List<GroupSearchEntity> ToListOfGroupSearchEntity(List<ArmyGroupItemModel> groupModels, List<int> requestedIds){

            var entities=new List<GroupSearchEntity>();
            groupModels.ForEach(m=>{
                entities.Add(ToGroupSearchEntity(m,requestedIds));
            });
            return entities;
        }

        /// <summary>
        /// isCandidate is true only when requestedIds holds this group's id. maxMemberCount comes
        /// from the level config row keyed by armyGroupLevel; when that row is missing, an error is
        /// logged and maxMemberCount keeps its default value.
        /// </summary>
        public static GroupSearchEntity ToGroupSearchEntity(ArmyGroupItemModel m,List<int> requestedIds){

            var entity=new GroupSearchEntity();
            entity.groupId=m.armyGroupId;
            entity.groupName=m.armyGroupName;
            entity.memberCount=m.memberCount;
            entity.leaderName=m.commanderName;
            entity.isCandidate=requestedIds.Contains(m.armyGroupId);
            
            var lvEntity=TlegionBasetable4ProtoArrayCsvHelper.GetById(m.armyGroupLevel);
            if(lvEntity!=null){
                entity.maxMemberCount=lvEntity.legionPopulation;
            }else{
                Debug.LogError("ToGroupSearchEntity|找不到配置|id="+m.armyGroupId+"|groupLevel="+m.armyGroupLevel);
            }

            return entity;
        }


        public static GroupDetailEntity ToGroupDetailEntity(ArmyGroupDetailInfo me){
            // This level row also supplies the population cap, the team bonus and the disband
            // cooldown used below.
            var currentLvInfo=TlegionBasetable4ProtoArrayCsvHelper.GetById(me.armyGroupLevel);
           
            // 军团健康度
            var healthDesc = TlegionHealthdegree4ProtoArrayCsvHelper.GetById(Mathf.Max(1, (int)me.healthNum));

            // The health lookup above clamps its key to at least 1, so a health of 0 or below
            // reads row 1, while healthLevel keeps the raw value cast to int. groupEnrollment is
            // the member count over the level's population, so 12 members at a population of 30
            // gives "12/30". isDisbanding is true for any positive disbandTime, and autoAccept is
            // true only when the field equals 1.
            var entity=new GroupDetailEntity {
                groupdId = me.armyGroupId,
                groupName = me.armyGroupName,

                leader = me.commanderName,
                groupEnrollment = string.Format("{0}/{1}",me.crtMemberIds.Count,currentLvInfo.legionPopulation), // 军团人数
                rank = "" + me.rank,

                level = me.armyGroupLevel,
                teamBonus = currentLvInfo.teamAttributeIncrease, // 团队属性加成
                healthLevel = (int)me.healthNum, // 军团健康度
                heatlhTip = healthDesc != null ? healthDesc.healthDegreeExplain : string.Empty,

                announcement = me.noticeContent,

                disbandTime = me.disbandTime,
                isDisbanding = me.disbandTime > 0,
                autoAccept = me.autoAccept == 1,

                activityLimit = me.activityLimit,
                forceLimit = me.fightLimit,

                disbandCd=currentLvInfo.dissolutionTime,
                withDrawDisbandTime=me.withDrawDisbandTime,
                createTimeMills=me.createTimeMills
            };


            /// 计算升级进度条
            /// 如果已经是最后一条升级记录,则$"钱数/满级"
            /// 否则$"钱数/{下一级所需金额}"
            var lvlList = TlegionBasetable4ProtoArrayCsvHelper.GetList();
            // A level equal to the number of level rows counts as the top level and shows
            // localized text instead of a progress figure.
            if (me.armyGroupLevel == lvlList.Count)
            {
                entity.moneyupOfGrade = Localization.GetTextByKey("man_ji_le");
            }
            else
            {
                // Progress is the legion's money over the next level's upgradeExp, so level 3 with
                // 500 money and a level-4 upgradeExp of 2000 gives "500/2000".
                var nextLvInfo = TlegionBasetable4ProtoArrayCsvHelper.GetById(me.armyGroupLevel + 1);
                entity.moneyupOfGrade = string.Format("{0}/{1}", me.legionMoney, nextLvInfo.upgradeExp);
            }

            return entity;
        }


        /// <summary>
        /// 获取称谓名称
        /// </summary>
        /// <returns>The title name.</returns>
        /// <param name="titleId">Title identifier.</param>
        public static string GetTitleName(int titleId){
            // Returns empty when the position row is missing or is marked not to display
            // (whetherDisplay 0); otherwise it returns the position name.
            var entity=TlegionPositionchart4ProtoArrayCsvHelper.GetById(titleId);
            if(entity==null){
                return string.Empty;
            }

            if(entity.whetherDisplay==0){
                return string.Empty;
            }

            return entity.positionName;
        }

        /// <summary>
        /// Reads the same position table with the same rules as GetTitleName.
        /// </summary>
        public static string GetDutyName(int dutyId){
            var entity=TlegionPositionchart4ProtoArrayCsvHelper.GetById(dutyId);
            if(entity==null){
                return string.Empty;
            }

            if(entity.whetherDisplay==0){
                return string.Empty;
            }

            return entity.positionName;
        }

        public static string GetUnitySceneName(string sceneName){
            // Takes the first scene row whose sceneName matches exactly; returns empty when none
            // matches.
            var sceneInfo=TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s=>s.sceneName==sceneName);
            if(sceneInfo!=null){
                return sceneInfo.unitySceneName;
            }
            return string.Empty;
        }

        public static void GetBossStartTime(out int hour,out int minute){
            // Always reads row 1 of the boss table. Convert.ToDateTime parses with the current
            // culture and the date part is dropped, so "20:30" gives hour 20 and minute 30.
            var entity=TlegionArmygroupboss4ProtoArrayCsvHelper.GetById(1);
            DateTime time = Convert.ToDateTime(entity.beginTime);
            hour = time.TimeOfDay.Hours;
            minute = time.TimeOfDay.Minutes;
        }

        /// <summary>
        /// Both values are seconds since midnight, so "20:30:00" gives 73800.
        /// </summary>
        public static void GetBossTime(out double startSeconds,out double endSeconds){
            var entity=TlegionArmygroupboss4ProtoArrayCsvHelper.GetById(1);
            DateTime time = Convert.ToDateTime(entity.beginTime);
            startSeconds = time.TimeOfDay.TotalSeconds;

            time = Convert.ToDateTime(entity.overTime);
            endSeconds = time.TimeOfDay.TotalSeconds;
        }

        /// <summary>
        /// Same conversion as GetBossTime, using row 1 of the answer table.
        /// </summary>
        public static void GetQuestionTime(out double startSeconds,out double endSeconds){
            var entity=TlegionAnswer4ProtoArrayCsvHelper.GetById(1);
            DateTime time = Convert.ToDateTime(entity.beginTime);
            startSeconds = time.TimeOfDay.TotalSeconds;

            time = Convert.ToDateTime(entity.overTime);
            endSeconds = time.TimeOfDay.TotalSeconds;
        }

        /// <summary>
        /// Same conversion as GetBossTime, using row 1 of the crystal table.
        /// </summary>
        public static void GetRoastTime(out double startSeconds,out double endSeconds){
            var entity=TlegionArmygroupcrystallucleus4ProtoArrayCsvHelper.GetById(1);
            DateTime time = Convert.ToDateTime(entity.beginTime);
            startSeconds = time.TimeOfDay.TotalSeconds;

            time = Convert.ToDateTime(entity.overTime);
            endSeconds = time.TimeOfDay.TotalSeconds;
        }

        /// <summary>
        /// This float overload gets its begin and over strings from ArmyRoastUtil instead of
        /// reading a table directly.
        /// </summary>
        public static void GetQuestionTime(out float startSecond,out float endSecond,out float curSecond){
            GetSecondsByTimeString(ArmyRoastUtil.GetAnswerBeginTime(),ArmyRoastUtil.GetAnswerOverTime(), out startSecond, out endSecond, out curSecond);

        }

        public static void GetGroupBossTime(out float startSecond,out float endSecond,out float curSecond){
             var entity=TlegionArmygroupboss4ProtoArrayCsvHelper.GetById(1);
            GetSecondsByTimeString(entity.beginTime,entity.overTime, out startSecond, out endSecond, out curSecond);
        }

        public static void GetRoastTime(out float startSecond,out float endSecond,out float curSecond){
            GetSecondsByTimeString(ArmyRoastUtil.GetRoastBeginTime(),ArmyRoastUtil.GetRoastOverTime(), out startSecond, out endSecond, out curSecond);
        }

        /// <summary>
        /// Only the time of day is kept, so an over time after midnight gives an endSecond smaller
        /// than startSecond. curSecond treats serverTime as milliseconds since the Unix epoch,
        /// converts it to local time, then takes its seconds since midnight.
        /// </summary>
        private static void GetSecondsByTimeString(string beginTime,string overTime,out float startSecond,out float endSecond,out float curSecond){
            DateTime time = Convert.ToDateTime(beginTime);
            startSecond = (float)time.TimeOfDay.TotalSeconds;

            time = Convert.ToDateTime(overTime);
            endSecond = (float)time.TimeOfDay.TotalSeconds;

            var localTime = TimeUtil.Jan1st1970.AddMilliseconds(TimeUtil.serverTime).ToLocalTime(); //本地时间
            curSecond = (float)localTime.TimeOfDay.TotalSeconds;
        }

        /// <summary>
        /// Uses the same server-time conversion as GetSecondsByTimeString and returns only the
        /// local time of day in seconds.
        /// </summary>
        public static float GetLocalSeconds(){
            var localTime = TimeUtil.Jan1st1970.AddMilliseconds(TimeUtil.serverTime).ToLocalTime(); //本地时间
            return (float)localTime.TimeOfDay.TotalSeconds;
        }

    }
}
