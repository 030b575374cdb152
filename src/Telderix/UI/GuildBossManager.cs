/*
 * Serves as the client entry point for the legion boss raid. UI code calls its request methods,
 * which forward to a GuildBossNet created in Init, and its getters, which read the latest server
 * state from the GuildBossDataCenter and reshape it into UI entities. Requests for a boss
 * challenge and for the plunder list pass through CommonFightUtil.CheckBeforeEnterFight before
 * anything is sent. After a fight, the Request...FightResult methods flatten a report into
 * parallel id and damage lists plus a CommFightReport for upload. GetBossBaseInfo also caches the
 * fighting lineup, so GetFightMechas returns nothing useful until that call has run with data
 * present.
 */
using System.Collections.Generic;
using Telderix.DataCenter;
using Telderix.Net;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using net.telderix.utils;
namespace Telderix.UI {
public class GuildBossManager : GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager> {
   /// <summary>
   /// Created in Init. Every request method dereferences it, so none of them may run before Init.
   /// </summary>
   private Telderix.Net.GuildBossNet net;
   /// <summary>
   /// Written only by GetBossBaseInfo, and only when raid detail exists. Until then it stays null.
   /// </summary>
   private int[] fightMechas;
    /// <summary>
    /// Resolved through DataCenterManager on every access rather than cached, so it always reflects
    /// the manager's current data center.
    /// </summary>
    private GuildBossDataCenter dataCenter {
      get {
        return DataCenterManager.Instance.GetGuildBossDataCenter ();
      }
    }
   protected override void Init ()
    {
      base.Init ();
      this.net = new GuildBossNet ();
    }

    public void ArmyBossGetArmyBossRaidRankInfoList (int queryType)
    {
      this.net.RequestArmyBossGetArmyBossRaidRankInfoList (queryType);
    }

    public void HandleArmyBossGetArmyBossRaidRankInfoList (
      ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse resp)
    {
    }

    public void ArmyBossGetArmyBossRaidDetail ()
    {
      this.net.RequestArmyBossGetArmyBossRaidDetail ();
    }

    public void HandleArmyBossGetArmyBossRaidDetail (
      ArmyBossGetArmyBossRaidDetailProtoBufResponse resp)
    {
    }

    public void ArmyBossPushArmyBossPointChangeInfo ()
    {
      this.net.RequestArmyBossPushArmyBossPointChangeInfo ();
    }

    public void HandleArmyBossPushArmyBossPointChangeInfo (
      ArmyBossPushArmyBossPointChangeInfoProtoBufResponse resp)
    {
    }
    public void ArmyBossSpoliateOtherPlayer (
      List<int> mecha,
      int targetPlayerId)
    {
      this.net.RequestArmyBossSpoliateOtherPlayer (mecha, targetPlayerId);
    }

    public void HandleArmyBossSpoliateOtherPlayer (
      ArmyBossSpoliateOtherPlayerProtoBufResponse resp)
    {
    }

    public void ArmyBossChallengeArmyBoss (List<int> Mecha)
    {
      // The request is sent only from inside the callback handed to CheckBeforeEnterFight, so it
      // goes out only if and when that check invokes the callback.
      CommonFightUtil.CheckBeforeEnterFight (() =>
      {
        this.net.RequestArmyBossChallengeArmyBoss(Mecha);
      });
    }

    public void HandleArmyBossChallengeArmyBoss (
      ArmyBossChallengeArmyBossProtoBufResponse resp)
    {
    }
    public void ArmyBossPushNewestBossHPInfo (
      long damageCaused,
      long seq,
      int mechaId,
      int skillId)
    {
      this.net.RequestArmyBossPushNewestBossHPInfo (damageCaused, seq, mechaId, skillId);
    }

    public void HandleArmyBossPushNewestBossHPInfo (
      ArmyBossPushNewestBossHPInfoProtoBufResponse resp)
    {
    }

    public void ArmyBossGetArmyBossRaidLegionRankList ()
    {
      this.net.RequestArmyBossGetArmyBossRaidLegionRankList ();
    }

    public void HandleArmyBossGetArmyBossRaidLegionRankList (
      ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse resp)
    {
    }

