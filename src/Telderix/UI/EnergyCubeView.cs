/*
 * Drives the energy-cube panel. When enabled it asks the reward manager for data. Each reward-info
 * event then runs SetContent, which refreshes the counts, the buy text and the tip, and after the
 * first refresh plays a make animation for any material tier whose package count changed. Once
 * data has arrived, Update keeps the factory animation state in step with whether the cube stock
 * is full, and shows either the regeneration countdown or a stock-full message. Pressing or
 * holding the claim button switches to a rapid animation and sends a claim request, throttled by a
 * shrinking wait. The buy button opens a dialog whose text, price and action depend on the
 * remaining purchases and the VIP level.
 */
using System;
using System.Collections;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class EnergyCubeView : MonoBehaviour
    {
        /// <summary>
        /// Animation state of the two factory makers. Update sets Making and Full, a claim press
        /// sets Converting, and OnEnable writes None straight to the field; the MakingState setter
        /// maps each state to an animation.
        /// </summary>
        enum CubeMakingState
        {
            None = 0,
            Making,
            Full,
            Converting
        }

        /// <summary>
        /// 快速制作方块动画时间(秒)
        /// </summary>
        const float rapidAnimationDuration = 0.6f;

        // Root Transform
        Transform tran;

        // Text - 购买可用次数
        Text buyCount;

        // Text - 库存能量方块
        Text inventoryCount;

        // Text - 能量方块倒计时
        Text countdownText;

        // Button - 购买按钮
        Button buyButton;

        // 能量方块基础信息
        TrewardsystemEnergydiamonds4Proto cubeConfig;

        // 能量方块个人信息
        EnergyCubeInfo cubeData;

        // 能量方块 Text - 基础材料数量
        Text primaryCubeCount;

        // 能量方块 Text - 中级材料数量
        Text intermediateCubeCount;

        // 能量方块 Text - 高级材料数量
        Text advancedCubeCount;

        // 能量方块动画 - 基础材料数量
        UISpriteAnimationFxLoader primaryCubeCountAnimation;

        // 能量方块动画 - 中级材料数量
        UISpriteAnimationFxLoader intermediateCubeCountAnimation;

        // 能量方块动画 - 高级材料数量
        UISpriteAnimationFxLoader advancedCubeCountAnimation;

        // 能量方块 Image - 基础材料
        Image primaryIcon;

        // 生成基础能量方块时候的动画
        UISpriteAnimationFxLoader primaryMakeAnimation;

        // 能量方块 Image - 中级材料
        Image intermediateIcon;

        // 生成中级级能量方块时候的动画
        UISpriteAnimationFxLoader intermediateMakeAnimation;

        // 能量方块 Image - 高级材料
        Image advancedIcon;

        // 生成高级能量方块时候的动画
        UISpriteAnimationFxLoader advancedMakeAnimation;

        // Animation 位移逻辑
        Animation makeAnimation;

        // 这是领取材料按钮
        ButtonRepeat factoryButton;

        // 左方块动画
        UISpriteAnimationFxLoader cubeMakerLeft;

        // 右方块动画
        UISpriteAnimationFxLoader cubeMakerRight;

        // 领取材料提示文字
        Text factoryTipText;

        /// <summary>
        /// 制作方块的状态
        /// </summary>
        CubeMakingState makingState;

        /// <summary>
        /// 快速制作方块的持续时间
        /// </summary>
        float rapidAnimationCountDown;

        /// <summary>
        /// 购买能量方块的视图
        /// </summary>
        RewardHallCubeBuyDialog buyDialog;

        /// <summary>
        /// 当前vip是否达到上限
        /// </summary>
        bool isMaxVip;

        #region 实现属性

        /// <summary>
        /// 制作方块状态发生改变的时候触发动画
        /// </summary>
        CubeMakingState MakingState
        {
            get
            {
                return makingState;
            }
            set
            {
                // A call is made only when the value changes, so Update can assign the state every
                // frame without restarting the running loop.
                if (makingState != value)
                {
                    makingState = value;

                    switch (makingState)
                    {
                        case CubeMakingState.Making:
                            PlayCubeMakerAnimationNormally();
                            break;

                        case CubeMakingState.None:
                        case CubeMakingState.Full:
                            StopCubeMakerAniamtion();
                            break;

                        // Converting resets the rapid timer and starts the coroutine on the global
                        // manager rather than on this view. That coroutine sets the state back to
                        // Making once the timer runs out, unless the view has been destroyed by
                        // then.
                        case CubeMakingState.Converting:
                            rapidAnimationCountDown = rapidAnimationDuration;
                            //启动一个协程执行完这个流程后改变动画为正常生产动画
                            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.StartCoroutine(PlayCubeMakerRapidly());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 库存能量满了没有每天获得的能量方块配额满
        /// </summary>
        bool IsInventoryFull 
        {
            get 
            {
                // With cubeData null this is false because of the short-circuit; otherwise the
                // derived stock is compared with the configured max, including the -1 no-data
                // marker from EngerCubeCount.
                if (cubeData != null && EngerCubeCount >= cubeConfig.max) 
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 当前当天还能购买能量方块
        /// </summary>
        bool HasShoppingCount 
        {
            get 
            {
                // Compares purchases already made with the manager's maximum, e.g. max 5 with 5
                // bought gives false. It reads cubeData without a null check; BuyEnergyCube and
                // SetContent both return early on null before reaching the dialog code that uses
                // this.
                return cubeData.buyCubeCount < GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.GetCubeMaxBuyCount();
            }
        }

        /// <summary>
        /// 当前当天是否还有能量方块
        /// </summary>
        bool HasInventory
        {
            get
            {
                // The -1 marker returned for missing data or a productTime of 0 counts as empty
                // here.
                return EngerCubeCount > 0;
            }
        }

        /// <summary>
        /// 距离下一次回复行动点的倒计时
        /// </summary>
        int Countdown
        {
            get
            {
                // -1 is the no-data marker, returned when cubeData is missing or the config's
                // productTime is 0.
                if (cubeConfig.productTime == 0 || cubeData == null)
                {
                    return -1;
                }
                long time = cubeData.lastEnergyCubePointCalcTimeLong;
                // productTime is scaled by 1000 before the call (300 becomes 300000), and the
                // stored point count, its calculation time, the max and the server time zone go to
                // TimeUtil to get the time left.
                return TimeUtil.GetNextPointTime(cubeData.energyCubePoint, time, cubeConfig.productTime * 1000, cubeConfig.max, ServerTimeUtil.GetServerTimeZoneDesc());
            }
        }

        /// <summary>
        /// 获得当前制造的体力方块数量
        /// </summary>
        long EngerCubeCount
        {
            get
            {
                if (cubeConfig.productTime == 0 || cubeData == null)
                {
                    return -1;
                }
                long time = cubeData.lastEnergyCubePointCalcTimeLong;
                // The stock is recomputed from the stored point count and timestamp on every read
                // rather than kept in a field, so each caller sees the value for the current
                // moment.
                long count = TimeUtil.GetPointCount(cubeData.energyCubePoint, time, cubeConfig.productTime * 1000, cubeConfig.max, ServerTimeUtil.GetServerTimeZoneDesc());

                return count;
            }
        }

        #endregion /实现属性

        #region 实现接口

        void Awake()
        {
            tran = transform;
            // Fetched once here; Countdown, EngerCubeCount and IsInventoryFull then dereference it
            // with no null check.
            cubeConfig = GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.GetCubeCsvConfig();
            makeAnimation = tran.GetComponent<Animation>();
            factoryTipText = tran.GetChildComponent<Text>("Tip/FactoryTip");
            buyButton = tran.GetChildComponent<Button>("BuyButton");
            buyButton.AppendClick(BuyEnergyCube);
            Button fightButton = tran.GetChildComponent<Button>("FightButton");
            fightButton.AppendClick(OnClickedFightButton);
            buyCount = tran.GetChildComponent<Text>("BuyButton/ShoppingCount");
            inventoryCount = tran.GetChildComponent<Text>("Factory/CubePrototypeCount/Count");
            countdownText = tran.GetChildComponent<Text>("Factory/Countdown");

            var basicCubeDetail = tran.GetChildComponent<ButtonSimple>("Level1");
            basicCubeDetail.AppendClick(ShowBasicCubeDetailPanel);

            var intermediateCubeDetail = tran.GetChildComponent<ButtonSimple>("Level2");
            intermediateCubeDetail.AppendClick(ShowIntermediateCubeDetailPanel);

            var advancedCubeDetail = tran.GetChildComponent<ButtonSimple>("Level3");
            advancedCubeDetail.AppendClick(ShowAdvancedCubeDetailPanel);

            factoryButton = tran.GetChildComponent<ButtonRepeat>("FactoryButton");
            factoryButton.AppendClick(OnPressedFactoryButton);
            // The repeat button sends both the first click and each repeat while held to
            // OnPressedFactoryButton; onRepeatEnd, registered at the end of Awake, resets the
            // throttle index.
            factoryButton.onRepeat.AddListener(OnPressedFactoryButton);

            primaryCubeCount = tran.GetChildComponent<Text>("Level1/Count/Count");
            intermediateCubeCount = tran.GetChildComponent<Text>("Level2/Count/Count");
            advancedCubeCount = tran.GetChildComponent<Text>("Level3/Count/Count");
            string emptyString = string.Empty;
            // The counts stay blank until the first successful SetContent fills them.
            advancedCubeCount.text = intermediateCubeCount.text = primaryCubeCount.text = emptyString;

            primaryCubeCountAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("Level1/endingEffect");
            primaryIcon = tran.GetChildComponent<Image>("Level1/Icon");
            primaryMakeAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("Level1/BasicCube");
            // SetContent hides each tier's icon while that tier's make animation plays; these
            // onEnd handlers show it again.
            primaryMakeAnimation.onEnd.AddListener(() => { primaryIcon.enabled = true; });

            intermediateCubeCountAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("Level2/endingEffect");
            intermediateIcon = tran.GetChildComponent<Image>("Level2/Icon");
            intermediateMakeAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("Level2/IntermediateCube");
            intermediateMakeAnimation.onEnd.AddListener(() => { intermediateIcon.enabled = true; });

            advancedCubeCountAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("Level3/endingEffect");
            advancedIcon = tran.GetChildComponent<Image>("Level3/Icon");
            advancedMakeAnimation = tran.GetChildComponent<UISpriteAnimationFxLoader>("Level3/AdvancedCube");
            advancedMakeAnimation.onEnd.AddListener(() => { advancedIcon.enabled = true; });

            cubeMakerLeft = tran.GetChildComponent<UISpriteAnimationFxLoader>("Factory/CubeMakerLeft");
            cubeMakerRight = tran.GetChildComponent<UISpriteAnimationFxLoader>("Factory/CubeMakerRight");
            // Used by PlayLock to play the claim sound.
            uiAudioTip = tran.GetComponent<UiAudioTip>();
            SetLocalization();

            factoryButton.onRepeatEnd.AddListener(OnPressedDone);
        }

        /// <summary>
        /// Index into defaultWaitClickTimes. It rises with each accepted press during a hold and
        /// goes back to 0 when the hold ends, so a held button claims faster and faster.
        /// </summary>
        int factoryWaitIndex = 0;

        void OnPressedDone()
        {
            factoryWaitIndex = 0;
        }

        void SetLocalization()
        {
            Text title = tran.GetChildComponent<Text>("FactoryTip");
            title.text = Localization.GetTextByKey("ti_shi_dian_ji_ling_qu_sui_ji_sheng_chan_yi_zhong_zhuang_zhi");

            Text factoryButton = tran.GetChildComponent<Text>("FactoryButton/Text");
            factoryButton.text = Localization.GetTextByKey("ling_qu_2218");

            Text fightButton = tran.GetChildComponent<Text>("FightButton/Text");
            fightButton.text = Localization.GetTextByKey("qu_sao_dang");

            Text basic = tran.GetChildComponent<Text>("Level1/Title");
            Text intermediate = tran.GetChildComponent<Text>("Level2/Title");
            Text advanced = tran.GetChildComponent<Text>("Level3/Title");

            // SetContent reads package counts with the same three item ids, so each tier's title
            // and count refer to the same item.
            basic.text = TbackpackItem4ProtoArrayCsvHelper.GetById(104004).itemName;
            intermediate.text = TbackpackItem4ProtoArrayCsvHelper.GetById(104005).itemName;
            advanced.text = TbackpackItem4ProtoArrayCsvHelper.GetById(104006).itemName;
        }

        void OnEnable()
        {
            // Written to the field rather than the property, so no stop animation runs here. The
            // first Update with data then sets Making or Full through the setter, which starts the
            // matching animation.
            makingState = CubeMakingState.None;
            CaltariaUnityEventManager.AddListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
            CaltariaUnityEventManager.AddListener(RewardEvent.OnBuyEnergyCubeSuccess, OnBuyEnergyCubeSuccess);
            // Listeners are added before the request, so a reply dispatched at any point after the
            // request still reaches this view.
            GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemGetRewardSystemInfo();
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnRewardSystemInfoChanged, OnReceivedRewardSystemInfo);
            CaltariaUnityEventManager.RemoveListener(RewardEvent.OnBuyEnergyCubeSuccess, OnBuyEnergyCubeSuccess);
            // Clears the sound lock, because a PlayLock coroutine on this view can be stopped by
            // deactivation before it resets isPlaying itself.
            isPlaying = false;
        }

        /// <summary>
        /// Time left before another press is accepted while Converting. It is decremented only
        /// inside PlayCubeMakerRapidly's loop.
        /// </summary>
        float clickableFactoryCoutdown;

        /// <summary>
        /// Wait after each accepted press in a hold: 0.6 s for the first, then 0.5, then 0.3, then
        /// 0.1 for the fourth and every later press.
        /// </summary>
        readonly float[] defaultWaitClickTimes = new float[] { 0.6f, 0.5f , 0.3f , 0.1f };
        void OnPressedFactoryButton()
        {
            // A press is accepted when not Converting, or when Converting and the wait has run
            // out. Trace: the first press uses index 0, giving 0.6 s; the next accepted press uses
            // 0.5, then 0.3, and from then on 0.1, because Clamp caps the index at 3.
            if (MakingState != CubeMakingState.Converting || (clickableFactoryCoutdown < 0 && makingState == CubeMakingState.Converting))
            {
                int settingWaitIndex = Mathf.Clamp(factoryWaitIndex++, 0, defaultWaitClickTimes.Length - 1);
                clickableFactoryCoutdown = defaultWaitClickTimes[settingWaitIndex];
                MakingState = CubeMakingState.Converting;
                // If the state was already Converting the setter did nothing, so the rapid timer
                // is reset here directly; this lengthens the running rapid coroutine instead of
                // starting a second one.
                rapidAnimationCountDown = rapidAnimationDuration;
                // The request result is not handled here; a later reward-info event whose package
                // counts differ makes SetContent play the tier animations.
                GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemReceiveEnergyCube();
                // PlayLock exits at once while its lock is held, so a held button plays the sound
                // at most once per 5.4 s.
                StartCoroutine(PlayLock());
            }
        }

        void OnClickedFightButton()
        {
            string jumpPointCode = FixedJumpPointUtil.GetEnergyCubeViewToSweepJumpCode();
            GecaoshoulieGameManager.JumpTo(jumpPointCode);
        }

        void OnBuyEnergyCubeSuccess()
        {
            Toast.ShowTip(Localization.GetTextByKey("neng_liang_zhuang_zhi_gou_mai_cheng_gong"));
        }

        void OnReceivedRewardSystemInfo()
        {
            // Enables Update's per-frame logic. The flag is never cleared, so it stays set across
            // disable and enable.
            hasAlreadyGetData = true;
            SetContent();
        }

        /// <summary>
        /// Last package counts shown for each tier; SetContent compares new counts with these to
        /// decide which make animations to play.
        /// </summary>
        int localBacicCubeCount = 0;
        int localIntermediateCubeCount = 0;
        int localAdvancedCubeCount = 0;
        void SetContent()
        {
            isMaxVip = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.IsMaxVipLevel();
            cubeData = GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.GetEnergyCubeInfo();
            // Returning here leaves hasAlreadySetContentOnce unchanged, so the first call that
            // does get data still skips the animations.
            if (cubeData == null)
            {
                return;
            }

            // Remaining purchases: max 5 with 2 bought shows 3.
            buyCount.SetLocalizationFormatEx("sheng_yu_gou_mai_ci_shu", GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.GetCubeMaxBuyCount() - cubeData.buyCubeCount);
            inventoryCount.text = EngerCubeCount.ToString();

            int primaryCount = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(104004).itemCount;
            int intermediateCount = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(104005).itemCount;
            int advancedCount = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(104006).itemCount;

            // The first successful call only records the counts. Without this flag every non-zero
            // tier would animate when the panel opens, because the stored counts start at 0.
            if (hasAlreadySetContentOnce)
            {
                if (localBacicCubeCount != primaryCount)
                {
                    primaryCubeCountAnimation.Play();
                    primaryIcon.enabled = false;
                    primaryMakeAnimation.Play();
                    // Animation.Play by name stops other clips on the same layer, so if several
                    // tiers change in one refresh only the last tween (right over middle over
                    // left) keeps running.
                    makeAnimation.Play("left_tween");
                    // Centring the effect on the count text is delayed by one frame through
                    // DelayUpdatePosition, which runs on the manager.
                    GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.StartCoroutine(DelayUpdatePosition(primaryCubeCountAnimation.rectTransform, primaryCubeCount.rectTransform));
                }
                if (localIntermediateCubeCount != intermediateCount)
                {
                    intermediateCubeCountAnimation.Play();
                    intermediateIcon.enabled = false;
                    intermediateMakeAnimation.Play();
                    makeAnimation.Play("middle_tween");
                    GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.StartCoroutine(DelayUpdatePosition(intermediateCubeCountAnimation.rectTransform, intermediateCubeCount.rectTransform));
                }
                if (localAdvancedCubeCount != advancedCount)
                {
                    advancedCubeCountAnimation.Play();
                    advancedIcon.enabled = false;
                    advancedMakeAnimation.Play();
                    makeAnimation.Play("right_tween");
                    GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.StartCoroutine(DelayUpdatePosition(advancedCubeCountAnimation.rectTransform, advancedCubeCount.rectTransform));
                }
            }

            localBacicCubeCount = primaryCount;
            localIntermediateCubeCount = intermediateCount;
            localAdvancedCubeCount = advancedCount;

            primaryCubeCount.text = localBacicCubeCount.ToString();
            intermediateCubeCount.text = localIntermediateCubeCount.ToString();
            advancedCubeCount.text = localAdvancedCubeCount.ToString();
            // Refreshes a dialog opened by BuyEnergyCube so its price and remaining count follow
            // the new data.
            if (buyDialog != null)
            { 
                SetBuyDialog();
            }

            // Shows the derived stock against the configured max.
            factoryTipText.text = Localization.GetTextFormatEx("neng_liang_zhuang_zhi_ku_cun", EngerCubeCount, cubeConfig.max);
            hasAlreadySetContentOnce = true;
        }

        IEnumerator DelayUpdatePosition(RectTransform follower, RectTransform target)
        {
            yield return null;
            // Unity's overloaded comparison is true once this view is destroyed, which can happen
            // because the coroutine runs on the manager.
            if (this == null)
            {
                yield break;
            }
            follower.SetCenterAtTargetCenter(target);
        }

        bool isPlaying;
        /// <summary>
        /// Plays sound 0 and holds a lock for 5.4 s; a press during that time still sends its claim
        /// but plays no sound.
        /// </summary>
        IEnumerator PlayLock() 
        {
            if (isPlaying) 
            {
                yield break;
            }

            isPlaying = true;
            uiAudioTip.Play(0);
            yield return new WaitForSeconds(5.4f);
            isPlaying = false;
        }

        bool hasAlreadySetContentOnce = false;
        bool hasAlreadyGetData = false;
        void Update()
        {
            if (!hasAlreadyGetData) 
            {
                return;
            }

            // Converting is left alone so that only the rapid coroutine ends it; otherwise the
            // state follows the stock, and repeated assignments are ignored by the setter.
            if (IsInventoryFull && MakingState != CubeMakingState.Converting)
            {
                MakingState = CubeMakingState.Full;
            }
            else if (MakingState != CubeMakingState.Converting)
            {
                MakingState = CubeMakingState.Making;
            }

            // The countdown shows while the stock is below max; once it is full, a stock-full
            // message replaces it.
            if (!IsInventoryFull)
            {
                DisplayCountdown();
            }
            else
            {
                countdownText.SetLocalizationEx("ku_cun_yi_man_ting_zhi_sheng_chan");
            }
        }

        #region cube animation
        /// <summary>
        /// 一般制作方块的动画
        /// </summary>
        [ContextMenu("PlayCubeMakerAnimationNormally")]
        void PlayCubeMakerAnimationNormally()
        {
            cubeMakerLeft.loopOption = true;
            cubeMakerRight.loopOption = true;
            // Same looping setup as the rapid variant, but with rate 0.1 instead of 0.001.
            cubeMakerLeft.rate = 0.1f;
            cubeMakerRight.rate = 0.1f;
            cubeMakerLeft.Play();
            cubeMakerRight.Play();
        }

        /// <summary>
        /// 快速制作工坊动画效果
        /// </summary>
        IEnumerator PlayCubeMakerRapidly()
        {
            // Switches to the rapid animation, waits one frame, then decrements both timers each
            // frame. Because presses reset rapidAnimationCountDown, the loop ends 0.6 s after the
            // last accepted press.
            PlayCubeMakerAnimationRapidly();
            yield return null;
            while (rapidAnimationCountDown > 0)
            {
                clickableFactoryCoutdown -= Time.deltaTime;
                rapidAnimationCountDown -= Time.deltaTime;
                yield return null;
            }
            if (this == null)
            {
                yield break;
            }
            // Setting Making through the setter starts the normal loop; Update may switch it to
            // Full on the next frame.
            MakingState = CubeMakingState.Making;
        }

        void PlayCubeMakerAnimationRapidly()
        {
            cubeMakerLeft.loopOption = true;
            cubeMakerRight.loopOption = true;
            cubeMakerLeft.rate = 0.001f;
            cubeMakerRight.rate = 0.001f;
            cubeMakerLeft.Play();
            cubeMakerRight.Play();
        }

        [ContextMenu("StopCubeMakerAniamtion")]
        void StopCubeMakerAniamtion()
        {
            cubeMakerLeft.loopOption = false;
            cubeMakerRight.loopOption = false;
            cubeMakerLeft.Stop();
            cubeMakerRight.Stop();
        }

        #endregion /cube animation

        void DisplayCountdown()
        {
            int countdown = Countdown;
            countdownText.text = Localization.GetTextFormatEx("hui_fu_sheng_yu_shi_jian", UIMappings.ToVariableHmsTime(countdown));
            // At zero or below, SetContent refreshes the panel from the manager's current data
            // without sending any request, so the stock and the tip pick up the newly computed
            // count.
            if (countdown <= 0)
            {
                SetContent();
            }
        }

        UiAudioTip uiAudioTip;

        void BuyEnergyCube()
        {
            if (cubeData == null)
            {
                return;
            }
            // The reference is kept so SetContent can refresh the dialog whenever the data
            // changes.
            buyDialog = CaltariaWinManager.Show<RewardHallCubeBuyDialog>(null);
            SetBuyDialog();
        }

        void SetBuyDialog()
        {
            CurrencyType currencyType;
            int amount;
            // The price and currency are looked up from the number of purchases already made.
            GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance.GetEnergyCubeBuyInfo(cubeData.buyCubeCount, out currencyType, out amount);

            // The dialog stays open after a purchase (CloseAfterBuy is false) so later SetContent
            // calls can update it. OnBought re-checks HasShoppingCount at click time: it buys if
            // purchases remain, only closes at max VIP, and otherwise closes and opens the VIP
            // window.
            buyDialog.SetContent(new RewardHallCubeBuyDialog.Data()
            { 
                Content = GetBuyEnergyCubeText(),
                BtnText = GetBtnText(),
                Amount = amount,
                Type = currencyType,
                ShowPrice = HasShoppingCount,
                OnBought = () =>
                {
                    if (HasShoppingCount)
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.RewardSystemBuyEnergyCube();
                    }
                    else if (isMaxVip)
                    {
                        buyDialog.Close();
                    }
                    else
                    {
                        buyDialog.Close();
                        CaltariaWinManager.Show<VipRightWindow>(null);
                    }
                },
                CloseAfterBuy = false
            }
            );
        }


        string GetBuyEnergyCubeText()
        {
            // Uses the same three cases as OnBought: purchases left, limit reached at max VIP, and
            // limit reached below max VIP.
            if (!HasShoppingCount)
            {
                if (isMaxVip)
                {
                    return Localization.GetTextByKey("dang_tian_gou_mai_neng_liang_fang_kuai_ci_shu_yi_da_shang_xian");
                }

                return Localization.GetTextByKey("dang_tian_gou_mai_neng_liang_fang_kuai_ci_shu_yi_da_shang_xian_qing_ti_sheng_deng_ji");
            }
            int cubeCount = GecaoMonoBehaviourSingleton4UnityGolbal<RewardSystemManager>.Instance.GetCubeMaxBuyCount() - cubeData.buyCubeCount;
            CurrencyType currencyType;
            int amount;
            GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance.GetEnergyCubeBuyInfo(cubeData.buyCubeCount, out currencyType, out amount);
            // Fills in the price, everytimeBuyNum, the remaining purchases and a currency word
            // chosen by whether the type is Diamond.
            return Localization.GetTextFormatEx("shi_yong_gou_mai_ge_neng_liang_zhuang_zhi_jin_ri_sheng_yu_gou_mai_ci_shu", amount, cubeConfig.everytimeBuyNum, cubeCount, currencyType == CurrencyType.Diamond ? Localization.GetTextByKey("zuan_shi") : Localization.GetTextByKey("jin_bi"));
        }

        string GetBtnText()
        {
            if (!HasShoppingCount)
            {
                if (isMaxVip)
                {
                    return Localization.GetTextByKey("que_ding");
                }

                return Localization.GetTextByKey("ti_sheng_deng_ji");
            }
            return Localization.GetTextByKey("gou_mai");
        }

        /// <summary>
        /// Each tier button opens the same detail window and passes its own EnergyCubeType.
        /// </summary>
        void ShowBasicCubeDetailPanel()
        {
            CaltariaWinManager.Show<RewardHallCubeDetailWindow>(EnergyCubeType.Basic);
        }

        void ShowIntermediateCubeDetailPanel()
        {
            CaltariaWinManager.Show<RewardHallCubeDetailWindow>(EnergyCubeType.Intermediate);
        }

        void ShowAdvancedCubeDetailPanel()
        {
            CaltariaWinManager.Show<RewardHallCubeDetailWindow>(EnergyCubeType.Advanced);
        }

        #endregion  /实现接口
    }
}
