/*
 * Runs the full-screen destroy-rebel mode screen. It forwards joystick input to the scene manager
 * and rotate-panel input to the camera, and offers buttons for the rules, the scoreboard and paid
 * stealth detection. Stealth detection first checks the player's VIP level and daily use count. It
 * then opens a confirm dialog whose text comes from a handler that reads the current counts. When
 * the manager raises the pay-for-refresh event, the window refreshes that dialog if it is still
 * open. Closing the window enters the army group scene. A fade flag keeps the background models
 * from being faded out twice in a row.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pkmanager;
using net.telderix.utils;
using Telderix.Common;

namespace Telderix.UI{
    public class DestroyRebelMainWindow : FullScreenWindow {
        private Button creditBtbButton;
        private Button ruleBtnButton;
        private Button stealthDetectionBtnButton;
        private ButtonSimple backButton;
        //----------
        private bool isFadOuted;

        public DestroyRebelMainWindow() {
            
        }

        protected override void InitUI() {
            // The joystick events are bound once, in InitUI, to the scene manager instance that
            // exists at that moment.
            JoystickController joyStick = MonoExt.GetChildComponent<JoystickController>(tran, "Joystick");
            joyStick.OnMoveBegin.AddListener(GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.onLeftJoyStickMoveStart);
            joyStick.OnMoveEnd.AddListener(GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.onLeftJoyStickMoveEnd);
            joyStick.OnMoveSpeed.AddListener(GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.onLeftJoyStickMoveSpreed);

            creditBtbButton = MonoExt.GetChildComponent<Button>(tran, "Content/CreditBtb");
            ruleBtnButton = MonoExt.GetChildComponent<Button>(tran, "Content/RuleBtn");
            stealthDetectionBtnButton = MonoExt.GetChildComponent<Button>(tran, "Content/StealthDetectionBtn");
            backButton = MonoExt.GetChildComponent<ButtonSimple>(tran, "TopBar/Back");
            //-------------------
            MonoExt.AppendClick(backButton, this.Close);
            // 镜头方向转动
            PointerPressingButton panelRotate = MonoExt.GetChildComponent<PointerPressingButton>(tran, "RotatePanel");
            // The rotate panel is optional. Camera angle control is only wired when the child is
            // present.
            if(panelRotate != null) {
                panelRotate.OnPressDown.AddListener(CaltariaCamera.Instance.OnChangeAngleStart);
                panelRotate.OnPressing.AddListener(CaltariaCamera.Instance.OnChangeAngleUpate);
                panelRotate.OnPressUp.AddListener(CaltariaCamera.Instance.OnChangeAngleEnd);
            }
            //--------分割线-----------兵团规则
            MonoExt.AppendClick(ruleBtnButton, (()=> {
                // The rule text and its entity are built anew on each click, so the current
                // localization is used.
                var tip = Telderix.Common.Localization.GetTextByKey("destroyrebel_ruleContent");
                var ruleEntity = new RuleRankEntity() {
                    titleCn = Localization.GetTextByKey("gui_ze"), titleEn = "RULE", rules = tip
                };
                CommonRuleTextDialog.Show(ruleEntity, true);
            }));
            //--------分割线-----------侦查
            MonoExt.AppendClick(stealthDetectionBtnButton, OnClickedStealthDetationButton);
            //--------分割线-----------计分板
            MonoExt.AppendClick(creditBtbButton, (()=> {
                CaltariaWinManager.Show<DestroyRebelScoreBoardWindow>(null);
            }));
            // 设置静态文字
            SetLocalization();
        }

        protected override void OnOpened() {
            GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.TryToShowDisbandDialog();
        }
        protected override void OnClosed() {
            // Closing leads back to the army group scene, so the back button both closes the
            // window and leaves the mode.
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterArmyGroupScene();
        }

        protected override void RegisterEvent() {
            // This pairs with UnregisterEvent, which removes the same handler for the same event.
            CaltariaUnityEventManager.AddListener(DestroyRebelEvents.OnDestroyRebelPayForRefreshRebel, OnDestroyRebelPayForRefreshRebel);
        }

        protected override void UnregisterEvent() {
            CaltariaUnityEventManager.RemoveListener(DestroyRebelEvents.OnDestroyRebelPayForRefreshRebel, OnDestroyRebelPayForRefreshRebel);
        }

        protected override UIWindow SetInnerContent(object data) {
            return this;
        }

        public override void RefreshContent() {
            
        }

        public override void ClearContent() {
            
        }

        // 设置静态语言文本
        private void SetLocalization() {
            MonoExt.GetChildComponent<Text>(tran, "Content/CreditBtb/Text").SetLocalizationEx("destroyrebel_scoreBoard");
            MonoExt.GetChildComponent<Text>(tran, "Content/RuleBtn/Text").SetLocalizationEx("destroyrebel_rule");
            MonoExt.GetChildComponent<Text>(tran, "Content/StealthDetectionBtn/Text").SetLocalizationEx("destroyrebel_stealthDetection");
        }

        private void OnClickedStealthDetationButton() {
            var myVip = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
            var needVip = VipUtil.GetCanDestroyRebelConfig();
            // This is the VIP gate. For example, VIP level 2 against a required level 3 shows the
            // tip with 3 and stops before any count check.
            if(myVip.vipLevel < needVip.vipLevel){
                Toast.ShowTip(Localization.GetTextByKey("DestroyRebelMainWindow.cs.kai_qi_vip_deng_ji"), needVip.vipLevel);
                return;
            }
            int spendTimes = GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.GetMyDailyInfoSpendTimes();
            int totalTimes = myVip.destroyRebel;
            // The daily allowance comes from the VIP config's destroyRebel field. For example, 5
            // uses spent out of 5 allowed shows the limit tip.
            if(spendTimes >= totalTimes) {
                Toast.ShowTip(Localization.GetTextByKey("shi_yong_ci_shu_yi_da_shang_xian"));
                return;
            }
            ConfirmDialog dialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
            dialog.text.alignment = TextAnchor.MiddleCenter;
            // Confirming only sends the pay request to the manager. The counts change on the
            // manager's side, not here.
            dialog.confirmAction = (Button arg) => {
                    GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.DestroyRebelPayForRefreshRebel();
            };
            dialog.Open();
            // The content is given as a handler rather than fixed text, so each call reads the
            // current spent and total counts.
            dialog.SetContent(new ConfirmDialog.Data() { 
                fontSize = 20,
                                getContentHandler = GetDestroyRebelPayForRefreshRebelTip
            });
        }

        private string GetDestroyRebelPayForRefreshRebelTip() {
            var myVip = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();
            int spendTimes = GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.GetMyDailyInfoSpendTimes();
            int totalTimes = myVip.destroyRebel;
            // leftTime is total minus spent. For example, 5 allowed with 2 spent shows 3 left.
            int leftTime = totalTimes - spendTimes;
            if(BLDebug.isLogEnabled) {
                BLDebug.LogFormat("<color=green>cofnig: {0}  spendTimes: {1} LeftCount: {2}  MaxCount: {3}  MyVip: {4} </color>",
                                    myVip.destroyRebelCurrencyType, spendTimes, leftTime, totalTimes, 
                                    GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel);
            }
            // The cost config is parsed into rows of [currency id, amount], picked by the number
            // of uses already spent. Counts past the last row reuse that last row. For example,
            // with 3 rows and 5 spent, the index clamps to 2.
            int[][] costData = StringUtil.ToInt32Array2d(myVip.destroyRebelCurrencyType);
            int index = Mathf.Clamp(spendTimes, 0, costData.Length - 1);
            var moneyType = (CurrencyType)costData[index][0];
            int moneyDeductNum = costData[index][1];
            return Localization.GetTextFormatEx("destroyrebel_confirmStealthDetection", CurrencyUtil.GetMoneyName(moneyType), moneyDeductNum, leftTime, totalTimes);
        }

        private void OnDestroyRebelPayForRefreshRebel() {
            ConfirmDialog confirmDialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
            // The dialog is refreshed only while it is open, so a closed dialog is not updated in
            // the background.
            if(confirmDialog.IsOpened()) {
                confirmDialog.RefreshContent();
            }
        }

        #region 战斗场景逻辑
        public override void SetFadeOut() {
            // The flag makes repeated fade-out calls do nothing until SetFadeIn clears it.
            if(!isFadOuted) {
                isFadOuted = true;
                this.FadeOutGameChildObjects();//把背景中的模型关闭
            }
        }
        public override void SetFadeIn() {
            isFadOuted = false;
            this.FadeInGameChildObjects();//激活背景中的模型
        }
        #endregion
    }
}
