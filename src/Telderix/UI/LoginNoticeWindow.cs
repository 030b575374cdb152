/*
 * Login notice popup that works through a queue of notice configs taken from ActivityManager.
 * SetInnerContent builds the queue with GetPopupList and then takes one of three paths. If the
 * queue is empty, it closes. If the queue holds a single entry with no image but a window name, it
 * jumps straight to that window. Otherwise it shows the first image. Each Next click consumes the
 * head of the queue: it shows that entry's image, or jumps to its window and closes. Timings of
 * these steps are written to the log file when file logging is enabled.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class LoginNoticeWindow : SystemWindow
    {

        private Camera selfCamera;
        private Image image;
        private Button closeBtn;
        private Button nextBtn;

        /// <summary>
        /// The head, at index 0, is always the next entry to act on; SetNoticeContent removes the
        /// entry it has just shown.
        /// </summary>
        private List<TloadingpopupwindowLoadingpopupwindow4Proto> noticeConfigs = new List<TloadingpopupwindowLoadingpopupwindow4Proto>();



        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        protected override void InitUI()
        {
            selfCamera = transform.Find("Camera").GetComponent<Camera>();
            image = transform.Find("Content/Content").GetComponent<Image>();

            closeBtn = transform.Find("CloseBtn").GetComponent<Button>();
            closeBtn.AppendClick(Close);

            nextBtn = transform.Find("NextBtn").GetComponent<Button>();
            nextBtn.AppendClick(OnClickNextBtn);
        }


        protected override void OnClosed()
        {            
        }



        protected override void OnOpened()
        {
        }




        protected override UIWindow SetInnerContent(object data)
        {
            noticeConfigs = GetPopupList();
            if (noticeConfigs.Count > 0)
            {
                // The popup is skipped entirely here: with a single entry that has no resource but
                // names a window, the code jumps to that window and closes.
                if (noticeConfigs.Count == 1 && noticeConfigs[0].resource == string.Empty && noticeConfigs[0].window != string.Empty)
                {
                    long startTimeMillis = TimeUtil.currentTimeMillis();
                    GecaoshoulieGameManager.InstanceWithNotCreate.YieldJumpTo(noticeConfigs[0].window);
                    Close();
                    long endTimeMillis = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                        BLDebug.Log2File("[PerformanceCounter] - GecaoshoulieGameManager.JumpTo | 耗时：" + (endTimeMillis - startTimeMillis) + "|noticeConfigs[0].window" + noticeConfigs[0].window);
                }
                else
                {
                    long startTimeMillis = TimeUtil.currentTimeMillis();
                    // Shows entry 0 and removes it, so afterwards noticeConfigs[0] is the notice
                    // that the next click will handle.
                    SetNoticeContent();
                    long endTimeMillis = TimeUtil.currentTimeMillis();
                    if (BLDebug.isLog2FileEnable)
                        BLDebug.Log2File("[PerformanceCounter] - SetNoticeContent(SortConfigs) | 耗时：" + (endTimeMillis - startTimeMillis));
                }
            }
            else
            {
                long startTimeMillis = TimeUtil.currentTimeMillis();
                Close();
                long endTimeMillis = TimeUtil.currentTimeMillis();
                if (BLDebug.isLog2FileEnable)
                    BLDebug.Log2File("[PerformanceCounter] - Close() | 耗时：" + (endTimeMillis - startTimeMillis));
            }
            return this;
        }

        private List<TloadingpopupwindowLoadingpopupwindow4Proto> GetPopupList()
        {
            List<TloadingpopupwindowLoadingpopupwindow4Proto> tempConfigs = new List<TloadingpopupwindowLoadingpopupwindow4Proto>();
            // The first sort puts entries in ascending excludeRule order. The loop then keeps
            // entries up to and including the first one with excludeRule > 0. For example,
            // excludeRule values [0,0,2,3] keep the first three entries, and the entry with 3 is
            // dropped.
            tempConfigs.AddRange(GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetLoginNoticeConfig());

            //排序出初步结果
            tempConfigs.Sort(SortConfigsByRule);

            //排序出最佳结果
            List<TloadingpopupwindowLoadingpopupwindow4Proto> sortPopupList = new List<TloadingpopupwindowLoadingpopupwindow4Proto>();
            for (int i = 0; i < tempConfigs.Count; i++)
            {
                TloadingpopupwindowLoadingpopupwindow4Proto temp = tempConfigs[i];
                sortPopupList.Add(temp);
                if (temp.excludeRule > 0)
                    break;
            }

            // The kept entries are reordered by ascending priority. List.Sort is not stable, so
            // entries with equal priority may swap.
            sortPopupList.Sort(SortConfigsByPriority);

            return sortPopupList;
        }

        private int SortConfigsByRule(TloadingpopupwindowLoadingpopupwindow4Proto a, TloadingpopupwindowLoadingpopupwindow4Proto b)
        {
            return a.excludeRule.CompareTo(b.excludeRule);
        }

        private int SortConfigsByPriority(TloadingpopupwindowLoadingpopupwindow4Proto a, TloadingpopupwindowLoadingpopupwindow4Proto b)
        {
            return a.priority.CompareTo(b.priority);
        }

        private void OnClickNextBtn()
        {
            if (noticeConfigs.Count > 0)
            {
                // Checks the head entry: if it has an image, that image is shown; if not, the code
                // jumps to its window when one is named and closes. An empty queue just closes the
                // window.
                if (noticeConfigs[0].resource != string.Empty)
                {
                    StartCoroutine(NextNotice());
                }
                else
                {
                    if (noticeConfigs[0].window != string.Empty)
                    {
                        GecaoshoulieGameManager.JumpTo(noticeConfigs[0].window);
                    }
                    Close();
                }
            }
            else
            {
                Close();
            }
        }



        private IEnumerator NextNotice()
        {
            // For 0.2 s, the camera and the Next button are disabled while the new image loads, so
            // a quick double click cannot consume two entries.
            selfCamera.enabled = false;
            nextBtn.enabled = false;
            SetNoticeContent();
            yield return new WaitForSeconds(0.2f);
            nextBtn.enabled = true;
            selfCamera.enabled = true;
        }

        private void SetNoticeContent()
        {
            // Requires a non-empty queue; both callers reach this only after Count or resource
            // checks on entry 0.
            LoadImageFromAssetBundle(noticeConfigs[0].resource);
            noticeConfigs.RemoveAt(0);
        }

        private void LoadImageFromAssetBundle(string imageName)
        {
            // Uses Unity's object truth test, which is also false for an Image that has been
            // destroyed.
            if (image)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ResTextureManager>.Instance.ShowImage(imageName, image);
                // If ShowImage leaves no sprite assigned, the image is made fully transparent
                // rather than showing a blank white box; otherwise it is made opaque and sized to
                // the sprite's native size.
                if (image.sprite == null)
                {
                    image.color = new Color(1, 1, 1, 0);
                }
                else
                {
                    image.color = new Color(1, 1, 1, 1);
                    image.SetNativeSize();
                }
            }
        }
    }
}
