/*
 * Full-screen task list window with a single menu tab, for main tasks. Opening the window or
 * jumping to it selects that tab. Selecting moves the shared selection image onto the tab and
 * starts a coroutine that fills the list with TaskManager's tasks for that type after a short
 * delay. The setContenting flag ignores further tab clicks until that coroutine finishes.
 * Refreshes and the OnMainTaskUpdate event rebuild the list for curType directly.
 */
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.task;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.packageitem;

namespace Telderix.UI
{
    public class MainTaskWindow : FullScreenWindow
    {
        GameObject emptyNode;
        Text emptyTxt;
        UIListVerticalByAutoLayout list;
        Image menuSel;
        /// <summary>
        /// Holds one rect per menu tab; only index 0 is assigned, for the main tab.
        /// </summary>
        readonly RectTransform[] menuRects = new RectTransform[1];

        TaskType curType = TaskType.Main;

        /// <summary>
        /// True from a tab click until SetList completes; OnMain ignores clicks while it is set.
        /// </summary>
        bool setContenting;

        protected override void InitUI()
        {
            Transform root = tran.FindChild("Root");
            root.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(Close);

            Transform menu = root.Find("Menu");
            menuSel = menu.GetChildComponent<Image>("Sel");
            Transform items = menu.FindChild("Items");
            items.GetChildComponent<Button>(0).AppendClick<RectTransform>(OnMain);
            menuRects[0] = items.GetChildComponent<RectTransform>(0);

            Transform content = root.FindChild("Content");
            list = content.GetComponentInChildren<UIListVerticalByAutoLayout>();
            emptyNode = content.FindChild("Empty").gameObject;
            emptyTxt = emptyNode.transform.GetComponentInChildren<Text>();
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            OnMain(menuRects[0]);
            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            OnMain(menuRects[0]);
        }

        public override void RefreshContent()
        {
            // Calls SetTaskContent directly, so it runs even while setContenting is set and can
            // start a second SetList coroutine.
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

        void OnMain(RectTransform rect)
        {
            if (!setContenting)
            {
                setContenting = true;
                SetSelMask(rect);
                SetTaskContent(TaskType.Main);
            }
        }

        private void SetSelMask(RectTransform rect)
        {
            for (int i = 0; i < menuRects.Length; i++)
            {
                // Re-enables the background image of every tab, so a previously selected tab shows
                // its image again.
                menuRects[i].GetComponent<Image>().enabled = true;
            }
            RectTransform r = menuSel.rectTransform;
            r.SetParent(rect);
            r.Normalize();
            menuSel.SetNativeSize();
            // Making it the first sibling puts the selection image under the tab's other children.
            // The tab's own image is then hidden, so only the selection image marks the tab.
            r.SetAsFirstSibling();
            rect.GetComponent<Image>().enabled = false;
        }

        void SetTaskContent(TaskType type)
        {
            curType = type;

            TaskManager tmgr = TaskManager.Instance;
            List<Task> tasks = tmgr.GetTasks(type);

            // While achievements are still locked for the player's level, the empty node shows the
            // unlock level, and the task list is still filled below it.
            if(type == TaskType.Achievements && tmgr.GetAchievementOpenLevel() > UserInfoManager.Instance.GetPlayLevel())
            {
                emptyNode.SetActive(true);
                emptyTxt.SetLocalizationFormatEx("zhi_hui_guan_deng_ji_da_dao_ji_hou_kai_fang", tmgr.GetAchievementOpenLevel());
            }
            else emptyNode.SetActive(false);

            StartCoroutine(SetList(tasks));
        }

        IEnumerator SetList(List<Task> tasks)
        {
            // Waits 0.2 seconds before laying out the list, then sets the list to position 0 and
            // releases the click guard.
            yield return new WaitForSeconds(0.2f);
            yield return list.YieldLaunch(tasks, 1);
            list.SetPosition(0);
            setContenting = false;
        }

        void OnTaskUpdate()
        {
            SetTaskContent(curType);
        }
    }
}
