/*
 * Dialog that shows a player's rank profile from a PlayerRankInfo. It covers name, level, force,
 * avatar, union, military rank, four leaderboard positions and three mecha lineups. InitUI
 * resolves all widgets and writes the fixed titles once; SetInnerContent then fills them from the
 * data passed when the dialog is shown. Each lineup is drawn by its own MechaArrayView, so the
 * three lists in PlayerRankInfo feed independent views. Nothing listens for updates and
 * RefreshContent is empty, so the content changes only when new data is passed in.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PlayerRankDetailWindow : Dialog
    {
        private Text playerName;
        private Text fightingValue;
        private Image avatarImage;
        private Text playerLevel;
        private Text groupName;
        private Text militaryRank;
        private Text fightForceRank;
        private Text commanderLevelRank;
        private Text athleticRank;
        private Text worshipRank;

        /// <summary>
        /// Lineup views for the PVE, arena and strongest lists, resolved as MechaArrayView
        /// components on child objects.
        /// </summary>
        private MechaArrayView dungeonArrayView;
        private MechaArrayView arenaArrayView;
        private MechaArrayView maxForceArrayView;

        #region implemented abstract members of UIWindow

        protected override void InitUI()
        {
            this.tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(this.Close);

            playerName = tran.GetChildComponent<Text>("Content/Profile/PlayerInfo/PlayerName");
            fightingValue = tran.GetChildComponent<Text>("Content/Profile/PlayerInfo/FightingValue");
            playerLevel = tran.GetChildComponent<Text>("Content/Profile/PlayerInfo/Avatar/Value");
            avatarImage = tran.GetChildComponent<Image>("Content/Profile/PlayerInfo/Avatar/Icon");
            // Levelboard rows are addressed by their object names Item (1) to Item (6).
            // SetLocaliztion writes the matching titles to the same rows, so both must keep the
            // same order.
            groupName = tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (1)/Value");
            militaryRank = tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (2)/Value");
            fightForceRank = tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (3)/Value");
            commanderLevelRank = tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (4)/Value");
            athleticRank = tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (5)/Value");
            worshipRank = tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (6)/Value");

            dungeonArrayView = tran.GetChildComponent<MechaArrayView>("Content/MechaGroup/DungeonArray");
            arenaArrayView = tran.GetChildComponent<MechaArrayView>("Content/MechaGroup/ArenaArray");
            maxForceArrayView = tran.GetChildComponent<MechaArrayView>("Content/MechaGroup/MaxForceArray");

            SetLocaliztion();
        }

        protected override void OnOpened()
        {

        }
        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // With null data the dialog keeps whatever it showed before.
            if (null != data)
            {
                // Direct cast, so data that is not a PlayerRankInfo throws InvalidCastException.
                var playerData = (PlayerRankInfo)data;
                playerName.text = playerData.player_name;
                playerLevel.text = playerData.playerLv.ToString();
                // Force is shown through the zhan_dou_li_zhi format key rather than as a bare
                // number.
                fightingValue.text = Common.Localization.GetTextFormatEx("zhan_dou_li_zhi", playerData.player_fight);
                avatarImage.sprite = UIMappings.GetMechaIconByName(playerData.player_icon);
                groupName.text = playerData.union_name;
                // The military rank name comes from RankManager by rankLevel, not from the payload
                // itself.
                militaryRank.text = GecaoMonoBehaviourSingleton4UnityScene<RankManager>.Instance.GetRankInfo(playerData.rankLevel).rankName;
                // A negative rank means the player is not on that board and shows the
                // wei_shang_bang text, while zero and above print the number. For example, -1
                // gives the text and 12 gives 12. The same rule applies to all four boards.
                fightForceRank.text = playerData.fight_rank < 0 ? Common.Localization.GetTextByKey("wei_shang_bang") : playerData.fight_rank.ToString();
                commanderLevelRank.text = playerData.level_rank < 0 ? Common.Localization.GetTextByKey("wei_shang_bang") : playerData.level_rank.ToString();
                athleticRank.text = playerData.arena_rank < 0 ? Common.Localization.GetTextByKey("wei_shang_bang") : playerData.arena_rank.ToString();
                worshipRank.text = playerData.worship_rank < 0 ? Common.Localization.GetTextByKey("wei_shang_bang") : playerData.worship_rank.ToString();

                // Each lineup goes to its own view: mechaArray4Pve to the dungeon view,
                // mechaArray4Arena to the arena view, and mechaArray4Strongest to the max force
                // view.
                dungeonArrayView.SetContent(playerData.mechaArray4Pve);
                arenaArrayView.SetContent(playerData.mechaArray4Arena);
                maxForceArrayView.SetContent(playerData.mechaArray4Strongest);
            }
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }
        #endregion

        /// <summary>
        /// Titles for the six levelboard rows and the three lineup headers, set once from InitUI.
        /// </summary>
        private void SetLocaliztion()
        {
            tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (1)/Title").text = Common.Localization.GetTextByKey("jun_tuan_164");
            tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (2)/Title").text = Common.Localization.GetTextByKey("jun_xian");
            tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (3)/Title").text = Common.Localization.GetTextByKey("zong_pai_ming_zhan_dou_li");
            tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (4)/Title").text = Common.Localization.GetTextByKey("deng_ji_pai_ming");
            tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (5)/Title").text = Common.Localization.GetTextByKey("jing_ji_pai_ming");
            tran.GetChildComponent<Text>("Content/Profile/Levelboard/Item (6)/Title").text = Common.Localization.GetTextByKey("mo_bai_pai_ming");

            tran.GetChildComponent<Text>("Content/MechaGroup/ArenaArray/TeamName").SetLocalizationEx("jing_ji_chang_zhen_rong");
            tran.GetChildComponent<Text>("Content/MechaGroup/DungeonArray/TeamName").SetLocalizationEx("fu_ben_zhen_rong");
            tran.GetChildComponent<Text>("Content/MechaGroup/MaxForceArray/TeamName").SetLocalizationEx("zui_qiang_zhen_rong");
        }
    }
}