    public void ArmyBossGetArmyBossRaidLegionTotalRankList ()
    {
      this.net.RequestArmyBossGetArmyBossRaidLegionTotalRankList ();
    }
    public void HandleArmyBossGetArmyBossRaidLegionTotalRankList (
      ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse resp)
    {
    }
    public void ArmyBossGetAvailableSpoliateList ()
    {
      // Gated the same way as the boss challenge: the plunder-list request lives only inside the
      // CheckBeforeEnterFight callback.
      CommonFightUtil.CheckBeforeEnterFight (() =>
      {
        this.net.RequestArmyBossGetAvailableSpoliateList();
      });
    }

    public void HandleArmyBossGetAvailableSpoliateList (
      ArmyBossGetAvailableSpoliateListProtoBufResponse resp)
    {
    }
    public void ArmyBossArmyBossChallengeResultUpload (
      List<int> mechaId,
      List<long> damage,
      int isWin,
      CommFightReport commFightReport)
    {
      // isWin arrives as an int, which RequestGuildBossFightResult sets to 1 for a win and 0
      // otherwise.
      this.net.RequestArmyBossArmyBossChallengeResultUpload (mechaId, damage, isWin, commFightReport);
    }
    public void HandleArmyBossArmyBossChallengeResultUpload (ArmyBossArmyBossChallengeResultUploadProtoBufResponse resp) { }

    public void HandleGuildBossFightReportTimeout() {
      // The boss-fight and plunder-fight timeout handlers both show the same PkTimeOutDialog and
      // pass it no data.
      CaltariaWinManager.Show<PkTimeOutDialog> ();
    }




    #region Logic Method
    public void ArmyBossArmyBossSpoliateResultUpload (
      List<int> mechaId,
      List<long> damage,
      int targetPlayerId,
      int isWin,
      CommFightReport commFightReport)
    {
      // Unlike the boss upload, this call also carries the plundered player's id.
      this.net.RequestArmyBossArmyBossSpoliateResultUpload (mechaId, damage, targetPlayerId, isWin, commFightReport);
    }
    public void HandleArmyBossArmyBossSpoliateResultUpload (
      ArmyBossArmyBossSpoliateResultUploadProtoBufResponse resp)
    {
    }

    public void HandleGuildRobFightReportTimeout () {
      CaltariaWinManager.Show<PkTimeOutDialog> ();
    }


    /// <summary>
    /// 取BossId
    /// </summary>
    /// <returns></returns>
    public int GetBossId()
    {
      // bossModel is a row id in the legion boss level table, and that row's bossId is what is
      // returned. Both the raid detail and the table row are assumed to exist.
      DataNotifyGetLegionBossRaidDetailChanged bossBaseInfo = this.dataCenter.GetBossBaseInfo();
      return TlegionBosslevel4ProtoArrayCsvHelper.GetById(bossBaseInfo.bossModel).bossId;
    }


    /// <summary>
    /// 取怪物出战列表
    /// </summary>
    /// <returns></returns>
    public int[] GetFightMechas () {

      // Returns the cached array itself rather than a copy, so a caller that edits it changes what
      // later callers see.
      return fightMechas;
    }

    /// <summary>
    /// 取boss怪物信息
    /// </summary>
    /// <returns></returns>
    public GuildBossMonsterEntity GetMonsterInfo(int id)
    {
      GuildBossMonsterEntity result = new GuildBossMonsterEntity();
      // id is a legion boss level row id. It is first mapped to a bossId, and that bossId then
      // keys the NPC table that supplies the model name and maximum HP.
      int bossId = TlegionBosslevel4ProtoArrayCsvHelper.GetById(id).bossId;

      TblfightNpcinfo4Proto byId = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(bossId);
      // If the NPC row is missing, the entity is returned with default field values, including a
      // bossId of 0.
      if (byId != null)
      {
        result.modelName = byId.assetName;

        result.maxHp = byId.attrShengmingshangxian;
        result.bossId = bossId;
      }
      return result;
    }

    /// <summary>
    /// 请求出战挑战boss
    /// </summary>
    /// <param name="mechas">出战怪物列表</param>
    public void ReqChallengeBoss(int[] mechas)
    {
      // The network layer takes a List, so the array is copied into a new one. Later edits to the
      // caller's array do not affect the request.
      List<int> fightMechas = new List<int>(mechas);
      this.ArmyBossChallengeArmyBoss(fightMechas);
    }

