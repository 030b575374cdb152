/*
 * Routes named jump requests to game windows. A string-keyed table maps each request name to a
 * handler that opens one window type and passes on the request's parameters. The constructor fills
 * the table and registers every handler under two keys: a short alias and the window's class name.
 * Each handler gets its window from CaltariaWinManager, turns the raw "key=value" tokens into a
 * dictionary with GetKeyValueDict, passes that to the window's JumpTo and returns the window. The
 * handlers are protected and virtual, so a derived class can change how one window is opened
 * without editing the table.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI {
    public abstract class UIJumpEnable {
        /// <summary>
        /// Lookup table from jump name to handler. It uses the default string comparer, which is
        /// ordinal and case-sensitive, so "Arena" matches nothing while "arena" and
        /// "ArenaMainWindow" both do. It is protected, so derived classes can read or extend it
        /// after the base constructor has filled it.
        /// </summary>
        protected Dictionary<string, ShowUIAction> m_ShowUIActionMap = new Dictionary<string, ShowUIAction>();
        /// <summary>
        /// Handler shape stored in the table. It receives the request's tokens still in raw
        /// "key=value" form and returns the window it opened, typed as the UIWindow base.
        /// </summary>
        public delegate UIWindow ShowUIAction(System.String[] paramArr);
        
        /// <summary>
        /// Turns raw "key=value" tokens into the dictionary that windows receive in JumpTo.
        /// Example: {"chapter=3", "level=12"} gives chapter -&gt; "3" and level -&gt; "12". Values
        /// stay strings boxed as object, so a window that needs a number must convert it itself.
        /// </summary>
        protected Dictionary<string, object> GetKeyValueDict(string[] jumpParams) {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // An empty array yields an empty dictionary. A null array throws
            // NullReferenceException when Length is read, before any window sees the request.
            for (int i = 0; i < jumpParams.Length; i++) {
                // Split cuts at every '=', so "name=a=b" gives three pieces and only "a" is kept
                // as the value. A token with no '=' gives a single piece, and the next line then
                // throws IndexOutOfRangeException.
                var strArray = jumpParams[i].Split('=');
                // Indexer assignment, not Add, so a repeated key keeps the value from its last
                // token: {"id=1", "id=2"} ends with id -> "2". A token such as "=5" is stored
                // under the empty-string key.
                dict[strArray[0]] = strArray[1];
            }

            return dict;
        }


        /// <summary>
        /// Builds the table as soon as an instance exists. This runs before any derived constructor
        /// body. The table only stores delegates, though, so no derived state is touched until a
        /// handler is actually invoked.
        /// </summary>
        protected UIJumpEnable() {
            // Delegates created from these methods bind to this instance through virtual dispatch.
            // A derived class that overrides a ShowUI4 method therefore has its override called
            // from the table without registering it again.
            initShowUIActionMap();
        }

        /// <summary>
        /// Fills the table with a fixed set of entries. It is protected and can be called again
        /// later, and each call rebuilds the same entries from scratch.
        /// </summary>
        protected void initShowUIActionMap() {
            // Clearing first removes any key a derived class added or replaced since the last
            // fill, so afterwards the table holds exactly the entries listed below.
            m_ShowUIActionMap.Clear();

            // Each window is registered twice: once under an alias and once under its class name.
            // Both keys in a pair point at the same handler, so overriding that handler changes
            // what both spellings do.
            m_ShowUIActionMap["arena"] = ShowUI4ArenaMainWindow;
            m_ShowUIActionMap["ArenaMainWindow"] = ShowUI4ArenaMainWindow;
            m_ShowUIActionMap["corpsjoinin"] = ShowUI4GroupCreateRetrieveWindow;
            m_ShowUIActionMap["GroupCreateRetrieveWindow"] = ShowUI4GroupCreateRetrieveWindow;
            m_ShowUIActionMap["corpsdonation"] = ShowUI4GroupDailyDonationWindow;
            m_ShowUIActionMap["GroupDailyDonationWindow"] = ShowUI4GroupDailyDonationWindow;
            // Aliases do not always echo the window name: "corps" opens GroupMainWindow, "pve"
            // opens ChapterWindow and "shop" opens StoreWindow, so look keys up here rather than
            // deriving them.
            m_ShowUIActionMap["corps"] = ShowUI4GroupMainWindow;
            m_ShowUIActionMap["GroupMainWindow"] = ShowUI4GroupMainWindow;
            m_ShowUIActionMap["corpsanswer"] = ShowUI4ArmyQuestionMainWindow;
            m_ShowUIActionMap["ArmyQuestionMainWindow"] = ShowUI4ArmyQuestionMainWindow;
            m_ShowUIActionMap["corpsnucleation"] = ShowUI4ArmyRoastMainWindow;
            m_ShowUIActionMap["ArmyRoastMainWindow"] = ShowUI4ArmyRoastMainWindow;
            m_ShowUIActionMap["arenachoose"] = ShowUI4ArenaChooseWindow;
            m_ShowUIActionMap["ArenaChooseWindow"] = ShowUI4ArenaChooseWindow;
            m_ShowUIActionMap["experiencechoose"] = ShowUI4BattleWindow;
            m_ShowUIActionMap["BattleWindow"] = ShowUI4BattleWindow;
            m_ShowUIActionMap["boss"] = ShowUI4BossWindow;
            m_ShowUIActionMap["BossWindow"] = ShowUI4BossWindow;
            m_ShowUIActionMap["pve"] = ShowUI4ChapterWindow;
            m_ShowUIActionMap["ChapterWindow"] = ShowUI4ChapterWindow;
            m_ShowUIActionMap["commander"] = ShowUI4CommanderWindow;
            m_ShowUIActionMap["CommanderWindow"] = ShowUI4CommanderWindow;
            m_ShowUIActionMap["guardbase"] = ShowUI4DefendBaseWindow;
            m_ShowUIActionMap["DefendBaseWindow"] = ShowUI4DefendBaseWindow;
            m_ShowUIActionMap["destroyrebel"] = ShowUI4DestroyRebelMainWindow;
            m_ShowUIActionMap["DestroyRebelMainWindow"] = ShowUI4DestroyRebelMainWindow;
            m_ShowUIActionMap["expedition"] = ShowUI4ExpeditionMainWindow;
            m_ShowUIActionMap["ExpeditionMainWindow"] = ShowUI4ExpeditionMainWindow;
            m_ShowUIActionMap["friends"] = ShowUI4FriendWindow;
            m_ShowUIActionMap["FriendWindow"] = ShowUI4FriendWindow;
            m_ShowUIActionMap["corpsboss"] = ShowUI4GuildBossWindow;
            m_ShowUIActionMap["GuildBossWindow"] = ShowUI4GuildBossWindow;
            m_ShowUIActionMap["leaderboard"] = ShowUI4LeaderboardWindow;
            m_ShowUIActionMap["LeaderboardWindow"] = ShowUI4LeaderboardWindow;
            m_ShowUIActionMap["forge"] = ShowUI4LotteryForgeWindow;
            m_ShowUIActionMap["LotteryForgeWindow"] = ShowUI4LotteryForgeWindow;
            m_ShowUIActionMap["recruit"] = ShowUI4LotteryRecruitWindow;
            m_ShowUIActionMap["LotteryRecruitWindow"] = ShowUI4LotteryRecruitWindow;
            m_ShowUIActionMap["main"] = ShowUI4MainWindow;
            m_ShowUIActionMap["MainWindow"] = ShowUI4MainWindow;
            m_ShowUIActionMap["mechas"] = ShowUI4MechaShowWindow;
            m_ShowUIActionMap["MechaShowWindow"] = ShowUI4MechaShowWindow;
            m_ShowUIActionMap["pvelevelmap"] = ShowUI4PVEMapWindow;
            m_ShowUIActionMap["PVEMapWindow"] = ShowUI4PVEMapWindow;
            m_ShowUIActionMap["pveelitesweep"] = ShowUI4PVESweepMainWindow;
            m_ShowUIActionMap["PVESweepMainWindow"] = ShowUI4PVESweepMainWindow;
            m_ShowUIActionMap["package"] = ShowUI4PackageWindow;
            m_ShowUIActionMap["PackageWindow"] = ShowUI4PackageWindow;
            m_ShowUIActionMap["playeractivity"] = ShowUI4PlayerActivityWindow;
            m_ShowUIActionMap["PlayerActivityWindow"] = ShowUI4PlayerActivityWindow;
            m_ShowUIActionMap["rewardhall"] = ShowUI4RewardHallWindow;
            m_ShowUIActionMap["RewardHallWindow"] = ShowUI4RewardHallWindow;
            m_ShowUIActionMap["starcraft"] = ShowUI4StarCraftMainWindow;
            m_ShowUIActionMap["StarCraftMainWindow"] = ShowUI4StarCraftMainWindow;
            m_ShowUIActionMap["starcraftplunderlist"] = ShowUI4StarCraftPlunderWindow;
            m_ShowUIActionMap["StarCraftPlunderWindow"] = ShowUI4StarCraftPlunderWindow;
            m_ShowUIActionMap["shop"] = ShowUI4StoreWindow;
            m_ShowUIActionMap["StoreWindow"] = ShowUI4StoreWindow;
            m_ShowUIActionMap["team"] = ShowUI4TeamWindow;
            m_ShowUIActionMap["TeamWindow"] = ShowUI4TeamWindow;
            m_ShowUIActionMap["triallevelinfo"] = ShowUI4TrialLevelInfoWindow;
            m_ShowUIActionMap["TrialLevelInfoWindow"] = ShowUI4TrialLevelInfoWindow;
            m_ShowUIActionMap["trial"] = ShowUI4TrialMainWindow;
            m_ShowUIActionMap["TrialMainWindow"] = ShowUI4TrialMainWindow;
            // The alias "recharge" reaches IOSIAPWindow; its class-name key is listed next to it.
            m_ShowUIActionMap["recharge"] = ShowUI4IOSIAPWindow;
            m_ShowUIActionMap["IOSIAPWindow"] = ShowUI4IOSIAPWindow;
            m_ShowUIActionMap["vip"] = ShowUI4VipRightWindow;
            m_ShowUIActionMap["VipRightWindow"] = ShowUI4VipRightWindow;
            m_ShowUIActionMap["pvecommonsweep"] = ShowUI4PVECommonSweepMainWindow;
            m_ShowUIActionMap["PVECommonSweepMainWindow"] = ShowUI4PVECommonSweepMainWindow;
            m_ShowUIActionMap["mechadetail"] = ShowUI4MechaGrowthWindow;
            m_ShowUIActionMap["MechaGrowthWindow"] = ShowUI4MechaGrowthWindow;
            // "toast" and "Toast" differ only in case, and both are needed because the lookup is
            // case-sensitive.
            m_ShowUIActionMap["toast"] = ShowUI4Toast;
            m_ShowUIActionMap["Toast"] = ShowUI4Toast;
            m_ShowUIActionMap["firstrecharge"] = ShowUI4FirstRechargeWindow;
            m_ShowUIActionMap["FirstRechargeWindow"] = ShowUI4FirstRechargeWindow;
            m_ShowUIActionMap["paneldialog"] = ShowUI4PanelDialog;
            m_ShowUIActionMap["PanelDialog"] = ShowUI4PanelDialog;
            m_ShowUIActionMap["buyaction"] = ShowUI4ActionPointBuyWindow;
            m_ShowUIActionMap["ActionPointBuyWindow"] = ShowUI4ActionPointBuyWindow;
            m_ShowUIActionMap["goldbuy"] = ShowUI4GoldBuyWindow;
            m_ShowUIActionMap["GoldBuyWindow"] = ShowUI4GoldBuyWindow;
            m_ShowUIActionMap["maintask"] = ShowUI4MainTaskWindow;
            m_ShowUIActionMap["MainTaskWindow"] = ShowUI4MainTaskWindow;
            m_ShowUIActionMap["achievements"] = ShowUI4AchievementsWindow;
            m_ShowUIActionMap["AchievementsWindow"] = ShowUI4AchievementsWindow;
            m_ShowUIActionMap["serveractivity"] = ShowUI4ServerActivityWindow;
            m_ShowUIActionMap["ServerActivityWindow"] = ShowUI4ServerActivityWindow;
            m_ShowUIActionMap["timelimitlottery"] = ShowUI4TimeLimitLotteryWindow;
            m_ShowUIActionMap["TimeLimitLotteryWindow"] = ShowUI4TimeLimitLotteryWindow;
            m_ShowUIActionMap["timelimitdiscountnotice"] = ShowUI4TimeLimitDiscountNoticeWindow;
            m_ShowUIActionMap["TimeLimitDiscountNoticeWindow"] = ShowUI4TimeLimitDiscountNoticeWindow;
            m_ShowUIActionMap["touzifuli"] = ShowUI4ActivityTouZiFuLiWindow;
            m_ShowUIActionMap["ActivityTouZiFuLiWindow"] = ShowUI4ActivityTouZiFuLiWindow;
            m_ShowUIActionMap["timelimitshopping"] = ShowUI4TimeLimitDiscountWindow;
            m_ShowUIActionMap["TimeLimitDiscountWindow"] = ShowUI4TimeLimitDiscountWindow;
            m_ShowUIActionMap["rankingseason"] = ShowUI4RankingSeasonWindow;
            m_ShowUIActionMap["RankingSeasonWindow"] = ShowUI4RankingSeasonWindow;
            m_ShowUIActionMap["rsdailyreward"] = ShowUI4RankingSeasonDailyRewardWindow;
            m_ShowUIActionMap["RankingSeasonDailyRewardWindow"] = ShowUI4RankingSeasonDailyRewardWindow;
            m_ShowUIActionMap["unlimitedmineguardlog"] = ShowUI4UnlimitedMineGuardLogWindow;
            m_ShowUIActionMap["UnlimitedMineGuardLogWindow"] = ShowUI4UnlimitedMineGuardLogWindow;
            m_ShowUIActionMap["unlimitedminerevenge"] = ShowUI4UnlimitedMineRevengeWindow;
            m_ShowUIActionMap["UnlimitedMineRevengeWindow"] = ShowUI4UnlimitedMineRevengeWindow;
            m_ShowUIActionMap["unlimitedminemain"] = ShowUI4UnlimitedMineMainWindow;
            m_ShowUIActionMap["UnlimitedMineMainWindow"] = ShowUI4UnlimitedMineMainWindow;
            m_ShowUIActionMap["unlimitedminedetail"] = ShowUI4MineAreaDetailWindow;
            m_ShowUIActionMap["MineAreaDetailWindow"] = ShowUI4MineAreaDetailWindow;
            m_ShowUIActionMap["unlimitedminepoint"] = ShowUI4MinePointOccupyWindow;
            m_ShowUIActionMap["MinePointOccupyWindow"] = ShowUI4MinePointOccupyWindow;
            // The alias "assistantmain" opens AssistantChooseWindow, while the next pair sends
            // "assistantchoose" to AssistantMainWindow.
            m_ShowUIActionMap["assistantmain"] = ShowUI4AssistantChooseWindow;
            m_ShowUIActionMap["AssistantChooseWindow"] = ShowUI4AssistantChooseWindow;
            m_ShowUIActionMap["assistantchoose"] = ShowUI4AssistantMainWindow;
            m_ShowUIActionMap["AssistantMainWindow"] = ShowUI4AssistantMainWindow;
            m_ShowUIActionMap["burstsells"] = ShowUI4BaoKuanTeMaiWindow;
            m_ShowUIActionMap["BaoKuanTeMaiWindow"] = ShowUI4BaoKuanTeMaiWindow;
            m_ShowUIActionMap["decompose"] = ShowUI4PackageDecomposeWindow;
            m_ShowUIActionMap["PackageDecomposeWindow"] = ShowUI4PackageDecomposeWindow;
            m_ShowUIActionMap["compose"] = ShowUI4PackageComposeWindow;
            m_ShowUIActionMap["PackageComposeWindow"] = ShowUI4PackageComposeWindow;
            // This alias is camelCase. Because lookup is case-sensitive, the all-lowercase
            // "crossserverwar" is not a key.
            m_ShowUIActionMap["crossServerWar"] = ShowUI4CrossServerWarMainWindow;
            m_ShowUIActionMap["CrossServerWarMainWindow"] = ShowUI4CrossServerWarMainWindow;
            // "reformRes" and "reformBuyRes" below are also camelCase, so callers must match their
            // exact casing.
            m_ShowUIActionMap["reformRes"] = ShowUI4MechaGrowthReformResDialog;
            m_ShowUIActionMap["MechaGrowthReformResDialog"] = ShowUI4MechaGrowthReformResDialog;
            m_ShowUIActionMap["reformBuyRes"] = ShowUI4MechaGrowthReformBuyResDialog;
            m_ShowUIActionMap["MechaGrowthReformBuyResDialog"] = ShowUI4MechaGrowthReformBuyResDialog;
            m_ShowUIActionMap["quavelormoreapp"] = ShowUI4QuaveLorMoreAppWindow;
            m_ShowUIActionMap["QuaveLorMoreAppWindow"] = ShowUI4QuaveLorMoreAppWindow;
        }

        /// <summary>
        /// Every ShowUI4 method follows the same three steps. It gets the window instance from
        /// CaltariaWinManager, then converts the tokens, then hands the dictionary to JumpTo. Because
        /// the window is fetched first, a malformed token throws only after GetWindow has already
        /// run.
        /// </summary>
        protected virtual UIWindow ShowUI4ArenaMainWindow(System.String[] paramArr) {
            // Reached through the keys "arena" and "ArenaMainWindow".
            var window = CaltariaWinManager.GetWindow<ArenaMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            // JumpTo receives the dictionary just built, and this method keeps no reference to it
            // afterwards.
            window.JumpTo(jumpParams);
            // Returning the window through the delegate gives whoever invoked the table entry the
            // same instance that received the parameters.
            return window;
        }

        /// <summary>
        /// Reached through "corpsjoinin" and "GroupCreateRetrieveWindow"; GetWindow is called with
        /// GroupCreateRetrieveWindow as its type argument.
        /// </summary>
        protected virtual UIWindow ShowUI4GroupCreateRetrieveWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<GroupCreateRetrieveWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "corpsdonation" and "GroupDailyDonationWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4GroupDailyDonationWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<GroupDailyDonationWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "corps" and "GroupMainWindow"; the short alias shares no word with the
        /// class name.
        /// </summary>
        protected virtual UIWindow ShowUI4GroupMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<GroupMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "corpsanswer" and "ArmyQuestionMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4ArmyQuestionMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ArmyQuestionMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "corpsnucleation" and "ArmyRoastMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4ArmyRoastMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ArmyRoastMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "arenachoose" and "ArenaChooseWindow"; this is a separate handler from
        /// the one behind "arena".
        /// </summary>
        protected virtual UIWindow ShowUI4ArenaChooseWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ArenaChooseWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "experiencechoose" and "BattleWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4BattleWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<BattleWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "boss" and "BossWindow"; "corpsboss" goes to the separate
        /// GuildBossWindow handler.
        /// </summary>
        protected virtual UIWindow ShowUI4BossWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<BossWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "pve" and "ChapterWindow"; the PVE map and sweep windows have handlers
        /// of their own.
        /// </summary>
        protected virtual UIWindow ShowUI4ChapterWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ChapterWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "commander" and "CommanderWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4CommanderWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<CommanderWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "guardbase" and "DefendBaseWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4DefendBaseWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<DefendBaseWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "destroyrebel" and "DestroyRebelMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4DestroyRebelMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<DestroyRebelMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "expedition" and "ExpeditionMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4ExpeditionMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ExpeditionMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "friends" and "FriendWindow"; note the plural in the alias.
        /// </summary>
        protected virtual UIWindow ShowUI4FriendWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<FriendWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "corpsboss" and "GuildBossWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4GuildBossWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<GuildBossWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "leaderboard" and "LeaderboardWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4LeaderboardWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<LeaderboardWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "forge" and "LotteryForgeWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4LotteryForgeWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<LotteryForgeWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "recruit" and "LotteryRecruitWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4LotteryRecruitWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<LotteryRecruitWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "main" and "MainWindow"; "main" alone is a different key from "maintask"
        /// or "unlimitedminemain".
        /// </summary>
        protected virtual UIWindow ShowUI4MainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "mechas" and "MechaShowWindow"; "mechadetail" goes to MechaGrowthWindow
        /// instead.
        /// </summary>
        protected virtual UIWindow ShowUI4MechaShowWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MechaShowWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "pvelevelmap" and "PVEMapWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4PVEMapWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PVEMapWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "pveelitesweep" and "PVESweepMainWindow", separate from the common sweep
        /// handler.
        /// </summary>
        protected virtual UIWindow ShowUI4PVESweepMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PVESweepMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "package" and "PackageWindow"; compose and decompose have their own
        /// handlers.
        /// </summary>
        protected virtual UIWindow ShowUI4PackageWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PackageWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "playeractivity" and "PlayerActivityWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4PlayerActivityWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PlayerActivityWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "rewardhall" and "RewardHallWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4RewardHallWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<RewardHallWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "starcraft" and "StarCraftMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4StarCraftMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<StarCraftMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "starcraftplunderlist" and "StarCraftPlunderWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4StarCraftPlunderWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<StarCraftPlunderWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "shop" and "StoreWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4StoreWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<StoreWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "team" and "TeamWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4TeamWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<TeamWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "triallevelinfo" and "TrialLevelInfoWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4TrialLevelInfoWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<TrialLevelInfoWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "trial" and "TrialMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4TrialMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<TrialMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "recharge" and "IOSIAPWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4IOSIAPWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<IOSIAPWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "vip" and "VipRightWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4VipRightWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<VipRightWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "pvecommonsweep" and "PVECommonSweepMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4PVECommonSweepMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PVECommonSweepMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "mechadetail" and "MechaGrowthWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4MechaGrowthWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MechaGrowthWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "toast" and "Toast"; the Toast is fetched and given parameters the same
        /// way as a full window.
        /// </summary>
        protected virtual UIWindow ShowUI4Toast(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<Toast>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "firstrecharge" and "FirstRechargeWindow", separate from the "recharge"
        /// handler.
        /// </summary>
        protected virtual UIWindow ShowUI4FirstRechargeWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<FirstRechargeWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "paneldialog" and "PanelDialog".
        /// </summary>
        protected virtual UIWindow ShowUI4PanelDialog(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PanelDialog>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "buyaction" and "ActionPointBuyWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4ActionPointBuyWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ActionPointBuyWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "goldbuy" and "GoldBuyWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4GoldBuyWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<GoldBuyWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "maintask" and "MainTaskWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4MainTaskWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MainTaskWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "achievements" and "AchievementsWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4AchievementsWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<AchievementsWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "serveractivity" and "ServerActivityWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4ServerActivityWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ServerActivityWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "timelimitlottery" and "TimeLimitLotteryWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4TimeLimitLotteryWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<TimeLimitLotteryWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "timelimitdiscountnotice" and "TimeLimitDiscountNoticeWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4TimeLimitDiscountNoticeWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<TimeLimitDiscountNoticeWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "touzifuli" and "ActivityTouZiFuLiWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4ActivityTouZiFuLiWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<ActivityTouZiFuLiWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "timelimitshopping" and "TimeLimitDiscountWindow"; the alias wording
        /// differs from the class name.
        /// </summary>
        protected virtual UIWindow ShowUI4TimeLimitDiscountWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<TimeLimitDiscountWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "rankingseason" and "RankingSeasonWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4RankingSeasonWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<RankingSeasonWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "rsdailyreward" and "RankingSeasonDailyRewardWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4RankingSeasonDailyRewardWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<RankingSeasonDailyRewardWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }
        
        /// <summary>
        /// Reached through "unlimitedmineguardlog" and "UnlimitedMineGuardLogWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4UnlimitedMineGuardLogWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<UnlimitedMineGuardLogWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "unlimitedminerevenge" and "UnlimitedMineRevengeWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4UnlimitedMineRevengeWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<UnlimitedMineRevengeWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "unlimitedminemain" and "UnlimitedMineMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4UnlimitedMineMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<UnlimitedMineMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "unlimitedminedetail" and "MineAreaDetailWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4MineAreaDetailWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MineAreaDetailWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "unlimitedminepoint" and "MinePointOccupyWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4MinePointOccupyWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MinePointOccupyWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }
        
        /// <summary>
        /// Reached through "assistantmain" and "AssistantChooseWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4AssistantChooseWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<AssistantChooseWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "assistantchoose" and "AssistantMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4AssistantMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<AssistantMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "burstsells" and "BaoKuanTeMaiWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4BaoKuanTeMaiWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<BaoKuanTeMaiWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "decompose" and "PackageDecomposeWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4PackageDecomposeWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PackageDecomposeWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }
        
        /// <summary>
        /// Reached through "compose" and "PackageComposeWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4PackageComposeWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<PackageComposeWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through the camelCase "crossServerWar" and "CrossServerWarMainWindow".
        /// </summary>
        protected virtual UIWindow ShowUI4CrossServerWarMainWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<CrossServerWarMainWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "reformRes" and "MechaGrowthReformResDialog"; this dialog is returned as
        /// a UIWindow like the other windows.
        /// </summary>
        protected virtual UIWindow ShowUI4MechaGrowthReformResDialog(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MechaGrowthReformResDialog>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "reformBuyRes" and "MechaGrowthReformBuyResDialog".
        /// </summary>
        protected virtual UIWindow ShowUI4MechaGrowthReformBuyResDialog(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<MechaGrowthReformBuyResDialog>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }

        /// <summary>
        /// Reached through "quavelormoreapp" and "QuaveLorMoreAppWindow"; this is the last pair the
        /// table registers.
        /// </summary>
        protected virtual UIWindow ShowUI4QuaveLorMoreAppWindow(System.String[] paramArr) {
            var window = CaltariaWinManager.GetWindow<QuaveLorMoreAppWindow>();
            var jumpParams = GetKeyValueDict(paramArr);
            window.JumpTo(jumpParams);
            return window;
        }
    }
}
