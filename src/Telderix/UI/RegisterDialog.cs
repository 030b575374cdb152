/*
 * Account registration dialog. The register button checks that the account and password are
 * non-empty and that both password fields match, showing a toast and stopping at the first
 * failure. It then hashes the password and asks LoginManager to register. When the OnRegisterSuc
 * event fires, the typed account and password are passed to the login window and the dialog
 * closes; closing clears all three fields.
 */
using Telderix.Common;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.server;
using net.telderix.gecaoshoulie.mgameproto.vip;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 注册对话框
    /// </summary>
    public class RegisterDialog : Dialog
    {
        private InputField accountField;

        private InputField passField;

        private InputField repassField;

        protected override void InitUI()
        {
            var Root = tran.FindChild("Root");
            Root.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);

            var content = Root.FindChild("Content");
            accountField = content.GetChildComponent<InputField>("Account");
            passField = content.GetChildComponent<InputField>("Password");
            repassField = content.GetChildComponent<InputField>("RePassword");

            Root.GetChildComponent<Button>("Register").AppendClick(OnClickedRegiseterButton);
        }


        protected override void RegisterEvent()
        {
            // Paired with the RemoveListener in UnregisterEvent, which uses the same event name
            // and handler.
            CaltariaUnityEventManager.AddListener("OnRegisterSuc", OnRegisterSucceed);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnRegisterSuc", OnRegisterSucceed);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            accountField.text = string.Empty;
            passField.text = string.Empty;
            repassField.text = string.Empty;
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Focuses the account field each time content is set; the data argument is ignored.
            accountField.Select();
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnClickedRegiseterButton()
        {
            var account = accountField.text;
            // Only an exactly empty account is rejected; an account made only of spaces passes.
            if (account == string.Empty)
            {
                //账号不能为空
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("zhang_hao_bu_neng_wei_kong"));
                return;
            }

            var pass = passField.text;
            if (pass == string.Empty)
            {
                //密码不能为空
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("mi_ma_bu_neng_wei_kong"));
                return;
            }

            var repass = repassField.text;
            // The comparison is exact and case-sensitive.
            if (!pass.Equals(repass))
            {
                //两次输入的密码不一致
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("liang_ci_shu_ru_de_mi_ma_bu_yi_zhi"));
                return;
            }

            // The password is hashed twice with To32Md5: first the typed password, then a constant
            // prefix joined to that first hash. Only the result is sent.
            pass = UIMappings.To32Md5("SIGN_KEY_PLACEHOLDER" + UIMappings.To32Md5(pass));

            LoginManager.Instance.RequestRegister(account, pass);
        }

        private void OnRegisterSucceed()
        {
            var loginVersionWindow = CaltariaWinManager.GetWindow<LoginVersionWindow>();
            // Reads the fields before Close because OnClosed empties them. The login window
            // receives the typed password, not the hash.
            loginVersionWindow.SetLoginInfo(accountField.text, passField.text);
            Close();
        }
    }
}
