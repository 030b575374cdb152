/*
 * Caches ranking-season data pushed through CaltariaUnityEventManager and passes change notices on
 * to whoever listens. RegisterEvents subscribes five typed handlers; each stores the incoming
 * payload and then sends a parameterless event such as "OnPlayerInfoChanged", so listeners re-read
 * the data through the getters. Match results and fight reports are gated: a match result is kept
 * only while SetMatchStatus(true) has armed matching, and a fight report only when its teamId
 * equals that stored result's teamId, so the expected order is SetMatchStatus, then the result,
 * then the report. A rank-tier change is latched in isRankDanChanged and handed out once by
 * GetIfRankDanChanged. The three rank lists are plain caches that outside code fills and reads
 * through paired Set and Get methods.
 */
namespace Telderix.DataCenter
{
  public class RankingSeasonDataCenter : CaltariaDataCenterEnable
  {

    /// <summary>
    /// Each of these holds the last payload received and stays null until its first notify arrives.
    /// </summary>
    net.telderix.gecaoshoulie.mgameproto.rankingseason.PlayerRankingSeasonInfo                   playerRankingSeasonInfo;
    net.telderix.gecaoshoulie.mgameproto.rankingseason.DailyRankingSeasonInfo                    dailyRankingSeasonInfo;
    net.telderix.gecaoshoulie.mgameproto.rankingseason.WorldRankingSeasonInfo                    worldRankingSeasonInfo;
    net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged        fightReport;
    net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged        matchResult;
    /// <summary>
    /// The three list/self pairs are set only through the Set...RankInfo methods and are never
    /// filled by the notify handlers.
    /// </summary>
    System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo>  playerInfoList;
    net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo               selfInfo;
    System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo>  wangZheList;
    net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo               selfWangZheInfo;
    System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo>  dailyInfoList;
    net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo               selfDailyInfo;

    /// <summary>
    /// Holds the last non-zero result of CheckIfRankDanChange until GetIfRankDanChanged reads it
    /// and resets it to 0.
    /// </summary>
    int isRankDanChanged = 0;
    int oldRank = 0;
    int newRank = 0;
    /// <summary>
    /// Arms OnDataNotifyRankingSeasonMatchResultChanged; while false, incoming match results are
    /// ignored.
    /// </summary>
    bool isMatching = false;

    ~RankingSeasonDataCenter()
    {
      
    }

    /// <summary>
    /// UnregisterEvents must remove these same five name and handler pairs, so a key string changed
    /// here has to be changed there too.
    /// </summary>
    public void RegisterEvents()
    {
      Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerRankingSeasonInfoChanged>("OnDataNotifyPlayerRankingSeasonInfoChanged", OnDataNotifyPlayerRankingSeasonInfoChanged);
      Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyRankingSeasonInfoChanged>("OnDataNotifyDailyRankingSeasonInfoChanged", OnDataNotifyDailyRankingSeasonInfoChanged);
      Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorldRankingSeasonInfoChanged>("OnDataNotifyWorldRankingSeasonInfoChanged", OnDataNotifyWorldRankingSeasonInfoChanged);
      Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged>("OnDataNotifyRankingSeasonFightReportChanged", OnDataNotifyRankingSeasonFightReportChanged);
      Telderix.Common.CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged>("OnDataNotifyRankingSeasonMatchResultChanged", OnDataNotifyRankingSeasonMatchResultChanged);
    }

    public void UnregisterEvents()
    {
      Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerRankingSeasonInfoChanged>("OnDataNotifyPlayerRankingSeasonInfoChanged", OnDataNotifyPlayerRankingSeasonInfoChanged);
      Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyRankingSeasonInfoChanged>("OnDataNotifyDailyRankingSeasonInfoChanged", OnDataNotifyDailyRankingSeasonInfoChanged);
      Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorldRankingSeasonInfoChanged>("OnDataNotifyWorldRankingSeasonInfoChanged", OnDataNotifyWorldRankingSeasonInfoChanged);
      Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged>("OnDataNotifyRankingSeasonFightReportChanged", OnDataNotifyRankingSeasonFightReportChanged);
      Telderix.Common.CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged>("OnDataNotifyRankingSeasonMatchResultChanged", OnDataNotifyRankingSeasonMatchResultChanged);
    }

    private void OnDataNotifyPlayerRankingSeasonInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyPlayerRankingSeasonInfoChanged notify)
    {
      // With no cached info yet, oldRank is taken from the incoming rank itself, so old and new
      // are equal on the first notify; later notifies compare against the previously cached rank.
      if (null == playerRankingSeasonInfo)
      {
        oldRank = notify.playerRankingSeasonInfo.rank;
      }
      else if (null != playerRankingSeasonInfo)
      {
        oldRank = playerRankingSeasonInfo.rank;
      }
      playerRankingSeasonInfo = notify.playerRankingSeasonInfo;
      newRank = playerRankingSeasonInfo.rank;

      int danChangeType = Telderix.UI.RankingSeasonUtil.CheckIfRankDanChange(oldRank, newRank);
      // Only a non-zero result overwrites the latch, so a pending tier change survives later
      // notifies that report none until GetIfRankDanChanged consumes it.
      if (0 != danChangeType)
      {
        isRankDanChanged = danChangeType;
      }

      // The event is sent only when at least one listener is registered under this name; the same
      // check guards every Send in this class.
      if (Telderix.Common.CaltariaUnityEventManager.CheckListener("OnPlayerInfoChanged"))
      {
        Telderix.Common.CaltariaUnityEventManager.Send("OnPlayerInfoChanged");
      }
    }