    /// <summary>
    /// 请求挑战boss战报
    /// </summary>
    /// <param name="report">战斗数据</param>
    public void RequestGuildBossFightResult(GuildBossReport report)
    {
      List<int> mechaId = new List<int>();
      List<long> damage = new List<long>();
      // Each damage entry is a key/value pair. The key goes to mechaId and the value to damage at
      // the same index, so the two lists stay parallel and equal in length. For example, pairs
      // (7,1200) and (9,800) become [7,9] and [1200,800].
      for (int index = 0; index < report.damages.Count; ++index)
      {
        mechaId.Add(report.damages[index].key);
        damage.Add(report.damages[index].value);
      }
      // The upload expects the outcome as an int: 1 for a win, 0 otherwise.
      int isWin = report.isWin ? 1 : 0;
      // Copies the ticket number, map, fight type and DPS info from the report into the shared
      // report shape that both upload requests use.
      CommFightReport commFightReport = new CommFightReport();
      commFightReport.pkTicketNo = report.pkFightNo;
      commFightReport.mapId = report.mapId;
      commFightReport.fightType = report.fightType;
      commFightReport.dpsInfo = report.dpsInfo;
      this.ArmyBossArmyBossChallengeResultUpload(mechaId, damage, isWin, commFightReport);
    }

    /// <summary>
    /// 请求掠夺玩家
    /// </summary>
    /// <param name="mechas">出战怪物列表</param>
    /// <param name="targetPlayerId">目标玩家Id</param>
    public void ReqRobPlayer(int[] mechas, int targetPlayerId)
    {
      List<int> fightMechas = new List<int>(mechas);
      this.ArmyBossSpoliateOtherPlayer(fightMechas, targetPlayerId);
    }

    /// <summary>
    /// 请求掠夺玩家战报
    /// </summary>
    /// <param name="report">战斗数据</param>
    public void RequestGuildRobFightResult(GuildRobReport report)
    {
      // Builds the same parallel lists as the boss result upload, then adds the report's targetId
      // as the plundered player.
      List<int> mechaId = new List<int>();
      List<long> damage = new List<long>();
      for (int index = 0; index < report.damages.Count; ++index)
      {
        mechaId.Add(report.damages[index].key);
        damage.Add(report.damages[index].value);
      }
      int targetPlayerId = report.targetId;
      int isWin = report.isWin ? 1 : 0;
      CommFightReport commFightReport = new CommFightReport();
      commFightReport.pkTicketNo = report.pkFightNo;
      commFightReport.mapId = report.mapId;
      commFightReport.fightType = report.fightType;
      commFightReport.dpsInfo = report.dpsInfo;
      this.ArmyBossArmyBossSpoliateResultUpload(mechaId, damage, targetPlayerId, isWin, commFightReport);
    }

    /// <summary>
    /// 取军团成员排名奖励 
    /// </summary>
    /// <returns></returns>
    public GuildBossRankingRewards[] GetGuildMemberRankingRewards()
    {
      // Produces one entry per config row, in table order. rankUp becomes rankingMin and rankDown
      // becomes rankingMax, so a row with rankUp 1 and rankDown 10 covers ranks 1 through 10. Its
      // rewardId is expanded by PackageManager.GetRewardInfos.
      List<TlegionArmygroupmemberrewad4Proto> list = TlegionArmygroupmemberrewad4ProtoArrayCsvHelper.GetList();
      GuildBossRankingRewards[] result = new GuildBossRankingRewards[list.Count];
      for (int index = 0; index < result.Length; ++index)
      {
        TlegionArmygroupmemberrewad4Proto groupmemberrewad4Proto = list[index];
        GuildBossRankingRewards rankingRewards = new GuildBossRankingRewards();
        rankingRewards.rankingMax = groupmemberrewad4Proto.rankDown;
        rankingRewards.rankingMin = groupmemberrewad4Proto.rankUp;
        rankingRewards.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos (groupmemberrewad4Proto.rewardId).ToArray ();
        result[index] = rankingRewards;
      }
      return result;
    }

    /// <summary>
    /// 取军团排名奖励 
    /// </summary>
    /// <returns></returns>
    public GuildBossRankingRewards[] GetGuidRankingRewards()
    {
      // Mirrors GetGuildMemberRankingRewards, but reads the legion-wide rank reward table instead
      // of the member table.
      List<TlegionArmygrouprankreward4Proto> list = TlegionArmygrouprankreward4ProtoArrayCsvHelper.GetList();
      GuildBossRankingRewards[] result = new GuildBossRankingRewards[list.Count];
      for (int index = 0; index < result.Length; ++index)
      {
        TlegionArmygrouprankreward4Proto groupmemberrewad4Proto = list[index];
        GuildBossRankingRewards rankingRewards = new GuildBossRankingRewards();
        rankingRewards.rankingMax = groupmemberrewad4Proto.rankDown;
        rankingRewards.rankingMin = groupmemberrewad4Proto.rankUp;
        rankingRewards.rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos (groupmemberrewad4Proto.rewardId).ToArray ();
        result[index] = rankingRewards;
      }
      return result;
    }

