/*
 * Plays a level's scripted dialogue one line at a time, alternating between a player panel and an
 * NPC panel. SetInnerContent loads the level's entries from PVEManager and re-splits each one into
 * page-sized chunks through the views' SplitDialog. It resets the index to -1 and shows the first
 * chunk two frames later. When a view reports that its text animation has finished, Update waits
 * autoPlayTime seconds of real time and then advances. A background click first completes any
 * running tweens, and only when none were running does it advance. Stepping past the last entry,
 * or pressing skip, closes the window and fires onFinished once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.NewPk;
using DG.Tweening;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PVEDialogWindow : Dialog
    {
        /// <summary>
        /// Taken from this window's Canvas; it is detached from the window while open and put back
        /// under it, or destroyed, on close.
        /// </summary>
        private Camera worldCamera;

        private PVEPlayerDialogView playerDialogView;
        private PVENpcDialogView npcDialogView;

        /// <summary>
        /// Position in dialogEntities of the chunk being shown; -1 means nothing has been shown
        /// yet.
        /// </summary>
        private int currentIndex;
        private List<PVEDialogEntity> dialogEntities;

        private Action onFinished;


        /// <summary>
        /// autoPlayTime is in seconds; nextStepCompleted is set by OnAnimationComplete and cleared
        /// by NextStep, and nextStepCompleteTime holds the realtimeSinceStartup stamp of that
        /// completion.
        /// </summary>
        private float autoPlayTime;
        private bool nextStepCompleted = false;
        private float nextStepCompleteTime;

        public PVEDialogWindow()
        {

        }

        //新引导请求的参数
        public class Data
        {

            public int levelId;

            public Action onFinished;

        }

        protected override void InitUI()
        {
            worldCamera = this.GetComponent<Canvas>().worldCamera;

            playerDialogView = tran.GetChildComponent<PVEPlayerDialogView>("Content/PlayerDialogView");
            npcDialogView = tran.GetChildComponent<PVENpcDialogView>("Content/NpcDialogView");

            var skipBtn = tran.GetChildComponent<Button>("Content/SkipDialog");
            skipBtn.AppendClick(OnClickedSkipDialogButton);

            var bg = tran.GetChildComponent<Button>("Content/Bg");
            bg.AppendClick(OnClickedBgButton);
        }

        protected override void OnOpened()
        {
            worldCamera.transform.SetParent(null);
        }

        protected override void OnClosed()
        {
            // A null tran means the window's transform is gone, so the camera has no parent to
            // return to and is destroyed instead.
            if (tran == null)
            {
                UnityEngine.Object.Destroy(worldCamera.gameObject);
            }
            else
            {
                worldCamera.transform.SetParent(tran);
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            Data d = (Data)data;

            // Starting at -1 lets the first NextStep increment land on entry 0.
            currentIndex = -1;
            dialogEntities = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetDialogEntities(d.levelId);
            // Splitting uses the two views found in InitUI, so it must run after them; for
            // example, a player entry whose text splits into three chunks becomes three
            // consecutive entries with id 0.
            dialogEntities = SplitDialogs(dialogEntities);

            onFinished = d.onFinished;

            playerDialogView.ClearDialog();

            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                playerDialogView.SetPlayer4NewFight();
            }
            else
            {
                playerDialogView.SetPlayer();
            }

            // The NPC panel is shown only if at least one entry has a positive id; an all-player
            // dialogue keeps it hidden.
            bool hasContent = false;

            for (var i = 0; i < dialogEntities.Count; i++)
            {
                if (dialogEntities[i].id > 0)
                {
                    hasContent = true;
                    break;
                }
            }
            npcDialogView.gameObject.SetActive(hasContent);

            autoPlayTime = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetDialogAutoPlayTime();

            nextStepCompleted = false;
            // nextStepCompleted is reset first so Update cannot auto-advance before the first
            // line's animation has even started.
            StartCoroutine(DelayNextStep());

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnClickedSkipDialogButton()
        {
            Close();
            Finish();
        }

        private void OnClickedBgButton()
        {
            try
            {
                // CompleteAll returns how many tweens it finished; a positive count means this
                // click only finished the typing animation, so the dialogue does not advance.
                int completeAllKey = DOTween.CompleteAll();
                if (completeAllKey > 0)
                {
                    return;
                }
            }
            catch (Exception e)
            {
                Debug.LogError("PVEDialogWindow|OnClickedBgButton|完成所有DOTween动画出错|" + DOTweenDebugUtil.CollectDOTweenDebugInfo());
                Debug.LogException(e);
            }

            // NextStep returns false once the index runs past the last chunk, and that is the
            // point where the click ends the dialogue.
            if (!NextStep())
            {
                Close();
                Finish();
            }
        }

        //新引导添加的毁掉函数
        private void OnAnimationComplete()
        {
            nextStepCompleted = true;
            nextStepCompleteTime = Time.realtimeSinceStartup;
        }

        private IEnumerator DelayNextStep()
        {
            // Two frames pass before the first line is shown.
            yield return null;
            yield return null;
            NextStep();
        }

        private bool NextStep()
        {
            // Cleared so Update does not auto-advance until the newly shown line reports its own
            // animation completion.
            nextStepCompleted = false;

            currentIndex++;
            // Auto-play also reaches this return, but only a click or skip closes the window, so
            // auto-play leaves the last line on screen.
            if (currentIndex >= dialogEntities.Count)
            {
                return false;
            }

            PVEDialogEntity ent = dialogEntities[currentIndex];
            // An id of 0 marks a player line; any other id is passed to the NPC view, and the
            // opposite panel is cleared.
            if(ent.id == 0)
            {
                string info = ent.content;

                playerDialogView.SetContent(info, OnAnimationComplete);
                npcDialogView.ClearDialog();
            }
            else
            {
                string info = ent.content;

                npcDialogView.SetContent(ent.id, info, OnAnimationComplete);
                playerDialogView.ClearDialog();
            }

            return true;
        }

        private void Finish()
        {
            // The callback is nulled after its first call, so skip and a final click cannot both
            // trigger it.
            if (onFinished != null)
            {
                onFinished();
                onFinished = null;
            }
        }

        /// <summary>
        /// Builds a new list; NPC text (id &gt; 0) is split with argument 2 and all other text with
        /// 3, and each resulting piece keeps the original id.
        /// </summary>
        private List<PVEDialogEntity> SplitDialogs(List<PVEDialogEntity> dialogs)
        {
            List<PVEDialogEntity> news = new List<PVEDialogEntity>();

            for (int i = 0; i < dialogs.Count; i++)
            {
                var dialog = dialogs[i];
                List<string> tmp;
                if (dialog.id > 0)
                {
                    tmp = this.npcDialogView.SplitDialog(dialog.content, 2);
                }
                else
                {
                    tmp = this.playerDialogView.SplitDialog(dialog.content, 3);
                }

                for (int j = 0; j < tmp.Count; j++)
                {

                    news.Add(new PVEDialogEntity() { id = dialog.id, content = tmp[j] });
                }
            }

            return news;
        }

        private void Update()
        {
            if (nextStepCompleted)
            {
                // Example: with autoPlayTime 3 and the animation done at 10.0 s, the line advances
                // on the first frame at or after 13.0 s.
                if (Time.realtimeSinceStartup - nextStepCompleteTime >= autoPlayTime)
                {
                    DOTween.CompleteAll();//这个会把残留的动画完成下，例如文字出现还没出现完就自动播了
                    NextStep();
                }
            }
        }
    }
}
