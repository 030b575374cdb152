/*
 * Shows the result of a boss fight. InitUI resolves every child reference by path and binds the
 * three buttons to the boss manager, so it must run before any content is set. SetInnerContent
 * casts the notification data and picks the win, lose or draw panel. It writes the first result
 * entry into the summary texts and each later entry into a row cell, then refreshes the
 * double-reward price line. doubleRewardPrice is stored there and read by UpdatePriceUI, which
 * RefreshContent also calls. While a fight scene exists, the current boss model is rendered into
 * the window's RawImages.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using net.telderix.gecaoshoulie.mgameproto.imbigboss;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.game;

namespace Telderix.UI {
    public class BossFightResultWindow : AbstractFightResultWindow {
       

        //Root/settlement
        private Text bossNameText;
        private Text killPlayerNumText;
        private Text bossRewardGoldText;
        private Text bossTotalMedalText;

        //表现层
        private Transform myFightWinPanel;
        private Transform myFightLosePanel;
        private Transform myDrawGamePanel;

        private Text doubleTipsText;
        private Image currencyIconImage;
        /// <summary>
        /// Collected including inactive children, so hidden images also receive the boss model.
        /// </summary>
        private RawImage[] rawImages;

        /// <summary>
        /// Diamond price of doubling the reward; zero hides the currency icon and shows a localized
        /// tip instead of a number.
        /// </summary>
        private int doubleRewardPrice;

        /// <summary>
        /// Row cells for the result entries after the first: entry i goes to cell i-1, so entries 1
        /// to 5 fill RoleInfo1 to RoleInfo5.
        /// </summary>
        private BossResultCell[] roleInfoCell = new BossResultCell[5];
		
        protected override void InitUI() {
            rawImages = tran.GetComponentsInChildren<RawImage>(true);
            bossNameText = tran.GetChildComponent<Text>("Root/settlement/MainBody/LoseOrWin/BossNameText");
            killPlayerNumText = tran.GetChildComponent<Text>("Root/settlement/MainBody/LoseOrWin/KillPlayerNumText");
            bossRewardGoldText = tran.GetChildComponent<Text>("Root/settlement/MainBody/LoseOrWin/BossRewardGoldText");
            bossTotalMedalText = tran.GetChildComponent<Text>("Root/settlement/MainBody/LoseOrWin/TotalMedalText");

            myFightWinPanel = tran.GetChildComponent<Transform>("Root/MyFightWonPanel");
            myFightLosePanel = tran.GetChildComponent<Transform>("Root/MyFightLosePanel");
            myDrawGamePanel = tran.GetChildComponent<Transform>("Root/MyDrawGamePanel");
            for (int i = 0; i < roleInfoCell.Length; i++) {
                // Child names are 1-based: i = 0 resolves RoleInfo1.
                roleInfoCell[i] = tran.GetChildComponent<BossResultCell>(string.Format("Root/settlement/MainBody/Mechas/RoleInfo{0}", i+1));
            }
            
            Button confirmBtn = tran.GetChildComponent<Button>("Root/settlement/ConfirmBtn");
            confirmBtn.AppendClick(OnClickedConfirmBtnButton);

            Button normalBtn = tran.GetChildComponent<Button>("Root/settlement/NormalGetRewardBtn");
            normalBtn.AppendClick(OnClickedNormalGetReward);

            Button doubleBtn = tran.GetChildComponent<Button>("Root/settlement/DoubleGetRewardBtn");
            doubleBtn.AppendClick(OnClickedDoubleGetReward);


            doubleTipsText = tran.GetChildComponent<Text>("Root/settlement/DoubleTipsUIRoot/DoubleTipsText");
            currencyIconImage = tran.GetChildComponent<Image>("Root/settlement/DoubleTipsUIRoot/CurrencyIcon"); 
        }

        protected override void OnOpened() {
            ClearContent();
        }

        protected override void OnClosed() {
        }

        protected override UIWindow SetInnerContent(object data) {
            if (data != null) {
                // The window expects this notification type; any other non-null data fails the
                // cast.
                DataNotifyImBigBossShowFightResultUpdateChanged result = (DataNotifyImBigBossShowFightResultUpdateChanged)data;

                doubleRewardPrice = result.doubleRewardPrice;
                     
                // isBossWin 2 means a draw, 1 means the boss won, and any other value is taken as
                // the boss losing.
                if (result.isBossWin == 2)// 平局
                {
                    myFightWinPanel.gameObject.SetActive(false);
                    myFightLosePanel.gameObject.SetActive(false);
                    myDrawGamePanel.gameObject.SetActive(true);

                }
                else {
                    myDrawGamePanel.gameObject.SetActive(false);
                    // isWin is judged from the local player's side. With isCosplayBoss 1 the
                    // player is the boss, so a boss win is a win; with isCosplayBoss 0 a boss loss
                    // is a win. For example, isBossWin 0 with isCosplayBoss 1 shows the lose
                    // panel.
                    bool isWin = false;
                    if (result.isBossWin == 1) {//Boss胜利
                        if (result.isCosplayBoss == 1) {
                            isWin = true;
                        }
                    } else {
                        if (result.isCosplayBoss == 0) {
                            isWin = true;
                        }
                    }

                    if (isWin) {
                        myFightWinPanel.gameObject.SetActive(true);
                        myFightLosePanel.gameObject.SetActive(false);
                    }
                    else {
                        myFightLosePanel.gameObject.SetActive(true);
                        myFightWinPanel.gameObject.SetActive(false);
                    }

                    // The main fight camera is switched off only while a scene manager instance
                    // already exists.
                    if (PkSceneManager.InstanceWithNotCreate != null) {
                        PkCameraManager.GetInstance().mainCamera.enabled = false;
                    }
                }

                for(int i = 0; i < result.pkResult.Count; i++) {
                    PkResult4User user = result.pkResult[i];

                    // The first entry fills the summary texts rather than a row cell, which is why
                    // later entries are shifted down by one.
                    if (i == 0) {
                        // The local player is matched on both zone and player id and gets the
                        // manager's highlight color.
                        if (user.zoneId == GecaoshoulieGameManager.Instance.playerInfo.zoneId && user.playerId == GecaoshoulieGameManager.Instance.playerInfo.playerId) {
                            bossNameText.color = ColorSet.GetColor(ImBigBossManager.Instance.myNameColor);
                        } 
                        else {
                            bossNameText.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TONG_YONG);
                        }
                        bossNameText.text = user.nickName;
                        killPlayerNumText.text = Localization.GetTextByKey("BossFightResultWindow.cs.killPlayerNumText")+ user.killPlayerCount;

                        // Gold 120 shows "+120"; gold -30 shows "-30", the minus coming from the
                        // number itself.
                        bossRewardGoldText.text = GetNumSign(user.imbigbossGoldCount) + user.imbigbossGoldCount;
                        // Picks one color for a zero or positive medal change and another for a
                        // negative one.
                        string color = user.pkMedalCount >= 0 ? ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU) :ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_HONG);
                        // Shows rank followed by the signed medal change in a rich-text color tag,
                        // e.g. rank 3 and -5 medals give "3(<color=...>-5</color>)".
                        bossTotalMedalText.text = user.rank + "(<color="+ color + ">" + GetNumSign(user.pkMedalCount) + user.pkMedalCount + "</color>)";
                        continue;
                    }

                    roleInfoCell[i - 1].SetContent(user);
                }

                UpdatePriceUI();
            }

            // Runs even when data is null, so the boss model can still be shown.
            if (PkSceneManager.InstanceWithNotCreate != null) {
                Telderix.NewPk.Core.Boss boss = PkLogicManager.GetInstance().crtBoss;
                if(boss != null) {
                    BLPKCamera.GetInstance().crtRoleViewer = null;
                    // Created once on first use and reused by later calls.
                    if(renderTextureLoader == null) {
                        renderTextureLoader = RenderTextureLoaderFactory.Create3DModelDisplayPlateform<BossTrialBossBodyRenderTextureLoader>();
                    }
                    // The boss name is passed as the model resource name.
                    string[] resNames = { boss.name };
                    renderTextureLoader.LoadAndShow3DModel(resNames, rawImages);
                }
            }
            return this;
        }

        [ContextMenu("UpdatePriceUI")]
        void UpdatePriceUI() {
            // Zero price: hide the icon and show the bracketed localized tip.
            if (doubleRewardPrice == 0) {
                currencyIconImage.gameObject.SetActiveEfficiently(false);
                doubleTipsText.text = "["+ Localization.GetTextByKey("BossFightResultWindow.cs.doubleTipsText")+ "]";
            } else {
                currencyIconImage.gameObject.SetActiveEfficiently(true);
                currencyIconImage.sprite = UIMappings.GetMoneySmallIcon(CurrencyType.Diamond);
                doubleTipsText.text = doubleRewardPrice.ToString();
                
                // Compares the diamond balance with the price, e.g. balance 50 and price 80 picks
                // the shortage color.
                long diamondNum = CurrencyManager.Instance.GetCurrencyValue(CurrencyType.Diamond);
                if (diamondNum >= doubleRewardPrice) {
                    doubleTipsText.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TONG_YONG);
                }
                else {
                    doubleTipsText.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
                }
            }
        }

        /// <summary>
        /// Reapplies the stored price so the affordability color follows the current diamond
        /// balance without new result data.
        /// </summary>
        public override void RefreshContent() {
            UpdatePriceUI();
           
        }

        public override void ClearContent() { 
          
        }

        void OnClickedConfirmBtnButton() {
            ImBigBossManager.Instance.ReopenBossWindow();
        }

        void OnClickedNormalGetReward() {
            // Argument 0 claims the normal reward; the double button passes 1.
            ImBigBossManager.Instance.ImBigBossGetRewardByHand(0);
        }

        void OnClickedDoubleGetReward() {
            ImBigBossManager.Instance.ImBigBossGetRewardByHand(1);

        }

        /// <summary>
        /// Returns "+" for zero or positive values and nothing for negatives, whose own text
        /// already starts with a minus sign.
        /// </summary>
        public static string GetNumSign(long num) {
            if (num >= 0) {
                return "+";
            }
           return string.Empty;
        }
    }
}
