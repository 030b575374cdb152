/*
 * Detail panel for one ranked player. It shows the name, a mecha model through the required
 * LeftMechaModelPreviewView, and buttons to worship the player or open their info. SetContent
 * looks up the entity for an id and rank type, and stores the player id and rank type that the
 * button handlers later send. SetNullContent blanks everything for an empty board. While enabled
 * the panel listens for worship-vote results and writes the new count, and disabling destroys the
 * preview model. The parent LeaderboardWindow's background is shown on enable and hidden once
 * content is set.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.ranking;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using Telderix.Common;


namespace Telderix.UI
{
    /// <summary>
    /// 膜拜详情界面
    /// </summary>
    [RequireComponent(typeof(LeftMechaModelPreviewView))]
    public class LbWorshipView : MonoBehaviour
    {
        private Transform tran;

        private GameObject worshipable;

        private GameObject disworshipable;

        private Text playerName;

        private Text worshipCountText;

        private Image athleticsFirstTitle;

        /// <summary>
        /// Set by SetContent and read by the button handlers. Before the first SetContent, this and
        /// rankType keep their default values.
        /// </summary>
        private int playerId;

        private RankType rankType;

        LeftMechaModelPreviewView modelPreviewView;

        void Awake()
        {
            tran = transform;
            modelPreviewView = GetComponent<LeftMechaModelPreviewView>();
            var modelDrag = tran.GetChildComponent<ButtonDrag>("ModelDrag");
            // Forwards drag deltas from the ModelDrag child to the preview view's DragModel.
            modelDrag.onDrag.AddListener((delta) =>
            {
                modelPreviewView.DragModel(delta);
            });
            worshipable = tran.FindChild("Worshipable").gameObject;
            disworshipable = tran.FindChild("Disworshipable").gameObject;
            playerName = tran.GetChildComponent<Text>("PlayerName");
            worshipCountText = tran.GetChildComponent<Text>("WorshipCount");

            worshipable.transform.GetChildComponent<UnityEngine.UI.Button>("WorshipButton").AppendClick(() =>
           {
               //当日膜拜次数大于0次时
               if (LeaderboardManager.Instance.GetResidualCount() > 0)
               {
                   // A vote is requested only when the manager reports remaining worship uses.
                   // Otherwise a localized toast is shown and no request is sent.
                   LeaderboardManager.Instance.RequestVoteWorship(rankType, playerId);
               }
               else
               {
                   Toast.ShowTip(Localization.GetTextByKey("ni_jin_tian_de_mo_bai_ci_shu_yi_jing_yong_wan_le"));
               }
           });

            worshipable.transform.GetChildComponent<UnityEngine.UI.Button>("PlayerInfoButton").AppendClick(() =>
            {
                // Both info buttons send the same request for the stored playerId, so player info
                // is reachable from either group.
                LeaderboardManager.Instance.RankingGatherPlayerRankInfoInSameZone(playerId);
            });

            disworshipable.transform.GetChildComponent<UnityEngine.UI.Button>("PlayerInfoButton").AppendClick(() =>
            {
                LeaderboardManager.Instance.RankingGatherPlayerRankInfoInSameZone(playerId);
            });

            athleticsFirstTitle = tran.GetChildComponent<Image>("AthleticsFirstTitle");

            // Clear runs before any SetContent, so no prefab texts or button groups show at first.
            Clear();

            SetLocaliztion();
        }

        private void SetLocaliztion()
        {
            worshipable.transform.GetChildComponent<Text>("WorshipButton/Text").text = Localization.GetTextByKey("mo_bai_yi_xia");
            worshipable.transform.GetChildComponent<Text>("PlayerInfoButton/Text").text = Localization.GetTextByKey("cha_kan_xin_xi");
            disworshipable.transform.GetChildComponent<Text>("PlayerInfoButton/Text").text = Localization.GetTextByKey("cha_kan_xin_xi");
        }

        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<LeaderboardEvent.OnWorshipVotedData>(LeaderboardEvent.OnWorshipVoted, OnWorshipVoted);
            GetComponentInParent<LeaderboardWindow>().ShowBg();
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<LeaderboardEvent.OnWorshipVotedData>(LeaderboardEvent.OnWorshipVoted, OnWorshipVoted);
            // The model is destroyed on disable, so SetContent or SetNullContent must run again
            // after re-enabling to show one.
            modelPreviewView.DestroyModel();
        }

        public void SetContent(int id, RankType rankType)
        {
            // The result is used without a null check, so the id must be one the manager knows for
            // this rank type.
            var data = LeaderboardManager.Instance.GetWorshipEntity(id, rankType);
            this.rankType = rankType;
            playerId = data.playerId;
            playerName.text = data.playerName;
            worshipCountText.gameObject.SetActive(false);
            worshipable.SetActive(false);
            disworshipable.SetActive(true);
            // The arena title is shown only for ARENA_RANK, and only if UIMappings returns a
            // sprite for that rank. A rank with no mapped title leaves the image hidden.
            athleticsFirstTitle.gameObject.SetActive(rankType == RankType.ARENA_RANK);
            if (rankType == RankType.ARENA_RANK)
            {
                athleticsFirstTitle.sprite = UIMappings.GetArenaRankTitle(data.rank);
                athleticsFirstTitle.gameObject.SetActive(athleticsFirstTitle.sprite != null);
            }
            modelPreviewView.ShowModel(data.mechaId, data.reformLevel, "paihangbang");
            GetComponentInParent<LeaderboardWindow>().HideBg();
        }

        public void SetNullContent()
        {
            playerName.text = string.Empty;
            worshipCountText.gameObject.SetActive(false);
            worshipable.SetActive(false);
            disworshipable.SetActive(false);
            athleticsFirstTitle.gameObject.SetActive(false);
            // Passes zero ids for the empty board, with the same preview context tag as
            // SetContent.
            modelPreviewView.ShowModel(0,0, "paihangbang");
            GetComponentInParent<LeaderboardWindow>().HideBg();
        }

        private void OnWorshipVoted(LeaderboardEvent.OnWorshipVotedData data)
        {
            var count =data.count;
            // The count comes from the vote result payload, not from a fresh query to the manager.
            worshipCountText.SetLocalizationFormatEx("pai_hang_bang_bei_mo_bai_ci", count);
        }

        private void Clear()
        {
            athleticsFirstTitle.gameObject.SetActive(false);
            playerName.text = string.Empty;
            // Unlike SetNullContent, Clear does not touch the model or the parent window; it
            // resets only this view's own widgets.
            worshipCountText.text = string.Empty;
            worshipable.SetActive(false);
            disworshipable.SetActive(false);
        }

    }
}
