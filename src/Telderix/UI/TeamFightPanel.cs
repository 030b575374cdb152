/*
 * Drives the in-fight HUD for team fights and part of the boss-fight start: objective HP line,
 * wave progress counter, three warning banners, a wait-for-players countdown and victory effects.
 * InitUI caches the child objects and keeps the progress counter only for a team fight with the
 * GuardPower config. SetContent then runs InitTeamUi, which draws the HUD variant for the config
 * type, starts the countdown and asks the warning tip manager for the start-fight tip. Each
 * OnUpdate call takes at most one queued tip, redraws the HUD only when the tracked role's
 * normalized HP has changed, and redraws progress only when the birth count has changed. Every
 * banner closes through a logic-time delay and FadeClose, whose completion clears that banner's
 * text.
 */
using DG.Tweening;
using DG.Tweening.Core;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using CruFramework.Audio;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    // Team Fight 面板
    public class TeamFightPanel : UIPanel
    {
        /// <summary>
        /// Null unless this is a team fight with the GuardPower config. RefreshFightProgress checks
        /// for null before using it.
        /// </summary>
        public CaltariaTextExt fightProgress;

        private Transform defendwin;
        private UISpriteAnimationFxLoader defendwinEffect;

        private Transform destroysuccess;
        private UISpriteAnimationFxLoader destroysuccessEffect;

        private Transform rescuesuccess;
        private UISpriteAnimationFxLoader rescuesuccessEffect;

        /// <summary>
        /// General banner. Its text being empty is what lets RefreshWarningTip show the next
        /// general tip.
        /// </summary>
        public Transform warningTips;
        public Text warningTipsText;
        public Image warningTipsBg;

        /// <summary>
        /// Separate energy-bottle banner, so these tips can show even while the general banner is
        /// busy.
        /// </summary>
        public Transform warningTips4EnergyBottle;
        public Text warningTipsText4EnergyBottle;
        public Image warningTipsBg4EnergyBottle;

        public Transform warningTipsStartFight;
        public Text warningTipsTextStartFight;

        /// <summary>
        /// Holds the short prefix split off a start-fight tip. It is hidden when the tip has no
        /// such prefix.
        /// </summary>
        public Text warningTipsStartFightLabel;

        // HUD
        public Transform jintiHud;          // 晶体状态HUD
        public Text jintiHudValueText;
        /// <summary>
        /// One formatted HP line shared by the crystal, hostage and energy-crystal HUD variants.
        /// Only the locale key differs between them.
        /// </summary>
        public CaltariaTextExt jintiHudText;

        private GameObject fightReady;      // 等待其他玩家加载完成
        private Text fightReadyText;    // 等待其他玩家加载完成 倒计时计时器
        /// <summary>
        /// Both countdown initialisers overwrite this with 40 before it is shown. After that it
        /// holds the remaining seconds written by the tick callbacks.
        /// </summary>
        private float waitTime = 30.0f;

        /// <summary>
        /// Starts at -1 before any draw. The Init and Refresh HUD methods share it, so a refresh
        /// redraws only when the normalized HP differs from the last drawn one.
        /// </summary>
        private float lastValue4Hud = -1;
        /// <summary>
        /// Starts at -1. The refresh requires a birth count above 0, so the first valid count
        /// always differs and gets drawn.
        /// </summary>
        private int lastCur4FightProgress = -1;
        /// <summary>
        /// Bumped on every energy bottle tip, so only the latest tip's timer closes the banner.
        /// </summary>
        private int energyBottleTipVersion = 0;

        public override void InitUI()
        {
            defendwin = tran.Find("defendwin");
            destroysuccess = tran.Find("destroysuccess");
            rescuesuccess = tran.Find("rescuesuccess");

            defendwinEffect = MonoExt.GetChildComponent<UISpriteAnimationFxLoader> (tran, "defendwin");
            destroysuccessEffect = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "destroysuccess");
            rescuesuccessEffect = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "rescuesuccess");

            warningTips = tran.Find("WarngingTip/WarningTips");
            warningTipsText = MonoExt.GetChildComponent<Text>(tran, "WarngingTip/WarningTips/WarningTipsText");

            warningTipsBg = MonoExt.GetChildComponent<Image>(tran, "WarngingTip/WarningTips/WarningTipsBg");

            warningTips4EnergyBottle = tran.Find("WarngingTip/WarningTipsForEnergyBottle");
            warningTipsText4EnergyBottle = MonoExt.GetChildComponent<Text>(tran, "WarngingTip/WarningTipsForEnergyBottle/WarningTipsText");
            warningTipsBg4EnergyBottle = MonoExt.GetChildComponent<Image>(tran, "WarngingTip/WarningTipsForEnergyBottle/WarningTipsBg");

            warningTipsStartFight = tran.Find("WarngingTip/WarningTipsBeforeFight");
            warningTipsTextStartFight = MonoExt.GetChildComponent<Text>(tran, "WarngingTip/WarningTipsBeforeFight/WarningTipsLayout/HightLayout/WarningTipsText");
            warningTipsStartFightLabel = MonoExt.GetChildComponent<Text>(tran, "WarngingTip/WarningTipsBeforeFight/WarningTipsLayout/HightLayout/WarningTargetLabel");

            // Hud
            jintiHud = tran.Find("JintiHud");
            jintiHudText = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "JintiHud/HudText");

            // The progress counter is kept only for a team fight with the GuardPower config. In
            // every other case its object is hidden and the field is set to null, so
            // RefreshFightProgress skips it.
            if (PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.TEAM)
            {
                var teamFightClass = PkLogicManager.GetInstance().fightClass as TeamFightClass;
                if (teamFightClass.configType == TeamFightClass.ConfigType.GuardPower)
                {
                    fightProgress = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "JintiHud/PKProgress");
                    // Switches the label to the locale format key and clears it. Nothing shows
                    // until the first count arrives.
                    fightProgress.useDefaultValue = false;
                    fightProgress.localeKey = "team_fightprogress";
                    fightProgress.textColorStyle = CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN;
                    fightProgress.gameObject.SetActive(true);
                    fightProgress.txt.text = string.Empty;
                }
                else
                {
                    fightProgress = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "JintiHud/PKProgress");
                    fightProgress.gameObject.SetActive(false);
                    fightProgress = null;
                }
            }
            else
            {
                fightProgress = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "JintiHud/PKProgress");
                fightProgress.gameObject.SetActive(false);
                fightProgress = null;
            }

            // 等待所有玩家加载
            fightReady = tran.Find("FightReady").gameObject;
            fightReadyText = MonoExt.GetChildComponent<Text>(tran, "FightReady/fightReadyText");
        }

        /// <summary>
        /// The data argument is ignored. Each call re-runs the whole team UI setup.
        /// </summary>
        public override void SetContent(object data)
        {
            InitTeamUi();
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }

        // 战报刷新
        public void OnUpdate()
        {
            // While the panel is inactive nothing is drawn, and queued tips stay in the manager's
            // list until it is active again.
            if (gameObject.activeInHierarchy == false)
            {
                return;
            }

            RefreshWarningTip();
            RefreshHudUi();
            RefreshFightProgress();
        }

        private void RefreshFightProgress()
        {
            if (fightProgress != null && fightProgress.gameObject.activeInHierarchy == true)
            {
                var batchBirthCount = PkLogicManager.GetInstance().batchBirthCount;
                var batchAllCount = PkLogicManager.GetInstance().GetBatchAllCount();
                // Draws only while the birth count is within the total, both counts are positive
                // and the birth count has changed. For example, 3 of 10 formats {3, 10}, and a
                // repeated 3 is skipped. If the birth count exceeds the total, the label keeps its
                // last text.
                if (batchBirthCount <= batchAllCount)
                {
                    if (batchBirthCount > 0 && batchAllCount > 0 && lastCur4FightProgress != batchBirthCount)
                    {
                        fightProgress.FormatText(new object[] { batchBirthCount, batchAllCount });

                        lastCur4FightProgress = batchBirthCount;
                    }
                }
            }
        }

        // 展示战斗胜利结果
		public void ShowFightWin(System.Action callback)
        {

            var teamFightClass = PkLogicManager.GetInstance().fightClass as TeamFightClass;

            // Restores normal time scale before the result effect plays.
            Time.timeScale = 1f;

            float timer = 0f;

            if (teamFightClass != null)
            {
                if (teamFightClass.configType == TeamFightClass.ConfigType.GuardPower) //已防守胜利
                {
                    defendwinEffect.Play();
                    // Each of the three known config types waits 2 s. Any other config type plays
                    // no effect and passes a 0 delay along with the callback.
                    timer = 2000f / 1000f;
                }
                else if (teamFightClass.configType == TeamFightClass.ConfigType.ResuceHostage) //已解救人质
                {
                    rescuesuccessEffect.Play();
                    timer = 2000f / 1000f;
                }
                else if (teamFightClass.configType == TeamFightClass.ConfigType.InvadeWarships) //已摧毁战舰
                {
                    destroysuccessEffect.Play();
                    timer = 2000f / 1000f;
                }

                PkSceneManager.InstanceWithNotCreate.Delay4FightRes(timer, callback);    
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    // For a non-team fight only this log runs, and the callback is not invoked
                    // from here.
                    BLDebug.LogError("非组队玩法不应该进入到组队玩法的战斗结果显示里面，需要检查！");
                }
            }
		}

        public void RefreshWarningTip()
        {
            WarningTipManager manager = PkLogicManager.GetInstance().warningTipManager;

            // Only the head of the queue is looked at, so at most one tip is taken per call.
            if (manager.waitForShow.Count > 0)
            {
                WarningTip wt = manager.waitForShow[0];

                if (wt != null)
                {
                    if (wt.type == WarningType.StartFight)
                    {
                        bool isInvader = PkLogicManager.GetInstance().fightClass.GetConfigType() == TeamFightClass.ConfigType.InvadeWarships;
                        // Start-fight tips are shown in yellow at size 14 for the InvadeWarships
                        // config and at size 16 otherwise.
                        int fontsize4Invader = isInvader ? 14 : 16;
                        ShowTipStartFight(wt.text, wt.stayTime, Color.yellow, fontsize4Invader);
                        manager.waitForShow.RemoveAt(0);
                    }
                    // 晶体魔液 提示
                    else if (wt.type == WarningType.EnergyBottleOccur4Boss || wt.type == WarningType.EnergyBottleOccur4Player)
                    {
                        // Energy-bottle tips are shown at once and replace any energy-bottle tip
                        // still on screen.
                        ShowTipInColor4EnergyBottle(wt.text, wt.stayTime, Color.red, 20);
                        manager.waitForShow.RemoveAt(0);
                    }
                    else if (string.IsNullOrEmpty(warningTipsText.text))
                    {
                        ShowTipInColor(wt.text, wt.stayTime, Color.red, 20);
                        manager.waitForShow.RemoveAt(0);
                    }
                } 
            }
        }

        public void ShowTipInColor(string text, int stayTime, Color color, int fontSize = 30)
        {
            warningTipsText.text = text;
            // Resets the background to opaque black, because the previous FadeClose left its alpha
            // at 0.
            warningTipsBg.color = new Color(0, 0, 0, 1);
            RectTransform rt = warningTipsBg.GetComponent<RectTransform>();
            // Width is taken from the new tip's font size. For example 10 characters at a size
            // of 20 gives 10*(20+2)=220 px.
            rt.sizeDelta = new Vector2(text.Length * (fontSize + 2), 35);
            warningTipsText.fontSize = fontSize;
            warningTipsText.color = color;
            warningTips.gameObject.SetActive(true);
            // After stayTime on the logic clock, the banner fades out over 1.5 s. The completion
            // then clears the text, which frees the banner for the next general tip.
            PkLogicManager.GetInstance().logicTime.DelayRunByTime(stayTime, () =>
            {
                FadeClose(warningTips.gameObject, 1.5f, Ease.InCubic, () =>
                {
                    warningTipsText.text = string.Empty;
                    warningTips.gameObject.SetActive(false);
                });
            });
        }

        public void ShowTipInColor4EnergyBottle(string text, int stayTime, Color color, int fontSize = 30)
        {
            warningTipsText4EnergyBottle.text = text;
            // Stops any fade still running on this banner's text and background, so an older tip's
            // tween cannot fade out the new one.
            warningTipsText4EnergyBottle.DOKill();
            warningTipsBg4EnergyBottle.DOKill();
            warningTipsBg4EnergyBottle.color = new Color(0, 0, 0, 1);
            RectTransform rt = warningTipsBg4EnergyBottle.GetComponent<RectTransform>();
            // Sized from this banner's own new font size.
            rt.sizeDelta = new Vector2(text.Length * (fontSize + 2), 35);
            warningTipsText4EnergyBottle.fontSize = fontSize;
            warningTipsText4EnergyBottle.color = color;
            warningTips4EnergyBottle.gameObject.SetActive(true);
            // For example, tip A gets version 1 and tip B then gets version 2. When A's timer
            // fires, it sees 1 != 2 and returns, and only B's timer closes the banner.
            int tipVersion = ++energyBottleTipVersion;
            PkLogicManager.GetInstance().logicTime.DelayRunByTime(stayTime, () =>
            {
                if (tipVersion != energyBottleTipVersion)
                {
                    return;
                }
                FadeClose(warningTips4EnergyBottle.gameObject, 1.5f, Ease.InCubic, () =>
                {
                    // Checked again in case a newer tip arrived during the 1.5 s fade.
                    if (tipVersion != energyBottleTipVersion)
                    {
                        return;
                    }
                    warningTipsText4EnergyBottle.text = string.Empty;
                    warningTips4EnergyBottle.gameObject.SetActive(false);
                });
            });
        }


        public void ShowTipStartFight(string text, int stayTime, Color color, int fontSize = 30)
        {
            string lableStr = string.Empty;
            string contentText = text;
            // An ASCII colon is looked for first. The full-width colon is checked only when the
            // text has no ASCII colon.
            if (text.Contains(":") == true)
            {
                int idx = text.IndexOf(":");
                // A colon at index 1 or 2 marks a short label, which keeps the colon: "ab:xyz"
                // gives the label "ab:" and the content "xyz". A colon at index 0 or beyond 2
                // leaves the whole text as content.
                if (idx > 0 && idx <= 2)
                {
                    lableStr = text.Substring(0, idx + 1);
                    // Only the leading prefix is cut off; the rest of the text is kept as is.
                    contentText = text.Substring(idx + 1);
                }
            }
            else if (text.Contains("：") == true)
            {
                int idx = text.IndexOf("：");
                if (idx > 0 && idx <= 2)
                {
                    lableStr = text.Substring(0, idx + 1);
                    contentText = text.Substring(idx + 1);
                }
            }

            if (lableStr == string.Empty)
            {
                warningTipsStartFightLabel.gameObject.SetActiveEfficiently(false);
            }
            else
            {
                warningTipsStartFightLabel.gameObject.SetActiveEfficiently(true);
                warningTipsStartFightLabel.text = lableStr;
                // The label's font size is set only when the label is shown.
                warningTipsStartFightLabel.fontSize = fontSize;
            }

            warningTipsTextStartFight.text = contentText;
            warningTipsTextStartFight.fontSize = fontSize;
            // Restores full alpha on both texts and keeps their existing RGB, because the last
            // FadeClose left them transparent.
            warningTipsTextStartFight.color = new Color(warningTipsTextStartFight.color.r, warningTipsTextStartFight.color.g, warningTipsTextStartFight.color.b, 1f);
            warningTipsStartFightLabel.color = new Color(warningTipsStartFightLabel.color.r, warningTipsStartFightLabel.color.g, warningTipsStartFightLabel.color.b, 1f);
            warningTipsStartFight.gameObject.SetActiveEfficiently(true);
            PkLogicManager.GetInstance().logicTime.DelayRunByTime(stayTime, () =>
            {
                FadeClose(warningTipsStartFight.gameObject, 1.5f, Ease.InCubic, () =>
                {
                    warningTipsTextStartFight.text = string.Empty;
                    warningTipsStartFightLabel.text = string.Empty;
                    warningTipsStartFight.gameObject.SetActiveEfficiently(false);
                });
            });
        }

        public void FadeClose(GameObject targetGO, float fadeOutTime, Ease fadeOutType, System.Action action = null)
        {
            // The target is activated first because GetComponentsInChildren skips inactive objects
            // by default. Children that are themselves inactive are still skipped.
            if (!targetGO.activeSelf)
            {
                targetGO.SetActive(true);
            }

            Component[] allChild = targetGO.GetComponentsInChildren<Component>();
            foreach (Component child in allChild)
            {
                // Each Graphic fades its alpha to 0 with its own tween, and the action is attached
                // to every one of them. A banner with a background and a text therefore runs the
                // action twice, so actions here must tolerate repeats. With no Graphic at all, the
                // action never runs.
                if (child as Graphic)
                {
                    ((child as Graphic).DOFade(0, fadeOutTime)).SetEase(fadeOutType).OnComplete(() =>
                    {
                        if (action != null)
                        {
                            action();
                        }
                    });
                }
            }
        }

        private void InitTeamUi()
        {
            var teamFightClass = PkLogicManager.GetInstance().fightClass as TeamFightClass;

            if (teamFightClass != null)
            {
                // Picks the HUD variant for the config type. Any other config type draws no HUD.
                switch (teamFightClass.configType)
                {
                    case TeamFightClass.ConfigType.ResuceHostage:
                        InitHostageHud();
                        break;
                    case TeamFightClass.ConfigType.GuardPower:
                        InitJintiHud();
                        break;
                    case TeamFightClass.ConfigType.InvadeWarships:
                        InitEnergyShuijinHud();
                        break;
                    default:
                        break;
                }

                // 启用等待其他玩家加载完成
                InitFightReady();
            }

            //准备战斗，显示提示ui
            PkLogicManager.GetInstance().warningTipManager.ShowStartFight();

            if ((PkLogicManager.GetInstance().fightClass is BossFightClass))
            {
                // For a boss fight, the boss countdown is started, and the start-fight banner and
                // HUD are hidden as they stand at this point.
                PkLogicManager.GetInstance().warningTipManager.ShowFairMask();
                InitBossFightReady();
                warningTipsStartFight.gameObject.SetActive(false);
                jintiHud.gameObject.SetActive(false);
            }
        }


        private void RefreshHudUi()
        {
            var teamFightClass = PkLogicManager.GetInstance().fightClass as TeamFightClass;

            if (teamFightClass != null)
            {
                // Must choose the same variant as InitTeamUi, because every variant shares
                // lastValue4Hud and jintiHudText.
                switch (teamFightClass.configType)
                {
                    case TeamFightClass.ConfigType.ResuceHostage:
                        RefreshHostageHud();
                        break;
                    case TeamFightClass.ConfigType.GuardPower:
                        RefreshJintiHud();
                        break;
                    case TeamFightClass.ConfigType.InvadeWarships:
                        RefreshEnergyShuijinHud();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The colour bands that the HUD refreshes use: green from 0.6 of full HP, yellow from 0.2,
        /// red below.
        /// </summary>
        private static string HudHpColor(float hp)
        {
            // For example, 0.6 gives the green style, 0.59 gives yellow and 0.19 gives red.
            return hp >= 0.6f ? ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV) : (hp >= 0.2f ? "yellow" : "red");
        }

        // 晶体Hud
        public void InitJintiHud()
        {
            // If no crystal viewer is found, the HUD is left as it is and lastValue4Hud is not
            // updated.
            RoleViewer p = PkViewManager.GetInstance().GetFirstRoleViewerBy(RoleType.Crystal, true);
            if (p != null)
            {
                if (jintiHud.gameObject.activeSelf == false)
                {
                    jintiHud.gameObject.SetActive(true);
                }

                // The first draw uses the same colour bands as Refresh for the current HP.
                jintiHudText.FormatText("team_jinti", new object[] { HudHpColor(p.GetNoramlizedHp()), p.GetCrtHp(), p.GetMaxHp() });

                // Storing the drawn value makes RefreshJintiHud skip redraws until the normalized
                // HP changes.
                lastValue4Hud = p.GetNoramlizedHp();
            }
        }

        public void RefreshJintiHud()
        {
            RoleViewer p = PkViewManager.GetInstance().GetFirstRoleViewerBy(RoleType.Crystal, true);
            if (p != null)
            {
                float value = p.GetNoramlizedHp();
                // This is an exact float comparison, so any change in normalized HP causes a
                // redraw.
                if (value != lastValue4Hud)
                {
                    // 绿
                    if (value >= 0.6f)
                    {
                        jintiHudText.FormatText("team_jinti", new object[] { ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV), p.GetCrtHp(), p.GetMaxHp() });
                    }
                    // 黄
                    else if (value >= 0.2f)
                    {
                        jintiHudText.FormatText("team_jinti", new object[] { "yellow", p.GetCrtHp(), p.GetMaxHp() });
                    }
                    // 红
                    else
                    {
                        jintiHudText.FormatText("team_jinti", new object[] { "red", p.GetCrtHp(), p.GetMaxHp() });
                    }


                    lastValue4Hud = value;
                }
            }
        }

        // 人质Hud
        public void InitHostageHud()
        {
            // Tracks the first hostage viewer but writes into the same HUD object and text as the
            // crystal variant.
            RoleViewer p = PkViewManager.GetInstance().GetFirstRoleViewerBy(RoleType.Hostage, true);
            if (p != null)
            {
                if (jintiHud.gameObject.activeSelf == false)
                {
                    jintiHud.gameObject.SetActive(true);
                }

                // Uses the team_hostage locale key with the same colour, current HP and max HP
                // arguments.
                jintiHudText.FormatText("team_hostage", new object[] { HudHpColor(p.GetNoramlizedHp()), p.GetCrtHp(), p.GetMaxHp() });

                lastValue4Hud = p.GetNoramlizedHp();
            }
        }

        public void RefreshHostageHud()
        {
            RoleViewer p = PkViewManager.GetInstance().GetFirstRoleViewerBy(RoleType.Hostage, true);
            if (p != null)
            {
                float value = p.GetNoramlizedHp();
                if (lastValue4Hud != value)
                {
                    // 绿
                    if (value >= 0.6f)
                    {
                        jintiHudText.FormatText("team_hostage", new object[] { ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV), p.GetCrtHp(), p.GetMaxHp() });
                    }
                    // 黄
                    else if (value >= 0.2f)
                    {
                        jintiHudText.FormatText("team_hostage", new object[] { "yellow", p.GetCrtHp(), p.GetMaxHp() });
                    }
                    // 红
                    else
                    {
                        jintiHudText.FormatText("team_hostage", new object[] { "red", p.GetCrtHp(), p.GetMaxHp() });
                    }

                    lastValue4Hud = value;
                }
            }
        }

        // 能量水晶Hud
        public void InitEnergyShuijinHud()
        {
            // Tracks the crystal role like InitJintiHud but formats with the team_nengliangshuijin
            // key.
            RoleViewer p = PkViewManager.GetInstance().GetFirstRoleViewerBy(RoleType.Crystal, true);
            if (p != null)
            {
                if (jintiHud.gameObject.activeSelf == false)
                {
                    jintiHud.gameObject.SetActive(true);
                }

                jintiHudText.FormatText("team_nengliangshuijin", new object[] { HudHpColor(p.GetNoramlizedHp()), p.GetCrtHp(), p.GetMaxHp() });

                lastValue4Hud = p.GetNoramlizedHp();
            }
        }

        public void RefreshEnergyShuijinHud()
        {
            RoleViewer p = PkViewManager.GetInstance().GetFirstRoleViewerBy(RoleType.Crystal, true);
            if (p != null)
            {
                float value = p.GetNoramlizedHp();
                // The same change check and colour bands as RefreshJintiHud, with this variant's
                // key.
                if (lastValue4Hud != value)
                {
                    // 绿
                    if (value >= 0.6f)
                    {
                        jintiHudText.FormatText("team_nengliangshuijin", new object[] { ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LV), p.GetCrtHp(), p.GetMaxHp() });
                    }
                    // 黄
                    else if (value >= 0.2f)
                    {
                        jintiHudText.FormatText("team_nengliangshuijin", new object[] { "yellow", p.GetCrtHp(), p.GetMaxHp() });
                    }
                    // 红
                    else
                    {
                        jintiHudText.FormatText("team_nengliangshuijin", new object[] { "red", p.GetCrtHp(), p.GetMaxHp() });
                    }

                    lastValue4Hud = value;
                }
            }
        }

        // 等待其他玩家准备界面倒数计数意
        public void InitFightReady() {
            // waitTime is in seconds for TimeCountForUi, and the first label shows it in whole
            // seconds until the first tick updates it.
            waitTime = 40.0f;
            fightReady.SetActive(true);
            // Builds the label as the localized text, a full-width colon and the whole seconds,
            // for example 40 seconds giving "…：40s".
            fightReadyText.text = Localization.GetTextByKey("deng_dai_qi_ta_wan_jia") + "：" + ((int)waitTime).ToString() + "s";
            var count = fightReadyText.gameObject.GetComponent<TimeCountForUi>();
            // Each tick computes the remaining seconds as the component's endTime minus real time
            // since startup, so the countdown ignores Time.timeScale.
            count.Init(waitTime, () =>
            {
                UpdateFightReady(count.endTime - Time.realtimeSinceStartup);
            });
        }

        // Boss 等待其他玩家
        public void InitBossFightReady() {
            // Same setup as InitFightReady, but ticks are routed to UpdateBossFightReady.
            fightReady.gameObject.SetActive(true);
            waitTime = 40.0f;
            fightReadyText.text = Localization.GetTextByKey("deng_dai_qi_ta_wan_jia") + "：" + ((int)waitTime).ToString() + "s";

            var count = fightReadyText.gameObject.GetComponent<TimeCountForUi>();
            count.Init(waitTime, () =>
            {
                UpdateBossFightReady(count.endTime - Time.realtimeSinceStartup);
            });
        }

        public void UpdateFightReady(float crtTime)
        {
            // Once PkInputManager has a lastFsda, the countdown is hidden regardless of the time
            // left.
            if (PkInputManager.Instance.lastFsda != null)
            {
                if (fightReady.activeInHierarchy == true)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("隐藏队伍加载进度");
                    }

                    fightReady.SetActive(false);
                }
            }
            else
            {
                if (fightReady.activeInHierarchy == true)
                {
                    if (crtTime >= 0)
                    {
                        // Shows the remaining time truncated to whole seconds, for example 12.7 s
                        // shown as "12s".
                        waitTime = Mathf.Max(0, crtTime);
                        fightReadyText.text = Localization.GetTextByKey("deng_dai_qi_ta_wan_jia") + "：" + ((int)waitTime).ToString() + "s";
                    }
                    else
                    {
                        // A negative remainder hides the countdown. Once it is hidden, later ticks
                        // do nothing, and nothing here shows it again.
                        fightReady.SetActive(false);
                    }
                }
            }
        }

        public void UpdateBossFightReady(float crtTime)
        {
            // Identical to UpdateFightReady. It is kept as a separate target for the boss
            // countdown.
            if (PkInputManager.Instance.lastFsda != null)
            {
                if (fightReady.activeInHierarchy == true)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("隐藏队伍加载进度");
                    }

                    fightReady.SetActive(false);
                }
            }
            else
            {
                if (fightReady.activeInHierarchy == true) {
                    if (crtTime >= 0)
                    {
                        waitTime = Mathf.Max(0, crtTime);
                        fightReadyText.text = Localization.GetTextByKey("deng_dai_qi_ta_wan_jia") + "：" + ((int)waitTime).ToString() + "s";
                    }
                    else
                    {
                        fightReady.SetActive(false);
                    }
                }
            }
        }

    }
}
