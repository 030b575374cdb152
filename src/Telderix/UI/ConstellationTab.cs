/*
 * Drives the constellation tab of a window: it shows one constellation at a time, with its level,
 * experience bar, three stat rows and the buttons to activate it or level it up. SetContent
 * rebuilds the whole view from ConstellationManager data for currentConstellationId, and Pre/Next,
 * dialog closes and the constellation-info event all funnel back into it. Red points are derived
 * by rechecking every constellation's activation conditions into a shared list. Level-up and
 * activation buttons only send requests; the view refreshes when the info event arrives. Crit
 * multipliers and gained experience are played as staggered floating clones of hidden template
 * objects.
 */
using System.Collections.Generic;
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.constellation;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// Tab panel whose widgets are bound once in InitUI and whose event listeners live only while
    /// the component is enabled.
    /// </summary>
    public class ConstellationTab : UIPanel
    {
        /// <summary>
        /// Seconds each floating crit or experience clone takes to rise before it is destroyed.
        /// </summary>
        private const float fxTime = 0.8f;
        /// <summary>
        /// Interval between successive floating clones, and the extra delay before a crit image is
        /// destroyed after it finishes rising.
        /// </summary>
        private const float fxDelay = 0.2f;

        /// <summary>
        /// Widgets of one stat row; built in InitUI from the children of "Attrs", so the number of
        /// rows equals that child count.
        /// </summary>
        struct Attribute
        {
            public CaltariaTextExt head;
            public CaltariaTextExt attr;

            /// <summary>
            /// The reach and not-reach markers are shown only while the constellation is inactive,
            /// one of them per row depending on whether that row's condition is met.
            /// </summary>
            public GameObject reachTip;
            public GameObject notReachTip;
            public CaltariaTextExt condition;
            public UISlicedBar2 progress;
        }

        /**************** start of 通用界面 U I ********************/
        // 星座环和星座图标
        private Transform root;

        // 星座名称
        private Text nameTxt;

        // 星座图标
        private Image zodiacIcon;

        // 星座线
        private Image zodiacLine;
        
        // 星座页签的锁定提示
        private Text lockTip;

        // 激活按钮
        private Button activeBtn;
        /// <summary>
        /// Lit when the current constellation meets all its activation conditions but is not yet
        /// active.
        /// </summary>
        private Image activeRedPointImage;

        // 当前星座等级
        private Text level;

        // 星座的经验进度条
        private UISlicedBar2 proExp;

        // 星座的经验数值
        private Text curExp;

        // 星座的最大经验数值
        private Text maxExp;

        // 两个连升功能的按钮父节点
        private GameObject btnNodes;

        // 三个属性
        private Attribute[] attrs;

        // 普通连升文字
        private Text normalLevelUpManyButtonText;

        // 普通连升消耗的材料数目
        private Text normalLevelUpManyMaterialCostText;

        // 普通连升消耗的材料的图片
        private Image normalLevelUpMaterialImage;
        
        // 钻石连升文字
        private Text diamondLevelUpManyButtonText;

        // 钻石连升消耗的钻石数目
        private Text diamondLevelUpManyCostText;

        // 钻石连升免费次数
        private Text diamondLevelUpSingleFreeCount;

        // 钻石连升消耗的钻石数目
        private Text diamondLevelUpSingleCostText;

        // 上一个星座按钮
        private GameObject pre;
        /// <summary>
        /// Lit when any constellation before the current one in the manager's list can be
        /// activated.
        /// </summary>
        private Image preRedPointImage;

        // 下一个星座按钮
        private GameObject next;
        /// <summary>
        /// Lit when any constellation after the current one in the manager's list can be activated.
        /// </summary>
        private Image nextRedPointImage;

        // 满级提示
        private GameObject maxTip;
        
        // 暴击倍率模板
        private Image crityTemplate;
        /// <summary>
        /// Parent under which the crit multiplier clones are placed.
        /// </summary>
        private RectTransform crityRoot;

        // 升级效果
        private UISpriteAnimationFxLoader lvUpEffect;

        //粒子 
        private GameObject particleEffect;
        /// <summary>
        /// Added to the particle object in LoadParticle to draw it above the commander window's
        /// canvas.
        /// </summary>
        private UIDepth uiDepth;

        // 经验增加动画模板
        private GameObject expAddAnimationTemplate;
        /// <summary>
        /// Parent under which the experience gain clones are placed.
        /// </summary>
        private Transform expAddRoot;

        /**************** end 通用界面 U I ********************/
        // 当前选择的星座类型
        private int currentConstellationId = 0;

        // 当前星座等级
        private int currentConstellationLevel = 0;

        // 存放每个星座激活状态的布尔值
        private readonly List<bool> zodiacCanActiveStatus = new List<bool>();

        /// <summary>
        /// Empty constructor; all setup happens in InitUI.
        /// </summary>
        public ConstellationTab()
        {
        }

        /// <summary>
        /// Looks up every widget by child path and hooks button clicks; a missing child makes the
        /// matching lookup return null and later accesses fail, so the prefab layout is a
        /// precondition.
        /// </summary>
        public override void InitUI()
        {
            // Most widgets are under "Root", but Pre and Next are looked up on the panel's own
            // transform so they stay outside the part that SetContent hides when there is no data.
            root = transform.FindChild("Root");
            Transform card = root.FindChild("Card");
            nameTxt = card.GetChildComponent<Text>("Title/0");
            zodiacIcon = card.GetChildComponent<Image>("Icon");
            zodiacLine = card.GetChildComponent<Image>("Star");
            lockTip = card.GetChildComponent<Text>("LockTip");

            Button button = root.GetChildComponent<Button>("Active");
            button.AppendClick(OnActive);
            activeBtn = button;
            activeRedPointImage = activeBtn.GetChildComponent<Image>("RedPoint");

            Transform btns = root.FindChild("Btns");
            button = btns.GetChildComponent<Button>("DiamondLevelUpMany");
            button.AppendClick(OnDiamondLevelUpManyButtonClicked);
            diamondLevelUpManyButtonText = btns.GetChildComponent<Text>("DiamondLevelUpMany/Text");
            diamondLevelUpManyCostText = button.GetChildComponent<Text>("Price/Count");

            button = btns.GetChildComponent<Button>("NormalLevelUpMany");
            button.AppendClick(OnNormalLevelUpManyButtonClicked);
            normalLevelUpManyButtonText = btns.GetChildComponent<Text>("NormalLevelUpMany/Text");
            normalLevelUpManyMaterialCostText = button.GetChildComponent<Text>("Price/Count");
            normalLevelUpMaterialImage = button.GetChildComponent<Image>("Price/Icon");

            button = btns.GetChildComponent<Button>("DiamondLevelUpSingle");
            button.AppendClick(OnDiamondLevelUpSingleButtonClicked);
            diamondLevelUpSingleFreeCount = button.GetChildComponent<Text>("Count");
            diamondLevelUpSingleCostText = button.GetChildComponent<Text>("Price/Count");
            btnNodes = btns.gameObject;


            // One Attribute per child of "Attrs"; SetContent reads the same index from the preview
            // stats and the max attributes, so those lists need at least this many entries.
            Transform attrs = root.FindChild("Attrs");
            this.attrs = new Attribute[attrs.childCount];
            for (int i = 0; i < this.attrs.Length; i++)
            {
                Transform trans = attrs.GetChild(i);
                this.attrs[i] = new Attribute
                {
                    head = trans.GetChildComponent<CaltariaTextExt>("Head"),
                    attr = trans.GetChildComponent<CaltariaTextExt>("Value"),
                    progress = trans.GetChildComponent<UISlicedBar2>("Progress"),
                    reachTip = trans.FindChild("Reach").gameObject,
                    notReachTip = trans.FindChild("NotReach").gameObject,
                    condition = trans.GetChildComponent<CaltariaTextExt>("Condition"),
                };
            }

            button = transform.GetChildComponent<Button>("Pre");
            button.AppendClick(OnPre);
            pre = button.gameObject;
            preRedPointImage = pre.transform.GetChildComponent<Image>("RedPoint");

            button = transform.GetChildComponent<Button>("Next");
            button.AppendClick(OnNext);
            next = button.gameObject;
            nextRedPointImage = next.transform.GetChildComponent<Image>("RedPoint");

            // Level, current and max experience texts and the level-up effect all sit under the
            // progress bar.
            proExp = root.GetChildComponent<UISlicedBar2>("Progress");
            Transform expTrans = proExp.transform;
            level = expTrans.GetChildComponent<Text>("Level");
            curExp = expTrans.GetChildComponent<Text>("Value");
            maxExp = expTrans.GetChildComponent<Text>("Value/0");
            lvUpEffect = expTrans.GetChildComponent<UISpriteAnimationFxLoader>("LvUpEffect");

            maxTip = root.FindChild("MaxTip").gameObject;
            crityTemplate = root.GetChildComponent<Image>("CrityMultiplePre");
            // The template itself stays invisible; each crit clone enables its own Image.
            crityTemplate.enabled = false;
            crityRoot = root.GetChildComponent<RectTransform>("FxNode");

            expAddAnimationTemplate = root.Find("ExpAddRoot/ExpAddAnimation").gameObject;
            // The template is deactivated so only activated clones show up.
            expAddAnimationTemplate.SetActive(false);
            expAddRoot = root.Find("ExpAddRoot");

            // Particle parent is zodiacLine, so it must already be assigned before this call.
            LoadParticle();
        }


        /// <summary>
        /// Listeners are added on enable and removed on disable, so a hidden tab does not react to
        /// constellation events.
        /// </summary>
        void OnEnable()
        {
            RegisterEvent();
        }

        void OnDisable()
        {
            UnregisterEvent();
        }

        /// <summary>
        /// Both event names must match those used by the code that raises them; the crit event
        /// carries the multiplier and experience pairs.
        /// </summary>
        protected void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnConstellationInfosReceived",
                OnConstellationInfosReceived);

            CaltariaUnityEventManager.AddListener<List<IntIntMapEntry>>("OnShowCrityFx", OnDisplayCrityFx);
        }

        protected void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnConstellationInfosReceived",
                OnConstellationInfosReceived);

            CaltariaUnityEventManager.RemoveListener<List<IntIntMapEntry>>("OnShowCrityFx", OnDisplayCrityFx);
        }

        /// <summary>
        /// Rebuilds the tab for currentConstellationId; the data argument is ignored and callers
        /// pass null.
        /// </summary>
        public override void SetContent(object data)
        {
            // Zero means no selection yet, so the manager's first constellation is taken.
            if (currentConstellationId == 0)
            {
                currentConstellationId = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetFirstConstellationId();
            }

            // 如果当前没有数据，先隐藏星座环和两个按钮，等有数据时再打开
            if (currentConstellationId == 0)
            {
                // Still zero means the manager has no constellations, so the ring and both arrows
                // stay hidden until data arrives.
                root.gameObject.SetActiveEfficiently(false);
                pre.gameObject.SetActiveEfficiently(false);
                next.gameObject.SetActiveEfficiently(false);
                return;
            }

            ConstellationInfo constellationInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationInfo(currentConstellationId);
            // Stored so OnConstellationInfosReceived can tell whether the next update raised the
            // level.
            currentConstellationLevel = constellationInfo.currentLevel;
            // 设置红点
            SetRedPoint();
            // 刷新显示界面
            root.gameObject.SetActiveEfficiently(true);
            // The arrows are hidden at the ends of the list, e.g. Pre is hidden while the first
            // constellation is shown.
            pre.gameObject.SetActiveEfficiently(GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetFirstConstellationId() != currentConstellationId);
            next.gameObject.SetActiveEfficiently(GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetLastConstellationId() != currentConstellationId);

            nameTxt.text = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationText(constellationInfo.id);
            zodiacIcon.sprite = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationIcon(constellationInfo.id);
            zodiacLine.sprite = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationImage(constellationInfo.id);

            // 是否已激活
            bool isMaxLevel = constellationInfo.currentLevel >= GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetMaxConstellationLevel(constellationInfo.id);
            // The level-up buttons show only for an active constellation below max level; the
            // activate button shows only while inactive; max tip shows whenever the level reaches
            // the configured maximum.
            bool isAvtive = constellationInfo.isActive != 0;
            btnNodes.SetActive(isAvtive && !isMaxLevel);
            activeBtn.gameObject.SetActive(!isAvtive);
            proExp.gameObject.SetActive(isAvtive);
            maxTip.SetActive(isMaxLevel);

            normalLevelUpManyButtonText.text = Localization.GetTextFormatEx("sheng_ji_ci_format", GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.NormalLevelUpCount);
            diamondLevelUpManyButtonText.text = Localization.GetTextFormatEx("zuan_shi_ci_format", GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.DiamondLevelUpCount);

            // An inactive constellation keeps its progress bar hidden, so its level and experience
            // texts are left as they were.
            if (isAvtive)
            {
                level.text = $"Lv.{constellationInfo.currentLevel}";
                if (isMaxLevel)
                {
                    // At max level there is no next requirement, so the bar is filled with equal
                    // value and max and the texts show dashes.
                    proExp.ValueMax = 1000;
                    proExp.Value = 1000;
                    curExp.text = "--";
                    maxExp.text = "/--";
                }
                else
                {
                    // Costs and free counts are only refreshed while another level can be gained.
                    UpdateFreeCountUI(constellationInfo);

                    // Bar range is the experience required for the current level, e.g. 250 needed
                    // with 100 gained shows 100/250 at 40 percent.
                    int requiredExp = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetRequiredExpInCurrentLevel(constellationInfo.id, constellationInfo.currentLevel);
                    proExp.ValueMax = requiredExp;
                    proExp.SetValue(constellationInfo.currentLevelExp);
                    curExp.text = MonoExt.ToTenThousandString(constellationInfo.currentLevelExp);
                    maxExp.text = $"/{MonoExt.ToTenThousandString(requiredExp)}";
                }
            }

            // Current-level stats paired by index with the attribute rows and with the max
            // attributes used as bar limits.
            List<KeyValuePair<MechaAttributeType, long>> li = ConstellationCalculator.GetPreviewStats(constellationInfo.id, constellationInfo.currentLevel);
            // Starts true and is cleared by any unmet condition; when the constellation is active
            // no condition is checked, so it stays true.
            bool isReached = true;
            KeyValuePair<MechaAttributeType, long>[] maxAttributes = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetMaxAttribute(constellationInfo.id);
            // Passed by ref, so ConditionIsReached can move it, and one is added after every call
            // so each row asks about the next condition.
            int index = 0; // 记录达到条件的个数；如果是第一个没达到，则显示标记达到该条件
            for (int i = 0; i < attrs.Length; i++)
            {
                // Attribute is a struct, but its fields are references, so changes through this
                // copy still reach the scene widgets.
                Attribute attr = attrs[i];
                KeyValuePair<MechaAttributeType, long> kv = li[i];
                attr.attr.gameObject.SetActiveEfficiently(isAvtive);
                attr.condition.gameObject.SetActiveEfficiently(!isAvtive);
                attr.head.SetText(HeroGrowUtil.GetAttributeTitle(kv.Key));

                // 属性文字
                // 未激活状态下显示条件文字
                if (!isAvtive)
                {
                    string attrName;
                    float attrValue;
                    bool isTrue = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.ConditionIsReached(constellationInfo.id, ref index, out attrName, out attrValue);
                    attr.condition.SetText(attrName);

                    // A met condition is drawn in orange, an unmet one in white.
                    attr.condition.txt.color = isTrue ? new Color(1, 0.7f, 0, 1) : Color.white;
                    attr.progress.Value = 0;

                    attr.notReachTip.SetActive(isTrue == false);
                    attr.reachTip.SetActive(isTrue == true);

                    // 如果有一个条件不达标，则不能激活
                    if (isTrue == false)
                        isReached = false;

                    index++;
                }
                // 激活状态下显示属性文字
                else
                {
                    attr.notReachTip.SetActive(false);
                    attr.reachTip.SetActive(false);
                    attr.attr.SetText("+" + kv.Value);
                    // Each stat bar is scaled against that stat's maximum so its fill shows
                    // progress towards the top value.
                    attr.progress.ValueMax = maxAttributes[i].Value;
                    attr.progress.SetValue(kv.Value);
                }
            }

            // 如果没激活，检测是否可激活
            activeBtn.SetEnable(!isAvtive && isReached);
            // The lock tip shows while any condition is unmet; for an active constellation
            // isReached is true, so it is hidden.
            lockTip.enabled = !isReached;
        }

        /// <summary>
        /// Fills the cost and free-count widgets of the level-up buttons for the given
        /// constellation's current level.
        /// </summary>
        private void UpdateFreeCountUI(ConstellationInfo constellationInfo)
        {
            // Key is the material item id and Value the amount one level costs.
            KeyValuePair<int, int> keyValuePair = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetCastMat(constellationInfo.id, constellationInfo.currentLevel);

            // 设置连升材料
            BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(keyValuePair.Key);

            normalLevelUpMaterialImage.sprite = PackageUtil.GetIconOfBackpackItem(prop.itemId);
            // Shows owned against the cost of a full batch, e.g. 30 owned, 5 per level and a batch
            // of 10 gives "30/50".
            normalLevelUpManyMaterialCostText.text = $"{MonoExt.ToTenThousandString(prop.itemCount)}/{keyValuePair.Value * GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.NormalLevelUpCount}";
            // Red is chosen by comparing against the single-level cost, so the text above stays
            // white when 30 are owned and 5 are needed.
            normalLevelUpManyMaterialCostText.color = prop.itemCount < keyValuePair.Value ? Color.red : Color.white;

            // 设置砖石
            var diamondCost = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetDiamondCastMat(constellationInfo.id, constellationInfo.currentLevel);
            // Batch diamond price is the per-level price times the diamond batch size.
            diamondLevelUpManyCostText.text = MonoExt.ToTenThousandString(diamondCost * GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.DiamondLevelUpCount);
            diamondLevelUpManyCostText.color = TextColorUtil.SetExpendDiamondColor(diamondCost * GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.DiamondLevelUpCount);

            var todayRemainFreeTimes = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetTodayRemainFreeTimes();
            // With free uses left the free count is shown and the price hidden; at zero the price
            // is shown instead.
            diamondLevelUpSingleFreeCount.enabled = todayRemainFreeTimes > 0;
            diamondLevelUpSingleCostText.SetActiveParent(todayRemainFreeTimes == 0);
            if (todayRemainFreeTimes > 0)
            {
                // 还有免费次数，展示免费次数
                var todayMaxFreeTimes = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetTodayMaxFreeTimes();
                diamondLevelUpSingleFreeCount.text =
                    Localization.GetTextFormatEx("mian_fei", todayRemainFreeTimes, todayMaxFreeTimes);

            }
            else
            {
                diamondLevelUpSingleCostText.text = MonoExt.ToTenThousandString(diamondCost);
                diamondLevelUpSingleCostText.color = TextColorUtil.SetExpendDiamondColor(diamondCost);
            }
        }

        /// <summary>
        /// Refreshes only the cost and free-count area, for example after the free count or
        /// backpack changes; currentConstellationId must already be valid.
        /// </summary>
        public override void RefreshContent()
        {
            // 刷新初始界面
            ConstellationInfo constellationInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationInfo(currentConstellationId);

            UpdateFreeCountUI(constellationInfo);
        }

        public override void ClearContent()
        {
        }

        /// <summary>
        /// Moves to the manager's previous constellation and rebuilds the view; the arrow is hidden
        /// on the first one.
        /// </summary>
        void OnPre()
        {
            currentConstellationId = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetPreConstellationId(currentConstellationId);
            SetContent(null);
        }

        /// <summary>
        /// Moves to the manager's next constellation and rebuilds the view; the arrow is hidden on
        /// the last one.
        /// </summary>
        void OnNext()
        {
            currentConstellationId = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetNextConstellationId(currentConstellationId);
            SetContent(null);
        }

        /// <summary>
        /// 配置红点
        /// </summary>
        private void SetRedPoint()
        {
            // Each flag stays false unless set inside the try block.
            bool preIsRed = false;
            bool activeIsRed = false;
            bool nextIsRed = false;

            var list = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationInfoList();
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationInfo(currentConstellationId);
            // Position of the current constellation in the manager's list; the status list is
            // built in the same order, so indexes match.
            int curIndex = list.FindIndex(delegate (ConstellationInfo info2) { return info2.id == info.id; });
            // An exception, such as curIndex being -1 when the id is not found, is logged and
            // leaves the red points as they were.
            try
            {
                // 检查所以星座的激活状态
                CheckRedPointStatus();

                // Example: statuses false, true, false, true with curIndex 2 give pre red, active
                // not red and next red.
                activeIsRed = zodiacCanActiveStatus[curIndex];
                // 检查上一个星座的状态
                for (int i = 0; i < curIndex; i++)
                {
                    if (zodiacCanActiveStatus[i])
                    {
                        preIsRed = true;
                    }
                }
                // 检查下一个星座的状态
                for (int i = curIndex + 1; i < zodiacCanActiveStatus.Count; i++)
                {
                    if (zodiacCanActiveStatus[i])
                    {
                        nextIsRed = true;
                    }
                }

                preRedPointImage.enabled = preIsRed;
                activeRedPointImage.enabled = activeIsRed;
                nextRedPointImage.enabled = nextIsRed;
            }
            catch (System.Exception e)
            {
                Debug.LogError($"SetRedPoint|出错|selType={currentConstellationId}|curIndex={curIndex}|zodiacList.Count={list.Count}|zodiacCanActiveStatus.Count={zodiacCanActiveStatus.Count}|{e}");
                Debug.LogException(e);
            }
        }
 
        /// <summary>
        /// Rebuilds zodiacCanActiveStatus with one entry per constellation, true only for an
        /// inactive one whose conditions are all met.
        /// </summary>
        private void CheckRedPointStatus()
        {
            try
            {
                zodiacCanActiveStatus.Clear();
                ConstellationManager mgr = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance;
                List<ConstellationInfo> listData = mgr.GetConstellationInfoList();
                for (int i = 0; i < listData.Count; i++)
                {
                    // Each entry starts true and is cleared by the checks below, so the list keeps
                    // its index alignment with listData.
                    zodiacCanActiveStatus.Add(true);

                    // 如果已激活
                    if (listData[i].isActive != 0)
                    {
                        zodiacCanActiveStatus[i] = false;
                    }
                    // 如果是未激活状态
                    else
                    {
                        // Same ref index walk as in SetContent, over as many conditions as there
                        // are attribute rows, so the red point matches the activate button's
                        // state.
                        int index = 0;
                        for (int j = 0; j < attrs.Length; j++)
                        {
                            string attrName;
                            float attrValue;
                            bool isTrue = mgr.ConditionIsReached(listData[i].id, 
                                ref index, out attrName, out attrValue);
                            if (!isTrue)
                            {
                                zodiacCanActiveStatus[i] = false;
                                // One unmet condition is enough, so the remaining ones are
                                // skipped.
                                break;
                            }

                            index++;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError($"CheckRedPointStatus|出错|selType={currentConstellationId}|{e}");
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Only sends the request; the view changes when updated constellation info arrives.
        /// </summary>
        void OnActive()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.RequestActive(currentConstellationId);
        }

        void OnDiamondLevelUpSingleButtonClicked()
        {
            // One level paid with diamonds; the manager decides whether a free use applies.
            GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.RequestLevelUp(currentConstellationId, 1, true);
        }

        /// <summary>
        /// Checks materials for one level before requesting a batch level-up with materials.
        /// </summary>
        void OnNormalLevelUpManyButtonClicked()
        {
            ConstellationInfo info =
                GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationInfo(currentConstellationId);
            KeyValuePair<int, int> keyValuePair = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetCastMat(currentConstellationId, info.currentLevel);


            // 如果材料不足
            BackPackItemInfo itemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(keyValuePair.Key);
            // Only the single-level cost is checked here; the batch request is left to the
            // manager.
            if (itemInfo.itemCount < keyValuePair.Value)
            {
                // Example: 3 owned and 5 needed sends 2 as the missing count to the item finder.
                int lackCount = keyValuePair.Value - itemInfo.itemCount;
                var jumpParentWinString = "commander|subEquipWin=1";
                var titleTxt = Localization.GetTextByKey("huo_qu_tu_jing");
                var tipTxt = Localization.GetTextByKey("xing_zuo_sui_pian_bu_zu_ke_tong_guo_yi_xia_tu_jing_huo_qu");
                // Jump string, title and tip keys are passed to the finder window as they stand.
                OpenFinderDialog(itemInfo.itemId, lackCount, jumpParentWinString, titleTxt, tipTxt);
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.RequestLevelUp(currentConstellationId, GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.NormalLevelUpCount, false);
            }
        }
        /// <summary>
        /// Opens the item finder for a missing item and restores the tab when it closes.
        /// </summary>
        private void OpenFinderDialog(int id, int num, string url, string title, string tip)
        {
            // 先关掉装备飘动特效
            if (particleEffect != null)
            {
                // The particle is hidden so it does not show over the dialog.
                particleEffect.SetActive(false);
            }

            var win = CaltariaWinManager.Show<FinderWindow>(new FinderWindow.Data()
            {
                itemId = id,
                requiredCount = num,
                jumpParentWinString = url,
                titleTxt = title,
                tipTxt = tip
            });
            // Closing the dialog brings the particle back and rebuilds the view.
            win.OnClose.AddListener(OnCloseFinderDialog);
        }
        private void OnCloseFinderDialog()
        {
            // 装备界面特效回复
            if (particleEffect != null)
            {
                particleEffect.SetActive(true);
            }
            // Rebuilds the view, for example after items were obtained while the dialog was open.
            SetContent(null);
        }

        /// <summary>
        /// Batch level-up paid with diamonds, using the manager's diamond batch size.
        /// </summary>
        void OnDiamondLevelUpManyButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.RequestLevelUp(currentConstellationId, GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.DiamondLevelUpCount, true);
        }

        /// <summary>
        /// 星座信息已加载
        /// </summary>
        void OnConstellationInfosReceived()
        {
            // 判断星座是否已升级
            bool isLevelUp = false;
            // The level is compared before SetContent, since SetContent overwrites
            // currentConstellationLevel; e.g. stored 4 and new 5 plays the effect.
            if (currentConstellationId > 0)
            {
                var curInfo = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.GetConstellationInfo(currentConstellationId);
                isLevelUp = curInfo.currentLevel > this.currentConstellationLevel;
            }
            SetContent(null);
            if (isLevelUp)
            {
                lvUpEffect.Play();
            }
        }

        /// <summary>
        /// Plays floating crit multiplier images and floating experience texts, one clone per
        /// interval, from the last entry back to the first.
        /// </summary>
        private void OnDisplayCrityFx(List<IntIntMapEntry> multipleExpPairs)
        {
            List<Sprite> sprites = new List<Sprite>();
            for (int i = 0; i < multipleExpPairs.Count; i++)
            {
                Sprite sprite = GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>.Instance.
                    GetConstellationCritIcon(multipleExpPairs[i].key);
                // Entries with no crit icon are skipped, so the sprite count can be lower than the
                // entry count.
                if (sprite != null)
                {
                    sprites.Add(sprite);
                }
            }

            // 创建字体特效
            int multipleCount = sprites.Count - 1;
            Common.RealTimeIntervalCondition.Create(gameObject, () =>
            {
                var image = GameObject.Instantiate(crityTemplate);
                image.enabled = true;
                RectTransform rect = image.rectTransform;
                rect.SetParent(crityRoot);
                rect.Normalize();
                image.sprite = sprites[multipleCount];
                image.SetNativeSize();
                // Each clone starts at 30 percent scale and grows to full size in 0.3 seconds
                // while rising 150 units over fxTime.
                rect.localScale = new Vector3(0.3f, 0.3f, 1f);
                rect.DOScale(Vector3.one, 0.3f);
                rect.DOLocalMoveY(150f, fxTime).OnComplete(() =>
                {
                    // Destroyed fxDelay after the rise completes.
                    Object.Destroy(rect.gameObject, fxDelay);
                });
                multipleCount--;
            }, () =>
            {
                return multipleCount < 0;
            }, fxDelay).Lanuch();

            // 创建加经验特效
            int expCount = multipleExpPairs.Count - 1;
            Common.RealTimeIntervalCondition.Create(gameObject, () =>
            {
                IntIntMapEntry pair = multipleExpPairs[expCount];
                GameObject go = GameObject.Instantiate(expAddAnimationTemplate);
                var trans = go.transform;
                trans.SetParent(expAddRoot);
                trans.localScale = Vector3.one;
                trans.localPosition = Vector3.zero;
                go.SetActive(true);

                // Clone shows the pair's value, e.g. a value of 120 shows "Exp+120", rises 50
                // units over fxTime and is then destroyed.
                trans.GetComponent<Text>().text = $"Exp+{pair.value}";
                trans.DOLocalMoveY(50f, fxTime).OnComplete(() =>
                {
                    Object.Destroy(go);
                });
                expCount--;
            }, () =>
            {
                return expCount < 0;
            }, fxDelay).Lanuch();

        }

        /// <summary>
        /// 检查魔法阵粒子
        /// </summary>
        private void LoadParticle()
        {
            // Loads and sets up the particle only once; later calls do nothing while it exists.
            if (particleEffect == null)
            {
                // 加载粒子
                GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.Add("effect_xingzuo_scene19", false);
                GameObject particle = GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.GetAsset<GameObject>("effect_xingzuo_scene19");
                particleEffect = Object.Instantiate(particle);
                // Parented to the constellation line so it follows the card.
                particleEffect.transform.SetParent(zodiacLine.rectTransform);
                particleEffect.transform.Normalize();

                // 渲染问题
                PCNut.ModifyShader(particleEffect);

                // 调整粒子缩放
                CaltariaSimpleParticleScaler caltariaSimpleParticleScaler = particleEffect.AddComponent<CaltariaSimpleParticleScaler>();
                caltariaSimpleParticleScaler.SetParticleScale(1f);

                //设置UI层级
                uiDepth = particleEffect.gameObject.AddComponent<UIDepth>();
                var win = CaltariaWinManager.GetWindow<CommanderWindow>();
                // Sort order is two above the commander window's canvas so the particle draws over
                // that window.
                uiDepth.order = win.GetComponent<Canvas>().sortingOrder + 2;
                uiDepth.renderQueue = 100000;
                uiDepth.SetDepth();

                // 设置粒子层级
                particleEffect.SetLayerInChildren("UI");
            }
        }
    }
}
