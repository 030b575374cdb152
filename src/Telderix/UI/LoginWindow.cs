/*
 * Post-login screen for choosing a server and a language and then entering a game zone. While the
 * component is enabled, Update counts down and re-requests the server list at an interval read
 * from config with a 30-second floor. Each response runs SetContent(null), which redraws the
 * version, the default server, the notice button and the language toggles. Start Game checks the
 * selected zone and the whitelist tips, and saves the language. It then runs OnEnterGameZone for
 * an existing account or OnBeginNewbie otherwise. Both coroutines reload local protobuf config on
 * iOS and Android and wait for ProtoBufConfigUtil.localConfigLoadDone before going on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AssetFrameWork;
using Telderix.Common;
using Telderix.ElnolinUsdk;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.login;

namespace Telderix.UI
{
    public class LoginWindow : FullScreenWindow
    {
        /// <summary>
        /// Lower bound in seconds for the server-list refresh interval; it is also used when the
        /// config row is missing.
        /// </summary>
        const float min_wait_time = 30f;
        const string request_get_server_list_duration = "request_get_server_list_duration";

        private Text serverNameText;
        private Image serverStateImage;
        private Image serverStateBgImage;

        private Button noticeBtn;

        private Text tipsText;
        private Text banhaoText;

        private Text versionText;

        private Toggle thelangenToggle;     // 频道语言
        private Toggle thelangjaToggle;
        private Toggle thelangkoToggle;
        private Toggle thelangZhtwToggle;
        /// <summary>
        /// Seconds left until the next server-list request; OnOpened sets it, so the first request
        /// comes one full interval after opening.
        /// </summary>
        private float coutdownForRequestServerList = 0;
        /// <summary>
        /// The last world notice handled, so a refresh reopens the notice only when its text has
        /// changed.
        /// </summary>
        private string wolrdNotify;

        /// <summary>
        /// Example: a config value of "10" gives 30, "45" gives 45, and no row gives 30.
        /// </summary>
        private float GetWaitTimeForUpdateServerList(){
            TcommCommconf4Proto item = TcommCommconf4ProtoArrayCsvHelper.GetBy(c => c.keyName == request_get_server_list_duration);
            if (item != null)
            {
                int value = StringUtil.ToInteger(item.valueStr);
                return value < min_wait_time ? min_wait_time : value;
            }
            return min_wait_time;
        }
        protected override void InitUI()
        {
            noticeBtn = tran.GetChildComponent<Button>("Content/UpdateNotice");
            noticeBtn.AppendClick(OnClickOpenUpdateNotice);

            serverNameText = tran.GetChildComponent<Text>("Content/Server/Name");
            serverStateImage = tran.GetChildComponent<Image>("Content/Server/State");
            serverStateBgImage = tran.GetChildComponent<Image>("Content/Server/StateBg");
            ButtonSimple btn = tran.GetChildComponent<ButtonSimple>("Content/Server");
            btn.AppendClick(this.OnSelectServer);
            btn = tran.GetChildComponent<ButtonSimple>("Content/Server/StartGame");
            btn.AppendClick(this.OnStartGameButton);

            tipsText = tran.GetChildComponent<Text>("Content/Tips");

            banhaoText = tran.GetChildComponent<Text>("Content/BanhaoText");
            versionText = tran.GetChildComponent<Text>("Content/VersionText");

            thelangenToggle = tran.GetChildComponent<Toggle>("Content/SelectedLangRoot/thelangen");
            thelangjaToggle = tran.GetChildComponent<Toggle>("Content/SelectedLangRoot/thelangja");
            thelangkoToggle = tran.GetChildComponent<Toggle>("Content/SelectedLangRoot/thelangko");
            thelangZhtwToggle = tran.GetChildComponent<Toggle>("Content/SelectedLangRoot/thelangzhtw");

        }

        protected override void OnOpened()
        {
            coutdownForRequestServerList = GetWaitTimeForUpdateServerList();
        }

        /// <summary>
        /// The response object is ignored; the window redraws from LoginManager's current data
        /// through SetContent with no argument.
        /// </summary>
        private void OnRequestDone(LogingetServerListProtoBufResponse obj)
        {
            SetContent(null);
        }

        /// <summary>
        /// The countdown is reset before the request is sent, so requests go out once per interval
        /// no matter how long a response takes.
        /// </summary>
        void Update()
        {
            //定时向服务器请求serverlist
            coutdownForRequestServerList -= Time.deltaTime;
            if (coutdownForRequestServerList <= 0)
            {
                coutdownForRequestServerList = GetWaitTimeForUpdateServerList();
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.LogingetServerList4CallBack(OnRequestDone);
            }
        }

        protected override void OnClosed()
        {
        }

        /// <summary>
        /// The data argument is not used; everything comes from LoginManager and the saved language
        /// preference.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            versionText.text = Localization.GetTextByKey("LoginVersionWindow.cs.versionText") + UnityEngine.Application.version;
            if (UnityEngine.Application.platform != RuntimePlatform.WindowsEditor
              && UnityEngine.Application.platform != RuntimePlatform.OSXEditor)
            {
                versionText.text = versionText.text + "|" + UnityClientBuildInfo.buildDate;
            }
            ZoneServerInfoWithStatus server = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetDefaultServerInfo();
            SetServerStatus(server);

            if (server != null)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId = server.zone_id;
            }
            else
            {
                // -1 marks "no server"; OnStartGameButton rejects any id of 0 or below, so zone 0
                // is treated the same way.
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId = -1;
                Toast.ShowTip(Localization.GetTextByKey("LoginWindow.cs.toastTip"));
            }

            banhaoText.gameObject.SetActiveEfficiently(false);
            banhaoText.text = string.Empty;
            tipsText.gameObject.SetActiveEfficiently(false);
            tipsText.text = string.Empty;


            string inWolrdNotify = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetWorldNotify();
            // Runs only when the notice text differs from the cached one; it then updates the
            // button and opens the notice window.
            if (inWolrdNotify != wolrdNotify)
            {
                SetUpdateNoticeBtnStatus();
            }

            // Each toggle reflects its own saved preference check; no exclusivity is enforced
            // here.
            thelangenToggle.isOn = CaltariaLangUtil.IsPreferenceLangEn();
            thelangjaToggle.isOn = CaltariaLangUtil.IsPreferenceLangJa();
            thelangkoToggle.isOn = CaltariaLangUtil.IsPreferenceLangKo();
            thelangZhtwToggle.isOn = CaltariaLangUtil.IsPreferenceLangZhtw();
            return this;
        }

        public override void RefreshContent() { }
        public override void ClearContent() { }

        private void OnStartGameButton()
        {
            // Blocks the start until a positive zone id has been chosen.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId <= 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("LoginWindow.cs.toastTip"));
                return;
            }
            ZoneServerInfoWithStatus server = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetServerInfo(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId);
            // 如果不是白名单用户且tips不为空，则进行提示
            if (server.isWhiteListUser <= 0 && !string.IsNullOrEmpty(server.tips))
            {
                Toast.ShowTip(server.tips);
                return;
            }
            // The language is saved before branching, so both the newbie path and the
            // existing-account path use the same stored preference.
            string language = CaltariaLangUtil.GetSettingPreferenceLang(thelangenToggle.isOn, thelangjaToggle.isOn, thelangkoToggle.isOn, thelangZhtwToggle.isOn);
            CaltariaLangUtil.SavePreferenceLangToLocal(language);
            if (GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.ExistAccount(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId))
            {
                StartCoroutine(OnEnterGameZone(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId));
            }
            else
            {
                StartCoroutine(OnBeginNewbie(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId));
            }
        }

        /// <summary>
        /// The reload runs only on iOS and Android, and an exception is logged, not rethrown. The
        /// wait loop runs on every platform and yields each frame until the flag is set. After that
        /// the locale is reset, and non-iOS platforms open the CG window while iOS goes straight to
        /// role creation.
        /// </summary>
        private IEnumerator OnBeginNewbie(int zoneId) {
            //先加载本地的可用的配置，以免显示问题
            try
            {

                long begintime = TimeUtil.currentTimeMillis();
                if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer || UnityEngine.Application.platform == RuntimePlatform.Android)
                {
                    ProtoBufConfigUtil.loadAllProtobufFilesByDbbeansConfig4Proto();
                }
                long endtime = TimeUtil.currentTimeMillis();
                Debug.LogError("新手|重新加载本地保存的配置：" + zoneId + "|耗时" + (endtime - begintime) + "|ms");

            }
            catch (Exception e)
            {
                Debug.LogError("加载本地配置！StackTrace:" + e.StackTrace + "|info" + e.ToString());
            }

            while (!ProtoBufConfigUtil.localConfigLoadDone)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(zoneId + "新手|进服务区正在加载配置");
                }
                yield return null;
            }
            //重置下本地语言
            Localization.ResetLocale();
            if (UnityEngine.Application.platform != RuntimePlatform.IPhonePlayer)
            {
                CGPlayFullWindow cgfw = CaltariaWinManager.GetWindow<CGPlayFullWindow>();
                cgfw.Open();
            }
            else
            {
                CaltariaWinManager.Show<LoginCreateRoleWindow>(null);
            }


        }

        /// <summary>
        /// The loading window is shown only while playing and only if it is not already open, so it
        /// is never opened twice. On mobile the enter-game request waits for the local config flag.
        /// </summary>
        public IEnumerator OnEnterGameZone(int zoneId)
        {
            if (UnityEngine.Application.isPlaying && !CaltariaUIExtension.IsOpened(CaltariaWinManager.GetWindow<LoadingWindow>()))
            {
                CaltariaWinManager.Show<LoadingWindow>(null);
            }
            try
            {
                long begintime = TimeUtil.currentTimeMillis();
                if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer
                    || UnityEngine.Application.platform == RuntimePlatform.Android)
                {
                    ProtoBufConfigUtil.loadAllProtobufFilesByDbbeansConfig4Proto();
                }
                long endtime = TimeUtil.currentTimeMillis();
                Debug.LogError("加载本地保存的配置：" + zoneId + "|耗时" + (endtime - begintime) + "|ms");
            }
            catch (Exception e)
            {
                Debug.LogError("加载本地配置！StackTrace:" + e.StackTrace + "|info" + e.ToString());
            }

            if (UnityEngine.Application.platform == RuntimePlatform.IPhonePlayer
                 || UnityEngine.Application.platform == RuntimePlatform.Android)
            {
                // 为了能加载cg和loading，这个还是必须等配置加载完后才能发请求
                while (!ProtoBufConfigUtil.localConfigLoadDone)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError(zoneId + "进服务区正在加载配置，要加载完配置才能发网络请求真正进服务区");
                    }
                    yield return null;
                }
            }
            //重置下本地语言
            Localization.ResetLocale();

            // Read again from the toggles at send time rather than taken from the saved value.
            string preferenceLang = CaltariaLangUtil.GetSettingPreferenceLang(thelangenToggle.isOn, thelangjaToggle.isOn, thelangkoToggle.isOn, thelangZhtwToggle.isOn);

            GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.RequestEnterGame(zoneId, null, preferenceLang);
        }
        private void OnSelectServer()
        {
            CaltariaWinManager.Show<ServerListDialog>(null);
        }

        /// <summary>
        /// Stores the zone id in LoginManager first, so a later Start Game press uses it, then
        /// redraws the server row.
        /// </summary>
        public void SelectServer(int serverZoneId)
        {

            GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId = serverZoneId;
            ZoneServerInfoWithStatus server = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetServerInfo(serverZoneId);
            SetServerStatus(server);
        }

        /// <summary>
        /// A null server shows the localized placeholder name and hides both state images;
        /// otherwise the icons are chosen by serverStatus.
        /// </summary>
        private void SetServerStatus(ZoneServerInfoWithStatus server)
        {
            if (server != null)
            {
                this.serverNameText.text = server.zone_title;
                this.serverStateImage.sprite = LoginUtil.GetServerStateIcon(server.serverStatus);
                this.serverStateBgImage.sprite = LoginUtil.GetServerStateIconBackgroudImage(server.serverStatus);
            }
            else
            {
                this.serverNameText.text = Localization.GetTextByKey("LoginWindow.cs.serverName");
            }

            bool isActive = server != null;

            this.serverStateImage.enabled = isActive;
            this.serverStateBgImage.enabled = isActive;
        }

        /// <summary>
        /// Caches the notice, shows the button only for non-empty text, then calls
        /// OnClickOpenUpdateNotice, which opens the window only when the text is non-empty.
        /// </summary>
        private void SetUpdateNoticeBtnStatus()
        {
            wolrdNotify = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetWorldNotify();
            if (!string.IsNullOrEmpty(wolrdNotify))
            {
                noticeBtn.gameObject.SetActive(true);
            }
            else
            {
                noticeBtn.gameObject.SetActive(false);
            }
            OnClickOpenUpdateNotice();
        }

        private void OnClickOpenUpdateNotice()
        {
            // Reads the notice fresh from LoginManager instead of using the cached field, so a
            // click shows the latest text.
            var str=GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetWorldNotify();
            if (!string.IsNullOrEmpty(str))
            {
                CaltariaWinManager.Show<UpdateNoticeWindow>(GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetWorldNotify());
            }
        }
    }
}
