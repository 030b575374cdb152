/*
 * Shows one chapter star-reward box and handles clicks on it. SetContent compares the chapter's
 * star count with the required stars to decide whether the box is reached and whether it has been
 * claimed. From that it sets the glow animation, the check icon, the grey material and the
 * required-star label. A click on a box that is not reached opens a preview of the reward. A
 * reached, unclaimed box asks PVEManager to claim it with the base number, chapter id and reward
 * id. A claimed box shows a toast. Awake caches the child components, so it must run before
 * SetContent.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.common;
using Telderix.Common;

namespace Telderix.UI
{

    public class ChapterStarRewardItem : UICell
    {

        private PVEChapterInfo chapterInfo;
        private int baseNum; //基准数
        private int rewardId;   //奖励的Id(数据依赖)
        private bool isArchive;// 是否已经达成
        private bool hasGetReward; //是否已经领取奖励
        private Transform tran;
        private Text text;
        private Button rewardBoxBtn;
        private Image checkedIconImage;

        protected override void Awake()
        {
            base.Awake();

            tran = this.transform;
            text = tran.GetChildComponent<Text>("RequiredCredit");
            checkedIconImage = tran.GetChildComponent<Image>("CheckedIcon");
            rewardBoxBtn = tran.GetChildComponent<Button>("Chapter");
            rewardBoxBtn.AppendClick(OnRewardClick);
            // The check icon stays hidden until SetContent marks the reward as claimed.
            checkedIconImage.gameObject.SetActive(false);
        }

        public void SetContent(PVEChapterInfo _chapterInfo, int _baseNum, int requireStar, bool _hasGetReward, int _rewardId)
        {
            chapterInfo = _chapterInfo;
            baseNum = _baseNum;
            rewardId = _rewardId;
            // A null chapter info counts as not reached. In that case _hasGetReward is ignored, so
            // an unreached box never shows as claimed. Example: starCount 9 with requireStar 10
            // gives not reached.
            if (chapterInfo != null && chapterInfo.starCount >= requireStar)
            {
                isArchive = true;
                hasGetReward = _hasGetReward;
                rewardBoxBtn.image.material = null;
            }
            else {
                isArchive = false;
                hasGetReward = false;
            }


            // The animation plays only in the reached-but-unclaimed state; every other state stops
            // it.
            if (!hasGetReward && isArchive)
            {
                tran.GetComponentInChildren<UISpriteAnimationFxLoader>().Play();
            }
            else {
                tran.GetComponentInChildren<UISpriteAnimationFxLoader>().Stop();
            }

            // Both branches set the material, so calling SetContent again with new data clears a
            // grey state left by earlier content.
            if (hasGetReward)
            {
                checkedIconImage.gameObject.SetActive(true);
                rewardBoxBtn.image.material = UIMappings.GreyMaterial;
            }
            else {
                checkedIconImage.gameObject.SetActive(false);

                rewardBoxBtn.image.material = null;
            }

            text.text = requireStar.ToString();
        }

        private void OnRewardClick()
        {
            if (!isArchive)
            {
                CommonWindowUtil.OpenWillGetRewardWindow(rewardId);
            }
            else {
                if (!hasGetReward)
                {
                    // chapterInfo is non-null here, because isArchive is set to true only when
                    // chapterInfo was non-null.
                    GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.PVEPickStarArard(baseNum,chapterInfo.chapterId,rewardId);
                }
                else {
                    Toast.ShowTip(Localization.GetTextByKey("ChapterStarRewardItem.cs.toastTip"));
                }
            }

        }


        /// <summary>
        /// This params overload does nothing; content arrives only through the typed SetContent
        /// above.
        /// </summary>
        [System.Obsolete]
            public override void SetContent(params object[] args)
        {
        }
    }
}
