/*
 * Guide backdrop that fades in a dark overlay. Its click mode decides whether clicks are blocked,
 * report the guide step as done to the parent GuideWindow, or pass through.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [ExecuteInEditMode]
    public class GuideBgView : MonoBehaviour
    {
        Transform tran;
        Image bgImage;
        ButtonSimple bgButton;
        bool canSendDoneCmd;

        void Awake()
        {
            tran = transform;
            bgImage = GetComponent<Image>();
            bgButton = tran.GetComponent<ButtonSimple>();
            MonoExt.AppendClick(bgButton, OnClickedBgButton);
        }

        void OnClickedBgButton()
        {
            if (canSendDoneCmd)
            {
                GetComponentInParent<GuideWindow>().RequestPostGuideDone();
            }
        }

        [ContextMenu("ShowDarkBg")]
        public void ShowDarkBg()
        {
            // Starts fully transparent so the one-second DOTween fade always runs from alpha 0 to
            // the fixed target.
            bgImage.color = new Color(0f, 0f, 0f, 0f);
            bgImage.DOFade(0.69803923f, 1f);
        }

        [ContextMenu("HideDarkBg")]
        public void HideDarkBg()
        {
            // Kills a running fade first, or it would keep raising alpha after the hide.
            bgImage.DOKill();
            bgImage.color = new Color(1, 1, 1, 0f);
        }

        /// <summary>
        /// Catches clicks so nothing underneath reacts, but a click does not finish the step.
        /// </summary>
        public void EnableBlockClickBg()
        {
            bgImage.raycastTarget = true;
            canSendDoneCmd = false;
        }

        public void EnableAnyClickable()
        {
            bgImage.raycastTarget = true;
            canSendDoneCmd = true;
        }

        public void DisableAnyClickable()
        {
            bgImage.raycastTarget = false;
            canSendDoneCmd = false;
        }

    }
}
