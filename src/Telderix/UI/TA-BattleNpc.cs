/*
 * Plays a PVE dialog between NPCs. Each speaker gets one of the panel's information views, which
 * slides in, shows the NPC's name and portrait, and while speaking moves forward with looping
 * sound waves. PVENpcDialogView assigns views to NPC ids in order of first appearance and opens
 * the shared dialog box once the first speaker arrives. On each line it cancels the previous
 * speaker, activates the current one and types the text, running the caller's onComplete when
 * typing ends.
 */
using UnityEngine;
using UnityEngine.UI;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System;
using System.Collections.Generic;
using DG.Tweening;

namespace Telderix.UI
{
    /// <summary>
    /// One speaker panel: OnEnable resets it, Show slides it in and fills it, and Activate and
    /// Cancel switch its speaking state.
    /// </summary>
    public class PVENpcDialogInformationView : MonoBehaviour
    {
        public Vector2 showDestination;
        public float showDuration;

        public Vector3 cancelPosition;
        public Vector3 activeDestination;
        public float activeDuration;

        public Vector3 originalPosition;

        public Vector2 endWavesAnchoredPosition;
        public float waveDuration;

        private Transform tran;
        private RectTransform rectTransform;
        private Image activeBg;
        private Image deactiveBg;
        private Text nameText;
        private Image roleImage;

        private RectTransform soundRectTransform;
        private RectTransform wavesRectTransform;
        /// <summary>
        /// Created on the first Activate and reused afterwards; Cancel pauses it and OnEnable kills
        /// it.
        /// </summary>
        private Tweener wavesTweener;

        private void Awake()
        {
            tran = transform;
            rectTransform = tran.GetComponent<RectTransform>();
            activeBg = tran.GetChildComponent<Image>("ActiveBg");
            deactiveBg = tran.GetChildComponent<Image>("DeactiveBg");
            nameText = tran.GetChildComponent<Text>("Name");
            roleImage = tran.GetChildComponent<Image>("RoleImage");
            soundRectTransform = tran.GetChildComponent<RectTransform>("Sound");
            wavesRectTransform = tran.GetChildComponent<RectTransform>("Sound/Mask/Waves");
        }

        void OnEnable()
        {
            // Returns to the resting position and inactive look each time the panel is shown,
            // clearing state left from a previous dialog.
            rectTransform.anchoredPosition3D = originalPosition;

            this.activeBg.enabled = false;
            this.deactiveBg.enabled = true;
            nameText.text = string.Empty;
            this.roleImage.enabled = false;

            this.soundRectTransform.gameObject.SetActive(false);
            this.wavesRectTransform.anchoredPosition = Vector2.zero;
            if (this.wavesTweener != null)
            {
                this.wavesTweener.Kill();
            }
            this.wavesTweener = null;
        }

        /// <summary>
        /// Slides to showDestination, then fills in the NPC before calling onCompleted, so callers
        /// always see a populated panel.
        /// </summary>
        public void Show(int id, TweenCallback onCompleted)
        {
            rectTransform
            .DOAnchorPos(showDestination, showDuration)
                .OnComplete(() =>
                {
                    SetNpc(id, onCompleted);
                });
        }

        public void Activate()
        {
            activeBg.enabled = true;
            deactiveBg.enabled = false;
            soundRectTransform.gameObject.SetActive(true);
            rectTransform.DOAnchorPos3D(activeDestination, activeDuration);

            if(this.wavesTweener == null)
            {
                // Loops forever, restarting from the beginning each cycle at constant speed, until
                // paused or killed.
                this.wavesTweener = this.wavesRectTransform
                    .DOAnchorPos(this.endWavesAnchoredPosition, this.waveDuration)
                    .SetLoops(-1, LoopType.Restart)
                    .SetEase(Ease.Linear);
            }
            else
            {
                this.wavesTweener.Play();
            }
        }

        public void Cancel()
        {
            this.activeBg.enabled = false;
            this.deactiveBg.enabled = true;
            // Moves back to cancelPosition using activeDuration, the same duration Activate uses.
            rectTransform.DOAnchorPos3D(cancelPosition, activeDuration);

            if (this.wavesTweener != null)
            {
                this.wavesTweener.Pause();
            }
        }

        private void SetNpc(int id, TweenCallback onCompleted)
        {
            var npc = PVEManager.Instance.GetNpcConfig(id);
            this.nameText.text = npc.npcName;
            this.roleImage.enabled = true;
            // Falls back to the MechaBust sprite when the DialogNpc module returns null for the
            // photo.
            this.roleImage.sprite = SpriteManager.GetSprite(npc.npcPhoto, SpriteModule.DialogNpc) ??
                                    SpriteManager.GetSprite(npc.npcPhoto, SpriteModule.MechaBust);
            if (onCompleted != null)
            {
                onCompleted();
            }
        }
    }

