/*
 * Shows the player's achievement tasks in a vertical list with a single menu entry. It also shows
 * a gate message while the player is below the achievement unlock level, and has a button that
 * claims all rewards at once. Opening, jump requests and the menu click all go through OnBranch,
 * which moves the selection marker and loads tasks. Task updates and RefreshContent reload the
 * last stored type. Loading runs in a coroutine, and the setContenting flag blocks further menu
 * clicks until that coroutine finishes or the window is enabled or disabled again.
 */
using System.Collections;
using System.Collections.Generic;
using net.telderix.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.task;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class AchievementsWindow : FullScreenWindow
    {
        private GameObject emptyNode;
        private Text emptyTxt;
        private UIListVerticalByAutoLayout list;

        /// <summary>
        /// Holds one entry per menu item; only index 0 is ever filled, so every OnBranch call from
        /// this window targets it.
        /// </summary>
        private readonly RectTransform[] menuRects = new RectTransform[1];

        private Image menuSel;
        /// <summary>
        /// True from a menu click until the list coroutine ends; OnSubEnable and OnSubDisable also
        /// clear it, so a load that was cut short does not leave menu clicks blocked.
        /// </summary>
        private bool setContenting;
        private TaskType curType = TaskType.Achievements;

        protected override void InitUI()
        {
            Transform rt = tran.FindChild("Root");
            rt.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(Close);

            Transform menu = rt.Find("Menu");
            menuSel = menu.GetChildComponent<Image>("Sel");
            menu = menu.FindChild("Items");
            menu.GetChildComponent<Button>(0).AppendClick<RectTransform>(OnBranch);
            menuRects[0] = menu.GetChildComponent<RectTransform>(0);

            Transform content = rt.FindChild("Content");
            list = content.GetComponentInChildren<UIListVerticalByAutoLayout>();

            emptyNode = content.FindChild("Empty").gameObject;
            emptyTxt = emptyNode.transform.GetComponentInChildren<Text>();

            var oneKeyReceiveButton = tran.GetChildComponent<Button>("Root/Content/OneKeyReceiveBtn");
            oneKeyReceiveButton.AppendClick(OnOneKeyReceiveButtonClicked);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            curType = TaskType.None;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            OnBranch(menuRects[0]);
            return this;
        }

        //接收跳转信息的协议
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            OnBranch(menuRects[0]);
        }

        public override void RefreshContent()
        {
            SetTaskContent(curType);
        }

        public override void ClearContent()
        {

        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnMainTaskUpdate", OnTaskUpdate);
        }


        protected override void UnregisterEvent()
        {

            CaltariaUnityEventManager.RemoveListener("OnMainTaskUpdate", OnTaskUpdate);

        }

        protected override void OnSubDisable()
        {
            setContenting = false;
        }


        protected override void OnSubEnable()
        {
            setContenting = false;
        }

        /// <summary>
        /// Ignores clicks while a load is in progress. The rect argument only decides where the
        /// marker goes; the task type loaded is always Achievements.
        /// </summary>
        private void OnBranch(RectTransform rect)
        {
            if (setContenting) return;
            setContenting = true;
            SetSelMask(rect);
            SetTaskContent(TaskType.Achievements);
        }

        /// <summary>
        /// 一键领取奖励 按钮
        /// </summary>
        private void OnOneKeyReceiveButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance.TaskFetchAllCareerReward();
        }

        /// <summary>
        /// Re-enables every menu item's own image, then parents the shared marker under the chosen
        /// item, resets it to that parent with Normalize, sizes it to its sprite and makes it the
        /// first child so it is drawn beneath the item's other children. Finally it hides the
        /// chosen item's image so only the marker shows there.
        /// </summary>
        private void SetSelMask(RectTransform rect)
        {
            for (int i = 0; i < menuRects.Length; i++)
            {
                menuRects[i].GetComponent<Image>().enabled = true;
            }

            var curSelR = menuSel.rectTransform;
            curSelR.SetParent(rect);
            curSelR.Normalize();
            menuSel.SetNativeSize();
            curSelR.SetAsFirstSibling();

            rect.GetComponent<Image>().enabled = false;
        }

        /// <summary>
        /// Stores the type for later refreshes, then sets the empty-state note. For achievements
        /// with an open level of 10 and a player level of 8, the note is shown with 10 filled into
        /// the localized text; at level 10 or above it is hidden. The task list is loaded in either
        /// case.
        /// </summary>
        private void SetTaskContent(TaskType type)
        {
            curType = type;
            TaskManager taskManager = GecaoMonoBehaviourSingleton4UnityGolbal<TaskManager>.Instance;
            List<Task> ts = taskManager.GetTasks(type);

            if (type == TaskType.Achievements && taskManager.GetAchievementOpenLevel() > GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel())
            {
                emptyNode.SetActiveEfficiently(true);
                emptyTxt.SetLocalizationFormatEx("zhi_hui_guan_deng_ji_da_dao_ji_hou_kai_fang", taskManager.GetAchievementOpenLevel());
            }
            else
            {
                emptyNode.SetActiveEfficiently(false);
            }

            // Stopping earlier coroutines first means a task update during a pending load restarts
            // the fill instead of running two fills of the same list.
            StopAllCoroutines();
            StartCoroutine(SetList(ts));
        }

        /// <summary>
        /// Waits 0.3 seconds, fills the list through YieldLaunch, scrolls back to position 0, and
        /// only then unblocks menu clicks.
        /// </summary>
        private IEnumerator SetList(List<Task> tasks)
        {
            yield return new WaitForSeconds(0.3f);
            yield return list.YieldLaunch(tasks, 1);
            list.SetPosition(0);
            setContenting = false;
        }

        /// <summary>
        /// Bound to OnMainTaskUpdate while the window is registered; reloads whichever type was
        /// last shown.
        /// </summary>
        private void OnTaskUpdate()
        {
            SetTaskContent(curType);
        }

    }
}
