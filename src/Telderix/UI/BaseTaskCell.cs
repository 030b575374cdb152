/*
 * A list cell that shows one BaseTaskInfo: its title, a localized completed or not-completed
 * marker, and its description. Clicking the cell switches on auto-task in the scene's task
 * manager, but only if an instance already exists.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using Telderix.MainScene;

namespace Telderix.UI
{
    public class BaseTaskCell : UICell
    {
        private Text title;
        private Text desc;
        /// <summary>
        /// Set by SetContent from the first argument.
        /// </summary>
        public BaseTaskInfo task;

        protected override void Awake()
        {
            base.Awake();
            title = transform.GetChildComponent<Text>("Title");
            desc = transform.GetChildComponent<Text>("Content");

            transform.GetComponent<ButtonSimple>().AppendClick(OnEasyClick);

            // The fixed type label is localized once, at Awake, not on each SetContent.
            SetLocalization();
        }

        private void SetLocalization() {
            transform.GetChildComponent<Text>("Type/0").text = Localization.GetTextByKey("ji_de");
        }
        public override void SetContent(params object[] args)
        {
            task = (BaseTaskInfo)args[0];
            // The title is the task title, one space, then the localized completed or
            // not-completed text, chosen by task.completed.
            title.text = string.Format("{0} {1}", task.title, task.completed ? Localization.GetTextByKey("yi_wan_cheng") : Localization.GetTextByKey("wei_wan_cheng"));
            desc.text = task.desc;
        }
        
        private void OnEasyClick() {
            // Reads the existing manager without creating one; if it returns null, the click does
            // nothing.
            if(GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate != null)
            {
                GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate.AutoTask = true;
            }
        }
    }
}
