/*
 * Wires the arena menu's five buttons in Awake, and each one opens its own window through
 * CaltariaWinManager: integral rewards, diary, top-ranking rewards, the arena store and the lucky
 * rank list. The view keeps no state beyond the cached transform.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace Telderix.UI
{
  public class ArenaMainMenuView : MonoBehaviour
  {
    private Transform tran;

    private void Awake()
    {
      tran = transform;
      // Each button is found by its child name under this transform, so these names must match the
      // prefab's hierarchy.
      Button integralBtn_Button = tran.GetChildComponent<Button>("IntegralBtn");
      integralBtn_Button.AppendClick(OnClickedIntegralBtnButton);
      Button journalBtn_Button = tran.GetChildComponent<Button>("JournalBtn");
      journalBtn_Button.AppendClick(OnClickedJournalBtnButton);
      Button rewardBtn_Button = tran.GetChildComponent<Button>("RewardBtn");
      rewardBtn_Button.AppendClick(OnClickedRewardBtnButton);
      Button shopBtn_Button = tran.GetChildComponent<Button>("ShopBtn");
      shopBtn_Button.AppendClick(OnClickedShopBtnButton);
      Button luckyRankBtn_Button = tran.GetChildComponent<Button>("LuckyRankBtn");
      luckyRankBtn_Button.AppendClick(OnClickedLuckyRankBtnButton);
    }

    private void OnClickedIntegralBtnButton()
    {
      CaltariaWinManager.Show<ArenaIntegralRewardWindow>();
    }

    private void OnClickedJournalBtnButton()
    {
      CaltariaWinManager.Show<ArenaDiaryWindow>();
    }

    private void OnClickedRewardBtnButton()
    {
      CaltariaWinManager.Show<ArenaTopRankingRewardWindow>();
    }

    private void OnClickedShopBtnButton()
    {
      // Opens the same StoreWindow class, with the Arena store type passed as its argument.
      CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.Arena);
    }

    private void OnClickedLuckyRankBtnButton()
    {
      CaltariaWinManager.Show<ArenaLuckyRankWindow>();
    }
  }
}
