/*
 * Settings panel that mirrors GecaoshoulieGameManager.Instance.playerGameSetting onto toggles and
 * sliders and writes every user change straight back to it. SetContent first strips the change
 * listeners, loads each widget from the stored values and only then reattaches the listeners. Any
 * toggle or slider change rewrites its part of the settings object, reapplies audio volume and
 * uploads the whole object through UserInfoManager. The language toggles are read only when the
 * change-language button is confirmed, which stores the choice, uploads it, requests a
 * configuration sync and then runs the logout path. The logout button chooses between an SDK
 * logout and the login scene by the length of the stored SDK user id.
 */
using Telderix.Common;
using Telderix.ElnolinUsdk;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.util;
using NetGame;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GameSettingView : UIPanel
    {
        /// <summary>
        /// Each toggle in this group maps to one integer field of playerGameSetting, with 1 for on
        /// and 0 for off.
        /// </summary>
        private Toggle bloodinessFxOptToggle;
        private Toggle brokenScreenFxOptToggle;
        private Toggle musicOptToggle;
        private Toggle shieldPlayerOptToggle;
        private Toggle soundFxOptToggle;
        private Toggle vibrationOfScreenFxOptToggle;
        private Toggle autoUseSkillOptToggle;

        private Toggle enargyGiftOptToggle;
        private Toggle freshStoreOptToggle;
        private Toggle fullEnargyOptToggle;
        private Toggle fullSerchskillOptToggle;
        private Toggle autoPlayAudioOptToggle;


        /// <summary>
        /// Slider values are copied into soundVolume and musicVolume exactly as the slider reports
        /// them.
        /// </summary>
        private Slider soundFxSlider;
        private Slider musicFxSlider;

        /// <summary>
        /// The four language toggles carry no change listener, so flipping them alone changes no
        /// setting until the change-language dialog is confirmed.
        /// </summary>
        private Toggle thelangenToggle;
        private Toggle thelangjaToggle;
        private Toggle thelangkoToggle;
        private Toggle thelangZhtwToggle;

        public GameSettingView()
        {

        }

        /// <summary>
        /// The paths have to match the prefab hierarchy. Only the two buttons are wired here; value
        /// listeners are attached later in SetContent, because they must be detached while widgets
        /// are loaded.
        /// </summary>
        public override void InitUI()
        {
            // 功能设置
            shieldPlayerOptToggle = this.tran.GetChildComponent<Toggle>("Function/ShieldPlayerOpt");
            bloodinessFxOptToggle = this.tran.GetChildComponent<Toggle>("Function/BloodinessFxOpt");
            brokenScreenFxOptToggle = this.tran.GetChildComponent<Toggle>("Function/BrokenScreenFxOpt");
            vibrationOfScreenFxOptToggle = this.tran.GetChildComponent<Toggle>("Function/VibrationOfScreenFxOpt");
            autoPlayAudioOptToggle = this.tran.GetChildComponent<Toggle>("Function/AutoPlayAudioOpt");
            autoUseSkillOptToggle = this.tran.GetChildComponent<Toggle>("Function/AutoUseSkillOpt");

            soundFxOptToggle = this.tran.GetChildComponent<Toggle>("Function/SoundFxOpt");
            musicOptToggle = this.tran.GetChildComponent<Toggle>("Function/MusicOpt");

            soundFxSlider = this.tran.GetChildComponent<Slider>("Function/SoundFxSlider");
            musicFxSlider = this.tran.GetChildComponent<Slider>("Function/MusicFxSlider");
            //提醒设置
            enargyGiftOptToggle = this.tran.GetChildComponent<Toggle>("Notification/EnargyGiftOpt");
            freshStoreOptToggle = this.tran.GetChildComponent<Toggle>("Notification/FreshStoreOpt");
            fullEnargyOptToggle = this.tran.GetChildComponent<Toggle>("Notification/FullEnargyOpt");
            fullSerchskillOptToggle = this.tran.GetChildComponent<Toggle>("Notification/FullSerchskillOpt");

            Button logoutBtn = this.tran.GetChildComponent<Button>("Notification/LogoutBtn");
            logoutBtn.AppendClick(OnClickedLogoutButton);
            thelangenToggle = this.tran.GetChildComponent<Toggle>("LangPanel/SelectedLangRoot/thelangen");
            thelangjaToggle = this.tran.GetChildComponent<Toggle>("LangPanel/SelectedLangRoot/thelangja");
            thelangkoToggle = this.tran.GetChildComponent<Toggle>("LangPanel/SelectedLangRoot/thelangko");
            thelangZhtwToggle = this.tran.GetChildComponent<Toggle>("LangPanel/SelectedLangRoot/thelangzhtw");

            Button changeLangBtn = this.tran.GetChildComponent<Button>("LangPanel/ChangeLangBtn");
            changeLangBtn.AppendClick(OnClickedChangeLangButton);
        }

        /// <summary>
        /// Detaches the change handlers from the twelve toggles and two sliders. Every listener is
        /// removed, including any attached from outside this class.
        /// </summary>
        public override void ClearContent()
        {
            shieldPlayerOptToggle.onValueChanged.RemoveAllListeners();
            bloodinessFxOptToggle.onValueChanged.RemoveAllListeners();
            brokenScreenFxOptToggle.onValueChanged.RemoveAllListeners();
            vibrationOfScreenFxOptToggle.onValueChanged.RemoveAllListeners();
            autoPlayAudioOptToggle.onValueChanged.RemoveAllListeners();
            autoUseSkillOptToggle.onValueChanged.RemoveAllListeners();
            soundFxOptToggle.onValueChanged.RemoveAllListeners();
            musicOptToggle.onValueChanged.RemoveAllListeners();
            soundFxSlider.onValueChanged.RemoveAllListeners();
            musicFxSlider.onValueChanged.RemoveAllListeners();
            enargyGiftOptToggle.onValueChanged.RemoveAllListeners();
            freshStoreOptToggle.onValueChanged.RemoveAllListeners();
            fullEnargyOptToggle.onValueChanged.RemoveAllListeners();
            fullSerchskillOptToggle.onValueChanged.RemoveAllListeners();
        }

        /// <summary>
        /// Clearing first matters twice: Unity fires onValueChanged when isOn or value is set from
        /// code, so loading would otherwise rewrite and upload the settings once per widget; and
        /// adding listeners without removing them would register the handler again on every
        /// refresh.
        /// </summary>
        public override void SetContent(object data)
        {
            ClearContent();
            // Stored values above zero read as on; zero or any negative value reads as off, so a
            // stored 2 also ticks its toggle.
            shieldPlayerOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.blockPlayer);
            bloodinessFxOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.closeJianXue);
            brokenScreenFxOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.closeSuiping);
            vibrationOfScreenFxOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.closeZhenPing);
            autoPlayAudioOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.autoPlayAudio);
            autoUseSkillOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.closeZidongShifangJineng);

            soundFxOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect);
            musicOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.openMusic);
            // A slider clamps a value outside its own min and max, so the widget may show a
            // different number from the one stored.
            soundFxSlider.value = GecaoshoulieGameManager.Instance.playerGameSetting.soundVolume;
            musicFxSlider.value = GecaoshoulieGameManager.Instance.playerGameSetting.musicVolume;
            enargyGiftOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.tiliZhengSongNotify);
            freshStoreOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.storeRefreshNotify);
            fullEnargyOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.titiFullNotify);
            fullSerchskillOptToggle.isOn = ConvertIntToBoolean(GecaoshoulieGameManager.Instance.playerGameSetting.skillPointFullNotify);
            // The language toggles reflect the preference as reported by CaltariaLangUtil rather
            // than a field of playerGameSetting.
            thelangenToggle.isOn = CaltariaLangUtil.IsPreferenceLangEn();
            thelangjaToggle.isOn = CaltariaLangUtil.IsPreferenceLangJa();
            thelangkoToggle.isOn = CaltariaLangUtil.IsPreferenceLangKo();
            thelangZhtwToggle.isOn = CaltariaLangUtil.IsPreferenceLangZhtw();

            // Attached only after every widget holds its stored value, so later events come from
            // user input.
            shieldPlayerOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            bloodinessFxOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            brokenScreenFxOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            vibrationOfScreenFxOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            autoPlayAudioOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            autoUseSkillOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            soundFxOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            musicOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            soundFxSlider.onValueChanged.AddListener(OnSliderValueChange);
            musicFxSlider.onValueChanged.AddListener(OnSliderValueChange);
            enargyGiftOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            freshStoreOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            fullEnargyOptToggle.onValueChanged.AddListener(OnToggleValueChange);
            fullSerchskillOptToggle.onValueChanged.AddListener(OnToggleValueChange);
        }

        /// <summary>
        /// Reloads every widget from the stored settings, passing null because SetContent ignores
        /// its argument.
        /// </summary>
        public override void RefreshContent()
        {
            SetContent(null);
        }

        /// <summary>
        /// The incoming value is ignored; all twelve mapped fields are rebuilt from the current
        /// toggle states, so whichever toggle fired, the object matches the whole screen before it
        /// is uploaded. Each single change costs one upload.
        /// </summary>
        private void OnToggleValueChange(bool value)
        {
            // Each isOn is converted to 1 or 0, so a stored 2 is rewritten as 1 once any toggle
            // changes.
            GecaoshoulieGameManager.Instance.playerGameSetting.blockPlayer = ConvertBooleanToInt(shieldPlayerOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.closeJianXue = ConvertBooleanToInt(bloodinessFxOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.closeSuiping = ConvertBooleanToInt(brokenScreenFxOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.closeZhenPing = ConvertBooleanToInt(vibrationOfScreenFxOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.autoPlayAudio = ConvertBooleanToInt(autoPlayAudioOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.closeZidongShifangJineng = ConvertBooleanToInt(autoUseSkillOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect = ConvertBooleanToInt(soundFxOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.openMusic = ConvertBooleanToInt(musicOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.tiliZhengSongNotify = ConvertBooleanToInt(enargyGiftOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.storeRefreshNotify = ConvertBooleanToInt(freshStoreOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.titiFullNotify = ConvertBooleanToInt(fullEnargyOptToggle.isOn);
            GecaoshoulieGameManager.Instance.playerGameSetting.skillPointFullNotify = ConvertBooleanToInt(fullSerchskillOptToggle.isOn);

            //设置音频管理器
            AudioManager.Instance.SetMusicVolume();
            // 上传修改设置到后端
            UserInfoManager.Instance.HeroGrowUploadPlayerGameSetting(GecaoshoulieGameManager.Instance.playerGameSetting);
        }

        /// <summary>
        /// Both volumes are copied whichever slider moved. A slider raises this event for every
        /// value change during a drag, so one drag can produce many uploads.
        /// </summary>
        private void OnSliderValueChange(float value)
        {
            GecaoshoulieGameManager.Instance.playerGameSetting.soundVolume = soundFxSlider.value;
            GecaoshoulieGameManager.Instance.playerGameSetting.musicVolume = musicFxSlider.value;
            AudioManager.Instance.SetMusicVolume();
            // 上传修改设置到后端
            UserInfoManager.Instance.HeroGrowUploadPlayerGameSetting(GecaoshoulieGameManager.Instance.playerGameSetting);
        }

        /// <summary>
        /// Shared by the logout button and the language change. With an SDK user id of length two
        /// or more, the SDK logout is called; with length zero or one, the login scene is shown
        /// directly.
        /// </summary>
        private void OnClickedLogoutButton()
        {
            if (GecaoshoulieGameManager.Instance.elnolinUsdkUserId.Length > 1)
            {
                ElnolinUsdkManager.Instance.callUsdkLogout();
            }
            else
            {
                GecaoshoulieGameManager.Instance.showLoginLogicScene();
            }
        }

        /// <summary>
        /// The confirmation text is a fixed English string, not a localization key, so it reads the
        /// same in every language.
        /// </summary>
        private void OnClickedChangeLangButton()
        {
            string ConfirmDialogTxt = "Are you sure to change the language?";
            PanelDialog.Data data = new PanelDialog.Data();
            data.Text = ConfirmDialogTxt;
            data.Mode = PanelDialog.Mode.YesOrNo;
            // Runs only on Yes; choosing No leaves the language toggles flipped on screen while
            // nothing is stored or uploaded.
            data.OnYes = () => {
                // The preference is derived from all four toggle states together by
                // CaltariaLangUtil.
                GecaoshoulieGameManager.Instance.playerGameSetting.preferenceLang = CaltariaLangUtil.GetSettingPreferenceLang(thelangenToggle.isOn, thelangjaToggle.isOn, thelangkoToggle.isOn, thelangZhtwToggle.isOn);
                CaltariaLangUtil.SavePreferenceLangToLocal(GecaoshoulieGameManager.Instance.playerGameSetting.preferenceLang);
                // 上传修改设置到后端
                UserInfoManager.Instance.HeroGrowUploadPlayerGameSetting(GecaoshoulieGameManager.Instance.playerGameSetting);
                // Storing locally and uploading come before the sync and logout, so the chosen
                // language is already saved when the logout path runs.
                GecaoshoulieGameManager.Instance.TrySyncConfigFromServer(false);
                OnClickedLogoutButton();
            };
            CaltariaWinManager.Show<PanelDialog>(data);
        }

        /// <summary>
        /// Treats any positive number as on; for example 1 gives true, and 0 or -1 give false.
        /// </summary>
        private bool ConvertIntToBoolean(int val)
        {
            return val > 0;
        }
        /// <summary>
        /// Produces only 1 or 0, the two values written back to the settings object.
        /// </summary>
        private int ConvertBooleanToInt(bool val)
        {
            if (val)
                return 1;
            else
                return 0;
        }
    }
}
