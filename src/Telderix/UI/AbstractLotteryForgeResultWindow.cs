/*
 * Base for forge lottery result dialogs that reveal either a group of cells one after another or a
 * single cell. ShowCells starts a coroutine that activates each multi-result cell in turn, and
 * ShowCellsImmediately lets a click cut that reveal short. The isCoroutine and playAnimCounter
 * fields are shared between the two and are reset on each enable.
 */
using UnityEngine;
using System.Collections;

namespace Telderix.UI
{
    public abstract class AbstractLotteryForgeResultWindow<T> : Dialog where T : AbstractAnimationCell
    {
        protected T[] tenCells;
        protected T oneCell;

        private int playAnimCounter = 0;
        private bool isCoroutine = false;
        private Coroutine playingCoroutine;

        protected override void OnSubEnable()
        {
            playAnimCounter = 0;
            isCoroutine = false;
        }

        protected virtual IEnumerator ShowTenCells()
        {
            // The counter tracks reveals in progress. Cells animate and wait only while this is
            // the only reveal (value 1), so an overlapping reveal just activates cells and plays
            // their effects.
            playAnimCounter++;
            for (int i = 0; i < tenCells.Length; i++)
            {
                T cell = tenCells[i];
                cell.gameObject.SetActive(true);
                if (playAnimCounter <= 1)
                {
                    cell.PlayAnimation();
                    // Waits for the cell's scale effect duration so cells pop in one after
                    // another. Every cell therefore needs a UIFxScaleMyself component.
                    yield return new WaitForSeconds(cell.GetComponent<UIFxScaleMyself>().duration);
                }
                cell.PlayItemEffect();
            }
            playAnimCounter--;
            isCoroutine = false;
        }

        protected virtual void ShowCells()
        {
            isCoroutine = true;
            playingCoroutine = StartCoroutine(ShowTenCells());
        }

        protected virtual bool ShowCellsImmediately()
        {
            if (isCoroutine)
            {
                StopCoroutine(playingCoroutine);
                foreach (T c in tenCells)
                {
                    c.gameObject.SetActive(true);
                    c.StopAnimation();
                    c.PlayItemEffect();
                }
                isCoroutine = false;
                // Undoes the increment made when the stopped coroutine began, because the
                // coroutine's own decrement never runs. Returning true tells the caller the click
                // was used to finish the reveal.
                playAnimCounter -= 1;
                return true;
            }
            return false;
        }

        protected virtual void ShowOneCell()
        {
            oneCell.gameObject.SetActive(true);
            oneCell.PlayAnimation();
            oneCell.PlayItemEffect();
        }

        protected virtual void DisactiveTargetCells()
        {
            for (int i = 0; i < tenCells.Length; i++)
            {
                tenCells[i].gameObject.SetActive(false);
            }
            oneCell.gameObject.SetActive(false);
        }
    }
}