    private void OnDataNotifyDailyRankingSeasonInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyDailyRankingSeasonInfoChanged notify)
    {
      dailyRankingSeasonInfo = notify.dailyRankingSeasonInfo;
      if (Telderix.Common.CaltariaUnityEventManager.CheckListener("OnDailyInfoChanged"))
      {
        Telderix.Common.CaltariaUnityEventManager.Send("OnDailyInfoChanged");
      }
    }

    private void OnDataNotifyWorldRankingSeasonInfoChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyWorldRankingSeasonInfoChanged notify)
    {
      worldRankingSeasonInfo = notify.worldRankingSeasonInfo;
      if (Telderix.Common.CaltariaUnityEventManager.CheckListener("OnWorldInfoChanged"))
      {
        Telderix.Common.CaltariaUnityEventManager.Send("OnWorldInfoChanged");
      }
    }

    private void OnDataNotifyRankingSeasonFightReportChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged notify)
    {
      // A report is dropped when no match result is held (before any match, or after
      // ClearMatchResult) or when its teamId differs; in both cases the previous fightReport stays
      // as it was.
      if (null != matchResult && matchResult.teamId == notify.teamId)
      {
        fightReport = notify;
        if (Telderix.Common.CaltariaUnityEventManager.CheckListener("OnFightReportChanged"))
        {
          Telderix.Common.CaltariaUnityEventManager.Send("OnFightReportChanged");
        }
      }
    }

    /// <summary>
    /// Call with true before requesting a match so the next match-result notify is accepted.
    /// </summary>
    public void SetMatchStatus(bool startMatch)
    {
      isMatching = startMatch;
    }

    /// <summary>
    /// Resets the match state, but fightReport is kept, so GetFightReport can still return the last
    /// accepted report.
    /// </summary>
    public void ClearMatchResult()
    {
      isMatching = false;
      matchResult = null;
    }

    private void OnDataNotifyRankingSeasonMatchResultChanged(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged notify)
    {
      // Only the first result after arming is stored: isMatching is cleared here, so further
      // results are ignored until SetMatchStatus(true) is called again. Each accepted result also
      // replaces matchResult, which changes the teamId that fight reports are checked against.
      if (isMatching)
      {
        isMatching = false;
        matchResult = notify;
        if (Telderix.Common.CaltariaUnityEventManager.CheckListener("OnMatchResultChanged"))
        {
          Telderix.Common.CaltariaUnityEventManager.Send("OnMatchResultChanged");
        }
      }
    }

    /// <summary>
    /// These getters return the stored references directly and return null until the matching
    /// notify has arrived.
    /// </summary>
    public net.telderix.gecaoshoulie.mgameproto.rankingseason.PlayerRankingSeasonInfo GetPlayerRankingSeasonInfo()
    {
      return playerRankingSeasonInfo;
    }

    public net.telderix.gecaoshoulie.mgameproto.rankingseason.DailyRankingSeasonInfo GetDailyRankingSeasonInfo()
    {
      return dailyRankingSeasonInfo;
    }

    public net.telderix.gecaoshoulie.mgameproto.rankingseason.WorldRankingSeasonInfo GetWorldRankingSeasonInfo()
    {
      return worldRankingSeasonInfo;
    }

    public net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonFightReportChanged GetFightReport()
    {
      return fightReport;
    }

    public net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingSeasonMatchResultChanged GetMatchResult()
    {
      return matchResult;
    }

    /// <summary>
    /// Keeps the caller's list reference rather than a copy, so later changes to that list show up
    /// in GetDanRankInfo.
    /// </summary>
    public void SetDanRankInfo(System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo> list,
      net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo info)
    {
      playerInfoList = list;
      selfInfo = info;
    }

    /// <summary>
    /// Both outputs are null until SetDanRankInfo has been called.
    /// </summary>
    public void GetDanRankInfo(out System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo> list
      , out net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo info)
    {
      list = playerInfoList;
      info = selfInfo;
    }

    /// <summary>
    /// Same caching pattern as SetDanRankInfo, kept in a separate pair of fields.
    /// </summary>
    public void SetWangZheRankInfo(System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo> list,
      net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo info)
    {
      wangZheList = list;
      selfWangZheInfo = info;
    }

    public void GetWangZheRankInfo(out System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo> list
      , out net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo info)
    {
      list = wangZheList;
      info = selfWangZheInfo;
    }

    public void SetDailyRankInfo(System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo> list,
      net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo info)
    {
      dailyInfoList = list;
      selfDailyInfo = info;
    }

    /// <summary>
    /// Returns whatever SetDailyRankInfo stored last, which may be null for either output.
    /// </summary>
    public void GetDailyRankInfo(out System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo> list
      , out net.telderix.gecaoshoulie.mgameproto.rankingseason.RankingSeasonPlayerRankInfo info)
    {
      list = dailyInfoList;
      info = selfDailyInfo;
    }

    /// <summary>
    /// Read-and-reset: for example, after one tier change, the first call returns its non-zero code
    /// and a second call returns 0 until another change is latched.
    /// </summary>
    public int GetIfRankDanChanged()
    {
      int danChangeType = isRankDanChanged;
      isRankDanChanged = 0;
      return danChangeType;
    }
  }
}
