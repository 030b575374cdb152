/*
 * Main screen of the unlimited mine activity: it shows the activity time, the player's mine points
 * and a paged list of mine areas, and opens sub-windows from its buttons. SetInnerContent fills
 * the texts and the area list, then restarts a coroutine that keeps asking UnlimitedMineManager
 * for area infos. The manager's change events, registered in RegisterEvent, bring results back
 * into the points text and the list. Opening and closing both call SeeUnlimitedMine, and each
 * enable requests the player's own info.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// Allows only one instance of this window component per GameObject.
    /// </summary>
    [DisallowMultipleComponent]
    public class UnlimitedMineMainWindow : FullScreenWindow
    {
        /// <summary>
        /// Paged scroll list. ShowMineArea also uses its itemCountPerPage to map an area to its
        /// page.
        /// </summary>
        private UIPageForScrollSnap mineAreasList;
        private Text timeLableText;
        private Text myMineText;
        
        public UnlimitedMineMainWindow() { }

        /// <summary>
        /// tran comes from the base window, and every child path must match the window prefab.
        /// </summary>
        protected override void InitUI()
        {
            ButtonSimple btnBack = tran.GetChildComponent<ButtonSimple>("TopBar/Back");
            btnBack.AppendClick(BackOrGoToMainScene);

            mineAreasList = tran.GetChildComponent<UIPageForScrollSnap>("CenterContent/MineAreas");
            timeLableText = tran.GetChildComponent<Text>("TopContent/Banner/TimeLable");
            myMineText = tran.GetChildComponent<Text>("TopContent/MyInfo/MyMine");
            
            Button ruleButton = tran.GetChildComponent<Button>("TopContent/RuleBtn");
            ruleButton.AppendClick(OnRuleButtonClicked);
            
            Button leaderBoardButton = tran.GetChildComponent<Button>("BottomContent/Functions/LeaderBoard");
            leaderBoardButton.AppendClick(OnLeaderBoardButtonClicked);
            
            Button friendHelpButton = tran.GetChildComponent<Button>("BottomContent/Functions/FriendHelp");
            friendHelpButton.AppendClick(OnFriendHelpButtonClicked);
            
            Button storeButton = tran.GetChildComponent<Button>("BottomContent/Functions/Store");
            storeButton.AppendClick(OnStoreButtonClicked);
            
            Button repositoryButton = tran.GetChildComponent<Button>("BottomContent/Functions/Repository");
            repositoryButton.AppendClick(OnRepositoryButtonClicked);
            
            Button logButton = tran.GetChildComponent<Button>("BottomContent/Functions/Log");
            logButton.AppendClick(OnLogButtonClicked);
        }

        protected override void RegisterEvent()
        {
            // Event names must match what the sender dispatches. UnregisterEvent removes the same
            // name and handler pairs.
            CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged"
                , OnDataNotifyMineMyInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged"
                , OnDataNotifyMineAreaInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged"
                , OnDataNotifyMineMyInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged"
                , OnDataNotifyMineAreaInfoChanged);
        }
        
        protected override void OnOpened()
        {
            UnlimitedMineManager.Instance.SeeUnlimitedMine();
        }

        protected override void OnClosed()
        {
            UnlimitedMineManager.Instance.SeeUnlimitedMine();
        }

        /// <summary>
        /// Requests the player's info on every enable. The answer arrives through
        /// OnDataNotifyMineMyInfoChanged.
        /// </summary>
        protected override void OnSubEnable()
        {
            UnlimitedMineManager.Instance.MineGetMyInfo();
        }

        protected override UIWindow SetInnerContent(object data)
        {
            timeLableText.text = UnlimitedMineUtil.GetFormattedActivityTime();
            SetContentByDynamicData();
            
            // Stopping first keeps a single sync loop running when content is set again, for
            // example by RefreshContent or a jump.
            StopAllCoroutines();
            StartCoroutine(SyncMysteriousMineInfoRegularly());
            
            return this;
        }

        /// <summary>
        /// Jump parameters are ignored; a jump just refills the whole window.
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent(null);
        }

        public override void RefreshContent()
        {
            SetContent(null);
        }

        public override void ClearContent()
        {

        }
        
        /// <summary>
        /// 显示矿区（显示该矿区所在的矿区区页
        /// </summary>
        /// <param name="mineAreaId">矿区的ID</param>
        public void ShowMineArea(int mineAreaId)
        {
            // Example: with configs ordered A, B, C, D, E and 2 items per page, area E has index
            // 4, and integer division gives page 4 / 2 = 2, zero-based. An unknown id gives -1,
            // and the current page stays.
            List<TmineMinebasics4Proto> allMineAreaConfigs = UnlimitedMineUtil.GetAllMineAreaConfigs();
            int index = allMineAreaConfigs.FindIndex(config => config.miningAreaId == mineAreaId);
            if (index > -1)
            {
                int pageIndex = index / mineAreasList.itemCountPerPage;
                mineAreasList.SetPage(pageIndex);
            }
        }
        
        /// <summary>
        /// Reloads the points text and rebuilds the list from all area configs. Runs on the first
        /// fill and on every area-info change event.
        /// </summary>
        private void SetContentByDynamicData()
        {
            myMineText.text = UnlimitedMineManager.Instance.GetFormattedMyMinePoint();
            
            List<TmineMinebasics4Proto> allMineAreaConfigs = UnlimitedMineUtil.GetAllMineAreaConfigs();
            mineAreasList.SetContent(allMineAreaConfigs);
        }
        
        private void OnRuleButtonClicked()
        {
            // The English title is fixed, while the Chinese title and the rule body come from
            // localization keys.
            RuleRankEntity entity = new RuleRankEntity()
            {
                titleCn = Localization.GetTextByKey("gui_ze"),
                titleEn = "RULE",
                rules = Localization.GetTextByKey("wu_jin_kuang_qu_huo_dong_jie_shao"),
            };
            
            CommonRuleTextDialog.Show(entity, false);
        }

        /// <summary>
        /// Updates only the points text; the area list is left as it is.
        /// </summary>
        private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged changed)
        {
            myMineText.text = UnlimitedMineManager.Instance.GetFormattedMyMinePoint();
        }

        private void OnDataNotifyMineAreaInfoChanged(DataNotifyMineAreaInfoChanged changed)
        {
            SetContentByDynamicData();
        }

        /// <summary>
        /// Sends the first request at once, then repeats indefinitely. SyncAllMineInterval is read
        /// on every pass, so a changed interval applies from the next wait. The loop ends only
        /// through StopAllCoroutines or when the GameObject is deactivated.
        /// </summary>
        private System.Collections.IEnumerator SyncMysteriousMineInfoRegularly()
        {
            while (true)
            {
                UnlimitedMineManager.Instance.RequestMineAreaInfosIfMineOpen(UnlimitedMineUtil.GetAllMineAreaIds());

                yield return new WaitForSeconds(UnlimitedMineManager.Instance.SyncAllMineInterval);
            }
        }
        
        private void OnLeaderBoardButtonClicked()
        {
            // Opens the leaderboard window first, then selects the mine rank on it.
            LeaderboardWindow leaderboardWindow = CaltariaWinManager.GetWindow<LeaderboardWindow>();
            leaderboardWindow.Open();
            leaderboardWindow.SetDisplayLeaderboard(RankType.MINE_DARK_MINE);
        }

        private void OnFriendHelpButtonClicked()
        {
            CaltariaWinManager.Show<UnlimitedMineFriendMutualAssistanceWindow>(null);
        }
        
        private void OnStoreButtonClicked()
        {
            // The StoreType argument opens the store on the unlimited-mine section.
            CaltariaWinManager.Show<StoreWindow>(StoreWindow.StoreType.UnlimitedMine);
        }

        private void OnRepositoryButtonClicked()
        {
            CaltariaWinManager.Show<UnlimitedMineRepositoryWindow>(null);
        }
        
        private void OnLogButtonClicked()
        {
            CaltariaWinManager.Show<UnlimitedMineGuardLogWindow>(null);
        }
    }
}
