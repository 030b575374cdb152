/*
 * Drives the on-screen status of a ranked fight. InitUI binds every child widget once. SetRoleInfo
 * then picks the role collection whose camp is not the current-turn camp and fills in the static
 * data for its first two roles. OnUpdate is called from outside with the frame delta. It refreshes
 * portraits, HP, HD, energy and buff bars, and it rebinds through SetRoleInfo whenever a different
 * role viewer appears. SetContent opens a waiting overlay whose timer ticks feed UpdateFightReady,
 * until fight input exists and the countdown starts.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk.View;
using System;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.Common;

namespace Telderix.UI
{
    /// <summary>
    /// Slot 01 shows a full card: name, level, trailing HP bar, HD bar and a ten-cell energy bar.
    /// Slot 02 shows only portrait, type icons, HP and buffs.
    /// </summary>
    public class RankedGameFightPanel : UIPanel
    {
        #region Controls
#pragma warning disable 0108
        /// <summary>
        /// Waiting overlay. InitFightReady shows it, and UpdateFightReady hides it once input
        /// arrives or the timer runs out.
        /// </summary>
        GameObject fightReady;
        Text fightReadyText;

        BLTimeCdText pkTimeCdText;
        Transform vs01Trans;
        Image vs01IconBgImage;
        Image vs01IconImage;
        Image vs01TypeIconImage;
        Image vs01TypeExIconImage;
        Image vs01BloodImage;
        /// <summary>
        /// Trailing HP bar. It sits at or above vs01BloodImage and drains down to it after damage,
        /// at the speed set in OnUpdate.
        /// </summary>
        Image vs01BloodCdImage;
        BLPKUIBuffBar effectStates4Vs01;
        Text levelText;
        Text nameText;
        RectTransform vs01HdTransform;
        Image vs01HdImage;
        Image frontImage;

        Transform vs02Trans;
        Image vs02IconBgImage;
        Image vs02IconImage;
        Image vs02TypeIconImage;
        Image vs02TypeExIconImage;
        Image vs02BloodImage;
        BLPKUIBuffBar effectStates4Vs02;

        BLFightCountDown fightCountDown;

        Button pkPauseButton;

        /// <summary>
        /// Viewers last bound by SetRoleInfo. OnUpdate compares the live viewers against these
        /// references to tell when a role has been swapped.
        /// </summary>
        RoleViewer cachaedFirst;
        RoleViewer cachaedSecond;

        RankedGameKuangbaoPanel rankedGameKuangbaoPanel01;
        RankedGameKuangbaoPanel rankedGameKuangbaoPanel02;
        
#pragma warning restore 0108
        #endregion
        /// <summary>
        /// The order of the Adds matters. SetEnergyPercent uses one index i for playerEnergyList
        /// and both effect lists, so entries 0-4 are the "/0" cells and 5-9 the "/1" cells in all
        /// three lists.
        /// </summary>
        public override void InitUI()
        {
            pkTimeCdText = MonoExt.GetChildComponent<BLTimeCdText>(tran, "PkTimeCdText");
            pkTimeCdText.OnInit();
            pkPauseButton = MonoExt.GetChildComponent<Button>(tran, "Pause/Pause");
            MonoExt.AppendClick(pkPauseButton, OnClickedPkPauseButton);

            fightReady = tran.Find("FightReady").gameObject;
            fightReadyText = MonoExt.GetChildComponent<Text>(tran, "FightReady/fightReadyText");

            vs01Trans = tran.Find("Vs01");
            vs01IconBgImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/HeadIcon");
            vs01IconImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/Icon");
            rankedGameKuangbaoPanel01 = MonoExt.GetChildComponent<RankedGameKuangbaoPanel>(tran, "Vs01/Icon/RankedGameKuangbaoPanel");
            vs01TypeIconImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/Type");
            vs01TypeExIconImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/TypeEx");
            vs01BloodImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/HP/Slider");
            // Both HP bars start full so nothing looks empty before SetRoleInfo supplies real
            // values.
            vs01BloodImage.fillAmount = 1;
            vs01BloodCdImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/HP/Cd");
            vs01BloodCdImage.fillAmount = 1f;
            // Slot 01's buff bar is looked up as "BF" directly under the panel, while slot 02 uses
            // "Vs02/BF".
            effectStates4Vs01 = MonoExt.GetChildComponent<BLPKUIBuffBar>(tran, "BF");
            levelText = MonoExt.GetChildComponent<Text>(tran, "Vs01/Level");
            nameText = MonoExt.GetChildComponent<Text>(tran, "Vs01/Name");
            vs01HdTransform = MonoExt.GetChildComponent<RectTransform>(tran, "Vs01/HD");//HD
            vs01HdImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/HD/Slider");
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/0/0"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/1/0"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/2/0"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/3/0"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/4/0"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/0/1"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/1/1"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/2/1"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/3/1"));
            playerEnergyList.Add(MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/4/1"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/0/effectBlueAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/1/effectBlueAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/2/effectBlueAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/3/effectBlueAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/4/effectBlueAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/0/effectYellowAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/1/effectYellowAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/2/effectYellowAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/3/effectYellowAdd"));
            playerEnergyAddEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/4/effectYellowAdd"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/0/effectBlueDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/1/effectBlueDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/2/effectBlueDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/3/effectBlueDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/4/effectBlueDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/0/effectYellowDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/1/effectYellowDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/2/effectYellowDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/3/effectYellowDel"));
            playerEnergyDelEffectList.Add(MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "Vs01/MP/4/effectYellowDel"));
            frontImage = MonoExt.GetChildComponent<Image>(tran, "Vs01/MP/SubMP/Slider");
            vs02Trans = tran.Find("Vs02");
            vs02IconBgImage = MonoExt.GetChildComponent<Image>(tran, "Vs02/HeadIcon");
            vs02IconImage = MonoExt.GetChildComponent<Image>(tran, "Vs02/HeadIcon/Icon");
            rankedGameKuangbaoPanel02 = MonoExt.GetChildComponent<RankedGameKuangbaoPanel>(tran, "Vs02/HeadIcon/Icon/RankedGameKuangbaoPanel");
            vs02TypeIconImage = MonoExt.GetChildComponent<Image>(tran, "Vs02/Type");
            vs02TypeExIconImage = MonoExt.GetChildComponent<Image>(tran, "Vs02/TypeEx");
            vs02BloodImage = MonoExt.GetChildComponent<Image>(tran, "Vs02/HP/Slider");
            effectStates4Vs02 = MonoExt.GetChildComponent<BLPKUIBuffBar>(tran, "Vs02/BF");

            // fightCountDown is shown by UpdateFightReady and ticked by OnUpdate only while it is
            // active.
            fightCountDown = MonoExt.GetChildComponent<BLFightCountDown>(tran, "fightCountDown");
           
        }

        /// <summary>
        /// Panel 01 follows the flag directly; OnUpdate keeps switching it off while the first role
        /// is dead. Panel 02 is switched on only when a second role has been bound and is alive,
        /// but it is always switched off.
        /// </summary>
        public void SetActiveRankedGameKuangbaoPanel(bool active)
        {
            if (rankedGameKuangbaoPanel01 != null)
            {
                rankedGameKuangbaoPanel01.SetActive(active);
            }

            if (rankedGameKuangbaoPanel02 != null)
            {
                if (active)
                {
                    if (cachaedSecond != null && !cachaedSecond.IsRoleDead())
                    {
                        rankedGameKuangbaoPanel02.SetActive(active);
                    }
                }
                else
                {
                    rankedGameKuangbaoPanel02.SetActive(active);
                }
            }
        }

        void OnClickedPkPauseButton()
        {
            PkSceneManager.InstanceWithNotCreate.PauseFight();
        }

        /// <summary>
        /// Reads the countdown delay from global config and stores the grey material for dead
        /// portraits. It then chooses the camp opposite the current-turn camp. If no current-turn
        /// viewer exists, or its type is neither Camp01 nor Camp02, collectionViewer keeps its
        /// earlier value.
        /// </summary>
        public void SetRoleInfo(Material greyScale)
        {
            delayTime = ConfigUtils.GetGlobalValue("paiweisaidaojishi");
            this.greyScale = greyScale;
            RoleCollectionViewer theCurrentTurnViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
            if (theCurrentTurnViewer != null)
            {
                if (theCurrentTurnViewer.thisRoleCollection.collectionType == RoleCollectionType.Camp01)
                {
                    collectionViewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp02);
                }
                else if (theCurrentTurnViewer.thisRoleCollection.collectionType == RoleCollectionType.Camp02)
                {
                    collectionViewer = PkViewManager.GetInstance().GetRoleCollectionViewerByType(RoleCollectionType.Camp01);
                }

                if (collectionViewer != null)
                {
                    RoleViewer firstViewer = collectionViewer.GetFirstRoleViewer();
                    if (firstViewer != null)
                    {
                        cachaedFirst = firstViewer;
                        nameText.text = firstViewer.longName;
                        // Maps star level to quality in bands of five using integer division.
                        // Stars 1-5 give 1 and stars 6-10 give 2; for example, star 7 gives
                        // (7-1)/5+1 = 2.
                        vs01IconBgImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((firstViewer.starLevel - 1) / 5 + 1));
                        vs01IconImage.sprite = SpriteManager.GetSprite(firstViewer.headIcon, SpriteModule.MechaHead);
                        vs01TypeIconImage.sprite = UIMappings.ElementTypeToIcon2(firstViewer.GetElementType());
                        vs01TypeExIconImage.sprite = UIMappings.ElementTypeToIcon2(firstViewer.GetEnergyType());
                        // Hands the buff bar to the viewer and seeds it with the viewer's current
                        // buffs.
                        firstViewer.uiBuffBar = effectStates4Vs01;
                        effectStates4Vs01.OnRoleBufferChanged(firstViewer);
                        levelText.text = "Lv." + firstViewer.GetLevel();
                        vs01BloodImage.fillAmount = firstViewer.GetNoramlizedHp();
                        // Setting the trailing bar and the cache to the current HP, with a speed
                        // of 0, keeps a freshly bound role from playing a drain animation.
                        vs01BloodCdImage.fillAmount = vs01BloodImage.fillAmount;
                        cachedNormalizedHp = vs01BloodImage.fillAmount;
                        hpcdSpeed = 0;
                    }
                    else {
                        // An empty slot is hidden. Nothing in this method shows it again.
                        vs01Trans.gameObject.SetActiveEfficiently(false);
                    }

                    RoleViewer secondViewer = collectionViewer.GetSecondRoleViewer();
                    if (secondViewer != null)
                    {
                        cachaedSecond = secondViewer;
                        vs02IconBgImage.sprite = UIMappings.QualityToIconBgForFight((Quality)((secondViewer.starLevel - 1) / 5 + 1));
                        vs02IconImage.sprite = SpriteManager.GetSprite(secondViewer.headIcon, SpriteModule.MechaHead);
                        vs02TypeIconImage.sprite = UIMappings.ElementTypeToIcon2(secondViewer.GetElementType());
                        vs02TypeExIconImage.sprite = UIMappings.ElementTypeToIcon2(secondViewer.GetEnergyType());
                        secondViewer.uiBuffBar = effectStates4Vs02;
                        effectStates4Vs02.OnRoleBufferChanged(secondViewer);
                        vs02BloodImage.fillAmount = secondViewer.GetNoramlizedHp();
                    }
                    else {
                        vs02Trans.gameObject.SetActiveEfficiently(false);
                    }
                }
            }
        }

        /// <summary>
        /// The data argument is ignored; showing the panel only starts the waiting overlay.
        /// </summary>
        public override void SetContent(object data)
        {
            InitFightReady();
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
        bool countDown;
        float waitTime = 30;
        /// <summary>
        /// Does nothing while the panel is inactive. The time text still ticks when
        /// collectionViewer is null, but the role bars and the fight countdown do not.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            pkTimeCdText.OnUpdate4RankingGmae(delayTime);

            if (collectionViewer != null)
            {
                RoleViewer firstViewer = collectionViewer.GetFirstRoleViewer();
                if (firstViewer != null)
                {
                    if (firstViewer != cachaedFirst)
                    {
                        // A new viewer in either slot triggers a full rebind of both slots, which
                        // also resets the trailing-bar state.
                        SetRoleInfo(greyScale);
                    }
                    if (firstViewer.IsRoleDead())
                    {
                        // Materials are checked before being set, so an unchanged material is not
                        // reassigned every frame.
                        if (vs01IconImage.material != greyScale)
                        {
                            vs01IconImage.material = greyScale;
                        }
                        if (rankedGameKuangbaoPanel01 != null)
                        {
                            rankedGameKuangbaoPanel01.SetActive(false);
                        }
                    }
                    else if (vs01IconImage.material != null)
                    {
                        vs01IconImage.material = null;
                    }
                    vs01BloodImage.fillAmount = firstViewer.GetNoramlizedHp();
                    // Healing snaps the trailing bar up to the new HP and stops the drain. Damage
                    // places the trailing bar at least 0.02 above the new HP and sets the drain
                    // speed to the gap divided by hpcdTime, clamped to the window's min/max.
                    // Example: HP falls from 0.8 to 0.5, the gap is 0.3, and with hpcdTime 0.5 the
                    // raw speed is 0.6 per second.
                    if (vs01BloodImage.fillAmount != cachedNormalizedHp)
                    {
                        if (cachedNormalizedHp < vs01BloodImage.fillAmount)
                        {
                            cachedNormalizedHp = vs01BloodImage.fillAmount;
                            vs01BloodCdImage.fillAmount = cachedNormalizedHp;
                            hpcdSpeed = 0;
                        }
                        else
                        {
                            vs01BloodCdImage.fillAmount = vs01BloodImage.fillAmount + Mathf.Max(cachedNormalizedHp - vs01BloodImage.fillAmount, 0.02f);
                            cachedNormalizedHp = vs01BloodImage.fillAmount;
                            hpcdSpeed = Mathf.Clamp((vs01BloodCdImage.fillAmount - cachedNormalizedHp) / PkUIManager.GetInstance().pkWindow.hpcdTime, PkUIManager.GetInstance().pkWindow.hpcdMinSpeed, PkUIManager.GetInstance().pkWindow.hpcdMaxSpeed);
                        }
                    }
                    // Drains every frame but never below current HP. Example: trailing 0.8, speed
                    // 0.6, delta 0.1 gives 0.74.
                    vs01BloodCdImage.fillAmount = Mathf.Max(vs01BloodImage.fillAmount, vs01BloodCdImage.fillAmount - hpcdSpeed * deltaTime);
                    SetEnergyPercent(firstViewer.GetNormalizedMP());
                    // once starts true, so the first SetEnergyPercent call fills cells without
                    // effects. From then on every cell change plays its add or remove effect.
                    once = false;
                    vs01HdImage.fillAmount = firstViewer.GetNormalizedHD();
                    effectStates4Vs01.OnUpdate(deltaTime);
                }
                RoleViewer secondViewer = collectionViewer.GetSecondRoleViewer();
                if (secondViewer != null)
                {
                    if (secondViewer != cachaedSecond)
                    {
                        SetRoleInfo(greyScale);
                    }
                    if (secondViewer.IsRoleDead())
                    {
                        if (vs02IconImage.material != greyScale)
                        {
                            vs02IconImage.material = greyScale;
                        }
                        if (rankedGameKuangbaoPanel02 != null)
                        {
                            rankedGameKuangbaoPanel02.SetActive(false);
                        }
                    }
                    else if (vs02IconImage.material != null)
                    {
                        vs02IconImage.material = null;
                    }
                    // Slot 02 has no trailing bar, so its HP is copied straight across.
                    vs02BloodImage.fillAmount = secondViewer.GetNoramlizedHp();
                    effectStates4Vs02.OnUpdate(deltaTime);
                }
                if (fightCountDown.gameObject.activeInHierarchy)
                    fightCountDown.OnUpdate(deltaTime);
            }

        }

        #region 能量

        /// <summary>
        /// Ten energy cells in the order built by InitUI, each filled fully or not at all.
        /// </summary>
        List<Image> playerEnergyList = new List<Image>();

        List<UISpriteAnimationFxLoader> playerEnergyAddEffectList = new List<UISpriteAnimationFxLoader>();

        List<UISpriteAnimationFxLoader> playerEnergyDelEffectList = new List<UISpriteAnimationFxLoader>();

        /// <summary>
        /// Clamps percent to 0-1. Cell i is full when (i+1)/count &lt;= percent. With ten cells,
        /// 0.35 fills cells 0-2, because cell 3 needs 0.4. An effect plays only on a transition:
        /// the add effect when an empty cell fills, the remove effect when a full cell empties.
        /// Both effect lists must have at least as many entries as playerEnergyList.
        /// </summary>
        public void SetEnergyPercent(float percent)
        {
            if (playerEnergyList == null || playerEnergyList.Count < 1)
            {
                return;
            }

            if (percent > 1.0f)
            {
                percent = 1.0f;
            }
            if (percent < 0f)
            {
                percent = 0f;
            }
            float percentPerHud = 1.0f / playerEnergyList.Count;
            for (int i = 0; i < playerEnergyList.Count; i++)
            {
                Image hudImage = playerEnergyList[i];
                if (hudImage != null)
                {
                    float cellPercentRateMin = (i + 1) * percentPerHud;
                    if (cellPercentRateMin <= percent)
                    {
                        if (hudImage.fillAmount == 0)
                        {
                            if (!once)
                            {
                                UISpriteAnimationFxLoader effectView = playerEnergyAddEffectList[i];
                                effectView.loopOption = false;
                                effectView.Play();
                            }
                        }
                        if (hudImage.fillAmount != 1)
                        {
                            hudImage.fillAmount = 1;
                        }
                    }
                    else
                    {
                        if (hudImage.fillAmount == 1)
                        {
                            if (!once)
                            {
                                UISpriteAnimationFxLoader effectView = playerEnergyDelEffectList[i];
                                effectView.loopOption = false;
                                effectView.Play();
                            }
                        }
                        if (hudImage.fillAmount != 0)
                        {
                            hudImage.fillAmount = 0;
                        }
                    }
                }
            }

            // The fractional part of percent×10 drives the sub-cell bar. For 0.35 this gives 3.5,
            // so the bar shows 0.5; at exactly 1.0 it shows 0. The factor 10 matches the ten
            // cells.
            float f = percent * 10;
            int intNum = Mathf.FloorToInt(f);
            float percentHudValue = f - intNum;
            if (frontImage.fillAmount != percentHudValue)
            {
                frontImage.fillAmount = percentHudValue;
            }
        }

        #endregion
        /// <summary>
        /// HP fraction seen on the last update. It decides whether a change was a heal or damage.
        /// </summary>
        float cachedNormalizedHp = 1.0f;
        /// <summary>
        /// Trailing-bar drain in fill units per second.
        /// </summary>
        float hpcdSpeed = 1;

        float lastValue4Hud = -1;
        /// <summary>
        /// Passed to pkTimeCdText every update; SetRoleInfo replaces it with the configured value.
        /// </summary>
        float delayTime = 3.5f;
        bool once = true;
        /// <summary>
        /// Collection of the camp shown by this panel. While it is null, OnUpdate skips every
        /// role-bar update.
        /// </summary>
        RoleCollectionViewer collectionViewer;
        Material greyScale;

        /// <summary>
        /// Requires a TimeCountForUi component on the text object. Each tick passes the remaining
        /// seconds, endTime minus now, to UpdateFightReady.
        /// </summary>
        public void InitFightReady()
        {
            waitTime = 40f;
            fightReady.SetActive(true);
            // This first text shows the full wait time in seconds, like the ticks that follow.
            fightReadyText.text = Localization.GetTextByKey("deng_dai_qi_ta_wan_jia") + "：" + waitTime + "s";
            TimeCountForUi count = fightReadyText.gameObject.GetComponent<TimeCountForUi>();
            count.Init(waitTime, () =>
            {
                UpdateFightReady(count.endTime - Time.realtimeSinceStartup);
            });
        }

        /// <summary>
        /// Once PkInputManager has a lastFsda, the fight countdown is shown a single time, guarded
        /// by countDown, and the overlay is hidden. Until then, the overlay text counts down in
        /// whole seconds, with (int) truncating 12.7 to 12. The overlay hides when the remaining
        /// time goes negative.
        /// </summary>
        public void UpdateFightReady(float crtTime)
        {

            if (PkInputManager.Instance.lastFsda != null)
            {
                if (!countDown)
                {
                    countDown = true;
                    fightCountDown.Show(null);
                }
                if (fightReady.activeInHierarchy)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("隐藏队伍加载进度");
                    }
                    fightReady.SetActive(false);
                }
            }
            else if (fightReady.activeInHierarchy)
            {
                if (crtTime >= 0)
                {
                    waitTime = Mathf.Max(0, crtTime);
                    fightReadyText.text = Localization.GetTextByKey("deng_dai_qi_ta_wan_jia") + "：" + (int)this.waitTime + "s";
                }
                else
                {
                    fightReady.SetActive(false);
                }
            }
        }
    }

}
