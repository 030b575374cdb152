/*
 * Shows one day button in the beginner opening-server activity's day bar. SetContent takes a
 * window Data entry holding the day index, the current day and a callback. It marks today, greys
 * the days after today, binds the red point to the day and sets the label. A click passes the
 * index back through the callback, and the window shows which day is selected through
 * SetTagVisiable.
 */
using net.telderix.common;
using Telderix.Common;
using Telderix.UI.RedPoint;
using System;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto;

namespace Telderix.UI
{
    public class BeginnerOpenServerActivityTabCell : UICell
    {
        private Action<int> onClick;
        private GameObject selectedTag;
        private GameObject totayTag;
        private BeginnerOpenServerDayItemRedPoint redPoint;
        private Image btnImage;
        private Text btnLabel;

        private int index;
        private int today;

        protected override void Awake()
        {
            base.Awake();

            selectedTag = transform.Find("Select").gameObject;
            totayTag = transform.Find("Today").gameObject;
            btnImage = transform.GetComponent<Image>();
            btnLabel = transform.GetChildComponent<Text>("Title");
            redPoint = transform.GetChildComponent<BeginnerOpenServerDayItemRedPoint>("RedPoint");
            transform.GetComponent<ButtonSimple>().onClick.AddListener(OnClickDay);
        }

        public override void SetContent(params object[] args)
        {
            var data = (BeginnerOpenServerActivityWindow.Data)args[0];
            onClick = data.action;
            index = data.index;
            today = data.today;
            redPoint.day = index;
            redPoint.enabled = true;

            // For example, with today at 3, index 3 gets the Today tag, index 4 and later are
            // greyed, and earlier days keep the normal material.
            totayTag.SetActive(index == today);
            btnImage.material = index > today ? UIMappings.GreyMaterial : null;
            // The index is padded with spaces before it is formatted into the "di_tian" text; for
            // example, 3 becomes " 3 ".
            btnLabel.text = Localization.GetTextFormatEx("di_tian", " " + index + " ");
        }

        //点击天数
        public void OnClickDay()
        {
            // onClick is only assigned in SetContent, so the cell must be filled before it can be
            // clicked.
            onClick(index);
        }

        //更新天数 标识显示
        public void SetTagVisiable(bool visiable)
        {
            selectedTag.SetActive(visiable);
        }
    }
}
