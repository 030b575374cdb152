/*
 * Shows each teammate's result and dropped rewards after a team raid fight, then returns to the
 * team window. SetInnerContent hides every result cell, then enables one per teammate in the
 * notification and fills it with a TeamWonEntity built from that teammate's info and the
 * raidResult entry at the same index. It also turns off the fight camera when a PkSceneManager
 * exists, and destroys the GameObject named after the active scene. The OK button moves the fight
 * state machine to PkCompleted, stores the raid the player is teaming in as selectedRaidId and
 * opens TeamWindow.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using Telderix.NewPk;

namespace Telderix.UI
{
    public class TeamRewardWonWindow : AbstractFightResultWindow
    {
        private Button okBtnButton;

        private List<TeamRewardWonCell> fighterCells;

        public TeamRewardWonWindow() { }

        protected override void InitUI()
        {
            fighterCells = tran.GetChildComponents<TeamRewardWonCell>("Content");
            okBtnButton = tran.GetChildComponent<Button>("OkBtn");
            okBtnButton.AppendClick(OnClickedOkBtn);
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {       
            // With null data the cells keep their previous contents, and only the camera and
            // scene-object cleanup run.
            if (data != null)
            {
                var msg = (DataNotifyTeamRaidAccumulateChanged)data;
                for (int i = 0; i < fighterCells.Count; i++)
                {
                    // Hiding every cell first leaves only this message's teammates visible; for
                    // example, 3 cells and 2 teammates leave the third cell hidden.
                    fighterCells[i].gameObject.SetActive(false);
                }
                // teamInfo4Client[i] and raidResult[i] are read with the same index, so both lists
                // must list teammates in the same order.
                var teamInfos = msg.teamInfo.teamInfo4Client;
                for (int i = 0; i < teamInfos.Count; i++)
                {
                    fighterCells[i].gameObject.SetActive(true);
                    var fighter = teamInfos[i];
                    //掉落物
                    var entity = new TeamWonEntity()
                    {
                        playerId = fighter.fellowId,
                        playerLevel = fighter.fellowLevel,
                        playerName = fighter.fellowNickName,
                        avatar = SpriteManager.GetSprite(fighter.fellowIcon, SpriteModule.MechaHead),
                        groupName = fighter.legionName,
                        isFriend = FriendManager.Instance.IsFriendOrIsRequestedPlayer(fighter.fellowId) || TeamRaidManager.Instance.IsMe(fighter.fellowId, fighter.zoneId),
                        rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(msg.raidResult[i].droppedPack),
                    };
                    // isFriend is true both for players FriendManager reports as friends or
                    // requested, and for the local player (matched by id and zone).
                    fighterCells[i].SetContent(entity);
                }
            }
            // The camera is only touched when a PkSceneManager instance exists, so this window can
            // also open outside a fight scene.
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                PkCameraManager.GetInstance().mainCamera.enabled = false;
            }
            // Looks up any GameObject whose name equals the active scene's name and destroys it if
            // one is found.
            var sceneEndName = SceneManager.GetActiveScene().name;
            var loadingSceneEnd = GameObject.Find(sceneEndName);
            if (loadingSceneEnd)
            {
                BLDebug.LogWarning("销毁场景节点 ： " + sceneEndName);
                Destroy(loadingSceneEnd);
            }


            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        void OnClickedOkBtn()
        {
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                // Same existence check as in SetInnerContent, so the state machine only changes
                // while a fight scene manager exists.
                PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
            }

            // Copies the raid currently being teamed into selectedRaidId before TeamWindow is
            // opened.
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamingRaidId();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene<TeamWindow>();
        }

    }
}
