/*
 * Binds one campaign chapter button. SetContent takes a Data, shows star progress when chapter
 * info is present and greys the button when it is not. It hides the whole cell unless the
 * chapter's function is open. A click forwards the chapter info to the window's callback, or shows
 * a not-open tip.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.common;
using Telderix.Common;

namespace Telderix.UI
{
    ///<summary>
    ///  战役章节的一个条目，并检查其解锁状态
    ///</summary>
    [DisallowMultipleComponent]
    public class ChapterItemCell : UICell
    {
        private Transform tran;
        private Button titleBtn;
        private Image bg, fg;
        private Text starText;
        private Data cellData;
        /// <summary>
        /// Anchor that ChapterWindow places its unlock effect against; valid only after Awake has
        /// found the Title child.
        /// </summary>
        public Transform DockTrans
        {
            get { return titleBtn.transform; }
        }
        public class Data
        {
            public int chapterId;
            public PVEChapterInfo chapterInfo;
            public UnityEngine.Events.UnityAction<PVEChapterInfo> onClickAction;
        }

        protected override void Awake()
        {
            base.Awake();

            tran = transform;
            titleBtn = tran.GetChildComponent<Button>("Title");
            titleBtn.AppendClick(OnChapterClick);
            bg = tran.GetChildComponent<Image>("Title/Bg");
            starText = tran.GetChildComponent<Text>("Title/Bg/Text");
            fg = tran.GetChildComponent<Image>("Title/Fg");
        }
        public override void SetContent(params object[] args)
        {
            // A missing or null first argument hides the cell.
            if (args.Length > 0 && args[0] != null)
            {
                cellData = (Data)args[0];
                // The star background is hidden first and shown again only for chapters with info,
                // so a reused cell never keeps a stale count.
                bg.gameObject.SetActive(false);
                if (cellData.chapterInfo != null)
                {
                    titleBtn.EnableUISelectable();
                    // Example: 7 stars earned in a chapter whose limit is 30 shows "7/30".
                    int max = PVEUtil.GetChapterStarCountMaxLimit(cellData.chapterInfo.chapterId);
                    starText.text = cellData.chapterInfo.starCount + "/" + max;
                    bg.gameObject.SetActive(true);
                }
                else
                {
                    titleBtn.DisableUISelectable();
                    titleBtn.interactable = true;//"未开通"弹窗加载特效后隐藏，需要直接使按钮可用
                }

                //这里设定功能开启后会弹出该章节
                if (PVEUtil.IsChapterFunctionOpenned(cellData.chapterId))
                {
                    // Visibility depends only on chapterId, so a chapter without info can still
                    // appear as a locked entry.
                    gameObject.SetActive(true);
                }
                else
                {
                    gameObject.SetActive(false);
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        private void OnChapterClick()
        {
            // All three must be set. A chapter without info lands in the tip branch even though
            // its button was left interactable.
            if (cellData != null && cellData.onClickAction != null && cellData.chapterInfo != null)
            {
                cellData.onClickAction(cellData.chapterInfo);
            }
            else
            {
                //章节功能没有开通
                Toast.ShowTip(Localization.GetTextByKey("ChapterItemCell.cs.toastTip"));
            }
        }

    }
}