    /// <summary>
    /// 取伤害增幅的描述
    /// </summary>
    /// <returns></returns>
    public string GetPointMsg()
    {
      // The first record starts the string and each later one is placed in front of it with a
      // newline. Records [a, b, c] therefore become "c\nb\na", with the newest on top. An empty
      // list gives an empty string.
      List<string> pointRecord = this.dataCenter.GetPointRecord();
      string str1 = string.Empty;
      for (int index = 0; index < pointRecord.Count; ++index)
      {
        string str2 = pointRecord[index];
        if (str1 == string.Empty)
          str1 += str2;
        else
          str1 = str2 + "\n" + str1;
      }
      return str1;
    }

    /// <summary>
    /// 清除输出倍率描述
    /// </summary>
    public void ClearPointMsg()
    {
      this.dataCenter.ClearPointRecord();
    }

    /// <summary>
    /// Uses config row 1. The remaining HP is expressed in hundredths of a percent: maxHp 200000
    /// and curHp 50000 give 0.25 × 10000 = 2500. That value is tested against band 1, then band 2,
    /// with both bounds inclusive, and anything outside both gets the third multiple. maxHp must be
    /// nonzero for the ratio to mean anything.
    /// </summary>
    public int GetPointPlus(long maxHp, long curHp)
    {
      TlegionArmygroupboss4Proto byId = TlegionArmygroupboss4ProtoArrayCsvHelper.GetById(1);
      int num = Mathf.RoundToInt((float) (curHp / (double) maxHp * 10000.0));
      if (num <= byId.bloodIntervalUp1 && num >= byId.bloodIntervalLow1)
        return byId.integralMultiple1;
      return num <= byId.bloodIntervalUp2 && num >= byId.bloodIntervalLow2 ? byId.integralMultiple2 : byId.integralMultiple3;
    }

    /// <summary>
    /// 取boss基础信息
    /// </summary>
    /// <returns></returns>
    public GuildBossBaseInfo GetBossBaseInfo()
    {
      // When the data center has no raid detail, a default GuildBossBaseInfo is returned and the
      // cached fightMechas is left untouched.
      GuildBossBaseInfo result = new GuildBossBaseInfo();
      DataNotifyGetLegionBossRaidDetailChanged raidDetailChanged =
        this.dataCenter.GetBossBaseInfo();
      if (raidDetailChanged != null)
      {
        result.bossId = raidDetailChanged.bossModel;
        result.elementType = raidDetailChanged.buffType;
        result.damagePlus = raidDetailChanged.currentBonus;
        result.curBossHp = raidDetailChanged.bossLeftHP;
        result.guidMemberRanking = raidDetailChanged.legionBillboardPlayer;
        result.myPoint = raidDetailChanged.personalPoints;
        result.myRanking = raidDetailChanged.personalRank;
        // A negative todayEndTime is clamped to 0, so the remaining time shown is never below
        // zero.
        result.surplusTime = raidDetailChanged.todayEndTime >= 0L ? raidDetailChanged.todayEndTime : 0L;
        result.bossDieTime = raidDetailChanged.lastFinishedTime;
        result.bossCd = raidDetailChanged.lastChallengeTime;
        result.robCd = raidDetailChanged.lastSpoliatingTime;
        // ToArray runs twice, so the returned entity and the cached fightMechas field hold
        // separate arrays over the same ids.
        result.fightMechas = raidDetailChanged.mechas.ToArray ();
        fightMechas = raidDetailChanged.mechas.ToArray();
      }
      return result;
    }

    /// <summary>
    /// 取boss HP
    /// </summary>
    /// <returns></returns>
    public long GetBossHp()
    {
      return this.dataCenter.GetBossHp();
    }

