/*
 * A confirm and prompt dialog that shows a message, a confirm button and a cancel button, each in
 * a normal or a wider special variant, plus an optional toggle. SetInnerContent fills defaults
 * into the Data: font size 18 and localized confirm and cancel labels. It then sets the text from
 * either a getter or a fixed string and activates one variant of each button. Confirm and cancel
 * clicks go to the caller's callback, or close the dialog when none is set. OnClosed drops every
 * callback and the content getter, so each use must set them again.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Events;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// 确认和提示对话框
    /// </summary>
    [DisallowMultipleComponent]
    public class ConfirmDialog : Dialog
    {
        /// <summary>
        /// 提示文字
        /// </summary>
        public Text text;

        /// <summary>
        /// 点击确认的回调
        /// </summary>
        public UnityAction<Button> confirmAction;

        /// <summary>
        /// 点击取消的回调
        /// </summary>
        public UnityAction<Button> cancelAction;

        /// <summary>
        /// 关闭时的回调
        /// </summary>
        public UnityAction closeAction;

        /// <summary>
        /// 另外选项的回调函数
        /// </summary>
        public UnityAction<bool> onAdditionalToggled;

        /// <summary>
        /// 另外选项的状态
        /// </summary>
        public bool AddtionalOptionValue => additionalToggle.isOn;

        /// <summary>
        /// 一般的确认按钮
        /// </summary>
        private Button normalConfirmBtn;

        /// <summary>
        /// 非一般的确认按钮（比较胖一些）
        /// </summary>
        private Button specialConfirmBtn;

        /// <summary>
        /// 一般的取消按钮
        /// </summary>
        private Button normalCancelBtn;

        /// <summary>
        /// 非一般的取消按钮
        /// </summary>
        private Button specialCancelBtn;

        /// <summary>
        /// 一般的确认按钮上的文字
        /// </summary>
        private Text normalConfirmBtnText;

        /// <summary>
        /// 非一般的确认按钮上的文字
        /// </summary>
        private Text specialConfirmBtnText;

        /// <summary>
        /// 一般的取消按钮的文字
        /// </summary>
        private Text normalCancelBtnText;

        /// <summary>
        /// 非一般的取消按钮的文字
        /// </summary>
        private Text specialCancelBtnText;

        /// <summary>
        /// 另外的可选项
        /// </summary>
        private Toggle additionalToggle;

        /// <summary>
        /// 可选项对应的说明文本
        /// </summary>
        private Text additionalToggleText;


        /// <summary>
        /// 获取文字回调
        /// </summary>
        private Func<string> getContentHandler;

        /// <summary>
        /// Looks up every child widget by path. Both confirm buttons are wired to OnBtnConfirm and
        /// both cancel buttons to OnBtnCancel, and the clicked Button is passed to the callback, so
        /// a caller can tell which variant fired. The toggle starts hidden and SetInnerContent
        /// decides whether it shows.
        /// </summary>
        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(OnCloseBtnClicked);
            // The public text field is overwritten here, so whatever was assigned to it before
            // InitUI is replaced by the Content/Text child.
            text = this.GetChildComponent<Text>("Content/Text");
            normalConfirmBtn = this.GetChildComponent<Button>("Content/Btns/ConfirmBtn");
            normalConfirmBtn.AppendClick<Button>(OnBtnConfirm);
            specialConfirmBtn = this.GetChildComponent<Button>("Content/Btns/SpecialConfirmBtn");
            specialConfirmBtn.AppendClick<Button>(OnBtnConfirm);
            normalCancelBtn = this.GetChildComponent<Button>("Content/Btns/CancelBtn");
            normalCancelBtn.AppendClick<Button>(OnBtnCancel);
            specialCancelBtn = this.GetChildComponent<Button>("Content/Btns/SpecialCancelBtn");
            specialCancelBtn.AppendClick<Button>(OnBtnCancel);
            normalConfirmBtnText = this.GetChildComponent<Text>("Content/Btns/ConfirmBtn/Text");
            specialConfirmBtnText = this.GetChildComponent<Text>("Content/Btns/SpecialConfirmBtn/Text");
            normalCancelBtnText = this.GetChildComponent<Text>("Content/Btns/CancelBtn/Text");
            specialCancelBtnText = this.GetChildComponent<Text>("Content/Btns/SpecialCancelBtn/Text");
            additionalToggle = tran.GetChildComponent<Toggle>("Content/AdditionalOption");
            additionalToggleText = tran.GetChildComponent<Text>("Content/AdditionalOption/Label");
            additionalToggle.gameObject.SetActive(false);
            additionalToggle.onValueChanged.AddListener(OnToggleValueChanged);
        }

        /// <summary>
        /// A set confirmAction takes over completely: the dialog then stays open unless that
        /// callback closes it.
        /// </summary>
        public void OnBtnConfirm(Button btn)
        {
            if (confirmAction != null)
            {
                confirmAction(btn);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Same rule as confirm: with a cancelAction set, closing is left to that callback.
        /// </summary>
        public void OnBtnCancel(Button btn)
        {
            if (cancelAction != null)
            {
                cancelAction(btn);
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// 关闭按钮被点击后的逻辑
        /// </summary>
        private void OnCloseBtnClicked()
        {
            // Close runs before the callback and OnClosed clears every callback, so closeAction is
            // taken first and called once.
            UnityAction action = closeAction;
            Close();
            //实现一次性
            if (action != null)
            {
                action();
            }
            
        }

        /// <summary>
        /// 可选项被点击后的回调
        /// </summary>
        /// <param name="isOn"></param>
        private void OnToggleValueChanged(bool isOn)
        {
            if (onAdditionalToggled != null)
            {
                onAdditionalToggled(isOn);
            }
        }

        protected override void OnOpened()
        {
            ClearContent();
        }

        /// <summary>
        /// Callbacks are dropped on close so a later open never fires handlers left from an earlier
        /// caller; closeAction is cleared here too.
        /// </summary>
        protected override void OnClosed()
        {
            getContentHandler = null;
            closeAction = null;
            confirmAction = null;
            cancelAction = null;
            onAdditionalToggled = null;
        }

        /// <summary>
        /// The passed Data is changed in place while defaults are filled in, so a caller that
        /// reuses the same object afterwards sees fontSize 18 and the localized labels in it.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            Data info = (Data)data;
            // 0 is the unset value of the int field and becomes 18. Any other value, negative ones
            // included, is used as given.
            if (info.fontSize == 0)
            {
                info.fontSize = 18;
            }
            if (string.IsNullOrEmpty(info.confirmStr))
            {
                info.confirmStr = Localization.GetTextByKey("que_ding");
            }
            if (string.IsNullOrEmpty(info.cancelStr))
            {
                info.cancelStr = Localization.GetTextByKey("qu_xiao");
            }

            //保存下对应的方法
            getContentHandler = info.getContentHandler;

            //直接显示文本标签
            text.fontSize = info.fontSize;
            // A getter takes priority over the fixed text. The getter is also kept so
            // RefreshContent can read it again, while plain text is set only once here.
            if (getContentHandler != null)
            {
                text.text = getContentHandler();
            }
            else
            {
                text.text = info.text;
            }

            //对应的逻辑
            normalConfirmBtn.gameObject.SetActiveEfficiently(!info.isConfirmSpecial);
            // Exactly one variant of each button is active. With isConfirmSpecial true, only
            // SpecialConfirmBtn shows and only its label receives confirmStr; the hidden button
            // keeps the label it had before.
            specialConfirmBtn.gameObject.SetActiveEfficiently(info.isConfirmSpecial);
            if (info.isConfirmSpecial)
            {
                specialConfirmBtnText.text = info.confirmStr;
            }
            else
            {
                normalConfirmBtnText.text = info.confirmStr;
            }

            // The cancel pair follows the same choice, driven by isCancelSpecial.
            normalCancelBtn.gameObject.SetActiveEfficiently(!info.isCancelSpecial);
            specialCancelBtn.gameObject.SetActiveEfficiently(info.isCancelSpecial);
            if (info.isCancelSpecial)
            {
                specialCancelBtnText.text = info.cancelStr;
            }
            else
            {
                normalCancelBtnText.text = info.cancelStr;
            }


            //可选项相关
            additionalToggleText.text = info.additionalOptionText;
            // isOn is not touched here, so AddtionalOptionValue reports the toggle as it was last
            // left.
            additionalToggle.gameObject.SetActive(info.requiredAdditionalOption);
            return this;
        }

        /// <summary>
        /// Reads the getter again so the message can change while the dialog is open. With only
        /// fixed text, nothing is updated.
        /// </summary>
        public override void RefreshContent()
        {
            if (getContentHandler != null)
            {
                text.text = getContentHandler();
            }
        }

        public override void ClearContent() { }

        /// <summary>
        /// Per-open settings read by SetInnerContent. A fontSize of zero and empty button strings
        /// are replaced there with defaults.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// 文字大小
            /// </summary>
            public int fontSize;

            /// <summary>
            /// 文本面板信息
            /// </summary>
            public string text;

            /// <summary>
            /// 获取文字回调
            /// </summary>
            public Func<string> getContentHandler;

            /// <summary>
            /// 确认按钮文字
            /// </summary>
            public string confirmStr;

            /// <summary>
            /// 是否为非一般的确认按钮类型
            /// </summary>
            public bool isConfirmSpecial;

            /// <summary>
            /// 取消按钮文字
            /// </summary>
            public string cancelStr;

            /// <summary>
            /// 是否为非一般的取消按钮类型
            /// </summary>
            public bool isCancelSpecial;

            /// <summary>
            /// 是否需要额外的附加选项
            /// </summary>
            public bool requiredAdditionalOption;

            /// <summary>
            /// 可选项的说明文本
            /// </summary>
            public string additionalOptionText;

        }
    }


}
