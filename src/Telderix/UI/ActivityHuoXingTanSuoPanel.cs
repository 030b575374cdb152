/*
 * Displays an informational activity: the description is split on '-' into segments shown in
 * paired image and text slots, the header shows the date range, and a button jumps to the
 * "reformRes" screen. SetContent records the activity id on its first non-null call and then
 * requests the activity from ActivityManager with type 27. OnActivityUpdate re-reads the stored
 * activity for that id and passes it back through SetContent.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ActivityHuoXingTanSuoPanel : UIPanel
    {
        private int ActivityId;

        /// <summary>
        /// Type code passed to ActivityManager when requesting this activity's data.
        /// </summary>
        private int ActivityType = 27;

        private List<Image> contentImgs;

        private List<Text> contentTexts;

        private Text activityTime;

        public override void InitUI()
        {
            // Images and texts are paired by index, so slot k combines contentImgs[k] with
            // contentTexts[k].
            this.contentImgs = MonoExt.GetChildComponents<Image>(this.tran, "Content/Images");
            this.contentTexts = MonoExt.GetChildComponents<Text>(this.tran, "Content/Texts");
            this.activityTime = MonoExt.GetChildComponent<Text>(this.tran, "Content/Time");
            MonoExt.GetChildComponent<ButtonSimple>(this.tran, "Content/Button").onClick.AddListener(this.OnClickJump);
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        //
        // 摘要:
        //     设置面板内容
        public override void SetContent(object arg)
        {
            if (arg != null)
            {
                ActivitiesInfo4Client activitiesInfo4Client = (ActivitiesInfo4Client)arg;
                if (this.ActivityId == 0)
                {
                    // Set only once, so later activities passed in do not replace the id used for
                    // requests.
                    this.ActivityId = activitiesInfo4Client.activitySeq;
                    this.RequestActivityInfo();
                }
                // Splitting an empty description yields one empty segment, so the first slot still
                // shows its image next to an empty text.
                string[] array = activitiesInfo4Client.activityDescription.Split('-');
                // Every slot is reset first so segments from a previous call do not linger.
                for (int i = 0; i < this.contentImgs.Count; i++)
                {
                    this.contentImgs[i].enabled = false;
                }
                for (int j = 0; j < this.contentTexts.Count; j++)
                {
                    this.contentTexts[j].text = string.Empty;
                }
                // Fills only as many slots as the shortest of images, texts and segments. Example:
                // "A-B-C" with four slots fills three and leaves the fourth hidden; with two
                // slots, "C" is not shown.
                for (int k = 0; k < this.contentImgs.Count && k < this.contentTexts.Count && k < array.Length; k++)
                {
                    this.contentTexts[k].text = array[k];
                    this.contentImgs[k].enabled = true;
                }
                this.SetActivityTitle(activitiesInfo4Client.startTime, activitiesInfo4Client.endTime);
            }
        }

        public void SetActivityTitle(long startTime, long endTime)
        {
            // A never-expiring end time shows the permanent-activity text instead of start and end
            // dates.
            if (!TimeUtil.isNeverExpiredTimeStamp(endTime))
            {
                string text = UIMappings.ConvertJavaMillisecondsToLocal(startTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
                string text2 = UIMappings.ConvertJavaMillisecondsToLocal(endTime).ToString(Localization.GetTextByKey("nian_yue_ri"));
                this.activityTime.text = Localization.GetTextFormatEx("huo_dong_shi_jian", new object[2] { text, text2 });
            }
            else
            {
                LocalizationExtension.SetLocalizationEx(this.activityTime, "huo_dong_shi_jian_yong_jiu");
            }
        }

        private void OnClickJump()
        {
            // The jump target is fixed and does not depend on the activity data.
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.uiJumpManager.JumpTo("reformRes");
        }

        private void RequestActivityInfo()
        {
            if (this.ActivityId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetSpecificActivityInfo(this.ActivityType, this.ActivityId);
            }
        }

        private void OnActivityUpdate()
        {
            // Reads the activity stored under ActivityId and redraws through SetContent; a null
            // result leaves the panel as it was.
            ActivitiesInfo4Client specificActivityInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfo(this.ActivityId);
            this.SetContent(specificActivityInfo);
        }
    }
}
