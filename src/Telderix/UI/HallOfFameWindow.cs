/*
 * Shows the top three of six leaderboards with 3D models and lets the player worship them. A menu
 * tab stores its rank type and asks LeaderboardManager for that list. When OnRankListChanged
 * fires, OnGetRankData picks a handler by the stored type. The handler trims the list to three,
 * passes it to SetContent and then disables buttons that can't be used. SetInnerContent dispatches
 * on the list's element type and fills the nodes. Each node's root object is renamed to its player
 * id, which the worship click parses back; OnWorshipVoted then updates that node and the remaining
 * count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.mgameproto.protomsg;
using net.telderix.gecaoshoulie.mgameproto;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// 名人堂的窗口
    /// </summary>
    public class HallOfFameWindow : FullScreenWindow
    {
        /// <summary>
        /// Shows LeaderboardManager's remaining worship count; refreshed in HideNode and
        /// OnWorshipVoted.
        /// </summary>
        private Text residualTopTimes;
        /// <summary>
        /// One entry per child of Content/Nodes, found by child names "0", "1", …; entries are
        /// filled in rank-list order.
        /// </summary>
        private Node[] nodes;
        /// <summary>
        /// Created in YieldShowModel on first use, reused across tab switches, and destroyed in
        /// OnClosed.
        /// </summary>
        private AbstractRenderTextureLoader renderTextureLoader;

        /// <summary>
        /// The rank list the window is showing; OnGetRankData reads it to pick a handler, and
        /// worship requests are sent with it.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.common.RankType type;
        /// <summary>
        /// Sized for six menu tabs; InitUI indexes these arrays by Menu child index, so the Menu
        /// needs at most six children.
        /// </summary>
        private readonly Image[] menuSelectedImage = new Image[6];
        private readonly Image[] menuNormalImage = new Image[6];
        /// <summary>
        /// The View object of the node clicked last; OnWorshipVoted finds the node to update by
        /// matching against it.
        /// </summary>
        private GameObject curViewNode;

        /// <summary>
        /// Render targets for the models; disabled in OnClosed when the loader is destroyed.
        /// </summary>
        private RawImage[] rawImages;
        /// <summary>
        /// Set before the vote request and read again when the result event arrives.
        /// </summary>
        private int worshipPlayerId; // 用来标记当前使用膜拜目标的playerId

        public HallOfFameWindow()
        {
        }

        protected override void InitUI()
        {
            Button backButton = tran.GetChildComponent<Button>("TopBar/Back");
            backButton.AppendClick(Close);

            // Three model slots, matching the top-three trimming in the rank handlers.
            rawImages =  new RawImage[3];
            rawImages[0] = tran.FindChild("Content").FindChild("Nodes").FindChild("0").FindChild("RawImage").GetComponent<RawImage>();
            rawImages[1] = tran.FindChild("Content").FindChild("Nodes").FindChild("1").FindChild("RawImage").GetComponent<RawImage>();
            rawImages[2] = tran.FindChild("Content").FindChild("Nodes").FindChild("2").FindChild("RawImage").GetComponent<RawImage>();

            residualTopTimes = tran.GetChildComponent<Text>("Head/TopTimes");
            Transform contentTran = tran.FindChild("Content");
            Button ruleBtn = contentTran.GetChildComponent<ButtonSimple>("Rule");
            ruleBtn.AppendClick(OnClickedRuleButton);

            Transform nodesTran = contentTran.FindChild("Nodes");
            // The node count comes from the hierarchy, so each child must be named by its index
            // for the lookup below.
            nodes = new Node[nodesTran.childCount];
            for (int i = 0; i < nodes.Length; i++) {

                Transform child = nodesTran.GetChildComponent<Transform>(i.ToString());
                Transform viewNode = child.FindChild("View");

                nodes[i] = new Node() {
                    empty = child.GetChildComponent<Image>("Empty"),
                    beTopedCount = viewNode.GetChildComponent<Text>("TopCount"),
                    nick = viewNode.GetChildComponent<Text>("Nick"),
                    viewNode = viewNode.gameObject,
                    button = viewNode.GetChildComponent<Button>("OK"),
                    btnText = viewNode.GetChildComponent<Text>("OK/Text"),
                };
                // The click passes the button's transform; OnClickedWorshipButton climbs through
                // View to the node root to read the player id stored in its name.
                nodes[i].button.AppendClick<Transform>(OnClickedWorshipButton);
            }

            nodesTran = contentTran.FindChild("Menu");
            // Every tab starts unhighlighted; SetBtnState later swaps the image pair of one tab.
            for (int i = 0; i < nodesTran.childCount; i++) {
                menuSelectedImage[i] = nodesTran.GetChild(i).GetChildComponent<Image>("Sel");
                menuNormalImage[i] = nodesTran.GetChild(i).GetComponent<Image>();

                menuSelectedImage[i].enabled = false;
                menuNormalImage[i].enabled = true;
            }
            // The Menu child order must match these handlers and the indices they pass to
            // SetBtnState.
            nodesTran.GetChildComponent<ButtonSimple>(0).AppendClick<RectTransform>(OnSwitchFightValue);
            nodesTran.GetChildComponent<ButtonSimple>(1).AppendClick<RectTransform>(OnSwitchArmyRank);
            nodesTran.GetChildComponent<ButtonSimple>(2).AppendClick<RectTransform>(OnSwitchLevel);
            nodesTran.GetChildComponent<ButtonSimple>(3).AppendClick<RectTransform>(OnSwitchArean);
            nodesTran.GetChildComponent<ButtonSimple>(4).AppendClick<RectTransform>(OnSwitchChanllge);
            nodesTran.GetChildComponent<ButtonSimple>(5).AppendClick<RectTransform>(OnSwitchStartCraft);
        }


        protected override void OnOpened()
        {
            ClearContent();

            // Each opening resets to the fight-force tab without requesting a list; whatever
            // fight-force data OnGetRankData finds on the next OnRankListChanged is shown.
            type = net.telderix.gecaoshoulie.mgameproto.common.RankType.FIGHT_FORCE;
            SetBtnState(0);
        }

        protected override void OnClosed()
        {
            // Unity's bool conversion also treats a destroyed loader as absent. The raw images are
            // hidden only when a loader existed.
            if (renderTextureLoader) {
                renderTextureLoader.DestroyMyself();
                renderTextureLoader = null;
                if (rawImages != null){
                    for (int i = 0; i < rawImages.Length; i++) {
                        rawImages[i].enabled = false;
                    }
                }
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Dispatches on the runtime list type; any other data leaves the nodes unchanged.
            if (data is List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo>) {
                SetContent4ArenaRankInfo((List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo>)data);
            } else if (data is List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo>) {
                SetContent4UnionRankInfo((List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo>)data);
            } else if (data is List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo>) {
                SetContent4RoleRankInfo((List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo>)data);
            }
            return this;
        }

        private void SetContent4ArenaRankInfo(List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo> data)
        {
            // Arena entries wrap a RoleRankInfo, so id, name, worship count and mecha all come
            // from entry.role.
            string[] mechaResNames = new string[data.Count];
            for (int i = 0; i < data.Count; i++) {
                net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo entry = data[i].role;

                // data must not have more entries than nodes; the rank handlers cap the lists at
                // three.
                Node node = nodes[i];
                node.empty.enabled = false;
                node.viewNode.SetActive(true);

                // The node root's name stores the player id as text; OnClickedWorshipButton and
                // UpdataWorshipableTarget read it back.
                node.empty.transform.parent.name = entry.player_id+"";
                node.nick.text = entry.player_name;
                node.beTopedCount.text = Localization.GetTextFormatEx("bei_mo_bai_ci", entry.player_worship);

                // Re-enabled on every fill; UpdataWorshipableTargets then disables it again for
                // targets already worshiped or for the local player.
                node.button.EnableUISelectable();

                // The mecha id as text is the model resource name, kept in node order so model i
                // lands in raw image i.
                mechaResNames[i] = entry.mecha_id+"";
                node.btnText.text = Localization.GetTextByKey("HallOfFameWindow.cs.btnText");
            }

            // Nodes past the list show their empty image; for example two entries hide node 2.
            HideNode(data.Count);
            // The model load is started as a coroutine so that it runs one frame after the nodes
            // are filled.
            StartCoroutine(YieldShowModel<HallOfFameRenderTextureLoader>(mechaResNames, rawImages));
        }

        /// <summary>
        /// Waits one frame, creates the loader if none exists, then hands over the resource names
        /// and matching raw images.
        /// </summary>
        private IEnumerator YieldShowModel<T>(string[] resNames, RawImage[] rawImages) where T : AbstractRenderTextureLoader
        {
            yield return null;

            // Only the first call creates a loader; later calls reuse it whatever T they pass.
            if (!renderTextureLoader) {
                renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<T>();
            }
            renderTextureLoader.LoadAndShow3DModel(resNames, rawImages);
        }

        private void SetContent4UnionRankInfo(List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo> data)
        {
            string[] mechaResNames = new string[data.Count];
            for (int i = 0; i < data.Count; i++) {
                net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo entry = data[i];

                Node node = nodes[i];
                node.empty.enabled = false;
                node.viewNode.SetActive(true);

                // Legion rows show the union leader as the worship target, so the leader's id,
                // name, count and mecha fill the node.
                node.empty.transform.parent.name = entry.union_leader_id+"";
                node.nick.text = entry.union_leader_name;
                node.beTopedCount.text = Localization.GetTextFormatEx("bei_mo_bai_ci", entry.union_leader_worship);

                node.button.EnableUISelectable();

                mechaResNames[i] = entry.union_leader_mecha_id+"";
                node.btnText.text = Localization.GetTextByKey("HallOfFameWindow.cs.btnText");
            }

            HideNode(data.Count);
            StartCoroutine(YieldShowModel<HallOfFameRenderTextureLoader>(mechaResNames, rawImages));
        }

        private void SetContent4RoleRankInfo(List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> data)
        {
            string[] mechaResNames = new string[data.Count];
            for (int i = 0; i < data.Count; i++) {
                net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo entry = data[i];

                Node node = nodes[i];
                node.empty.enabled = false;
                node.viewNode.SetActive(true);

                node.empty.transform.parent.name = entry.player_id+"";
                node.nick.text = entry.player_name;
                node.beTopedCount.text = Localization.GetTextFormatEx("bei_mo_bai_ci", entry.player_worship);

                node.button.EnableUISelectable();

                mechaResNames[i] = entry.mecha_id+"";
                node.btnText.text = Localization.GetTextByKey("HallOfFameWindow.cs.btnText");
            }

            HideNode(data.Count);
            StartCoroutine(YieldShowModel<HallOfFameRenderTextureLoader>(mechaResNames, rawImages));
        }

        /// <summary>
        /// Walks ids and nodes together, stopping at the shorter. A button is disabled if this rank
        /// type was already worshiped for that player or if the player is the local one, and an
        /// earlier worship decides the text. Buttons matching neither keep the enabled state set
        /// while filling.
        /// </summary>
        public void UpdataWorshipableTargets(net.telderix.gecaoshoulie.mgameproto.common.RankType rankType, List<int> playerIds)
        {
            int localPlayerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();

            for (int i = 0; i < playerIds.Count && i < nodes.Length; i++) {
                int playerId = playerIds[i];

                Node node = nodes[i];
                bool isLocalPlayer = localPlayerId == playerId;
                bool hasWorshiped = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.HasDoneWorship(rankType, playerId);

                if (hasWorshiped || isLocalPlayer) {
                    node.button.DisableUISelectable();
                    if (hasWorshiped) {
                        node.btnText.text = Localization.GetTextByKey("HallOfFameWindow.cs.btnText1");
                    } else {
                        node.btnText.text = Localization.GetTextByKey("HallOfFameWindow.cs.btnText2");
                    }
                }
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankWorshipInfoChanged, OnWorshipVoted);
            CaltariaUnityEventManager.AddListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankWorshipInfoChanged, OnWorshipVoted);
            CaltariaUnityEventManager.RemoveListener(LeaderboardEvent.OnRankListChanged, OnGetRankData);
        }

        /// <summary>
        /// Shows the empty image for nodes from dataLen on and refreshes the remaining count; with
        /// dataLen 0 every node is empty.
        /// </summary>
        private void HideNode(int dataLen)
        {
            for (int i = dataLen; i < nodes.Length; i++) {
                Node node = nodes[i];
                node.empty.enabled = true;
                node.viewNode.SetActive(false);
            }
            residualTopTimes.text = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetResidualCount() + "";
        }

        private void OnClickedWorshipButton(Transform t)
        {
            // With no tries left the click ends here with a tip and no request is sent.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetResidualCount() == 0) {
                Toast.ShowTip(Localization.GetTextByKey("sheng_yu_ci_shu_bu_gou"));
                return;
            }
            // Both values are stored before the request because OnWorshipVoted needs them when the
            // result event fires.
            curViewNode = t.parent.gameObject;
            // t is the OK button under View, so t.parent.parent is the node root whose name holds
            // the id; int.Parse throws if that name is not a number.
            worshipPlayerId = int.Parse(t.parent.parent.name);
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RequestVoteWorship(type, worshipPlayerId);
        }

        private void OnClickedRuleButton()
        {
            CaltariaWinManager.Show<LbRuleWindow>();
        }

        /// <summary>
        /// Only this tab ignores a click on itself; the other tabs request their list again even
        /// when already selected.
        /// </summary>
        private void OnSwitchFightValue(RectTransform rect)
        {
            if (type == net.telderix.gecaoshoulie.mgameproto.common.RankType.FIGHT_FORCE) {
                return;
            }

            type = net.telderix.gecaoshoulie.mgameproto.common.RankType.FIGHT_FORCE;
            SetBtnState(0);
            // The list arrives later through OnRankListChanged and is handled by OnGetRankData.
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType((int)type);
        }

        private void OnSwitchArmyRank(RectTransform rect)
        {
            type = net.telderix.gecaoshoulie.mgameproto.common.RankType.LEGION_LEVEL;
            SetBtnState(1);
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType((int)type);
        }

        private void OnSwitchLevel(RectTransform rect)
        {
            type = net.telderix.gecaoshoulie.mgameproto.common.RankType.COMMANDER_LEVEL;
            SetBtnState(2);
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType((int)type);
        }

        private void OnSwitchArean(RectTransform rect)
        {
            type = net.telderix.gecaoshoulie.mgameproto.common.RankType.ARENA_RANK;
            SetBtnState(3);
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType((int)type);
        }

        private void OnSwitchChanllge(RectTransform rect)
        {
            type = net.telderix.gecaoshoulie.mgameproto.common.RankType.IABB_CHALLENGE;
            SetBtnState(4);
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType((int)type);
        }

        private void OnSwitchStartCraft(RectTransform rect)
        {
            type = net.telderix.gecaoshoulie.mgameproto.common.RankType.STARCRAFT_QUARTZ;
            SetBtnState(5);
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGetRankListByType((int)type);
        }

        /// <summary>
        /// Index of the highlighted tab; starts at 0, matching the fight-force default.
        /// </summary>
        int selIndex = 0;
        /// <summary>
        /// Restores the previous tab before highlighting the new one, so one tab is highlighted at
        /// a time.
        /// </summary>
        private void SetBtnState(int selectIndex)
        {
            menuSelectedImage[selIndex].enabled = false;
            menuNormalImage[selIndex].enabled = true;
            selIndex = selectIndex;
            menuSelectedImage[selIndex].enabled = true;
            menuNormalImage[selIndex].enabled = false;
        }

        #region 处理事件

        /// <summary>
        /// 获取到了排行榜的数据
        /// </summary>
        private void OnGetRankData()
        {
            // Reads data for the stored type, not for whatever triggered the event; a null result
            // leaves the window unchanged.
            net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged rankData = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetRankDataByType(type);
            if (rankData != null) {
                switch (type) {
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.IABB_CHALLENGE:
                    OnGetChallengeRanking(rankData);
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.STARCRAFT_QUARTZ:
                    OnGetStartCraftRanking(rankData);
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.COMMANDER_LEVEL:
                    OnGetCommnaderLevelRanking(rankData);
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.FIGHT_FORCE:
                    OnGetFightingCapacityRanking(rankData);
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.LEGION_LEVEL:
                    OnGetRankingArmy(rankData);
                    break;
                case net.telderix.gecaoshoulie.mgameproto.common.RankType.ARENA_RANK:
                    OnGetRankingArean(rankData);
                    break;
                // Any other rank type is ignored.
                default:
                    return;
                }
            }
        }

        private void OnGetChallengeRanking(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged rankData)
        {
            // Keeps at most the first three entries; for example 10 roles keep indices 0–2 and 2
            // roles keep both, matching the three raw images.
            List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roles = (rankData.roles.Count < 3) ? rankData.roles : rankData.roles.GetRange(0, 3);
            SetContent(roles);

            // 显示可以膜拜的目标
            List<int> playerIds = new List<int>();
            for (int i = 0; i < roles.Count; i++) {
                playerIds.Add(roles[i].player_id);
            }
            // Ids are in node order, so id i belongs to node i.
            UpdataWorshipableTargets(net.telderix.gecaoshoulie.mgameproto.common.RankType.IABB_CHALLENGE, playerIds);
        }

        private void OnGetStartCraftRanking(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged rankData)
        {
            List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roles = (rankData.roles.Count < 3) ? rankData.roles : rankData.roles.GetRange(0, 3);
            SetContent(roles);

            // 显示可以膜拜的目标
            List<int> playerIds = new List<int>();
            for (int i = 0; i < roles.Count; i++) {
                playerIds.Add(roles[i].player_id);
            }
            UpdataWorshipableTargets(net.telderix.gecaoshoulie.mgameproto.common.RankType.STARCRAFT_QUARTZ, playerIds);
        }

        private void OnGetCommnaderLevelRanking(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged rankData)
        {
            List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roles = (rankData.roles.Count < 3) ? rankData.roles : rankData.roles.GetRange(0, 3);
            SetContent(roles);

            // 显示可以膜拜的目标
            List<int> playerIds = new List<int>();
            for (int i = 0; i < roles.Count; i++) {
                playerIds.Add(roles[i].player_id);
            }
            UpdataWorshipableTargets(net.telderix.gecaoshoulie.mgameproto.common.RankType.COMMANDER_LEVEL, playerIds);
        }

        private void OnGetFightingCapacityRanking(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged rankData)
        {
            List<net.telderix.gecaoshoulie.mgameproto.ranking.RoleRankInfo> roles = (rankData.roles.Count < 3) ? rankData.roles : rankData.roles.GetRange(0, 3);
            SetContent(roles);

            // 显示可以膜拜的目标
            List<int> playerIds = new List<int>();
            for (int i = 0; i < roles.Count; i++) {
                playerIds.Add(roles[i].player_id);
            }
            UpdataWorshipableTargets(net.telderix.gecaoshoulie.mgameproto.common.RankType.FIGHT_FORCE, playerIds);
        }

        private void OnGetRankingArmy(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged rankData)
        {
            List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo> unions = rankData.unions;
            // Legion data comes from unions, trimmed to three like the role lists.
            List<net.telderix.gecaoshoulie.mgameproto.ranking.UnionRankInfo> firstThreeUnions = (unions.Count < 3) ? unions : unions.GetRange(0, 3);
            SetContent(firstThreeUnions);

            // 显示可以膜拜的目标
            List<int> playerIds = new List<int>();
            for (int i = 0; i < firstThreeUnions.Count; i++) {
                // The leader id is the worship target, the same id written into the node name.
                playerIds.Add(firstThreeUnions[i].union_leader_id);
            }
            UpdataWorshipableTargets(net.telderix.gecaoshoulie.mgameproto.common.RankType.LEGION_LEVEL, playerIds);
        }

        private void OnGetRankingArean(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRankingGetRankListByTypeChanged rankData)
        {
            List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo> arenas = rankData.arenas;
            // Arena data comes from arenas, trimmed to three.
            List<net.telderix.gecaoshoulie.mgameproto.ranking.ArenaRankInfo> firstThreeArenas = (arenas.Count < 3) ? arenas : arenas.GetRange(0, 3);
            SetContent(firstThreeArenas);

            // 显示可以膜拜的目标
            List<int> playerIds = new List<int>();
            for (int i = 0; i < firstThreeArenas.Count; i++) {
                // Arena entries carry the player id inside role.
                playerIds.Add(firstThreeArenas[i].role.player_id);
            }
            UpdataWorshipableTargets(net.telderix.gecaoshoulie.mgameproto.common.RankType.ARENA_RANK, playerIds);
        }

        /// <summary>
        /// 膜拜成功
        /// </summary>
        private void OnWorshipVoted()
        {
            int count;
            net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack reward;
            // The manager returns the values of the last vote: count is shown as the target's
            // worship total and reward is the dropped pack.
            GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetWorshipResult(out count, out reward);

            // Matches the node by the View object stored at click time.
            Node node = MonoExt.Find(nodes, obj => obj.viewNode == curViewNode);
            node.beTopedCount.text = Localization.GetTextFormatEx("bei_mo_bai_ci", count);

            // Re-reads the remaining count so the header follows the vote.
            residualTopTimes.text = GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.GetResidualCount() + "";

            List<RewardEntity> entitys = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(reward);
            // The reward pack is turned into entries and shown in a reward window.
            CaltariaWinManager.Show<RewardWindow>(entitys);

            // Disables only the button of the player just worshiped.
            UpdataWorshipableTarget(worshipPlayerId);
        }

        /// <summary>
        /// Compares each node's root name with the id as text and disables the first match with the
        /// already-worshiped text.
        /// </summary>
        public void UpdataWorshipableTarget(int worshipPlayerId)
        {
            for (int i = 0; i < nodes.Length; i++) {
                Node node = nodes[i];
                bool isLocalPlayer = node.empty.transform.parent.name == worshipPlayerId+"";
                if (isLocalPlayer) {
                    node.button.DisableUISelectable();
                    node.btnText.text = Localization.GetTextByKey("HallOfFameWindow.cs.btnText1");
                    break;
                }
            }
        }

        #endregion 处理事件

        /// <summary>
        /// References to one podium slot's UI objects; copying the struct copies the references, so
        /// edits through a copy reach the same objects.
        /// </summary>
        private struct Node
        {
            public Image empty;
            public GameObject viewNode;
            public Text nick;
            public Text beTopedCount;
            public Button button;
            public Text btnText;
        }
    }
}