    /// <summary>
    /// 取抢夺玩家数据
    /// </summary>
    /// <returns></returns>
    public GuildBossEvents.OnRobPlayerResultData GetRobResult()
    {
      DataNotifySpoliateOtherPlayerChanged robResult = this.dataCenter.GetRobResult();
      // The target's mechas are copied keeping only id, level and star level. Entries that are
      // null or have id 0 are skipped, and a null list yields an empty result.
      List<MechaInfo> targetPlayerMecha = robResult.targetPlayerMecha;
      List<MechaInfo> mechaInfoList1 = new List<MechaInfo>();
      for (int index = 0; targetPlayerMecha != null && index < targetPlayerMecha.Count; ++index)
      {
        MechaInfo mechaInfo = targetPlayerMecha[index];
        if (mechaInfo != null && mechaInfo.mechaId != 0)
        {
          MechaInfo mechaInfo1 = new MechaInfo();
          mechaInfo1.mechaId = mechaInfo.mechaId;
          mechaInfo1.level = mechaInfo.level;
          mechaInfo1.starLevel = mechaInfo.starLevel;
          mechaInfoList1.Add(mechaInfo1);
        }
      }
      List<MechaInfo> mechaInfoList2 = new List<MechaInfo>();
      // The player's own mecha ids are resolved to full MechaInfo through
      // HeroGrowManager.GetMecha, which checks active mechas before init mechas. Zero ids are
      // skipped.
      for (int index = 0; index < robResult.mecha.Count; ++index)
      {
        int mechaId = robResult.mecha[index];
        if (mechaId != 0)
        {
          MechaInfo mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(mechaId);
          mechaInfoList2.Add(mecha);
        }
      }
      // Rebuilds a response object carrying only playerId and enterFightData, so consumers receive
      // the same type a direct server reply would have.
      ArmyBossSpoliateOtherPlayerProtoBufResponse informationRequest = new ArmyBossSpoliateOtherPlayerProtoBufResponse();
      informationRequest.playerId = robResult.playerId;
      informationRequest.enterFightData = robResult.enterFightData;
      // canRob is true only when isAvailable is positive.
      return new GuildBossEvents.OnRobPlayerResultData()
      {
        canRob = robResult.isAvailable > 0,
        pid = robResult.playerId,
        timer = robResult.lastSpoliatedTime,
        mechaIds = mechaInfoList2,
        otherMechaIds = mechaInfoList1,
        enterFightData = robResult.enterFightData,
        resp=informationRequest
      };
    }

    /// <summary>
    /// 取战报列表
    /// </summary>
    /// <returns></returns>
    public List<ArmyBossRankRecord> GetRobList()
    {
      return this.dataCenter.GetRobList();
    }

    /// <summary>
    /// 取挑战玩家数据
    /// </summary>
    /// <returns></returns>
    public GuildBossEvents.OnChallengeBossResultData GetChallengeResult()
    {
      // canFight is true only when isAvailable is positive. A response object is rebuilt from
      // bossHp and enterFightData, following the same pattern as GetRobResult.
      DataNotifyChallengeLegionBossChanged challengeResult = this.dataCenter.GetChallengeResult();
      ArmyBossChallengeArmyBossProtoBufResponse informationRequest = new ArmyBossChallengeArmyBossProtoBufResponse();
      informationRequest.bossHp = challengeResult.bossHp;
      informationRequest.enterFightData = challengeResult.enterFightData;
      return new GuildBossEvents.OnChallengeBossResultData()
      {
        canFight = challengeResult.isAvailable > 0,
        cd = challengeResult.lastRaidingTime,
        mechaIds = challengeResult.Mecha.ToArray(),
        resp=informationRequest,
        enterFightData = challengeResult.enterFightData
      };
    }
    /// <summary>
    /// 取本军团排行榜 
    /// </summary>
    /// <returns></returns>
    public List<ArmyBossRankRecord> GetMemberRankList()
    {
      return this.dataCenter.GetMemberRankData();
    }

    /// <summary>
    /// 取全服军团排行榜
    /// </summary>
    /// <returns></returns>
    public GuildBossEvents.OnGetGuildRankingResultData GetGroupRankList()
    {
      GuildBossEvents.OnGetGuildRankingResultData data = new GuildBossEvents.OnGetGuildRankingResultData();
      // The data center fills the player's own entry and the list directly through out parameters
      // on the new result object.
      this.dataCenter.GetGroupRankData(out data.selfInfo, out data.data);
      return data;
    }

    /// <summary>
    /// 取个人排名榜
    /// </summary>
    /// <returns></returns>
    public List<ArmyBossRankRecord> GetPersonalRankList()
    {
      return this.dataCenter.GetPersonalRankData();
    }
    #endregion
  }
}