    public class PVENpcDialogView : MonoBehaviour
    {
        public Vector2 dialogSize;
        public float showDialogDuration;
        public float showSingleCharDuration;

        private Transform tran;
        private RectTransform dialogViewRectTransform;
        private RectTransform dialogTextRectTransform;
        private Text dialogText;

        /// <summary>
        /// Views are kept in child order, inactive ones included; slot n goes to the n-th distinct
        /// NPC id.
        /// </summary>
        private PVENpcDialogInformationView[] npcViews;
        private PVENpcDialogInformationView activedNpcView;

        /// <summary>
        /// Maps each NPC id to its assigned view. It is cleared on enable, so assignment starts
        /// over for each dialog.
        /// </summary>
        private readonly Dictionary<int, PVENpcDialogInformationView> npcDict = new Dictionary<int, PVENpcDialogInformationView>();

        private void Awake()
        {
            tran = transform;
            npcViews = tran.GetComponentsInChildren<PVENpcDialogInformationView>(true);
            dialogViewRectTransform = tran.GetChildComponent<RectTransform>("DialogView");
            dialogTextRectTransform = tran.GetChildComponent<RectTransform>("DialogView/Dialog");
            dialogText = tran.GetChildComponent<Text>("DialogView/Dialog");
        }

        void OnEnable()
        {
            npcDict.Clear();
            activedNpcView = null;
            // Zero size lets ShowDialogView grow the box open from nothing.
            dialogViewRectTransform.sizeDelta = Vector2.zero;
            dialogText.text = string.Empty;
        }

        public void SetContent(int id, string content, TweenCallback onComplete)
        {
            if (!npcDict.ContainsKey(id))
            {
                // The next free slot equals the number of ids seen so far. Once all views are
                // taken, the line is logged and dropped and onComplete is not called.
                int index = npcDict.Count;
                if (index >= npcViews.Length)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("副本Npc对话配了多于2个npc");
                    }
                    return;
                }

                npcDict.Add(id, npcViews[index]);
                ShowNpcView(index, id, content, onComplete);
            }
            else
            {
                ActiveNpcView(id, content, onComplete);
            }
        }

        public void ClearDialog()
        {
            dialogText.DOKill();
            dialogText.text = string.Empty;
        }

        /// <summary>
        /// Same paging as the player view, but laid out in the full Dialog rect with no padding;
        /// lineCount must be positive.
        /// </summary>
        public List<string> SplitDialog(string dialog, int lineCount)
        {
            bool isPopulateSuccess = dialogText.cachedTextGenerator.Populate(dialog, 
                                                                        dialogText.GetGenerationSettings(dialogTextRectTransform.rect.size));
            if(isPopulateSuccess == false)
            {
                return new List<string>() { dialog };
            }

            var lines = dialogText.cachedTextGenerator.lines;
            var strList = new List<string>();
            for (int i = 0; i < lines.Count; i += lineCount)
            {
                if (i + lineCount < lines.Count)
                {
                    strList.Add(dialog.Substring(lines[i].startCharIdx, lines[i + lineCount].startCharIdx - lines[i].startCharIdx));
                }
                else
                {
                    strList.Add(dialog.Substring(lines[i].startCharIdx));
                }
            }

            return strList;
        }

        private void ShowNpcView(int index, int id, string content, TweenCallback onComplete)
        {
            var npcView = npcViews[index];
            // Only the first NPC opens the dialog box after arriving. Later NPCs go straight to
            // speaking because the box is already open.
            if (index == 0)
            {
                npcView.Show(id, () =>
                {
                    ShowDialogView(id, content, onComplete);
                });
            }
            else
            {
                npcView.Show(id, () =>
                {
                    ActiveNpcView(id, content, onComplete);
                });
            }

        }

        private void ShowDialogView(int id, string content, TweenCallback onComplete)
        {
            dialogViewRectTransform.gameObject.SetActive(true);
            dialogViewRectTransform.DOSizeDelta(dialogSize, showDialogDuration)
                                   .OnComplete(() =>
                                   {
                                       ActiveNpcView(id, content, onComplete);
                                   });
        }

        private void ActiveNpcView(int id, string content, TweenCallback onComplete)
        {
            // Switching speakers cancels the previous view before activating the new one. A
            // repeated speaker skips this and only gets new text.
            if (activedNpcView != npcDict[id])
            {
                if (activedNpcView != null)
                {
                    activedNpcView.Cancel();
                }
                npcDict[id].Activate();
                activedNpcView = npcDict[id];
            }

            ClearDialog();
            // Typing time scales with the number of characters, and onComplete fires when typing
            // ends.
            dialogText.DOText(content, showSingleCharDuration * content.Length).OnComplete(onComplete);
        }
    }
}
