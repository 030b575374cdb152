/*
 * Shows one answer option. The typed SetContent stores a slot index and a callback, shows the
 * entry's value as text and hides the selected mark. A click reports the stored index through the
 * callback, and the main window then calls SetClick or CancelClick to show or hide the mark.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [UnityEngine.DisallowMultipleComponent]
    public class ArmyQuestionOptionCell : UICell
    {
        private Action<int> selectAnswerCallback;

        private int ix;
        private Transform tran;

        private Button btn;
        private Text textText;
        private Image imageImage;

        public ArmyQuestionOptionCell()
        {

        }

        protected override void Awake()
        {
            base.Awake();

            tran = transform;
            btn = tran.GetComponent<Button>();
            btn.AppendClick(OnClick);
            textText = tran.GetChildComponent<Text>("Text");
            imageImage = tran.GetChildComponent<Image>("Image");
        }

        public void SetContent(int i, MapEntry mapEntry, Action<int> _selectAnswerCallback)
        {
            // The typed SetContent has to run before any click, since OnClick invokes the stored
            // callback.
            ix = i;
            selectAnswerCallback = _selectAnswerCallback;
            textText.text = mapEntry.value;
            imageImage.gameObject.SetActive(false);
        }

        /// <summary>
        /// Empty; this cell is filled only through the typed overload above.
        /// </summary>
        public override void SetContent(params object[] args)
        {
        }

        private void OnClick()
        {
            selectAnswerCallback.Invoke(ix);
        }

        public void SetClick()
        {
            imageImage.gameObject.SetActive(true);
        }

        public void CancelClick()
        {
            imageImage.gameObject.SetActive(false);
        }
    }
}
