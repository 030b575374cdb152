/*
 * Once InitUI has run, every value change of the InputField on this object is passed through
 * CutOffExtraInputText with the nickname length key. The panel content methods do nothing.
 */
using System.Text;
using I18N.CJK;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI {
    [RequireComponent(typeof(InputField))]
    public class PlayerNameInputRestriction : UIPanel {
        private GB18030Encoding gb18030Encoding;
        InputField input;
        int characterLimit;
        Encoding gbkEncoding;

        public override void InitUI() {
            input = GetComponent<InputField>();
            // InitUI must run before the player types; each call adds one more listener.
            input.onValueChanged.AddListener(OnValueChanged);
        }

        private void OnValueChanged(string text) {
            input.CutOffExtraInputText("nickname_max_length", text);
        }

        public override void SetContent(object data) {
            
        }

        public override void RefreshContent() {
            
        }

        public override void ClearContent() {
            
        }
    }
}
