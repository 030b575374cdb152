/*
 * Fills a sibling Text with localized text looked up by a key and colored by a style value through
 * ColorSet. Awake caches the Text and, when useDefaultValue is on, applies the key's text once.
 * SetLocaleKey and ApplySetting apply it again later. The FormatText overloads look up the key,
 * run string.Format on the result and pass it on. Every path ends in SetText, which rejects a null
 * string, enables rich text for color tags, turns escaped newlines into real ones and reapplies
 * the style color.
 */
using UnityEngine;
using Telderix.Common;
using net.telderix.utils;
using UnityEngine.UI;

namespace Telderix.UI {
    /// <summary>
    /// Running in edit mode lets Awake show the localized text and color in the editor as well.
    /// </summary>
    [ExecuteInEditMode]
    [RequireComponent(typeof(UnityEngine.UI.Text))]
    /// <summary>
    /// 文本扩展
    /// </summary>
    [DisallowMultipleComponent]
    public class CaltariaTextExt : MonoBehaviour {
        UnityEngine.UI.Text _txt;
        /// <summary>
        /// The getter fetches the Text on first use, so callers that run before Awake still get the
        /// component; the setter can point at another Text.
        /// </summary>
        public UnityEngine.UI.Text txt
        {
            get
            {
                if (this._txt == null)
                {
                    this._txt = GetComponent<UnityEngine.UI.Text>();
                }
                return this._txt;
            }
            set
            {
                this._txt = value;
            }
        }

        /// <summary>
        /// 是否启用默认配置
        /// </summary>
        public bool useDefaultValue = true;
        /// <summary>
        /// 文本显示样式
        /// </summary>
        public CaltariaTextColor textColorStyle = CaltariaTextColor.WEN_BEN_TONG_YONG;
        /// <summary>
        /// 多语言KEY
        /// </summary>
        public string localeKey = string.Empty;

        private int localeId;
        private bool localeNeedFormat;

        void Awake()
        {
            // The cache is refreshed unconditionally here, replacing anything the setter stored
            // earlier.
            this._txt = GetComponent<UnityEngine.UI.Text>();
            if (this.txt == null && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("没有找到文本控件", gameObject);
            }

            // With useDefaultValue off, the authored text stays until SetLocaleKey, ApplySetting
            // or FormatText is called.
            if (useDefaultValue)
            {
                this.ApplyLocaleText();
            }
        }

        void Start() {
        }

        /// <summary>
        /// 根据语言设置文本
        /// </summary>
        private void ApplyLocaleText() {
            // An empty key leaves the current text untouched.
            if (this.localeKey.Length > 0) {
                string textStr = this.GetLocaleText();
                this.SetText(textStr);
            }
        }

        /// <summary>
        /// 语言格式化
        /// </summary>
        /// <param name="args"></param>
        public void FormatText(params object[] args) {
            // If formatting fails, the error is logged and the unformatted localized string is
            // still shown.
            if (this.localeKey.Length > 0) {
                string textStr = this.GetLocaleText();
                try {
                    // For example, "{0} gold" with argument 5 becomes "5 gold"; "{1}" with only
                    // one argument throws FormatException and is caught.
                    textStr = string.Format(textStr, args);
                } catch (System.Exception e) {
                    Debug.LogError("FormatText|多语言格式化错误：textStr=" + textStr + "|localeKey=" + this.localeKey + "|" + e + "|args|" + StringUtil.ObjectArrayToString(args));
                }
                this.SetText(textStr);
            }
        }

        /// <summary>
        /// 语言格式化
        /// </summary>
        /// <param name="args"></param>
        public void FormatText(string localeKey, params object[] args) {
            // The key is stored so later ApplySetting calls reuse it. Unlike the other overload,
            // this one runs even with an empty key, which sets the text to an empty string.
            this.localeKey = localeKey;
            string textStr = this.GetLocaleText();
            try {
                textStr = string.Format(textStr, args);
            } catch (System.Exception e) {
                if (BLDebug.isLogErrorEnabled) {
                    BLDebug.LogError("FormatText|指定key多语言格式化错误：localeKey=" + localeKey + "|" + textStr + "|args|" + StringUtil.ObjectArrayToString(args));
                }
                Debug.LogException(e);
            }
            this.SetText(textStr);
        }

        /// <summary>
        /// 通过Key获取多语言文本
        /// </summary>
        /// <returns></returns>
        public string GetLocaleText() {
            if (this.localeKey.Length > 0) {
                // Only the lookup uses the trimmed key; the stored key keeps any surrounding
                // spaces.
                return Localization.GetTextByKey(this.localeKey.Trim());
            }
            return string.Empty;
        }

        /// <summary>
        /// 设置文本
        /// </summary>
        /// <param name="textStr"></param>
        public void SetText(string textStr) {
            // A null string is logged and the text is left unchanged.
            if (textStr == null)
            {
                Debug.LogError("SetText|出错|textStr="+textStr+",localeKey=" + localeKey);
                return;
            }
            if (this.txt == null)
            {
                Debug.LogError("SetText|出错|txt=" + textStr + "|"+this);
                return;
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this.localeKey + "设置字符串为：" + textStr);
            }
            // Rich text is switched on when a color tag appears and is never switched off here.
            if (textStr.Contains("<color="))
            {
                txt.supportRichText = true;
            }
            // The string literal "\\n" is a backslash followed by n, so a localized entry stored
            // as the four characters A\nB is shown on two lines.
            if (textStr.IndexOf("\\n") >= 0)
            {
                textStr = textStr.Replace("\\n", "\n");
            }
            // The color is reapplied on every call, so a changed textColorStyle takes effect at
            // the next SetText.
            this.txt.color = ColorSet.GetColor(this.textColorStyle);
            this.txt.text = textStr;
        }

        /// <summary>
        /// 设置语言Key
        /// </summary>
        /// <param name="localeKey"></param>
        public void SetLocaleKey(string localeKey) {
            this.localeKey = localeKey;
            this.ApplySetting();
        }

        public void ApplySetting() {
            // Unlike ApplyLocaleText, this updates the color even when the key is empty.
            this.txt.color = ColorSet.GetColor(this.textColorStyle);
            this.ApplyLocaleText();
        }

    }

}
