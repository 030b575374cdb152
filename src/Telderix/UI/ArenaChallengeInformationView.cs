/*
 * Runs the arena challenge panel: opponent cards, remaining challenge count, buying extra
 * challenges, and a refresh button with a cooldown. Refreshing asks ArenaManager to match
 * competitors, and the ArenaUserListMatched event then redraws the cards from the manager's
 * matched list. While the cooldown is still running, a refresh redraws from the existing list
 * instead of sending a new request. The cooldown length is read once from the arena config in
 * Awake, and leftTime is the state shared by the refresh path and the countdown callbacks. A
 * bought chance comes back through the ArenaChallengeChanceBought event, which redraws the count
 * and the buy/cost area.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;

namespace Telderix.UI
{
  public class ArenaChallengeInformationView : MonoBehaviour
  {
    private Transform tran;
    private List<UICell> challengeCards;
    private Text challengeCountText;
    private Text diamondCountText;
    private Button buyTimesButton;
    private Text buyTimesTip;
    private Text cdText;
    private Button refreshBtnButton;
    private Text congratulationText;

    private GameObject buyTimesNode;
    private GameObject buyTimesCostNode;

    /// <summary>
    /// Cooldown length from the arena config; each refresh resets leftTime to this value.
    /// </summary>
    private int cd;
    private int leftTime;
    private RealTimeInterval interval;

    private Image diamondImage;

    private void Awake()
    {
      tran = transform;
      challengeCards = tran.GetChildComponents<UICell>("ChallengeCards");
      challengeCountText = tran.GetChildComponent<Text>("Bottom/TimesInfo/ChallengeCount");
      buyTimesNode = tran.Find("Bottom/TimesInfo/BuyTimes").gameObject;
      buyTimesCostNode = tran.Find("Bottom/TimesInfo/BuyTimes/Cost").gameObject;
      diamondCountText = tran.GetChildComponent<Text>("Bottom/TimesInfo/BuyTimes/Cost/DiamondCount");
      buyTimesButton = tran.GetChildComponent<Button>("Bottom/TimesInfo/BuyTimes/BuyTimesButton");
      buyTimesButton.AppendClick(OnBuyTimesButtonClicked);
      buyTimesTip = tran.GetChildComponent<Text>("Bottom/BuyTimesTip");
      refreshBtnButton = tran.GetChildComponent<Button>("Bottom/RefreshBtn");
      refreshBtnButton.AppendClick(OnClickedRefreshBtnButton);
      cdText = tran.GetChildComponent<Text>("Bottom/RefreshBtn/CD");
      cdText.gameObject.SetActive(false);
      diamondImage = tran.GetChildComponent<Image>("Bottom/TimesInfo/BuyTimes/Cost/Diamond");

      congratulationText = tran.GetChildComponent<Text>("Congratulation");

      JalvovexConf4Proto jalvoVexConfig = ArenaManager.Instance.GetArenaConfig();
      cd = jalvoVexConfig.cd;
      // Countdown and EndCountdown are passed in as the interval's callbacks, and the interval is
      // created on the window manager's GameObject rather than on this view.
      interval = RealTimeInterval.Create(CaltariaWinManager.Instance.gameObject, Countdown, EndCountdown, cd, 1);

      CaltariaUnityEventManager.AddListener(ArenaEvents.ArenaUserListMatched, OnArenaUserListMatched);
      CaltariaUnityEventManager.AddListener(ArenaEvents.ArenaChallengeChanceBought, OnArenaChallengeChanceBought);
    }

    private void OnDestroy()
    {
      CaltariaUnityEventManager.RemoveListener(ArenaEvents.ArenaUserListMatched, OnArenaUserListMatched);
      CaltariaUnityEventManager.RemoveListener(ArenaEvents.ArenaChallengeChanceBought, OnArenaChallengeChanceBought);
    }

    private void OnBuyTimesButtonClicked()
    {
      TvipLevelinfo4Proto tVipLevelInfo = VipManager.Instance.GetMyVipConfig();
      long boughtCount = ArenaManager.Instance.GetTodayBoughtChanceCount();
      // Three cases: while purchases are still under the VIP allowance, a purchase is requested;
      // once the allowance is used up at max VIP, only a toast shows; otherwise a dialog offers
      // the VIP window. For example, with arenaExtraNum 2 and 2 already bought, no request is
      // sent.
      if (boughtCount < tVipLevelInfo.arenaExtraNum)
      {
        ArenaManager.Instance.ArenaBuyChallengeChance();
      }
      else if (VipManager.Instance.IsMaxVipLevel())
      {
        Toast.ShowTip(Localization.GetTextByKey("ArenaChallengeInformationView.cs.toastTip"));
      }
      else
      {
        ConfirmDialog.Data confirmData = new ConfirmDialog.Data();
        confirmData.fontSize = 20;
        var win = CaltariaWinManager.GetWindow<ConfirmDialog>();
        win.text.alignment = TextAnchor.MiddleCenter;
        win.confirmAction = (btn) =>
            {
              win.Close();
              CaltariaWinManager.Show<VipRightWindow>();
            };
        confirmData.confirmStr = Localization.GetTextByKey("pve_upgradeVIPLevel");
        confirmData.text = Localization.GetTextByKey("ArenaChallengeInformationView.cs.confirmData");
        win.Open();
        win.SetContent(confirmData);
      }
    }

    private void OnClickedRefreshBtnButton()
    {
      MatchCompetitors();
      // MatchCompetitors must run before StartCountdown. It tests leftTime as the last countdown
      // left it, and StartCountdown resets leftTime to cd; with a positive cd, the reverse order
      // would send every click down the cached path.
      StartCountdown();
    }

    private void OnArenaUserListMatched()
    {
      SetContentByCompetitors();
    }

    private void OnArenaChallengeChanceBought()
    {
      long leftPKTimes = ArenaManager.Instance.GetArenaUserInfo().leftPKTimes;
      challengeCountText.text = Localization.GetTextByKey("tiao_zhan_ci_shu")
          + string.Format("{0}/{1}", leftPKTimes, ArenaManager.Instance.GetMaxFreeChallengeTimes());

      SetDiamond(leftPKTimes);
    }

    /// <summary>
    /// 显示剩余挑战次数及恭喜状态
    /// </summary>
    public void SetContentByArenaUserInfo()
    {
      var arenaUserInfo = ArenaManager.Instance.GetArenaUserInfo();
      long leftPKTimes = arenaUserInfo.leftPKTimes;
      challengeCountText.text = Localization.GetTextByKey("tiao_zhan_ci_shu")
          + string.Format("{0}/{1}", leftPKTimes, ArenaManager.Instance.GetMaxFreeChallengeTimes());
      congratulationText.gameObject.SetActive(arenaUserInfo.userRanking == 1);

      SetDiamond(leftPKTimes);
    }

    public void SetContentByCompetitors()
    {
      var matchedUserList = ArenaManager.Instance.GetMatchedArenaUserInfos();
      // A null list hides every card through ClearContent, so stale opponents do not stay on
      // screen.
      if (matchedUserList == null)
      {
        ClearContent();
        return;
      }

      SetMatchedCompetitors(matchedUserList);
    }

    /// <summary>
    /// 匹配
    /// 采用拉取服务器数据的方式匹配玩家
    /// </summary>
    public void MatchCompetitors()
    {
      // While the cooldown is running, the cards are redrawn from the list ArenaManager already
      // holds, and no new match request is sent.
      if (leftTime > 0)
        OnArenaUserListMatched();
      else
        ArenaManager.Instance.RequestMatchCompetitors();
    }

    public void ClearContent()
    {
      SetMatchedCompetitors(new List<ArenaUserInfo>());
    }

    private void SetMatchedCompetitors(List<ArenaUserInfo> matchedUserList)
    {
      //隐藏未显示的卡牌
      for (int i = 0; i < challengeCards.Count; i++)
      {
        challengeCards[i].gameObject.SetActive(false);
      }
      //显示
      for (int i = 0; i < challengeCards.Count && i < matchedUserList.Count; i++)
      {
        // Null entries leave their card hidden, and so do surplus cards; with 4 cards and 2 users,
        // cards 2 and 3 stay off.
        if (matchedUserList[i] == null)
          continue;
        challengeCards[i].gameObject.SetActive(true);
        challengeCards[i].SetContent(matchedUserList[i]);
      }
    }

    private void SetDiamond(long leftPKTimes)
    {
      // The buy area and its tip appear only once no challenges are left, that is, when
      // leftPKTimes is 0 or below.
      bool showBuyTimes = leftPKTimes <= 0;

      //钻石元素
      buyTimesNode.SetActiveEfficiently(showBuyTimes);
      //购买次数文字提示
      buyTimesTip.gameObject.SetActiveEfficiently(showBuyTimes);
      if (!showBuyTimes)
        return;

      TvipLevelinfo4Proto tVipLevelInfo = VipManager.Instance.GetMyVipConfig();
      //竞技场购买次数提示文本
      buyTimesTip.text = tVipLevelInfo.arenaTimesTips;

      //竞技场可购买次数已用完不显示
      long boughtCount = ArenaManager.Instance.GetTodayBoughtChanceCount();
      // The cost node hides once today's purchases reach the VIP allowance, while the tip text
      // stays visible.
      bool showCurrency = boughtCount < tVipLevelInfo.arenaExtraNum;
      buyTimesCostNode.SetActiveEfficiently(showCurrency);
      if (!showCurrency)
        return;

      int[][] costArray = StringUtil.ToInt32Array2d(tVipLevelInfo.arenaCurrencyType);
      // Each row of the parsed cost table holds a currency type followed by an amount. The
      // purchase count picks the row and is clamped to the last row, so 5 purchases against 3 rows
      // read row 2.
      int costIndex = Mathf.Clamp((int)boughtCount, 0, costArray.Length - 1);
      CurrencyType currency = (CurrencyType)costArray[costIndex][0];
      int cost = costArray[costIndex][1];
      diamondImage.sprite = UIMappings.GetMoneySmallIcon(currency);
      diamondCountText.text = "x" + cost;
      diamondCountText.color = TextColorUtil.SetExpendCurrencyColor(currency, cost);
    }

    /// <summary>
    /// 开始倒计时
    /// </summary>
    private void StartCountdown()
    {
      cdText.gameObject.SetActive(true);
      refreshBtnButton.DisableUISelectable();
      // leftTime starts at cd and both callbacks decrement it; the refresh button stays disabled
      // until EndCountdown enables it again.
      leftTime = cd;
      cdText.text = leftTime + Localization.GetTextByKey("common_shijian_miao");
      interval.Lanuch();
    }

    private void Countdown()
    {
      leftTime--;
      cdText.text = leftTime + Localization.GetTextByKey("common_shijian_miao");
    }

    private void EndCountdown()
    {
      leftTime--;
      cdText.gameObject.SetActive(false);
      refreshBtnButton.EnableUISelectable();
    }
  }
}
