/*
 * Hub window with seven cards, each opening one game mode: arena, boss, star craft, expedition,
 * ranking, unlimited mine and cross-server war. InitUI binds each card's button to a handler, and
 * SetPropPreview orders the cards and hides those ArenaChooseUtil reports as closed.
 * SetInnerContent, also used by RefreshContent, toggles each card's lock panel through the static
 * SetLockStatus, which BattleWindow reuses for its own cards. Every handler re-checks its unlock
 * condition, so a click on a locked card shows the requirement instead of opening anything.
 * Ranking takes two steps: OnRank requests season data, and the window opens on the next
 * OnPlayerInfoChanged event.
 */
using System;
using System.Collections.Generic;
using Telderix;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class ArenaChooseWindow : FullScreenWindow
    {
        private ButtonSimple backBtn;
        private CardEntity card1;
        private Transform cardTran1;
        private CardEntity card3;
        private Transform cardTran3;
        private CardEntity card4;
        private Transform cardTran4;
        private CardEntity card2;
        private Transform cardTran2;
        private CardEntity card5;
        private Transform cardTran5;
        private CardEntity card6;
        private Transform cardTran6;
        private CardEntity card7;
        private Transform cardTran7;

        private ScrollRect mScrollRect;
        private RectTransform cardsRoot;
        /// <summary>
        /// Set by OnRank and consumed by ShowRankingSeasonWindow; player info changes that do not
        /// follow a ranking click leave the ranking window closed.
        /// </summary>
        private bool rankSeasonRequested;

        private Button leftArrow;
        /// <summary>
        /// Same gate as the other handlers: if CanOpenGameFunc fails, show the unlock requirement
        /// and stop. The error id it returns is not used here.
        /// </summary>
        public void OnStarCraft()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.StarCraft, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.StarCraft);
                return;
            }
            var win = CaltariaWinManager.GetWindow<StarCraftMainWindow>();
            win.Open();
        }

        private Button rightArrow;
        /// <summary>
        /// Unlike OnUnlimitedMine and OnCrossServerWar, this opens the window and then calls
        /// SetContent(null) on it.
        /// </summary>
        public void OnArena()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.Arena, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.Arena);
                return;
            }
            var win = CaltariaWinManager.GetWindow<ArenaMainWindow>();
            win.Open().SetContent(null);
        }
        public void OnExpedition()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.Expedition, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.Expedition);
                return;
            }

            // The window opens only inside the callback, after level info has been fetched; the
            // response object passed in is not read.
            GecaoMonoBehaviourSingleton4UnityGolbal<ExpeditionManager>.Instance.GetExpeditionLevelInfo(delegate (IExtensible obj)
            {
                var win = CaltariaWinManager.GetWindow<ExpeditionMainWindow>();
                win.Open().SetContent(null);
            });
            
        }

        /// <summary>
        /// Only sends the boss user-info request; nothing in this method opens a window.
        /// </summary>
        public void OnBoss()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.ImBigBoss, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.ImBigBoss);
                return;
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ImBigBossGetUserInfo();
        }

        /// <summary>
        /// 点击排行按钮
        /// </summary>
        public void OnRank()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.RankGame, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.RankGame);
                return;
            }

            // Set before the request is sent, so the flag is already true when a resulting player
            // info change arrives.
            rankSeasonRequested = true;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonGetRankingSeasonInfo();
        }

        #region 排位赛

        /// <summary>
        /// 显示RankingSeasonWindow
        /// </summary>
        private void ShowRankingSeasonWindow()
        {
            // Bound to OnPlayerInfoChanged; it opens the window only once after a ranking request.
            if (!rankSeasonRequested)
            {
                return;
            }
            rankSeasonRequested = false;
            CaltariaWinManager.Show<RankingSeasonWindow>(null);
        }
        #endregion

        public void OnUnlimitedMine()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.UnlimitedMine, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.UnlimitedMine);
                return;
            }
            CaltariaWinManager.Show<UnlimitedMineMainWindow>(null);
        }

        /// <summary>
        /// Private, unlike the other handlers, but still reachable through the Card7 button bound
        /// in InitUI.
        /// </summary>
        private void OnCrossServerWar()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.CrossServerWar, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.CrossServerWar);
                return;
            }
            CaltariaWinManager.Show<CrossServerWarMainWindow>(null);
        }

        /// <summary>
        /// Looks up the back button, the scroll view and the arrow buttons, then the seven card
        /// transforms under UIGrid/Mask/Root. Card numbers here must match the ids in
        /// SetPropPreview and the Gamefunc values in SetInnerContent; for example, Card5 goes with
        /// OnRank, id 5 and RankGame.
        /// </summary>
        protected override void InitUI()
        {
            backBtn = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
            backBtn.AppendClick(BackOrGoToMainScene);

            mScrollRect = tran.GetChildComponent<ScrollRect>("UIGrid");
            leftArrow = tran.GetChildComponent<Button>("Arrows/LeftArrow");
            leftArrow.onClick.AddListener(OnClickLeftArrow);
            rightArrow = tran.GetChildComponent<Button>("Arrows/RightArrow");
            rightArrow.onClick.AddListener(OnClickRightArrow);

            cardTran1 = tran.Find("UIGrid/Mask/Root/Card1");
            cardTran2 = tran.Find("UIGrid/Mask/Root/Card2");
            cardTran3 = tran.Find("UIGrid/Mask/Root/Card3");
            cardTran4 = tran.Find("UIGrid/Mask/Root/Card4");
            cardTran5 = tran.Find("UIGrid/Mask/Root/Card5");
            cardTran6 = tran.Find("UIGrid/Mask/Root/Card6");
            cardTran7 = tran.Find("UIGrid/Mask/Root/Card7");

            card1 = new CardEntity(cardTran1.GetComponent<Button>(), OnArena);
            card2 = new CardEntity(cardTran2.GetComponent<Button>(), OnBoss);
            card3 = new CardEntity(cardTran3.GetComponent<Button>(), OnStarCraft);
            card4 = new CardEntity(cardTran4.GetComponent<Button>(), OnExpedition);
            card5 = new CardEntity(cardTran5.GetComponent<Button>(), OnRank);
            card6 = new CardEntity(cardTran6.GetComponent<Button>(), OnUnlimitedMine);
            card7 = new CardEntity(cardTran7.GetComponent<Button>(), OnCrossServerWar);
            SetPropPreview();
        }

        /// <summary>
        /// Maps card ids 1 to 7 to their transforms, asks ArenaChooseUtil for the display order and
        /// applies it as sibling indices. If the sorted list starts 3, 1, the Card3 transform
        /// becomes child 0 and Card1 becomes child 1. Each card is also shown or hidden according
        /// to IsCardOpen. GetSortList must return only ids from the list passed in, because the
        /// dictionary indexer throws KeyNotFoundException for any other id.
        /// </summary>
        private void SetPropPreview()
        {


            //预览窗口介绍
            var cards = new Dictionary<int, Transform>()
            {
                {1,cardTran1},
                {2,cardTran2},
                {3,cardTran3},
                {4,cardTran4},
                {5,cardTran5},
                {6,cardTran6},
                {7,cardTran7},
            };

            var originLst = new List<int> { 1, 2, 3, 4, 5, 6, 7 };
            var sortList = ArenaChooseUtil.GetSortList(originLst);
            for (int i = 0; i < sortList.Count; i++)
            {
                var lastIndex = sortList[i];
                var card = cards[lastIndex];
                card.SetSiblingIndex(i);
                card.gameObject.SetActiveEfficiently(ArenaChooseUtil.IsCardOpen(lastIndex));
            }

            // Every cell gets its id whether or not it is active, so hidden cards are filled in
            // too.
            cardTran1.GetComponent<ArenaChooseCardCell>().SetContent(1);
            cardTran2.GetComponent<ArenaChooseCardCell>().SetContent(2);
            cardTran3.GetComponent<ArenaChooseCardCell>().SetContent(3);
            cardTran4.GetComponent<ArenaChooseCardCell>().SetContent(4);
            cardTran5.GetComponent<ArenaChooseCardCell>().SetContent(5);
            cardTran6.GetComponent<ArenaChooseCardCell>().SetContent(6);
            cardTran7.GetComponent<ArenaChooseCardCell>().SetContent(7);
        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        protected override void OnClosed()
        {

        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnPlayerInfoChanged", ShowRankingSeasonWindow);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnPlayerInfoChanged", ShowRankingSeasonWindow);
        }

        /// <summary>
        /// Refreshes each card's lock overlay from its Gamefunc. The data argument is never read,
        /// which lets RefreshContent pass null.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            SetLockStatus(card1, Gamefunc.Arena);
            SetLockStatus(card2, Gamefunc.ImBigBoss);
            SetLockStatus(card3, Gamefunc.StarCraft);
            SetLockStatus(card4, Gamefunc.Expedition);
            SetLockStatus(card5, Gamefunc.RankGame);
            SetLockStatus(card6, Gamefunc.UnlimitedMine);
            SetLockStatus(card7, Gamefunc.CrossServerWar);
            return this;
        }

        public override void RefreshContent()
        {
            SetInnerContent(null);
        }

        public override void ClearContent()
        {

        }

        /// <summary>
        /// Decides whether a card is locked and what text to show: guild boss has its own rule, and
        /// every other function uses CanOpenGameFunc. When locked, the lock panel is shown with
        /// that text and a localized unlock label; otherwise the panel is hidden.
        /// </summary>
        public static void SetLockStatus(CardEntity ce, Gamefunc funcEnum)
        {
            //判断未开启
            bool lockFlag = false;
            string numberStr = string.Empty;
            if (funcEnum == Gamefunc.GuildBoss)
            {
                //公会试炼加入判断条件：是否已加入公会及等级
                TlegionBasetable4Proto temp = TlegionBasetable4ProtoArrayCsvHelper.GetList().Find(c => { return c.openLegionBoss != 0; });
                if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetArmyGroupId() <= 0 || GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.GroupDataCache.level < temp.level)
                {
                    lockFlag = true;
                    numberStr = Localization.GetTextByKey("jun_tuan_164") + temp.level;
                }
            }
            else
            {
                var gi = (int)funcEnum;
                var erroId = 0;
                // On failure, the out value is shown as the lock text; for example, 12 becomes
                // "12".
                var lockCondition = GamePlayerInfoManager.Instance.CanOpenGameFunc(gi, out erroId);
                if (lockCondition == false)
                {
                    lockFlag = true;
                    numberStr = String.Format("{0}", erroId);
                }
                else
                {
                    lockFlag = false;//不需要解锁
                }
            }

            if (lockFlag)
            {
                ce.lockPanel.gameObject.SetActive(true);
                // Paths are relative to the card's LockPanel child, and both texts are rewritten
                // on every call.
                var funcLevel = ce.lockPanel.GetChildComponent<Text>("TipsPanel/LockLevelText");
                funcLevel.text = numberStr;
                var unlockTitle = ce.lockPanel.GetChildComponent<Text>("TipsPanel/UnlockLabel");
                unlockTitle.text = Localization.GetTextByKey("ArenaChooseWindow.cs.unlockLabel");
            }
            else
            {
                ce.lockPanel.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 0 scrolls the horizontal view to its left end; OnClickRightArrow's 1 scrolls it to the
        /// right end.
        /// </summary>
        private void OnClickLeftArrow()
        {
            mScrollRect.horizontalNormalizedPosition = 0f;
        }

        private void OnClickRightArrow()
        {
            mScrollRect.horizontalNormalizedPosition = 1f;
        }
    }
}
