/*
 * Second hub window with five cards: guard base, station, trial, guild boss and the HuoXingTanSuo
 * function. It follows ArenaChooseWindow's pattern, reusing the ArenaChooseUtil ordering in
 * SetPropPreview and the static SetLockStatus, with card ids 101 to 105. Each card handler checks
 * its unlock condition before opening a window. Guild boss instead checks the army group's boss
 * condition and sends a request; GuildBossWindow opens only when the OnGetGuildBossBaseInfoResult
 * event arrives. CardEntity, defined here, pairs a card button with its LockPanel child and is
 * also used by ArenaChooseWindow.
 */
using System.Collections.Generic;
using Telderix;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [DisallowMultipleComponent]
    public class BattleWindow : FullScreenWindow
    {
        private CardEntity card1;
        private Transform cardTran1;
        private CardEntity card2;
        private Transform cardTran2;
        private CardEntity card3;
        private Transform cardTran3;
        private CardEntity card4;
        private Transform cardTran4;


        private ScrollRect mScrollRect;
        private RectTransform cardsRoot;

        private Button leftArrow;

        private CardEntity card5;
        private Transform cardTran5;
        private Button rightArrow;

        protected override void RegisterEvent()
        {
            // The guild boss window is opened only by this event's handler, never directly by the
            // card click.
            CaltariaUnityEventManager.AddListener("OnGetGuildBossBaseInfoResult", OnGetGuildBossBaseInfoResult);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnGetGuildBossBaseInfoResult", OnGetGuildBossBaseInfoResult);
        }



        public void OnGuardBase()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.GuardBase, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.GuardBase);
                return;
            }
            CaltariaWinManager.Show<DefendBaseWindow>(null);
        }

        /// <summary>
        /// Skips the CanOpenGameFunc gate used by the other cards and relies on
        /// CheckArmyGroupBossCondition; when that returns false, no request is sent.
        /// </summary>
        public void OnShowGuildBoss()
        {
            if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.CheckArmyGroupBossCondition())
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.ArmyBossGetArmyBossRaidDetail();
            }
        }

        /// <summary>
        /// 前哨点
        /// </summary>
        private void OnStation()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.Station, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.Station);
                return;
            }
            CaltariaWinManager.Show<StationWindow>(null);
        }

        /// <summary>
        /// 活性探索
        /// </summary>
        private void OnTrialCallback()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.Trial, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.Trial);
                return;
            }
            OnTrial();
        }

        public void OnTrial()
        {
            CaltariaWinManager.Show<TrialMainWindow>(null);
        }

        /// <summary>
        /// 机体试炼
        /// </summary>
        private void OnHuoXingTanSuo()
        {
            int errorId = 0;
            if (GamePlayerInfoManager.Instance.CanOpenGameFunc((int)Gamefunc.HuoXingTanSuo, out errorId) == false)
            {
                GamePlayerInfoManager.Instance.ShowUnlockCondition((int)Gamefunc.HuoXingTanSuo);
                return;
            }
            CaltariaWinManager.Show<MechaGrowthReformResDialog>(null);

        }


        private void OnClickLeftArrow()
        {
            mScrollRect.horizontalNormalizedPosition = 0f;
        }

        private void OnClickRightArrow()
        {
            mScrollRect.horizontalNormalizedPosition = 1f;
        }

        /// <summary>
        /// Reads the base info held by GuildBossManager and passes it to the window as its data.
        /// </summary>
        private void OnGetGuildBossBaseInfoResult()
        {
            GuildBossBaseInfo guildInfo = GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.GetBossBaseInfo();
            CaltariaWinManager.Show<GuildBossWindow>(guildInfo);
        }

        /// <summary>
        /// SetPropPreview runs before the scroll view and arrows are looked up; it touches only the
        /// card transforms, so that order does not affect it.
        /// </summary>
        protected override void InitUI()
        {
            var backBtn = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
            backBtn.AppendClick(BackOrGoToMainScene);
            cardTran1 = tran.Find("UIGrid/Mask/Root/Card1");
            cardTran2 = tran.Find("UIGrid/Mask/Root/Card2");
            cardTran3 = tran.Find("UIGrid/Mask/Root/Card3");
            cardTran4 = tran.Find("UIGrid/Mask/Root/Card4");
            cardTran5 = tran.Find("UIGrid/Mask/Root/Card5");

            card1 = new CardEntity(cardTran1.GetComponent<Button>(), OnGuardBase);
            card2 = new CardEntity(cardTran2.GetComponent<Button>(), OnStation);
            card3 = new CardEntity(cardTran3.GetComponent<Button>(), OnTrialCallback);
            card4 = new CardEntity(cardTran4.GetComponent<Button>(), OnShowGuildBoss);
            card5 = new CardEntity(cardTran5.GetComponent<Button>(), OnHuoXingTanSuo);

            SetPropPreview();

            mScrollRect = tran.GetChildComponent<ScrollRect>("UIGrid");
            leftArrow = tran.GetChildComponent<Button>("Arrows/LeftArrow");
            leftArrow.onClick.AddListener(OnClickLeftArrow);
            rightArrow = tran.GetChildComponent<Button>("Arrows/RightArrow");
            rightArrow.onClick.AddListener(OnClickRightArrow);
        }




        /// <summary>
        /// Same ordering and visibility logic as ArenaChooseWindow, with ids 101 to 105.
        /// GetSortList must return only these ids, or the dictionary lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private void SetPropPreview()
        {

            var cards = new Dictionary<int, Transform>()
            {
                {101,cardTran1},
                {102,cardTran2},
                {103,cardTran3},
                {104,cardTran4},
                {105,cardTran5},
            };

            var originLst = new List<int> { 101, 102, 103, 104, 105 };
            var sortList = ArenaChooseUtil.GetSortList(originLst);
            for (int i = 0; i < sortList.Count; i++)
            {
                var lastIndex = sortList[i];
                var card = cards[lastIndex];
                card.SetSiblingIndex(i);
                card.gameObject.SetActiveEfficiently(ArenaChooseUtil.IsCardOpen(lastIndex));
            }

            cardTran1.GetComponent<ArenaChooseCardCell>().SetContent(101);
            cardTran2.GetComponent<ArenaChooseCardCell>().SetContent(102);
            cardTran3.GetComponent<ArenaChooseCardCell>().SetContent(103);
            cardTran4.GetComponent<ArenaChooseCardCell>().SetContent(104);
            cardTran5.GetComponent<ArenaChooseCardCell>().SetContent(105);

        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        protected override void OnClosed()
        {

        }

        /// <summary>
        /// Card 4 passes GuildBoss, the one value SetLockStatus checks with the army group rule
        /// instead of CanOpenGameFunc.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            ArenaChooseWindow.SetLockStatus(card1, Gamefunc.GuardBase);
            ArenaChooseWindow.SetLockStatus(card2, Gamefunc.Station);
            ArenaChooseWindow.SetLockStatus(card3, Gamefunc.Trial);
            ArenaChooseWindow.SetLockStatus(card4, Gamefunc.GuildBoss);
            ArenaChooseWindow.SetLockStatus(card5, Gamefunc.HuoXingTanSuo);
            return this;
        }

        public override void RefreshContent()
        {
            SetInnerContent(null);
        }

        public override void ClearContent()
        {

        }

    }
    /// <summary>
    /// Binds a callback to a card button and keeps the button's LockPanel child for SetLockStatus.
    /// The callback stays attached while the lock panel is shown, so each handler's own check is
    /// what stops a click on a locked card.
    /// </summary>
    public class CardEntity
    {
        public Button btn;
        public Transform lockPanel;
        public CardEntity(Button button,UnityEngine.Events.UnityAction btnCallback)
        {
            btn = button;
            lockPanel = btn.GetChildComponent<Transform>("LockPanel");
            btn.AppendClick(btnCallback);

        }
    }
}
