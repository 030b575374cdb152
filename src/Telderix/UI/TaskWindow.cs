/*
 * Task window that runs either a dialogue sequence or a single reward screen. RunAsDialogue shows
 * entities one at a time in the NPC or player dialogue view and advances on each background click.
 * RunAsReceiveAndReward shows the reward view, which any click closes. After the last step, a
 * click closes the window and then invokes the onCompleted callback. While the window is enabled,
 * CaltariaCamera's blCamera does not render the 3DUI, Npc and Player layers.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.MainScene;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    /// <summary>
    /// 支线任务窗口
    /// </summary>
    public class TaskWindow : SystemWindow
    {
        private TaskDialogueView npcDialogueView;
        private TaskDialogueView playerDialogueView;
        private TaskRewardView taskRewardView;
        private bool isDialogue;
        private List<BaseTaskDialogueEntity> dialogueEntities;
        /// <summary>
        /// Index of the next dialogue entity to show; ShowDialogue reads it and then increments it.
        /// </summary>
        private int position;
        private System.Action onCompleted;
        /// <summary>
        /// blCamera culling mask saved on enable so that it can be restored on disable.
        /// </summary>
        private int originalCullingMask;
        protected override void InitUI()
        {
            npcDialogueView = tran.GetChildComponent<TaskDialogueView>("Dialogue/NpcDialogue");
            playerDialogueView = tran.GetChildComponent<TaskDialogueView>("Dialogue/PlayerDialogue");
            taskRewardView = tran.GetChildComponent<TaskRewardView>("Dialogue/TaskReward");
            Button button = tran.GetChildComponent<Button>("Dialogue/BgAnyClick");
            button.AppendClick(OnClickedBgAnyClickButton);
            SetLocalization();
        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Dialogue/NpcDialogue/Tip").SetLocalizationEx("dian_ji_ren_yi_qu_yu_ji_xu_xia_yi_bu");
            tran.GetChildComponent<Text>("Dialogue/PlayerDialogue/Tip").SetLocalizationEx("dian_ji_ren_yi_qu_yu_ji_xu_xia_yi_bu");
        }

        protected override void OnSubEnable()
        {
            originalCullingMask = CaltariaCamera.Instance.blCamera.cullingMask;
            // Clearing these three layer bits removes them from blCamera's rendering while the
            // window is enabled.
            CaltariaCamera.Instance.blCamera.cullingMask = originalCullingMask & ~LayerMask.GetMask("3DUI", "Npc", "Player");
        }
        protected override void OnSubDisable()
        {
            // The camera may already be gone, so the mask is restored only when both the instance
            // and blCamera still exist.
            if (CaltariaCamera.Instance != null && CaltariaCamera.Instance.blCamera != null)
            {
                CaltariaCamera.Instance.blCamera.cullingMask = originalCullingMask;
            }
        }
        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {
            // Closing clears all three views, which hides their images and their role cameras.
            this.ClearContent();
        }

        protected override UIWindow SetInnerContent(object data)
        {            
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {
            npcDialogueView.Close();
            playerDialogueView.Close();
            taskRewardView.Close();
        }

        private void OnClickedBgAnyClickButton()
        {
            // With 3 entities, opening shows entity 0 and the next two clicks show entities 1 and
            // 2. The third click finds position 3, which is not below 3, so the window closes. In
            // reward mode isDialogue is false, so the first click closes the window.
            if(isDialogue && position < dialogueEntities.Count)
            {
                ShowDialogue();
            }
            else
            {
                // Close is called before onCompleted is invoked.
                Close();
                if (onCompleted != null)
                {
                    onCompleted();
                }
            }
        }

        public void RunAsDialogue(List<BaseTaskDialogueEntity> entities , System.Action onCompleted = null)
        {
            isDialogue = true;
            dialogueEntities = entities;
            // Entities must hold at least one item, since ShowDialogue reads index 0 right away.
            position = 0;
            this.onCompleted = onCompleted;
            npcDialogueView.gameObject.SetActive(false);
            playerDialogueView.gameObject.SetActive(false);
            taskRewardView.gameObject.SetActive(false);
            ShowDialogue();
        }

        public void RunAsReceiveAndReward(BaseTaskRewardEntity entity , System.Action onCompleted = null)
        {
            isDialogue = false;
            this.onCompleted = onCompleted;
            npcDialogueView.gameObject.SetActive(false);
            playerDialogueView.gameObject.SetActive(false);
            taskRewardView.gameObject.SetActive(true);
            taskRewardView.SetContent(entity);
        }

        private void ShowDialogue()
        {
            BaseTaskDialogueEntity entity = dialogueEntities[position];
            if(entity.npcId == (int)DialogueNpcType.PLAYER)
            {
                npcDialogueView.gameObject.SetActive(false);
                playerDialogueView.gameObject.SetActive(true);
                // The hidden view's role camera is hidden as well, before the shown view sets up
                // its own camera.
                npcDialogueView.Close();
                playerDialogueView.SetContent(entity);
            }
            else
            {
                npcDialogueView.gameObject.SetActive(true);
                playerDialogueView.gameObject.SetActive(false);
                playerDialogueView.Close();
                npcDialogueView.SetContent(entity);
            }
            position++;
        }
    }
}
