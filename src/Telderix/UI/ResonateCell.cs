/*
 * Shows one resonance as a cell in a vertical list: its title, active state, coloured member
 * names, one card per member mecha, and up to three sub-conditions with their bonuses and activate
 * buttons. SetContent rebuilds all of this from a Data holding the resonance seq and the window's
 * shared list of expand states. When at most one sub-condition is open, it uses a single layout
 * with one activate button and a flat bonus text; otherwise it shows a progress bar and an expand
 * button. Activation clicks go to the parent ResonateWindow, which refills the cell on success.
 * Expanding resizes the cell through the parent list and records the state in the window.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;


namespace Telderix.UI
{
    public class ResonateCell : UICell
    {
        /// <summary>
        /// 激活的提示
        /// </summary>
        private const string activeTip = "ui_resonate_yijihuo";
        /// <summary>
        /// 显示未激活提示
        /// </summary>
        private const string inactiveTip = "ui_resonate_weijihuo";
        /// <summary>
        /// 最小高度
        /// </summary>
        private const float shrinkHeight = 135f;

        /// <summary>
        /// Sprite names for the expand arrow: noExpand while collapsed, expanded while open.
        /// OnClickedExpand swaps between them.
        /// </summary>
        private const string noExpand = "ui_common_xialajian";
        private const string expanded = "ui_common_shanglajian";

        /// <summary>
        /// 激活的文本
        /// </summary>
        private Text activeTipText;
        /// <summary>
        /// 未激活的文本
        /// </summary>
        private Text inActiveTipText;
        private Image stateImage;
        /// <summary>
        /// 刻印这一列的名字
        /// </summary>
        private Text nameText;
        private Text titleText;
        private Transform cardRoot;
        /// <summary>
        /// Child 0 of the card row. It displays the main mecha and is cloned for each sub mecha.
        /// </summary>
        private GameObject cardTemplate;
        private Layout cardLayout;

        private AttributeTotalView attrTotalView;
        private Button expandButton;
        private Transform attributeRoot;
        /// <summary>
        /// Looked up on each fill; OnClickedExpand reports the old and new heights to this list.
        /// </summary>
        private UIListVertical list;
        private Text progressText;

        /// <summary>
        /// Bound in Awake to the first three children of SubConditions. The view at index i handles
        /// condition number i + 1.
        /// </summary>
        private CondtionView[] conditionViews = new CondtionView[3];
        private Layout subConditionsLayout;


        private Button activeSingleButton;
        private Transform activedSingleRoot;

        /// <summary>
        /// Reset to false by every SetContent, so a reused cell is expanded again only when the
        /// shared state asks for it.
        /// </summary>
        private bool isExpand;
        /// <summary>
        /// The 1-based condition the single activate button sends. It stays -1 when no open
        /// condition can be activated, and in that case the button is disabled.
        /// </summary>
        private int singleSubConditionIndex = -1;

        private Data cellData;

        /// <summary>
        /// The selectStates list is the window's own list and is shared by every cell, so an expand
        /// state recorded there survives refills.
        /// </summary>
        public class Data
        {
            public int resonantSeq;

            public List<CellSelectState> selectStates;

            /// <summary>
            /// True only if some entry with this seq is marked expanded. An empty list or no
            /// matching entry gives false.
            /// </summary>
            public bool IsSelected()
            {
                for (int i = 0; i < selectStates.Count; i++)
                {
                    if (selectStates[i].resonateSeq == resonantSeq)
                    {
                        if (selectStates[i].isExpand)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Expand state of one resonance, stored by ResonateWindow and changed through
        /// SetSelectedResonateSeq.
        /// </summary>
        public class CellSelectState
        {
            public int resonateSeq;
            public bool isExpand;
        }

        /// <summary>
        /// The window uses this to find the cell whose seq matches an activation response.
        /// </summary>
        public Data GetResonateData()
        {
            return cellData;
        }

        protected override void Awake()
        {
            base.Awake();
            stateImage = transform.GetChildComponent<Image>("State");
            activeTipText = transform.GetChildComponent<Text>("State/ActiveTipText");
            inActiveTipText = transform.GetChildComponent<Text>("State/InActiveTipText");
            nameText = transform.GetChildComponent<Text>("Name");
            titleText = transform.GetChildComponent<Text>("Title/Tag");
            var contentRoot = transform.FindChild("Content");
            cardRoot = contentRoot.FindChild("Cards");
            cardLayout = cardRoot.GetComponent<Layout>();
            // SetContent keeps this template at index 0 and deletes every later child before
            // adding new cards.
            cardTemplate = cardRoot.GetChild(0).gameObject;
            var totalRoot = contentRoot.FindChild("PanelLayout/AttributeTotal");
            attrTotalView = new AttributeTotalView();
            attrTotalView.progress = totalRoot.GetComponentInChildren<UISlicedBar2>();
            attrTotalView.attributeText = totalRoot.GetChildComponent<CaltariaTextExt>("AttriuteLayout/Attriute");
            attrTotalView.pogressHead = totalRoot.GetChildComponent<CaltariaTextExt>("ProgressText");
            attrTotalView.progressText = totalRoot.GetChildComponent<CaltariaTextExt>("ProgressHead");
            progressText = totalRoot.GetChildComponent<Text>("ProgressText");
            expandButton = contentRoot.GetChildComponent<Button>("PanelLayout/ExpandButton");
            expandButton.onClick.AddListener(OnClickedExpand);
            activedSingleRoot = contentRoot.GetChildComponent<Transform>("PanelLayout/ActivedRoot");
            activeSingleButton = contentRoot.GetChildComponent<Button>("PanelLayout/ActiveSingleButton");
            activeSingleButton.AppendClick(OnClickedActiveSingleButton);
            attributeRoot = contentRoot.FindChild("SubConditions");
            // Each row's button sends indexOfCondition, which is 1-based to match the condition
            // indices SetContent passes to HeroGrowUtil.
            for (int i = 0; i < conditionViews.Length; i++)
            {
                var d = attributeRoot.GetChild(i);
                conditionViews[i] = new CondtionView()
                {
                    root = d,
                    descText = d.GetChildComponent<CaltariaTextExt>("StateDesc"),
                    attributeText = d.GetChildComponent<CaltariaTextExt>("Attr"),
                    activeBtn = d.GetChildComponent<Button>("Active"),
                    activedNode = d.FindChild("Actived").gameObject,
                };
                conditionViews[i].activeBtn.AppendClick(conditionViews[i].OnClickedActiveButton);
                conditionViews[i].indexOfCondition = i + 1;
            }

            subConditionsLayout = base.transform.GetChildComponent<Layout>("Content/SubConditions");
            // Sets the anchored y position to shrinkHeight and hides the sub-condition area,
            // because isExpand starts out false.
            var pos = rectTransform.anchoredPosition;
            pos.y = shrinkHeight;
            rectTransform.anchoredPosition = pos;
            attributeRoot.gameObject.SetActive(isExpand);
        }

        /// <summary>
        /// The main mecha id is the Key of the seq's resonant mecha pair. SetContent enables this
        /// button only when singleSubConditionIndex is above zero.
        /// </summary>
        private void OnClickedActiveSingleButton()
        {
            var seq = cellData.resonantSeq;
            var resonantMechaData = HeroGrowUtil.GetResonantMechaIds(seq);
            var mainMechaId = resonantMechaData.Key;
            base.GetComponentInParent<ResonateWindow>().ActiveMechaResonantCondition(mainMechaId, seq, singleSubConditionIndex);
        }

        /// <summary>
        /// Writes value/max from the progress bar, so 2 activated conditions out of 3 open ones
        /// show "2/3".
        /// </summary>
        private void SetProgressText()
        {
            if (progressText != null)
            {
                progressText.text = string.Format("{0}/{1}", attrTotalView.progress.Value, attrTotalView.progress.ValueMax);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("没有找到|progressText");
                }
            }
        }

        public override void SetContent(params object[] args)
        {
            // Clears the per-fill state so a pooled cell does not keep the previous resonance's
            // selected index or expand flag.
            singleSubConditionIndex = -1;
            isExpand = false;
            list = base.transform.GetComponentInParent<UIListVertical>();
            cellData = (Data)args[0];
            var resonantName = HeroGrowUtil.GetResonantName(cellData.resonantSeq);
            var isResonantActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsMechaResonantActivated(cellData.resonantSeq);
            titleText.text = resonantName;
            stateImage.sprite = SpriteManager.GetSprite(isResonantActive ? activeTip : inactiveTip, SpriteModule.Mecha);
            if (isResonantActive)
            {
                activeTipText.gameObject.SetActive(true);
                inActiveTipText.gameObject.SetActive(false);
            }
            else
            {
                activeTipText.gameObject.SetActive(false);
                inActiveTipText.gameObject.SetActive(true);
            }

            // Key is the main mecha id and Value is the list of sub mecha ids. The name line and
            // the cards both put the main mecha first.
            var mechaData = HeroGrowUtil.GetResonantMechaIds(cellData.resonantSeq);
            var mainResonantMechaId = mechaData.Key;
            var resonantData = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mainResonantMechaId);
            Quality starQuality = HeroGrowUtil.GetStarQualityOfMecha(resonantData);
            bool isActiveMainResonantMecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(mainResonantMechaId);
            string mainResonantMechaName = HeroGrowUtil.GetMechaName(mainResonantMechaId);
            var subResonantMechaIds = mechaData.Value;

            // Joins the names with StopSymbol and wraps inactive ones in a grey colour tag. The
            // separator always follows the main name and goes between sub names, so with subs A
            // and B the line reads main, A, B with a separator between each pair.
            var builder = new StringBuilder();
            if (!isActiveMainResonantMecha)
            {
                builder.Append("<color=#BBBBBBFF>");
            }
            builder.Append(mainResonantMechaName);
            if (!isActiveMainResonantMecha)
            {
                builder.Append("</color>");
            }
            builder.Append(UIMappings.StopSymbol);
            for (int i = 0; i < subResonantMechaIds.Count; i++)
            {
                var subMechaId = subResonantMechaIds[i];
                var isActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(subMechaId);
                var mechaName = HeroGrowUtil.GetMechaName(subMechaId);
                if (!isActive)
                {
                    builder.Append("<color=#BBBBBBFF>");
                }
                builder.Append(mechaName);
                if (!isActive)
                {
                    builder.Append("</color>");
                }
                if (i < subResonantMechaIds.Count - 1)
                {
                    builder.Append(UIMappings.StopSymbol);
                }
            }
            nameText.text = builder.ToString();

            // Walks backwards down to index 1 so the template at index 0 survives.
            // DestroyImmediate removes the old clones at once, so they are gone before the new
            // cards are parented.
            for (int i = cardRoot.childCount - 1; i >= 1; i--)
            {
                GameObject.DestroyImmediate(cardRoot.GetChild(i).gameObject);
            }
            // One slot for the main mecha plus one per sub. With two subs the template shows the
            // main mecha, and clones named "1" and "2" show the subs in list order.
            var cards = new Transform[subResonantMechaIds.Count + 1];
            var cardComponent = cardTemplate.GetComponent<ResonateMechaCell>();
            cardComponent.SetContent(new ResonateMechaCell.Data() { relatedResonantMechaId = mainResonantMechaId });
            for (int i = 1; i < cards.Length; i++)
            {
                var newCard = GameObject.Instantiate(cardTemplate).transform;
                newCard.name = i.ToString();
                newCard.SetParent(cardRoot);
                newCard.localScale = Vector3.one;
                cardComponent = newCard.GetComponent<ResonateMechaCell>();
                cardComponent.SetContent(new ResonateMechaCell.Data() { relatedResonantMechaId = subResonantMechaIds[i - 1] });
            }
            // The layout is sorted after all clones are parented, so the new cards are included.
            cardLayout.Sort();

            // Counts activated conditions, which becomes the progress bar value further down.
            var effecitvieSubConditionCount = 0;
            var maxSubConditionCount = 3;
            // When this open count is 1 or less, the cell switches to the single layout.
            var maxOpenSubCondition = HeroGrowUtil.GetTotalCountOfOpenSubCondition(cellData.resonantSeq);
            //子条件数: 0,1,2,3
            for (int i = 0; i < maxSubConditionCount; i++)
            {
                var subConditionIndex = i + 1;
                // The loop always walks all three condition rows, whatever the open count.
                var title = HeroGrowUtil.GetResonantConditionTitleByIndex(cellData.resonantSeq, subConditionIndex); //比如: "1.效果增作百分之45"
                var required = HeroGrowUtil.GetResonantConditionRequiredCountByIndex(cellData.resonantSeq, subConditionIndex);
                int valid = 0;
                // The out value valid is the current progress toward the condition and is shown as
                // (valid/required) after the title.
                var isValid = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.ValidateResonanceCondition(cellData.resonantSeq, subConditionIndex, out valid);
                var isActivated = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsMechaResonantConditionActivated(cellData.resonantSeq, subConditionIndex);
                var attributeBonus = HeroGrowUtil.GetAttributeBonusKeyValues(cellData.resonantSeq, subConditionIndex);
                var stB = new StringBuilder();
                // Builds one "title  +value" line per bonus and then removes the final newline, so
                // two bonuses give exactly two lines.
                for (int j = 0; j < attributeBonus.Count; j++)
                {
                    var as1 = HeroGrowUtil.GetAttributeTitle(attributeBonus[j].Key);
                    stB.AppendFormat("{0}  +{1}\n", as1, attributeBonus[j].Value);
                }
                if (stB.Length > 0)
                {
                    stB = stB.Remove(stB.Length - 1, 1);
                }
                var s = stB.ToString();
                var sub = conditionViews[i];
                sub.resonantSeq = cellData.resonantSeq;
                sub.descText.SetText(string.Format("{0}({1}/{2})", title, valid, required));
                sub.attributeText.SetText(s);
                sub.activeBtn.gameObject.SetActive(!isActivated);
                sub.activedNode.SetActive(isActivated);
                var conditionIsOpen = HeroGrowUtil.IsSubConditionOpen(cellData.resonantSeq, subConditionIndex);
                // An activated condition counts toward progress. An unactivated one gets an
                // enabled button only when the condition is met and the main mecha is active;
                // otherwise the button is disabled.
                if (isActivated)
                {
                    effecitvieSubConditionCount++;
                }
                else if (isValid && isActiveMainResonantMecha)
                {
                    sub.activeBtn.EnableUguiButtonWithUIFx();
                    // In the single layout, each open condition that can be activated overwrites
                    // singleSubConditionIndex, so the last such condition is the one the single
                    // button sends.
                    if (maxOpenSubCondition <= 1 && conditionIsOpen)
                    {
                        singleSubConditionIndex = i + 1;
                    }
                }
                else
                {
                    sub.activeBtn.DisableUguiButtonWithUIFx();
                }
                //是否开启
                if (conditionIsOpen)
                {
                    sub.root.gameObject.SetActiveEfficiently(true);
                }
                else
                {
                    sub.root.gameObject.SetActiveEfficiently(false);
                }
                // The first condition's bonus text also fills the summary attribute text, which is
                // visible only in the single layout. The expand arrow is reset to collapsed here.
                if (i == 0)
                {
                    expandButton.image.sprite = SpriteManager.GetSprite(noExpand, SpriteModule.Common);
                    attrTotalView.attributeText.SetText(s);
                }
                // In the single layout every condition row is hidden, overriding the open check
                // just above. GetExpanHeight therefore counts no rows.
                if (maxOpenSubCondition <= 1)
                {
                    sub.root.gameObject.SetActiveEfficiently(false);
                }
            }
            subConditionsLayout.Sort();
            // The single activate button is shown only in the single layout. It is enabled only if
            // the loop found a condition to send.
            if (maxOpenSubCondition <= 1)
            {
                activeSingleButton.gameObject.SetActiveEfficiently(true);
                if (singleSubConditionIndex > 0)
                {
                    activeSingleButton.EnableUguiButtonWithUIFx();
                }
                else
                {
                    activeSingleButton.DisableUISelectable();
                }
            }
            else
            {
                activeSingleButton.gameObject.SetActiveEfficiently(false);
            }
            activedSingleRoot.gameObject.SetActiveEfficiently(false);
            // The loop breaks at the first condition that is both activated and open. Without a
            // break, both flags end with condition 3's values, which can't both be true. So the
            // activated node shows, and the single button hides, exactly when some open condition
            // is activated.
            if (maxOpenSubCondition <= 1)
            {
                var hasMechaConditionActivedReslut = false; //里面成员是否有激活了共鸣条件，如果有的话，卡牌将显示激活状态
                var conditionIsOpen = false; //如果有激活的成员，但是当前条件不可能开启，那么卡牌区域将回退到显示激活未条件的状态
                for (int i = 0; i < maxSubConditionCount; i++)
                {
                    var subConditionIndex = i + 1;
                    conditionIsOpen = HeroGrowUtil.IsSubConditionOpen(cellData.resonantSeq, subConditionIndex);
                    var isActivated = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsMechaResonantConditionActivated(cellData.resonantSeq, subConditionIndex);
                    hasMechaConditionActivedReslut = isActivated;
                    if (hasMechaConditionActivedReslut && conditionIsOpen)
                    {
                        break;
                    }
                }
                activedSingleRoot.gameObject.SetActiveEfficiently(hasMechaConditionActivedReslut && conditionIsOpen);
                activeSingleButton.gameObject.SetActiveEfficiently(!(hasMechaConditionActivedReslut && conditionIsOpen));
            }

            // The maximum is the open count and the value is the activated count; 3 open and 1
            // activated shows 1/3.
            attrTotalView.progress.ValueMax = maxOpenSubCondition;
            attrTotalView.progress.Value = effecitvieSubConditionCount;
            SetProgressText();

            // The flat bonus text appears in the single layout. The progress widgets and the
            // expand button appear only with more than one open condition.
            attrTotalView.attributeText.gameObject.SetActiveEfficiently(maxOpenSubCondition <= 1);
            attrTotalView.progress.gameObject.SetActiveEfficiently(maxOpenSubCondition > 1);
            attrTotalView.pogressHead.gameObject.SetActiveEfficiently(maxOpenSubCondition > 1);
            attrTotalView.progressText.gameObject.SetActiveEfficiently(maxOpenSubCondition > 1);
            expandButton.gameObject.SetActiveEfficiently(maxOpenSubCondition > 1);
            // Restores a remembered expansion: isExpand was cleared above, so this re-expands the
            // cell when the shared state marks its seq as expanded.
            if (cellData.IsSelected() && !isExpand)
            {
                OnClickedExpand();
            }
        }

        /// <summary>
        /// Flips the flag, swaps the arrow sprite, and sets the height to GetExpanHeight or
        /// shrinkHeight. It then shows or hides the rows, passes the old and new heights to the
        /// list, and records the new state in the window. It relies on list and cellData set by
        /// SetContent.
        /// </summary>
        public void OnClickedExpand()
        {
            isExpand = !isExpand;
            expandButton.image.sprite = SpriteManager.GetSprite(isExpand ? expanded : noExpand, SpriteModule.Common);
            var size = rectTransform.sizeDelta;
            var oldSize = size.y;
            size.y = isExpand ? GetExpanHeight() : shrinkHeight;
            rectTransform.sizeDelta = size;
            this.size = size;
            attributeRoot.gameObject.SetActive(isExpand);
            list.ResizeCell(this, oldSize, size.y);
            GetComponentInParent<ResonateWindow>().SetSelectedResonateSeq(cellData.resonantSeq, isExpand);
        }

        /// <summary>
        /// Starts from the collapsed height and adds each row whose own active flag is set, plus
        /// the layout spacing, then adds 10. For example, two visible rows of 80 with spacing 5
        /// give 135 + 85 + 85 + 10 = 315.
        /// </summary>
        private float GetExpanHeight()
        {
            float height = shrinkHeight;
            for (int i = 0; i < conditionViews.Length; i++)
            {
                if (conditionViews[i].root.gameObject.activeSelf)
                {
                    var tmpT = conditionViews[i].root.GetComponent<RectTransform>();
                    height += tmpT.sizeDelta.y + subConditionsLayout.space;
                }
            }
            height += 10f;
            return height;
        }

        /// <summary>
        /// Widgets of the summary panel. Which ones show depends on the open condition count.
        /// </summary>
        private class AttributeTotalView
        {
            public UISlicedBar2 progress;
            public CaltariaTextExt attributeText;
            public CaltariaTextExt pogressHead; //进度文本
            public CaltariaTextExt progressText;//进度文本
        }

        /// <summary>
        /// One sub-condition row. SetContent sets resonantSeq on each fill, and Awake sets
        /// indexOfCondition once.
        /// </summary>
        private class CondtionView
        {
            public Transform root;
            public CaltariaTextExt descText;
            public CaltariaTextExt attributeText;
            public Button activeBtn;
            public GameObject activedNode;
            public int resonantSeq;
            public int indexOfCondition;
            /// <summary>
            /// Sends the main mecha id of this row's resonance and its 1-based condition index to
            /// the window.
            /// </summary>
            public void OnClickedActiveButton()
            {
                var data = HeroGrowUtil.GetResonantMechaIds(resonantSeq);
                var mainMechaId = data.Key;
                activeBtn.gameObject.GetComponentInParent<ResonateWindow>().ActiveMechaResonantCondition(mainMechaId, resonantSeq, indexOfCondition);
            }
        }
    }
}
