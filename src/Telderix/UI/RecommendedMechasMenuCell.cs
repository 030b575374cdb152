/*
 * One tab of the recommended-lineup menu. It shows the label of a combination type and, when
 * tapped, passes itself to the Data's action so the owner can update the selection. Elements are
 * found lazily on the first SetContent.
 */
using System;
using Telderix.Common;

using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class RecommendedMechasMenuCell : UICell
    {
        public class Data
        {
            public int combinationType;
            public string combinationLabel;
            public Action<RecommendedMechasMenuCell> action;
        }
        public Data data;

        GameObject selectedFlagObj;

        Text titleText;

        bool isInited;

        void InitElement()
        {
            if (!isInited)
            {
                selectedFlagObj = transform.Find("SelectedFlag").gameObject;
                titleText = transform.GetChildComponent<Text>("Title");

                transform.GetComponent<ButtonSimple>().AppendClick(OnClickMenu);
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            data = (Data)args[0];
            titleText.text = data.combinationLabel;
        }

        void OnClickMenu()
        {
            // A tap before any SetContent, or with no action set, does nothing.
            if (data != null && data.action != null)
            {
                data.action(this);
            }
        }

        /// <summary>
        /// Needs InitElement to have run, so call this only after SetContent.
        /// </summary>
        public void SetSelectedStatus(bool isSelected)
        {
            selectedFlagObj.SetActive(isSelected);
        }
    }
}
