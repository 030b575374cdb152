/*
 * Shows the player's StarCraft battle reports in two recycled lists, one for defence and one for
 * attack, selected by two toggles. Each toggle change calls its fill method. That method acts only
 * if its toggle is now on: it reads the logs from StarCraftManager, shows the shared empty warning
 * when there are none and fills the list in a coroutine. Opening the window runs SetContent, and
 * SetInnerContent fills the defence list.
 */
using System.Collections;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{

    public class StarCraftBattleLogWindow : Dialog
    {
        private UIRecycleList attackReportVList;
        private UIRecycleList guradReportVList;
        private Image emptyWarningImage;

        private Toggle defendToggle;
        private Toggle attackToggle;
        

        public StarCraftBattleLogWindow()
        {

        }

        protected override void InitUI()
        {
            attackReportVList = tran.GetChildComponent<UIRecycleList>("Content/Pages/AttackReport");
            guradReportVList = tran.GetChildComponent<UIRecycleList>("Content/Pages/GuradReport");

            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            emptyWarningImage = tran.GetChildComponent<Image>("Content/Pages/EmptyWarning");
            emptyWarningImage.gameObject.SetActive(false);

            defendToggle = tran.GetChildComponent<Toggle>("Content/Menu/Root/Toggle (1)");
            // Fires when the toggle turns on and when it turns off; the fill method's isOn check
            // skips the toggle being turned off, so a switch refills only the newly selected list.
            defendToggle.onValueChanged.AddListener((bool isOn) => { 
                OnFillDefenceLogs();
            });

            attackToggle = tran.GetChildComponent<Toggle>("Content/Menu/Root/Toggle (2)");
            attackToggle.onValueChanged.AddListener((bool isOn) => {
                OnFillAttackLogs();
            });

            SetLocalization();
        }

        protected override void OnOpened()
        {
            SetContent(null);
        }

        protected override void OnClosed()
        {

        }

        /// <summary>
        /// Fills only defence logs, and only while the defence toggle is on.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
               

            OnFillDefenceLogs();
            return this;



        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Content/Menu/Root/Toggle (1)/Label").SetLocalizationEx("fang_shou_zhan_bao");
            tran.GetChildComponent<Text>("Content/Menu/Root/Toggle (2)/Label").SetLocalizationEx("jin_gong_zhan_bao");
        }

        private void OnFillDefenceLogs()
        {
            if (defendToggle.isOn)
            {
                // Called before the defence logs are fetched; the attack path makes no matching
                // call.
                GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftReadDefenceLog();
                var datas = GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetDefenceLogs();
                // The warning is shared by both lists and reflects whichever list was filled last.
                emptyWarningImage.gameObject.SetActive(datas.Count <= 0);
                StartCoroutine(SetGuradReportVList(datas));
            }
        }

        /// <summary>
        /// Scrolls the list back to the top before its yielded fill runs.
        /// </summary>
        private IEnumerator SetGuradReportVList(List<StarCraftFightLogEntity> datas)
        {
            guradReportVList.ResetContentPosition();
            yield return guradReportVList.YieldSetContent(datas);
        }

        private void OnFillAttackLogs()
        {
            if (attackToggle.isOn)
            {
                var datas = GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetAttackLogs();
                emptyWarningImage.gameObject.SetActive(datas.Count <= 0);
                StartCoroutine(SetAttackReportVList(datas));
            }

        }

        /// <summary>
        /// Same steps as the defence coroutine, applied to the attack list.
        /// </summary>
        private IEnumerator SetAttackReportVList(List<StarCraftFightLogEntity> datas)
        {
            attackReportVList.ResetContentPosition();
            yield return attackReportVList.YieldSetContent(datas);
        }
    }
}
