/*
 * Shows a single title string for an NPC. Init finds the Title text child after the base setup,
 * and SetContent overwrites its text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// NPC的人格称呼UI
    /// </summary>
    public class NameView : HeadView
    {

        //称号文本
        private Text titleText;

        protected override void Init()
        {
            base.Init();
            this.titleText = MonoExt.GetChildComponent<Text>(this.transform, "Title");
        }

        public void SetContent(string name)
        {
            this.titleText.text = name;
        }
    }

}
