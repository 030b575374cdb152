/*
 * A list cell for one task DTO, which it converts to a TaskEntity. The cell then asks
 * TaskManager.CheckMainTask whether the task is gated. A gated task shows its unlock level in a
 * coloured tag with a prompt, and clicking opens MorePlayWindow. Otherwise the cell shows the
 * width-fitted description. Clicking then claims the reward if the task is complete, follows its
 * link if it can jump, or shows its no-jump toast.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.Utils;
using Telderix.Common;
using net.telderix.common;
using Task = net.telderix.gecaoshoulie.mgameproto.task.Task;

namespace Telderix.UI
{
    public class SimpleTaskCell : UICell
    {
        private Text title;
        private Text desc;
        private RectTransform descRectTransform;
        private Text type;
        /// <summary>
        /// Set by SetContent and read by the click handler.
        /// </summary>
        public TaskEntity taskEntity;
        private ButtonSimple button;

        protected override void Awake()
        {
            base.Awake();
            title = transform.GetChildComponent<Text>("Title");
            desc = transform.GetChildComponent<Text>("Content");
            descRectTransform = transform.GetChildComponent<RectTransform>("Content");
            type = transform.GetChildComponent<Text>("Type/0");
            button = transform.GetComponent<ButtonSimple>();
            button.AppendClick(OnRedirect);
        }

        public override void SetContent(params object[] args)
        {
            Task taskDto = (Task)args[0];

            taskEntity = TaskManager.Instance.ConvertToTaskEntity(taskDto);

            bool isNeedToAskMorePlayWindow;
            int mechaOpenLevel;
            // Fills both out values: whether the gated prompt applies, and the level at which it
            // unlocks.
            TaskManager.Instance.CheckMainTask(taskEntity.id, out isNeedToAskMorePlayWindow, out mechaOpenLevel);
            if (isNeedToAskMorePlayWindow)
            {
                // The title becomes the task title, a space, and a coloured tag holding the
                // localized unlock text formatted with mechaOpenLevel.
                title.text = (taskEntity.title + " " + string.Format("<color={0}>{1}</color>", ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU), Localization.GetTextFormatEx("ji_hou_jie_suo", mechaOpenLevel)));
                desc.SetLocalizationEx("dian_ji_le_jie_geng_duo_wan_fa");
                desc.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);
                // Colour and font size are set in both branches, so a reused cell never keeps the
                // other branch's style (18 here, 15 below).
                desc.fontSize = 18;
            }
            else
            {
                title.text = (taskEntity.title + taskEntity.titleSuffix);
                // The description rect's width is passed so TaskManager can format the text to fit
                // it.
                desc.text = TaskManager.Instance.GetDescriptionFormat(taskDto, desc, descRectTransform.sizeDelta.x);
                desc.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TONG_YONG);
                desc.fontSize = 15;
            }
            type.text = UIMappings.GetTaskHeadByType(taskEntity.type);
        }

        private void OnRedirect()
        {
            bool isNeedToAskMorePlayWindow;
            int mechaOpenLevel;
            // The gate check runs again at click time, not from SetContent's result, so it
            // reflects the current task state.
            TaskManager.Instance.CheckMainTask(taskEntity.id, out isNeedToAskMorePlayWindow, out mechaOpenLevel);
            if (isNeedToAskMorePlayWindow)
            {
                CaltariaWinManager.Show<MorePlayWindow>(null);
            }
            else
            {
                if (taskEntity.completed)
                {
                    // A completed task claims its reward and stops; the jump and toast branches
                    // are skipped.
                    TaskManager.Instance.ReqGetReward(taskEntity.id, 1);
                    return;
                }
                else if (taskEntity.canJump)
                {
                    GecaoshoulieGameManager.JumpTo(taskEntity.link);
                }
                else
                {
                    CaltariaWinManager.Show<Toast>(taskEntity.noJumpTips);
                }
            }
        }
    }
}
