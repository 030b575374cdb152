/*
 * Shows the reward list for the player's current arena rank, plus a rule button that opens
 * CommonRuleWindow. The rule window is filled in two parts: the player's current and best rank
 * with the matching reward, and a localized rule model that lists the rewards for ranks 1 through
 * 10. Both parts come from ArenaManager's user info and its rank reward lookups.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.arena;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
  public class ArenaRewardView : MonoBehaviour
  {
    private Transform tran;
    private UIFlowLayoutList rewardList;

    private void Awake()
    {
      tran = transform;
      rewardList = tran.GetChildComponent<UIFlowLayoutList>("RewardsFlowLayout");
      Button ruleBtn_Button = tran.GetChildComponent<Button>("RuleBtn");
      ruleBtn_Button.AppendClick(OnClickedRuleBtnButton);
    }

    private void OnClickedRuleBtnButton()
    {
      var window = CaltariaWinManager.GetWindow<CommonRuleWindow>();
      window.Open();
      //排名奖励说明文本
      ArenaUserInfo jalvoVexPlayerInfo = ArenaManager.Instance.GetArenaUserInfo();
      window.SetServerRankContent(jalvoVexPlayerInfo.userRanking, jalvoVexPlayerInfo.maxRanking,
          ArenaManager.Instance.GetRankGiftEntity(jalvoVexPlayerInfo.userRanking));
      RuleRankEntity model = new RuleRankEntity
      {
        titleCn = Localization.GetTextByKey("gui_ze"),
        titleEn = "RULE",
        rankRewardCn = Localization.GetTextByKey("jiang_li_shuo_ming"),
        rankRewardEn = "REWARD DESCRIPTION",
        rules = Localization.GetTextByKey("arena_rule_text"),
        gifts = new List<RuleRankGiftEntity>()
      };
      // Ranks that have no reward entry are skipped, so the gifts list can hold fewer than ten
      // entries.
      for (int i = 0; i < 10; i++)
      {
        RuleRankGiftEntity tRankGiftEntity =
            ArenaManager.Instance.GetRankGiftEntity(i + 1); //策划那边10名前的奖励都在这里，用UI呈现
        if (tRankGiftEntity == null)
          continue;
        model.gifts.Add(tRankGiftEntity);
      }
      window.SetLocalRanksContent(model);
    }

    public void SetContent()
    {
      ArenaUserInfo jalvoVexUserInfo = ArenaManager.Instance.GetArenaUserInfo();
      RuleRankGiftEntity rankReqard = ArenaManager.Instance.GetRankGiftEntity(jalvoVexUserInfo.userRanking);
      // If the current rank has no reward, the list is left untouched.
      if (rankReqard == null)
        return;
      // Unity cannot start a coroutine on an inactive GameObject. An inactive view therefore fills
      // the list at once, while an active one delays the fill by one frame through
      // DelayShowRewards.
      if (gameObject.activeInHierarchy)
      {
        StartCoroutine(DelayShowRewards(rankReqard.rankRewards));
      }
      else
      {//第一次打开界面时使用
        rewardList.SetContent(rankReqard.rankRewards);
      }
    }

    private IEnumerator DelayShowRewards(List<RewardEntity> rewards)
    {
      yield return null;
      rewardList.SetContent(rewards);
    }
  }
}
