/*
 * Builds and drives the in-fight pause dialog. InitUI runs once to find the buttons, texts,
 * condition rows and three effect toggles under Root, wire their handlers and set the localized
 * labels. SetInnerContent runs on each open: if a fight scene exists it picks the wide PvE layout
 * or the narrow PvP layout and sets the view-time pause flag, then it resets and refills the
 * condition rows, loads the toggles from the player settings and greys the continue button. Toggle
 * changes write back to those settings, except while SetToggles is loading them. Continue lifts
 * the pause; quit ends the fight, or enters the main scene when no fight scene exists.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using DG.Tweening;
using System.Collections.Generic;
using net.telderix.common;
using Telderix.NewPk;
using Telderix.Service;
using Telderix.Services;
using Telderix.Utils;

namespace Telderix.UI
{
    /// <summary>
    /// PK暂停窗口
    /// </summary>
    public class BLFightPauseWindow : Dialog
    {
        private Button btnQuitFight;   //!< 退出战斗
        private Button btnContinueFight;   //!< 继续战斗

        private Text versionText;       //!< 版本号文字

        private Text infoText;          //!< 玩法规则文字

        /// <summary>
        /// Children of PvEGroup/TitleStars in hierarchy order; row i is paired with the i-th star
        /// condition in SetConditions, and the row count is fixed once InitUI has run.
        /// </summary>
        private List<Transform> conditionTrans;   //!< 条件列表

        private GameObject pveGroup;
        private GameObject pvpGroup;

        private Transform toggleBtns;   //!< 功能按钮组
        private Transform titleUp;      //!< 上分割线

        private RectTransform bgRect;   //!< 背景rect

        private Toggle bloodfxOpt;      //!< 降低血腥效果
        private Toggle vibrationOpt;    //!< 关闭振屏效果
        private Toggle brokenOpt;       //!< 关闭碎屏效果

        /// <summary>
        /// True only while SetToggles assigns isOn, so the onValueChanged callbacks those
        /// assignments fire do not write the same values back to the player settings.
        /// </summary>
        private bool isInitValue = false;   //!< toggle是否初始化值

        public BLFightPauseWindow() : base()
        {
        }

        /// <summary>
        /// 初始化ui
        /// </summary>
        protected override void InitUI()
        {
            Transform root = transform.FindChild("Root");
            
            btnQuitFight = root.GetChildComponent<Button>("tuichuzhandou");
            btnQuitFight.AppendClick(btnQuitFightOnClick);
            btnContinueFight = root.GetChildComponent<Button>("jixuzhandou");
            btnContinueFight.AppendClick(btnContinueFightOnClick);

            versionText = root.GetChildComponent<Text>("Text");
            infoText = root.GetChildComponent<Text>("LevelInfo");

            bgRect = root.GetChildComponent<RectTransform>("bg");
            titleUp = root.FindChild("TitleUp");
            toggleBtns = root.FindChild("ToggleBtns");
            pveGroup = root.FindChild("PvEGroup").gameObject;
            pvpGroup = root.FindChild("PvPGroup").gameObject;
            conditionTrans = new List<Transform>();
            // Rows are only hidden or shown later, never added or removed.
            Transform conditions = pveGroup.transform.Find("TitleStars");

            for(int i = 0; i < conditions.childCount; i ++)
            {
                conditionTrans.Add(conditions.GetChild(i));
            }

            bloodfxOpt = toggleBtns.GetChildComponent<Toggle>("BloodinessFxOpt");
            vibrationOpt = toggleBtns.GetChildComponent<Toggle>("VibrationOfScreenFxOpt");
            brokenOpt = toggleBtns.GetChildComponent<Toggle>("BrokenScreenFxOpt");
            bloodfxOpt.onValueChanged.AddListener(OnBloodOptChanged);
            vibrationOpt.onValueChanged.AddListener(OnVibrationOptChanged);
            brokenOpt.onValueChanged.AddListener(OnBrokenOptChanged);


            // Labels are set once here, not on each open.
            SetLocalization();
        }

        protected override void OnOpened()
        {
            
        }

        /// <summary>
        /// 窗口关闭回调
        /// </summary>
        protected override void OnClosed()
        {
        }

        /// <summary>
        /// 窗口打开更新窗口内容
        /// </summary>
        /// <returns></returns>
        protected override UIWindow SetInnerContent(object data)
        {
            // With no fight scene instance, the layout, the quit button's visibility and the pause
            // flag stay as an earlier open left them.
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                var pve = PkLogicManager.GetInstance().fightClass as PveFightClass;
                
                // In a beginner fight the quit button is hidden and continue is centred
                // horizontally by zeroing its x while keeping its y and z.
                if (pve != null && pve.IsBeginnerFight())
                {
                    btnQuitFight.gameObject.SetActive(false);
                    
                    var rt = btnContinueFight.gameObject.GetComponent<RectTransform>();
                    if(rt != null)
                    {
                        rt.localPosition = new Vector3(0, rt.localPosition.y, rt.localPosition.z);
                    }
                }
                // pve is null for any fight class that is not a PveFightClass, so every such fight
                // gets the PvP layout.
                SetUIMode(pve != null);
                ViewTime.GetCurrent().isPauseGame = true;
            }

            // Order matters: ClearContent first reactivates every row with the default text and a
            // grey icon, so rows hidden on an earlier open come back before SetConditions fills or
            // hides them again.
            ClearContent();
            SetConditions();
            SetToggles();
            SetGray();
            
            return this;
        }

        /// <summary>
        /// A refresh only re-evaluates whether the continue button looks usable.
        /// </summary>
        public override void RefreshContent()
        {
            SetGray();
        }

        private void SetGray()
        {
            // The button is drawn normally only when a fight scene exists and the state machine is
            // not over. This is the same test btnContinueFightOnClick uses, so a grey button is
            // also an inert one.
            if (PkSceneManager.InstanceWithNotCreate != null && !PkLogicManager.GetInstance().stateMachine.IsGameOver())
            {
                btnContinueFight.gameObject.SetNormal4UIImage();
            }
            else
            {
                btnContinueFight.gameObject.SetGrey4UIImage();
            }
        }

        /// <summary>
        /// 清空内容
        /// </summary>
        public override void ClearContent()
        {
            // The default text is fetched once and shared by every row; passing false also greys
            // each icon.
            string content = Localization.GetTextByKey("pve_noStarEvaluation");
            for(int i = 0; i < conditionTrans.Count; i ++)
            {
                conditionTrans[i].gameObject.SetActive(true);
                SetChildContent(conditionTrans[i], content, false);
            }
        }

        /// <summary>
        /// 本地化
        /// </summary>
        private void SetLocalization()
        {
            tran.GetChildComponent<Text>("Root/TitleUp/Text").SetLocalizationEx("shu_xing_xiang_ke_jie_shao");
            tran.GetChildComponent<Text>("Root/jixuzhandou/Text").SetLocalizationEx("ji_xu_zhan_dou");
            tran.GetChildComponent<Text>("Root/tuichuzhandou/Text").SetLocalizationEx("tui_chu_zhan_dou");
            Transform mechaInfoNode = tran.Find("Root/PropertyUI/MechaInfo");
            mechaInfoNode.GetChildComponent<Text>("left/infoNode_feng/Label").SetLocalizationEx("feng");
            mechaInfoNode.GetChildComponent<Text>("left/infoNode_huo/Label").SetLocalizationEx("huo");
            mechaInfoNode.GetChildComponent<Text>("left/infoNode_shui/Label").SetLocalizationEx("shui");
            mechaInfoNode.GetChildComponent<Text>("right/infoNode_an/Label").SetLocalizationEx("an");
            mechaInfoNode.GetChildComponent<Text>("right/infoNode_guang/Label").SetLocalizationEx("guang");
        }

        private void SetUIMode(bool isPve)
        {
            pveGroup.SetActive(isPve);
            pvpGroup.SetActive(!isPve);
            // PvE uses a 784 by 484 background with the title at x -284 and the toggles at x -335.
            // PvP narrows the background to 488, with both at x -140.
            titleUp.localPosition = isPve ? new Vector3(-284, 220, 0) : new Vector3(-140, 220, 0);
            toggleBtns.localPosition = isPve ? new Vector3(-335, -80, 0) : new Vector3(-140, -80, 0);
            bgRect.sizeDelta = isPve ? new Vector2(784, 484) : new Vector2(488, 484);
        }

        private void SetConditions()
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                List<BLPkStarCondition> pkStarConditionList = PkLogicManager.GetInstance().pkStarConditionList;

                for (int i = 0; i < conditionTrans.Count; i ++)
                {
                    Transform child = conditionTrans[i];

                    // For example, with 3 rows and 2 conditions, rows 0 and 1 get the descriptions
                    // and row 2 is hidden. Conditions beyond the row count are not shown.
                    if (i >= pkStarConditionList.Count)
                    {
                        if(child.gameObject.activeSelf)
                        {
                            child.gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        BLPkStarCondition condition = pkStarConditionList[i];
                        SetChildContent(child, condition.conditionDesc, condition.isPassed());
                    }
                    
                }
            }
        }

        private void SetToggles()
        {
            
            isInitValue = true;

            // The settings are ints, and any value above 0 turns the toggle on.
            bloodfxOpt.isOn = 0 < GecaoshoulieGameManager.Instance.playerGameSetting.closeJianXue;
            vibrationOpt.isOn = 0 < GecaoshoulieGameManager.Instance.playerGameSetting.closeZhenPing;
            brokenOpt.isOn = 0 < GecaoshoulieGameManager.Instance.playerGameSetting.closeSuiping;

            
            isInitValue = false;
        }

        /// <summary>
        /// 选项赋值
        /// </summary>
        /// <param name="child">星级Transform</param>
        /// <param name="condition">目标内容</param>
        /// <param name="isAchieved">完成与否</param>
        private void SetChildContent(Transform child, string condition, bool isAchieved)
        {
            Text txt = child.GetChildComponent<Text>("Explain");
            Image icon = child.GetChildComponent<Image>("Icon");

            // Clearing the material restores the icon's default look; an unmet condition uses the
            // shared grey material instead.
            if(isAchieved)
            {
                icon.material = null;
            }
            else
            {
                icon.material = UIMappings.GreyMaterial;
            }

            txt.text = condition;
        }        
        
        private void btnQuitFightOnClick(Button btn)
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                // The state becomes PkCompleted before settlement and QuitFight run. Only a
                // DestroyRebealFightClass gets the extra pause-quit settlement call.
                PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
                var clazz = PkLogicManager.GetInstance().fightClass as DestroyRebealFightClass;
                if(clazz != null)
                {
                    clazz.CombatSettleForPauseFight();
                }
                PkSceneManager.InstanceWithNotCreate.QuitFight();
                
            }
            else
            {
                // Outside a fight scene there is nothing to settle, so quitting goes straight to
                // the main scene.
                GecaoshoulieGameManager.Instance.EnterMainScene();
            }

            
        }
        private void btnContinueFightOnClick(Button btn)
        {
            // Continue does nothing once the fight is over or when no fight scene exists, matching
            // the grey look set by SetGray.
            if (PkSceneManager.InstanceWithNotCreate != null && !PkLogicManager.GetInstance().stateMachine.IsGameOver())
            {
                Close();
                if (PkSceneManager.InstanceWithNotCreate != null)
                {
                    // This undoes the pause flag set in SetInnerContent, then resumes audio and
                    // all paused DOTween tweens.
                    ViewTime.GetCurrent().isPauseGame = false;
                    AudioManager.Instance.Resume();
                    DOTween.PlayAll();
                }
            }
        }
        

        /// <summary>
        /// These three handlers store 1 for on and 0 for off, matching the greater-than-zero read
        /// in SetToggles.
        /// </summary>
        private void OnBloodOptChanged(bool isOn)
        {
            if(!isInitValue)
            {
                GecaoshoulieGameManager.Instance.playerGameSetting.closeJianXue = isOn? 1 : 0;
            }
        }

        private void OnVibrationOptChanged(bool isOn)
        {
            if(!isInitValue)
            {
                GecaoshoulieGameManager.Instance.playerGameSetting.closeZhenPing = isOn ? 1 : 0;
            }
        }

        private void OnBrokenOptChanged(bool isOn)
        {
            if (!isInitValue)
            {
                GecaoshoulieGameManager.Instance.playerGameSetting.closeSuiping = isOn ? 1 : 0;
            }
        }
    }
}
