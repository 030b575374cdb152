/*
 * Runs the screen where one piece of equipment is levelled up by consuming other items, and
 * previews the result locally before any request is sent. The left recycle list shows either the
 * equipped pieces or the package pieces, two per row, and picking one makes it curEquip. The right
 * grid offers material candidates. Each pick adds to or removes from selectedList and re-runs a
 * local exp simulation that updates the previewed level, the progress tweens, the attribute labels
 * and the price. The level-up button sends curEquipId, curEquipServerId and selectedList to
 * EquipManager, and the "OnLevelUpResult" event reloads the panel through SetContent.
 * ShowCurrentEquipInfo seeds all the preview fields, so it must run before any add or reduce call.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Telderix.Net;

namespace Telderix.UI
{
    /// <summary>
    /// Every method reads components cached in InitUI, so InitUI has to run before SetContent,
    /// RefreshContent or any click handler. When the equipment is at its strengthen limit, the main
    /// button hands off to the parent EquipmentTab's advance panel instead of levelling up.
    /// </summary>
    public class EquipLvUpPanel : UIPanel
    {
        /// <summary>
        /// Argument for SetContent. A null argument is ignored. Any other object that is not a
        /// Data, or a Data whose equipId is 0 or less, makes the panel pick a default tab and a
        /// default piece itself.
        /// </summary>
        public class Data
        {
            public int equipId;
            /// <summary>
            /// Matched against EquipmentInfo.equipSeq. OnLevelUpResult fills it from the returned
            /// equipment's equipSeq.
            /// </summary>
            public long serverId;
        }

        /// <summary>
        /// Selects which source feeds the left list. It also decides which tab button carries the
        /// shared selection mask, and which of the two Refresh methods does any work.
        /// </summary>
        enum LeftGridType
        {
            EquipOnBody,
            EquipInPackage
        }

        /// <summary>
        /// Written by SetContent only when no equipment is given, and by the two OnShow methods
        /// only once their list is non-empty. An empty tab therefore leaves the previous value in
        /// place.
        /// </summary>
        private LeftGridType leftGridType;
        private EquipmentInfo curEquip;
        /// <summary>
        /// Exp inside the currently previewed level, as used by the int overloads of AddStrenthExp
        /// and ReduceExp. ShowCurrentEquipInfo seeds it from leftExp, and OnBatchSelectionConfirm
        /// resets it to equipOrigExp.
        /// </summary>
        private long lvExp;
        /// <summary>
        /// Strengthen level limit for curEquip's grade. Reaching it stops every simulation loop and
        /// blocks further selection.
        /// </summary>
        private int selEquipLvMax;
        /// <summary>
        /// Level the piece would reach with the current selection. It equals curEquip.level
        /// whenever selectedList is empty.
        /// </summary>
        private int selEquipLv;
        /// <summary>
        /// Exp left over inside selEquipLv in the preview. It is the starting point of the next
        /// progress tween in the EquipmentInfo overloads of AddStrenthExp and ReduceExp.
        /// </summary>
        private int mockLeftExp;
        /// <summary>
        /// Bar maximum at the previewed level. AddStrenthExp(EquipmentInfo) stores it, and
        /// ReduceExp(EquipmentInfo) divides by it to find where its tween starts.
        /// </summary>
        private int mockFinalLevelOfMaxExp;

        /// <summary>
        /// Identity of the piece being levelled, copied from curEquip in ShowCurrentEquipInfo. It
        /// keeps the piece out of its own material lists and addresses the level-up request.
        /// </summary>
        private int curEquipId;
        private long curEquipServerId;
        /// <summary>
        /// Snapshot of the piece before any selection. OnBatchSelectionConfirm uses these three
        /// fields to roll the display back before it picks materials.
        /// </summary>
        private int equipOrigLevel;
        private long equipOrigExp;
        private long equipOrigMaxExp;

        private CaltariaTextExt levelText;
        private CaltariaTextExt levelMaxText;
        private RequireCurrencyLabel priceLabel;
        public UISlicedBar2 progress;
        private UISpriteAnimationFxLoader lvUpProgressFx;
        private UISpriteAnimationFxLoader lvUpTitleFx2;
        private CaltariaTextExt progressVal;
        private CaltariaTextExt progressMax;
        /// <summary>
        /// Parallel arrays built from the children of an attribute root. Index i holds the header
        /// text (the child's first child) and the value text (the child itself). SetAttr writes by
        /// propInfos index, so the root needs at least as many children as the piece has props.
        /// </summary>
        private CaltariaTextExt[] attrsHead0;
        private CaltariaTextExt[] attrs0;
        private CaltariaTextExt[] attrsHead1;
        private CaltariaTextExt[] attrs1;
        private CaltariaTextExt curAttrLabel;
        private Button levelUpOrAdvanceButton;
        private CaltariaTextExt levelUpOrAdavanceButtonText;
        private UIGridView rightMaterialGridView;
        private UIRecycleList leftRecycleList;
        private UISpriteAnimationFxLoader leftCellFx;
        private ButtonSimple equipOnBodyBtn;
        private ButtonSimple equipInPackageBtn;
        private Transform subMenuTopBarMask;
        /// <summary>
        /// Materials chosen for the next level-up, sent to the server as they are. Stone units of
        /// one equipId appear as separate entries with different equipSeq values.
        /// ShowCurrentEquipInfo, RequestShowEquipInfo, OnBatchSelectionConfirm and OnLevelUpResult
        /// all clear it.
        /// </summary>
        private List<EquipmentInfo> selectedList = new List<EquipmentInfo>();

        /// <summary>
        /// True only when a piece is shown and both its equipId and its equipSeq match. Returns
        /// false while curEquip is null.
        /// </summary>
        public bool IsMeSelected(int id, long seq)
        {
            if (curEquip == null)
            {
                return false;
            }

            return curEquip.equipId == id && curEquip.equipSeq == seq;
        }

        /// <summary>
        /// 请求某个经验石已生效数量
        /// </summary>
        /// <returns>The equip selected exp count.</returns>
        /// <param name="expStoneId">经验石id</param>
        public int GetEquipSelectedExpCount(int expStoneId)
        {
            // Counts one per matching entry, because each selected stone unit is its own entry.
            // For example, three entries with equipId 5 give 3 for expStoneId 5.
            int result = 0;
            for (int i = 0; i < selectedList.Count; i++)
            {
                if (selectedList[i].equipId == expStoneId)
                {
                    ++result;
                }
            }
            return result;
        }

        /// <summary>
        /// Caches child components by hierarchy path and wires the click handlers. The paths must
        /// exist under tran, or the later calls on the results fail.
        /// </summary>
        public override void InitUI()
        {
            var btn_CloseBtn = tran.GetChildComponent<Button>("DialogHeader/CloseBtn");
            btn_CloseBtn.AppendClick(OnClickedCloseBtn);
            leftRecycleList = tran.GetChildComponent<UIRecycleList>("LeftPanel/LeftGroupRecyleList");

            lvUpTitleFx2 = tran.GetChildComponent<UISpriteAnimationFxLoader>("LevelUpFx");
            // Autoplay and looping are off so that both effects play only when OnLevelUpResult
            // triggers them after a successful level-up.
            lvUpTitleFx2.autoPlayOption = false;
            lvUpTitleFx2.loopOption = false;

            levelText = tran.GetChildComponent<CaltariaTextExt>("Level");
            // The maximum-level label is the first child of the level label. The exp maximum label
            // below is laid out the same way under the exp value label.
            levelMaxText = levelText.transform.GetChildComponent<CaltariaTextExt>(0);

            var tmpTran = tran.GetChildComponent<Transform>("Progress");
            progress = tmpTran.GetComponent<UISlicedBar2>();
            progressVal = tmpTran.GetChildComponent<CaltariaTextExt>("Value");
            progressMax = progressVal.transform.GetChildComponent<CaltariaTextExt>(0);

            lvUpProgressFx = tmpTran.GetChildComponent<UISpriteAnimationFxLoader>("LvUpProgress");
            lvUpProgressFx.autoPlayOption = false;
            lvUpProgressFx.loopOption = false;

            curAttrLabel = tran.GetChildComponent<CaltariaTextExt>("Attibute0/Head");

            tmpTran = tran.GetChildComponent<Transform>("Attibute0/Root");
            // Both arrays are sized from the child count, so the number of attribute rows shown is
            // set by the prefab rather than by the equipment.
            attrsHead0 = new CaltariaTextExt[tmpTran.childCount];
            attrs0 = new CaltariaTextExt[tmpTran.childCount];
            for (int i = 0; i < attrs0.Length; i++)
            {
                Transform attrTran = tmpTran.GetChild(i);
                attrsHead0[i] = attrTran.GetChildComponent<CaltariaTextExt>(0);
                attrs0[i] = attrTran.GetComponent<CaltariaTextExt>();
            }
            tmpTran = tran.GetChildComponent<Transform>("Attibute1/Root");
            attrsHead1 = new CaltariaTextExt[tmpTran.childCount];
            attrs1 = new CaltariaTextExt[tmpTran.childCount];
            for (int i = 0; i < attrs1.Length; i++)
            {
                Transform attrTran = tmpTran.GetChild(i);
                attrsHead1[i] = attrTran.GetChildComponent<CaltariaTextExt>(0);
                attrs1[i] = attrTran.GetComponent<CaltariaTextExt>();
            }

            levelUpOrAdvanceButton = tran.GetChildComponent<Button>("LvUp");
            // This first listener is temporary. ShowCurrentEquipInfo removes every listener and
            // re-attaches either OnLevelUp or OnClickedForUpgradeToBreak, depending on whether the
            // level limit is reached.
            levelUpOrAdvanceButton.AppendClick(OnLevelUp);
            priceLabel = tran.GetChildComponent<RequireCurrencyLabel>("Price/Text");
            levelUpOrAdavanceButtonText = levelUpOrAdvanceButton.GetChildComponent<CaltariaTextExt>("Text");
            var btn_RuleBtn = tran.GetChildComponent<Button>("RuleBtn");
            btn_RuleBtn.AppendClick(OnClickedRuleButton);

            var btn_GetItemBtn = tran.GetChildComponent<Button>("RightPanel/GetItemBtn");
            btn_GetItemBtn.AppendClick(OnGetLevelUpMatBtn);
            var btn_BatchSelectBtn = tran.GetChildComponent<Button>("RightPanel/BatchSelectBtn");
            btn_BatchSelectBtn.AppendClick(OnBatchSelectBtn);
            rightMaterialGridView = tran.GetChildComponent<UIGridView>("RightPanel/Grid");
            // The grid calls back into ShowGridData whenever it needs its data, and that rebuilds
            // the candidate list from EquipManager.
            rightMaterialGridView.fillDataAction = ShowGridData;
            equipOnBodyBtn = tran.GetChildComponent<ButtonSimple>("SubMenuTopBar/Root/0");
            equipOnBodyBtn.AppendClick(OnClickedShowEquipOnBody);
            equipInPackageBtn = tran.GetChildComponent<ButtonSimple>("SubMenuTopBar/Root/1");
            equipInPackageBtn.AppendClick(OnClickedShowEquipInPackage);
            leftCellFx = tran.GetChildComponent<UISpriteAnimationFxLoader>("CellFx");
            // A single mask object exists. SetTopSubMenuMask moves it under whichever tab button
            // is active.
            subMenuTopBarMask = tran.GetChildComponent<Transform>("SubMenuTopBar/Root/0/SelMask");
        }


        public override void ClearContent()
        {
        }

        /// <summary>
        /// Only the list for the active tab is redrawn, because each Refresh method returns early
        /// otherwise. The grid is rebuilt, but selectedList is kept, and RightCellFilter restores
        /// each cell's selected state from it.
        /// </summary>
        public override void RefreshContent()
        {
            priceLabel.RefreshContent();
            RefreshEquipOnBody();
            RefreshEquipOnPackage();
            ShowGridData();
        }

        /// <summary>
        /// Listeners live only while the panel is enabled, so level-up results and red point
        /// changes that arrive while it is hidden are not handled.
        /// </summary>
        void OnEnable()
        {
            CaltariaUnityEventManager.AddListener<EquipmentEvents.OnLevelUpResultData>("OnLevelUpResult", OnLevelUpResult);
            CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
        }

        void OnDisable()
        {
            CaltariaUnityEventManager.RemoveListener<EquipmentEvents.OnLevelUpResultData>("OnLevelUpResult", OnLevelUpResult);
            CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.common.DataNotifyRedPointInfoChanged>("OnDataNotifyRedPointInfoChanged", OnDataNotifyRedPointInfoChanged);
            // Clearing onEnd before stopping means that a half-played effect chain started by
            // OnLevelUpResult cannot fire its next step after the panel is disabled.
            lvUpProgressFx.onEnd.RemoveAllListeners();
            lvUpTitleFx2.onEnd.RemoveAllListeners();
            lvUpProgressFx.Stop();
            lvUpTitleFx2.Stop();
        }

        private void OnDataNotifyRedPointInfoChanged(DataNotifyRedPointInfoChanged obj)
        {
            // Only the equipped tab is redrawn, and only when it is active. The selected piece and
            // the material selection stay as they were.
            RefreshEquipOnBody();
        }

        public override void SetContent(object data)
        {
            if (null == data)
            {
                return;
            }
            // The equipped list is read first because it decides the default tab when no specific
            // piece is requested.
            var tEquipOnBodyBeforRewrite = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();

            var setarg = data as EquipLvUpPanel.Data;
            // The "as" cast turns any argument that is not a Data into null, which takes the same
            // path as a missing equipId.
            if (setarg == null || setarg.equipId <= 0)
            {
                curEquip = null;
                // Prefers the equipped tab whenever anything is equipped. For example, with no
                // pieces worn the package tab is chosen.
                if (tEquipOnBodyBeforRewrite.Count > 0)
                {
                    leftGridType = LeftGridType.EquipOnBody;
                }
                else
                {
                    leftGridType = LeftGridType.EquipInPackage;
                }
            }
            else
            {
                // The lookup can return null. In that case the tab comes from leftGridType as it
                // was left by earlier calls, because this branch does not set it.
                curEquip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipOnBodyOrPackage(setarg.equipId, setarg.serverId);
            }
            if (curEquip != null)
            {
                // A mountFlag of 1 opens the equipped tab. Any other value opens the package tab,
                // so the tab follows where the piece actually is.
                if (curEquip.mountFlag == 1)
                {
                    OnShowEquipOnBody();
                }
                else
                {
                    OnShowEquipInPackage();
                }
            }
            else
            {
                if (leftGridType == LeftGridType.EquipOnBody)
                {
                    OnShowEquipOnBody();
                }
                else
                {
                    OnShowEquipInPackage();
                }
            }
        }

        private void OnClickedCloseBtn()
        {
            // Closing is delegated to the EquipmentTab found among this panel's parents.
            var tEquipmentTab = this.tran.GetComponentInParent<EquipmentTab>();
            tEquipmentTab.OnHideLvUpPanel();
        }

        /// <summary>
        /// Builds the material candidates. Equipment that could fill an empty body slot is left
        /// out, as are items with no exp to give and the piece being levelled. The remainder is
        /// sorted into level-up order.
        /// </summary>
        private List<EquipmentInfo> GetEquipGridListData(bool isBatchCaluclation)
        {
            var tEquipOnBody = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();
            // Starts from every body slot type and removes the occupied ones. What remains is the
            // set of empty slot types.
            var totalEquipType = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetBodySlots();
            for (int i = 0; i < tEquipOnBody.Count; i++)
            {
                totalEquipType.Remove(tEquipOnBody[i].GetSlotTypeOfEquipment());
            }
            // 剩下的类型是表示未穿戴的
            var tNoEquips = isBatchCaluclation ? GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNoEquippedList() : GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetNoEquippedListWithAggregateExpStones();
            // 选出要显示的东西
            var tEquipsList = new List<EquipmentInfo>();
            for (int i = 0; i < tNoEquips.Count; i++)
            {
                // For example, when the helmet slot is empty, every helmet is kept out of the
                // material list.
                if (totalEquipType.Contains(tNoEquips[i].GetSlotTypeOfEquipment()))
                {
                    continue;
                }

                // Items whose own exp is zero or negative would add nothing to the simulation, so
                // they are skipped.
                if (tNoEquips[i].GetOwnExpOfEquipment() <= 0)
                {
                    continue;
                }

                // 自己要排除出去
                if (tNoEquips[i].equipId == curEquipId && tNoEquips[i].equipSeq == curEquipServerId)
                {
                    continue;
                }

                tEquipsList.Add(tNoEquips[i]);
            }
            // OnBatchSelectionConfirm walks this list in order, so the sort decides which
            // materials a batch selection consumes first.
            EquipmentUtil.SortEequipmentListForEquipLvUp(tEquipsList);
            return tEquipsList;
        }

        private void ShowGridData()
        {
            var tEquipsList = GetEquipGridListData(false);
            this.ShowGridData(tEquipsList);
        }

        private void ShowGridData(List<EquipmentInfo> listData)
        {
            rightMaterialGridView.SetContentData(listData, RightCellFilter);
        }

        /// <summary>
        /// Grid cells are reused for different items, so every listener is removed first. Without
        /// that, a recycled cell would fire the handlers of its earlier item as well.
        /// </summary>
        private void RightCellFilter(UICell bs)
        {
            var materialCell = (EquipmentBaseMaterialCell)bs;
            materialCell.reduceRepeatButton.onRepeat.RemoveAllListeners();
            materialCell.reduceRepeatButton.onClick.RemoveAllListeners();
            materialCell.materialRepeatButton.onClick.RemoveAllListeners();
            materialCell.materialRepeatButton.onRepeat.RemoveAllListeners();
            materialCell.materialButton.onClick.RemoveAllListeners();
            // Stone cells get repeat buttons so that holding a button keeps adding or removing one
            // unit. Other items get a single button that toggles their selection.
            if (materialCell.GetEquipmentType() == EquipmentType.Stone)
            {
                materialCell.materialRepeatButton.onClick.AddListener(() =>
                {
                    OnSelectLevelUpMaterail(materialCell);
                });
                materialCell.materialRepeatButton.onRepeat.AddListener(() =>
                {
                    OnSelectLevelUpMaterail(materialCell);
                });

                materialCell.reduceRepeatButton.onClick.AddListener(() =>
                {
                    OnCancelSelectExpStone(materialCell);
                });
                materialCell.reduceRepeatButton.onRepeat.AddListener(() =>
                {
                    OnCancelSelectExpStone(materialCell);
                });
            }
            else
            {
                materialCell.materialButton.onClick.AddListener(() =>
                {
                    OnSelectLevelUpMaterail(materialCell);
                });
            }

            // The selected state is rebuilt from selectedList by matching both equipSeq and
            // equipId. A cell is marked only if an entry with exactly its seq is selected.
            var tCell = selectedList.Find(e => e.equipSeq == materialCell.GetSeqId() && e.equipId == materialCell.GetEquipId());
            if (tCell != null)
            {
                materialCell.Selection = true;
            }
            else
            {
                materialCell.Selection = false;
            }
        }

        void SetTopSubMenuMask(Transform theTran)
        {
            // Hides the active button's own background and parents the shared mask under it. The
            // mask becomes the first sibling, so it draws behind the button's other children.
            theTran.GetComponent<Image>().enabled = false;
            subMenuTopBarMask.SetParent(theTran, false);
            subMenuTopBarMask.SetAsFirstSibling();
        }

        void RestoretopSubMenuMask(Transform theTran)
        {
            // Shows the inactive button's background again. The mask itself has already moved
            // away.
            theTran.GetComponent<Image>().enabled = true;
        }

        /// <summary>
        /// Returns an empty list when nothing is equipped. Otherwise it returns eight positions,
        /// with null for each empty slot, laid out so that DisplayLeftCellList's pairing puts slots
        /// 1 and 5 on row 0, slots 2 and 6 on row 1, and so on.
        /// </summary>
        List<EquipmentInfo> GetEquipedListWithMainSameOrder()
        {
            var tEquipsList = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();
            if (tEquipsList.Count == 0)
            {
                return new List<EquipmentInfo>();
            }
            // The count is fixed at 8 as soon as one piece is worn, so callers cannot use Count to
            // tell how many pieces are equipped.
            List<EquipmentInfo> retCellList = new List<EquipmentInfo>(new EquipmentInfo[8]);
            for (int i = 0; i < tEquipsList.Count; i++)
            {
                int pos = 0;
                // Slot values 1 to 4 go to the even positions 0, 2, 4 and 6, and values 5 to 8 go
                // to the odd positions. A value outside 1 to 8 keeps pos at 0 and writes over
                // position 0.
                switch (EquipmentUtil.GetSlotTypeIntegerValueOfEquipment(tEquipsList[i]))
                {
                    case 1:
                        pos = 0;
                        break;
                    case 2:
                        pos = 2;
                        break;
                    case 3:
                        pos = 4;
                        break;
                    case 4:
                        pos = 6;
                        break;
                    case 5:
                        pos = 1;
                        break;
                    case 6:
                        pos = 3;
                        break;
                    case 7:
                        pos = 5;
                        break;
                    case 8:
                        pos = 7;
                        break;
                }
                retCellList[pos] = tEquipsList[i];
            }
            return retCellList;
        }

        void OnClickedShowEquipOnBody()
        {
            // curEquip is cleared only when the tab has something to show. On an empty tab the
            // current piece stays selected while OnShowEquipOnBody shows its toast.
            if (GetEquipedListWithMainSameOrder().Count > 0)
            {
                curEquip = null;
            }
            OnShowEquipOnBody();
        }

        void OnShowEquipOnBody()
        {
            var tEquipsList = GetEquipedListWithMainSameOrder();
            if (tEquipsList.Count == 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("shang_wei_chuang_dai_zhuang_bei"));
                return;
            }
            leftGridType = LeftGridType.EquipOnBody;
            SetTopSubMenuMask(equipOnBodyBtn.transform);
            RestoretopSubMenuMask(equipInPackageBtn.transform);

            // 如果没有东西就从这里获取东西
            if (curEquip == null)
            {
                for (int i = 0; i < tEquipsList.Count; i++)
                {
                    // Skips the null holes and entries without a positive id and seq, so the first
                    // real piece in display order becomes the default.
                    if (tEquipsList[i] != null && tEquipsList[i].equipId > 0 && tEquipsList[i].equipSeq > 0)
                    {
                        curEquip = tEquipsList[i];
                        break;
                    }
                }
            }
            // Order matters here. ShowCurrentEquipInfo sets curEquipId before ShowGridData uses it
            // to exclude the piece from its own materials.
            DisplayLeftCellList(tEquipsList);
            ShowCurrentEquipInfo();
            ShowGridData();
        }

        private void RefreshEquipOnBody()
        {
            // Does nothing unless the equipped tab is active. It redraws the list only and leaves
            // curEquip and the selection untouched.
            if (leftGridType != LeftGridType.EquipOnBody)
            {
                return;
            }
            var tEquipsList = GetEquipedListWithMainSameOrder();
            if (tEquipsList.Count == 0)
            {
                return;
            }
            DisplayLeftCellList(tEquipsList);
        }

        void OnClickedShowEquipInPackage()
        {
            // Same rule as the equipped tab: the selection is dropped only if the package holds
            // something to show instead.
            if (GetEquipOnPackageList().Count > 0)
            {
                curEquip = null;
            }
            OnShowEquipInPackage();
        }

        void OnShowEquipInPackage()
        {
            var tEquipsList = GetEquipOnPackageList();
            if (tEquipsList.Count == 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("bei_bao_mei_you_zhuang_bei"));
                return;
            }
            leftGridType = LeftGridType.EquipInPackage;

            SetTopSubMenuMask(equipInPackageBtn.transform);
            RestoretopSubMenuMask(equipOnBodyBtn.transform);

            // 如果没有东西就从这里获取东西
            if (curEquip == null && tEquipsList.Count > 0)
            {
                // Defaults to the first piece in the package sort order.
                curEquip = tEquipsList[0];
            }
            DisplayLeftCellList(tEquipsList);
            ShowCurrentEquipInfo();
            ShowGridData();
        }

        void RefreshEquipOnPackage()
        {
            // Package counterpart of RefreshEquipOnBody, and it likewise leaves the current piece
            // and the selection alone.
            if (leftGridType != LeftGridType.EquipInPackage)
            {
                return;
            }
            var tEquipsList = GetEquipOnPackageList();
            if (tEquipsList.Count == 0)
            {
                return;
            }
            DisplayLeftCellList(tEquipsList);
        }

        List<EquipmentInfo> GetEquipOnPackageList()
        {
            var tEquipsList = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalPackageEquipList();
            // Sorted with SortEequipmentListForPackage(false), so the default piece and the row
            // layout follow that order.
            tEquipsList.SortEequipmentListForPackage(false);
            return tEquipsList;
        }

        void DisplayLeftCellList(List<EquipmentInfo> listData)
        {
            var newListDatas = new List<EquipGroupCell.Data>();
            // The flag is read from leftGridType, so callers must update leftGridType before
            // drawing a list for a different tab.
            var isBelongToBody = leftGridType == LeftGridType.EquipOnBody;
            for (int i = 0; i < listData.Count; i++)
            {
                var tGroup = new EquipGroupCell.Data();
                tGroup.leftCellData = listData[i];
                // The extra increment means each pass consumes two entries. For example, five
                // items give the rows (0,1), (2,3) and (4, empty).
                i++;
                if (i < listData.Count)
                {
                    tGroup.rightCellData = listData[i];
                }
                tGroup.isOnBody = isBelongToBody;
                newListDatas.Add(tGroup);
            }
            leftRecycleList.Clear();
            leftRecycleList.SetContent(newListDatas);
        }

        /// <summary>
        /// Reached from a list cell. The piece is loaded from the cell's equipmentId and
        /// equipmentSeq, shown, and then the active tab is redrawn. curEquip is already set, so the
        /// tab keeps this piece instead of choosing a default.
        /// </summary>
        public void RequestShowEquipInfo(EquipmentCandidateCell cell)
        {
            var tEquip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipOnBodyOrPackage(cell.equipmentId, cell.equipmentSeq);
            curEquip = tEquip;
            ShowCurrentEquipInfo();
            ShowGridData();
            selectedList.Clear();
            if (leftGridType == EquipLvUpPanel.LeftGridType.EquipOnBody)
            {
                OnShowEquipOnBody();
            }
            else
            {
                OnShowEquipInPackage();
            }
        }

        /// <summary>
        /// Resets the whole preview to the real state of curEquip: the selection is emptied, the
        /// previewed level equals the real level, and exp is leftExp. curEquip must be non-null
        /// here.
        /// </summary>
        void ShowCurrentEquipInfo()
        {
            selectedList.Clear();
            selEquipLv = curEquip.level;
            mockLeftExp = curEquip.leftExp;
            selEquipLvMax = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStrenthenLevelLimit(curEquip.grade);
            lvExp = curEquip.leftExp;
            levelText.SetText(string.Format("Lv.{0}", curEquip.level));
            var tMaxLevel = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStrenthenLevelLimit(curEquip.grade);
            levelMaxText.SetText(string.Format("/{0}", tMaxLevel));
            curEquipId = curEquip.equipId;
            curEquipServerId = curEquip.equipSeq;
            equipOrigLevel = curEquip.level;
            equipOrigExp = curEquip.leftExp;
            // Removing every listener guarantees that the button carries exactly one handler,
            // chosen by the branch below.
            levelUpOrAdvanceButton.onClick.RemoveAllListeners();
            int resultExp, resultCurrency;
            // At the level limit, the bar is drawn full using the requirement from the previous
            // level to this one. For example, if that requirement is 500, the bar reads 500/500.
            // The button switches to break, the price row is hidden and the attributes show the
            // break stats.
            if (tMaxLevel == curEquip.level)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLevelUpInfo(curEquip.level - 1, curEquip, out resultExp, out resultCurrency, curEquip.level);
                equipOrigMaxExp = resultExp;
                progressVal.SetText(resultExp.ToTenThousandString());
                progressMax.SetText(string.Format("/{0}", resultExp.ToTenThousandString()));
                progress.ValueMax = resultExp;
                progress.Value = resultExp;
                levelUpOrAdvanceButton.AppendClick(OnClickedForUpgradeToBreak);
                levelUpOrAdavanceButtonText.SetText(Localization.GetTextByKey("jin_jie"));
                priceLabel.transform.parent.gameObject.SetActive(false);
                curAttrLabel.SetLocaleKey("equip_break_stat_label");

                // 下一品阶的属性
                var tBreakInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetBreakInfo(curEquip);
                SetBreakEquipAttr(curEquip, tBreakInfo.attribute);
            }
            else
            {
                // Below the limit, the bar's maximum is the requirement from the current level to
                // the next, and its value is leftExp.
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLevelUpInfo(curEquip.level, curEquip, out resultExp, out resultCurrency, curEquip.level + 1);
                equipOrigMaxExp = resultExp;
                progressVal.SetText(curEquip.leftExp.ToTenThousandString());
                progressMax.SetText(string.Format("/{0}", resultExp.ToTenThousandString()));
                progress.ValueMax = resultExp;
                progress.Value = curEquip.leftExp;
                levelUpOrAdavanceButtonText.SetText(Localization.GetTextByKey("sheng_ji"));
                levelUpOrAdvanceButton.AppendClick(OnLevelUp);
                priceLabel.transform.parent.gameObject.SetActive(true);
                // The price starts at 0 because nothing is selected yet.
                priceLabel.SetContent(0);
                curAttrLabel.SetLocaleKey("equip_level_up_stat_label");
                // Preview stats for the current level are compared with the piece's own props
                // inside SetAttr.
                KeyValuePair<MechaAttributeType, long>[] nextAttr = EquipCalculator.GetLevelUpPreviewStats(curEquip, curEquip.level).ToArray();
                // 当前级别的
                SetAttr(curEquip, nextAttr);
            }
        }

        /// <summary>
        /// For each prop, finds the entry of the same type and shows the current value, with a
        /// coloured "+diff" when the entry is higher. For example, 100 against 120 shows 100
        /// followed by +20. Props without a matching entry keep whatever their labels showed
        /// before.
        /// </summary>
        void SetAttr(EquipmentInfo equip, KeyValuePair<MechaAttributeType, long>[] nextAttr)
        {
            for (int i = 0; i < equip.propInfos.Count; i++)
            {
                var val = equip.propInfos[i];
                for (int j = 0; j < nextAttr.Length; j++)
                {
                    var nt = nextAttr[j];
                    if (val.attrType == nt.Key)
                    {
                        var diff = nt.Value - val.attrValue;
                        string showVal = val.attrValue.ToString();
                        if (diff > 0)
                        {
                            showVal = showVal + "  <color=" + ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI) + ">+" + diff + "</color>";
                        }
                        attrs0[i].SetText(showVal);
                        attrsHead0[i].SetText(HeroGrowUtil.GetAttributeTitle(val.attrType));
                    }
                }
            }
        }

        /// <summary>
        /// A null array leaves the labels untouched. Otherwise the matching next-grade values are
        /// shown with no difference marker.
        /// </summary>
        void SetBreakEquipAttr(EquipmentInfo equip, KeyValuePair<MechaAttributeType, long>[] nextAttr)
        {
            if (nextAttr != null)
            {
                for (int i = 0; i < equip.propInfos.Count; i++)
                {
                    var val = equip.propInfos[i];
                    for (int j = 0; j < nextAttr.Length; j++)
                    {
                        var nt = nextAttr[j];
                        if (val.attrType == nt.Key)
                        {
                            attrs0[i].SetText(nt.Value.ToString());
                            attrsHead0[i].SetText(HeroGrowUtil.GetAttributeTitle(nt.Key));
                        }
                    }
                }
            }
        }

        void OnBatchSelectBtn()
        {
            // Batch selection is offered only while the piece has not reached its final level with
            // full exp. The dialog reports back through OnBatchSelectionConfirm.
            bool isMax = curEquip.IsFinalMaxLevelWithFullExpOfEquipment();
            if (!isMax)
            {
                var dialog = CaltariaWinManager.GetWindow<EquipMatBatchSelDialog>();
                dialog.Open();
                dialog.SetContent(new EquipMatBatchSelDialog.Data()
                {
                    tip = Localization.GetTextByKey("qing_xuan_ze_xiao_hao_de_cai_liao_lei_xing"),
                    onConfirm = OnBatchSelectionConfirm
                });
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("max_level_of_equipment_toast_message"));
            }
        }

        void OnGetLevelUpMatBtn()
        {
            // The material source jump always uses the stone entry, whatever piece is shown.
            ShowSlotJumpdialog(EquipmentType.Stone);
        }

        void OnClickedRuleButton()
        {
            var r = new RuleRankEntity();
            r.titleCn = Localization.GetTextByKey("gui_ze");
            r.titleEn = "RULE";
            r.rules = Localization.GetTextByKey("zhuang_bei_pin_zhi_jie_shao");
            CommonRuleTextDialog.Show(r, false);
        }

        // 计算之前需要先设置Top里面的东西以便计算
        void MockLevelUpToWhichLevelFromExp(out int resteExp, out int finalLevel)
        {
            // Adds every selected item's exp to leftExp and spends it level by level from the real
            // level. For example, at level 3 with 20 exp, 150 selected, a level-3 requirement of
            // 100 and a level-4 requirement of 200: 170 minus 100 gives level 4 with 70 left, then
            // 70 minus 200 is negative, so the loop stops.
            var totalExp = GetCurrentEquipementTotalExp();
            resteExp = totalExp;
            finalLevel = curEquip.level;
            // 一直升级到没有多余经验
            while (resteExp > 0 && finalLevel < selEquipLvMax)
            {
                // The requirement depends only on the level passed in, not on the piece's grade.
                var expLimitOfLevel = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStrenthenMaxExp(finalLevel);
                resteExp -= expLimitOfLevel;
                if (resteExp >= 0)
                {
                    finalLevel++;
                }
            }
            // Adds back the requirement that could not be met, so the leftover is the exp inside
            // finalLevel. In the example, -130 plus 200 gives 70. When the loop stops at the
            // limit, the leftover is overflow past the last level.
            if (resteExp < 0)
            {
                var expLimitOfLevel = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStrenthenMaxExp(finalLevel);
                resteExp += expLimitOfLevel;
            }
        }
        int GetCurrentEquipementTotalExp()
        {
            // Starts from the exp the piece already holds inside its level. It does not use the
            // level's total exp.
            int prepareAddedValue = curEquip.leftExp;
            for (int i = 0; i < selectedList.Count; i++)
            {
                prepareAddedValue += selectedList[i].GetOwnExpOfEquipment();
            }
            return prepareAddedValue;
        }

        public void AddStrenthExp(EquipmentInfo pEquip)
        {
            // 添加进经验之后的表现逻辑
            // 先放入到经验池子里面
            selectedList.Add(pEquip);
            // resultCurrency receives the simulated final level, not a currency amount.
            int restExp, resultCurrency;
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
            MockLevelUpToWhichLevelFromExp(out restExp, out  resultCurrency);

            var sliceBarTweenList = new List<SliceBarTween.Data>();
            // One maximum is for the level shown before this pick, and the other is for the newly
            // simulated level.
            var tmpLeftMaxExp = mgr.GetStrenthenMaxExp(selEquipLv);
            var tmpFinalMaxExp = mgr.GetStrenthenMaxExp(resultCurrency);
            // At the limit, the bar uses the last real requirement, and overflow is added on top.
            // For example, if that requirement is 500 and the overflow is 30, the value shown is
            // 530 against 500.
            if (resultCurrency == selEquipLvMax)
            {
                tmpFinalMaxExp = mgr.GetStrenthenMaxExp(resultCurrency - 1);
                restExp += tmpFinalMaxExp;
            }
            // 如果没有升级动画可以简单处理
            if (selEquipLv == resultCurrency || resultCurrency == selEquipLvMax)
            {
                sliceBarTweenList.Add(new SliceBarTween.Data()
                {
                    duration = 1.0f,
                    from = mockLeftExp / (float)tmpLeftMaxExp,
                    to = restExp / (float)tmpLeftMaxExp,
                });
            }
            else
            {
                sliceBarTweenList.Add(new SliceBarTween.Data()
                {
                    duration = 1.0f,
                    from = mockLeftExp / (float)tmpLeftMaxExp,
                    to = 1.0f,
                });
                sliceBarTweenList.Add(new SliceBarTween.Data()
                {
                    duration = 1.0f,
                    from = 0.0f,
                    to = restExp / (float)tmpFinalMaxExp,
                });
            }
            // 播放经验动画
            progress.sbTween.ClearQueue();
            progress.sbTween.AppendQueue(sliceBarTweenList);
            progress.ValueMax = tmpFinalMaxExp;
            progressMax.SetText(string.Format("/{0}", tmpFinalMaxExp.ToTenThousandString()));
            progressVal.SetText(restExp.ToTenThousandString());
            // 努力模拟的效果
            selEquipLv = resultCurrency;
            mockFinalLevelOfMaxExp = tmpFinalMaxExp;
            mockLeftExp = restExp;
            int ignoreExp2, curreExp;
            // Attributes and price are computed from the real level up to the previewed level. The
            // currency out-parameter is the cost of this level-up.
            var tAttrs = mgr.GetLevelUpInfo(curEquip.level, curEquip, out ignoreExp2, out curreExp, selEquipLv);
            SetAttr(this.curEquip, tAttrs);
            priceLabel.SetContent(curreExp);
            levelText.SetText(string.Format("Lv.{0}", selEquipLv));
        }

        public void ReduceExp(EquipmentInfo pEquip)
        {
            // 先从经验池子里面去掉
            selectedList.Remove(pEquip);
            // Both callers in this panel remove the entry themselves before calling. The
            // simulation below then uses the list as they left it.
            int restExp, resultCurrency;
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
            MockLevelUpToWhichLevelFromExp(out restExp, out  resultCurrency);
            var sliceBarTweenList = new List<SliceBarTween.Data>();
            // When the result is at the limit, the last real requirement is used and overflow is
            // added on top, mirroring the add path.
            var curLimitExp = mgr.GetStrenthenMaxExp(resultCurrency);
            if (resultCurrency == selEquipLvMax)
            {
                curLimitExp = mgr.GetStrenthenMaxExp(resultCurrency - 1);
                restExp += curLimitExp;
            }
            // A single tween is used when the level is unchanged or the result sits just below the
            // limit. Otherwise the bar drains to empty and then refills from full down to the new
            // fraction.
            if (selEquipLv == resultCurrency || resultCurrency + 1 == selEquipLvMax)
            {
                sliceBarTweenList.Add(new SliceBarTween.Data()
                {
                    duration = 1.0f,
                    from = mockLeftExp / (float)mockFinalLevelOfMaxExp,
                    to = restExp / (float)mockFinalLevelOfMaxExp,
                });
            }
            else
            {
                sliceBarTweenList.Add(new SliceBarTween.Data()
                {
                    duration = 1.0f,
                    from = mockLeftExp / (float)mockFinalLevelOfMaxExp,
                    to = 0
                });
                sliceBarTweenList.Add(new SliceBarTween.Data()
                {
                    duration = 1.0f,
                    from = 1.0f,
                    to = restExp / (float)curLimitExp,
                });
            }
            // mock前值
            selEquipLv = resultCurrency;
            mockLeftExp = restExp;
            mockFinalLevelOfMaxExp = curLimitExp;

            progress.sbTween.ClearQueue();
            progress.sbTween.AppendQueue(sliceBarTweenList);
            //similar with add
            progress.ValueMax = curLimitExp;
            progressMax.SetText(string.Format("/{0}", curLimitExp.ToTenThousandString()));
            progressVal.SetText(restExp.ToTenThousandString());
            int ignoreExp2, curreExp;
            var tAttrs = mgr.GetLevelUpInfo(curEquip.level, curEquip, out ignoreExp2, out curreExp, selEquipLv);
            SetAttr(curEquip, tAttrs);
            priceLabel.SetContent(curreExp);
            levelText.SetText(string.Format("Lv.{0}", selEquipLv));
        }

        /// <summary>
        /// Batch path. It adds a raw exp amount to lvExp and walks level-ups against the bar's
        /// current maximum, without using selectedList.
        /// </summary>
        public void AddStrenthExp(int added)
        {
            long oldValue = lvExp;
            var animList = new List<SliceBarTween.Data>();
            var oldMax = progress.ValueMax;
            var newValue = added + lvExp;
            this.lvExp = newValue;
            var tLeftExp = newValue;
            // When the new total stays below the bar maximum, no level is gained and a single
            // tween covers the whole change.
            bool welensEnough = newValue < oldMax;
            if (welensEnough)
            {
                animList.Add(new SliceBarTween.Data()
                {
                    from = 1.0f * oldValue / progress.ValueMax,
                    to = Mathf.Min(1.0f, 1.0f * newValue / progress.ValueMax),
                });
            }
            progress.Value = newValue;
            progressVal.SetText(newValue.ToString());
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
            var originLevel = selEquipLv;
            // Each pass spends one bar maximum and moves up a level. For example, with 40 exp, a
            // maximum of 100 and 250 added: 290 becomes 190 at the next level (maximum 150), then
            // 40 at the level after, which ends the loop. Only the first fill and the final refill
            // are animated.
            while (newValue >= oldMax)
            {
                if (animList.Count < 1)
                {
                    animList.Add(new SliceBarTween.Data()
                    {
                        from = 1.0f * oldValue / progress.ValueMax,
                        to = Mathf.Min(1.0f, 1.0f * oldMax / progress.ValueMax),
                    });
                }
                // mock the level up & display
                oldValue = 0;
                newValue -= oldMax;
                selEquipLv++;
                levelText.SetText(string.Format("Lv.{0}", selEquipLv));
                lvExp = newValue;
                // Below the limit, the next level's requirement becomes the new bar maximum.
                if (selEquipLv != selEquipLvMax)
                {
                    var mmax = mgr.GetStrenthenMaxExp(selEquipLv);
                    oldMax = mmax;
                    progress.ValueMax = mmax;
                    progress.Value = newValue;
                    progressMax.SetText(string.Format("/{0}", mmax.ToTenThousandString()));
                    progressVal.SetText(newValue.ToTenThousandString());
                    tLeftExp = newValue;
                }
                else
                {
                    // At the limit, the bar is pinned full and the text shows the full value plus
                    // overflow, and the loop stops.
                    progress.Value = oldMax;
                    progressVal.SetText((newValue + oldMax).ToTenThousandString());
                    tLeftExp = oldMax;
                    break;
                }
            }
            if (!welensEnough)
            {
                // When at least one level was gained, the last segment runs from empty to the exp
                // left in the final level.
                animList.Add(new SliceBarTween.Data()
                {
                    from = 0.0f / progress.ValueMax,
                    to = Mathf.Min(1.0f, 1.0f * tLeftExp / progress.ValueMax),
                });
            }
            progress.sbTween.ClearQueue();
            progress.sbTween.AppendQueue(animList);

            // Attributes and price are refreshed only when the level changed, using the stored
            // equipment found by curEquipId and curEquipServerId.
            if (originLevel != selEquipLv)
            {
                int ignoreExp, resultCurrency;
                var equipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquip(curEquipId, curEquipServerId);
                var tAttrs = mgr.GetLevelUpInfo(equipInfo.level, equipInfo, out ignoreExp, out resultCurrency, selEquipLv);
                SetAttr(equipInfo, tAttrs);
                priceLabel.SetContent(resultCurrency);
            }
        }

        /// <summary>
        /// Raw-amount counterpart of the int AddStrenthExp. A deficit is paid by dropping levels
        /// and adding each lower level's requirement back in.
        /// </summary>
        public void ReduceExp(int value)
        {
            var oldValue = progress.Value;
            var animList = new List<SliceBarTween.Data>();
            long newValue = lvExp - value;
            this.lvExp = newValue;
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
            // At the limit, any positive remainder keeps the bar full rather than showing a
            // partial value.
            if (newValue > 0 && selEquipLv == selEquipLvMax)
            {
                var yy = progress.ValueMax;
                progress.Value = yy;
                oldValue = yy;
            }
            else
            {
                progress.Value = newValue < 0 ? 0 : newValue;
            }
            progressVal.SetText(progress.Value.ToString());
            bool welensEnough = newValue > 0;
            if (welensEnough)
            {
                animList.Add(new SliceBarTween.Data()
                {
                    from = 1.0f * oldValue / progress.ValueMax,
                    to = Mathf.Min(1.0f, 1.0f * newValue / progress.ValueMax),
                });
            }
            var originLevel = selEquipLv;
            // Each pass drops one level and adds that level's requirement. For example, at level 5
            // with 30 exp, removing 80 gives -50, then level 4 with a requirement of 100 gives 50.
            while (newValue < 0)
            {
                if (animList.Count < 1)
                {
                    animList.Add(new SliceBarTween.Data()
                    {
                        from = 1.0f * oldValue / progress.ValueMax,
                        to = 0 / progress.ValueMax,
                    });
                }
                // mock the level DOWN & display
                selEquipLv--;
                // Levels are floored at 1 with 0 exp, so a large reduction cannot go below the
                // first level.
                if (selEquipLv <= 0 && newValue < 0)
                {
                    newValue = 0;
                    this.lvExp = newValue;
                    selEquipLv = 1;
                    var mmax = mgr.GetStrenthenMaxExp(selEquipLv);
                    progress.ValueMax = mmax;
                    progress.Value = newValue < 0 ? 0 : newValue;
                    progressMax.SetText(string.Format("/{0}", mmax.ToTenThousandString()));
                    progressVal.SetText(progress.Value.ToTenThousandString());
                    break;
                }
                else
                {
                    levelText.SetText(string.Format("Lv.{0}", selEquipLv));
                    var mmax = mgr.GetStrenthenMaxExp(selEquipLv);
                    newValue += mmax;
                    this.lvExp = newValue;
                    progress.ValueMax = mmax;
                    progress.Value = newValue < 0 ? 0 : newValue;
                    oldValue = progress.ValueMax;
                    progressMax.SetText(string.Format("/{0}", mmax.ToTenThousandString()));
                    progressVal.SetText(progress.Value.ToTenThousandString());
                }
            }
            if (!welensEnough)
            {
                animList.Add(new SliceBarTween.Data()
                {
                    from = 1.0f * progress.ValueMax / progress.ValueMax,
                    to = Mathf.Min(1.0f, 1.0f * newValue / progress.ValueMax),
                });
            }
            progress.sbTween.ClearQueue();
            progress.sbTween.AppendQueue(animList);

            if (originLevel != selEquipLv)
            {
                int ignoreExp, resultCurrency;
                var equipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquip(curEquipId, curEquipServerId);
                var tAttrs = mgr.GetLevelUpInfo(equipInfo.level, equipInfo, out ignoreExp, out resultCurrency, selEquipLv);
                SetAttr(equipInfo, tAttrs);
                priceLabel.SetContent(resultCurrency);
            }
        }

        void OnLevelUp()
        {
            // A request with no materials is refused here with a toast before anything is sent.
            if (selectedList.Count == 0)
            {
                Toast.ShowTip(Localization.GetTextByKey("wei_xuan_zhong_cai_liao"));
                return;
            }

            // High-quality materials need an extra confirmation. The overflow check runs only
            // after the player answers yes.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.HasHighQualityEquip(selectedList))
            {
                CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
                {
                    Content = Localization.GetTextByKey("equip_use_high_quality_equip"),
                    OnConfirmed = yes =>
                    {
                        if (yes)
                        {
                            CheckIfOverflowMaxRequiredExpForEquipe();
                        }
                    },
                });
            }
            else
            {
                CheckIfOverflowMaxRequiredExpForEquipe();
            }
        }

        void CheckIfOverflowMaxRequiredExpForEquipe()
        {
            // When exp would be wasted past the limit, the player confirms first. Otherwise the
            // request is sent at once, and its outcome arrives through OnLevelUpResult.
            if (IsExpOverflowLevelUpMaxReqruiedValue())
            {
                CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data()
                {
                    Content = Localization.GetTextByKey("jing_yan_yi_chao_chu_shi_fou_ji_xu"),
                    OnConfirmed = yes =>
                    {
                        if (yes)
                        {
                            // The selected list is read when the player confirms, so the request
                            // sends the selection as it stands at that moment.
                            GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipEquipmentLevelUp(curEquipId, curEquipServerId, selectedList);
                        }
                    },
                });
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.EquipEquipmentLevelUp(curEquipId, curEquipServerId, selectedList);
            }
        }

        bool IsExpOverflowLevelUpMaxReqruiedValue()
        {
            int resteExp, resultCurrency;
            MockLevelUpToWhichLevelFromExp(out resteExp, out  resultCurrency);
            // True only when the simulation reaches the limit with a non-zero leftover. For
            // example, 30 exp left at the limit returns true, and exactly 0 left returns false.
            return resultCurrency == selEquipLvMax && resteExp != 0;
        }

        public void OnBatchSelectionConfirm(PropQuality[] types, bool containEquip)
        {
            // 清除选中的经验石
            selEquipLv = equipOrigLevel;
            lvExp = equipOrigExp;
            progress.ValueMax = equipOrigMaxExp;
            progressMax.SetText(string.Format("/{0}", equipOrigMaxExp.ToTenThousandString()));
            levelText.SetText(string.Format("Lv.{0}", equipOrigLevel));
            selectedList.Clear();
            // Starts from minus the exp already held. For example, at level 8 of 10 with 30 exp
            // and requirements of 100 and 150, expLeft comes to 220, the exp still needed to reach
            // the limit.
            long expLeft = Mathf.Min(0, -(int)lvExp);
            for (int j = selEquipLv; j < selEquipLvMax; j++)
            {
                expLeft += GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetStrenthenMaxExp(j);
            }
            int currentSelExp = 0;
            var tNoEquipList = GetEquipGridListData(true);
            for (int i = 0; i < tNoEquipList.Count; i++)
            {
                // Selection stops once enough exp is gathered, so the last item picked can
                // overshoot the need.
                if (currentSelExp >= expLeft)
                {
                    break;
                }
                var item = tNoEquipList[i];
                // 自己排除在外
                if (item.equipId == curEquipId && item.equipSeq == curEquipServerId)
                {
                    continue;
                }

                // 如果已满级则不添加经验
                if (selEquipLv == selEquipLvMax)
                {
                    break;
                }

                // 经验石跟装备分开操作
                if (item.GetSlotTypeOfEquipment() != EquipmentType.Stone)
                {
                    continue;
                }

                // An item qualifies when the quality derived from its equipId is one of the types
                // the player chose.
                if (!types.Exists(type => item.equipId.GetQualityOfEquipment() == type))
                {
                    continue;
                }
                selectedList.Add(item);
                currentSelExp += item.GetOwnExpOfEquipment();
            }

            // 装备添加
            if (containEquip)
            {
                //补充选择装备的经验
                for (int j = 0; j < tNoEquipList.Count; j++)
                {
                    if (currentSelExp >= expLeft)
                    {
                        break;
                    }
                    var item = tNoEquipList[j];
                    // 自己排除在外
                    if (item.equipId == curEquipId && item.equipSeq == curEquipServerId)
                    {
                        continue;
                    }

                    // 如果已满级则不添加经验
                    if (selEquipLv == selEquipLvMax)
                    {
                        break;
                    }

                    // 经验石跟装备分开操作
                    if (item.GetSlotTypeOfEquipment() == EquipmentType.Stone)
                    {
                        continue;
                    }

                    if (!types.Exists(type => item.equipId.GetQualityOfEquipment() == type))
                    {
                        continue;
                    }
                    selectedList.Add(item);
                    currentSelExp += item.GetOwnExpOfEquipment();
                }
            }
            // The whole batch is previewed in one call from the reset lvExp and bar maximum. The
            // grid is then rebuilt so that RightCellFilter marks the chosen items.
            AddStrenthExp(currentSelExp);
            tNoEquipList = GetEquipGridListData(false);
            ShowGridData(tNoEquipList);
        }

        public void OnCancelSelectExpStone(EquipmentBaseMaterialCell materialCell)
        {
            // The piece being levelled cannot be chosen as its own material, so clicks on its cell
            // are ignored.
            if (materialCell.GetEquipId() == curEquipId && materialCell.GetSeqId() == curEquipServerId)
            {
                return;
            }
            if (materialCell.GetEquipmentType() == EquipmentType.Stone)
            {
                EquipmentInfo tSelectEquipInfo = null;
                for (int i = 0; i < selectedList.Count; i++)
                {
                    // Removes the first selected unit with this equipId, whatever its seq. Units
                    // therefore come off in the order they were added.
                    if (selectedList[i].equipId == materialCell.GetEquipId())
                    {
                        tSelectEquipInfo = selectedList[i];
                        selectedList.RemoveAt(i);
                        break;
                    }
                }
                // Nothing happens when no unit of this stone is selected.
                if (tSelectEquipInfo != null)
                {
                    ReduceExp(tSelectEquipInfo);
                    materialCell.Selection = false;
                }
            }
        }

        // 放置经验之后要出现一个表现
        public void OnSelectLevelUpMaterail(EquipmentBaseMaterialCell materialCell)
        {
            if (materialCell.GetEquipId() == curEquipId && materialCell.GetSeqId() == curEquipServerId)
            {
                return;
            }
            if (materialCell.GetEquipmentType() == EquipmentType.Stone)
            {
                var tEquipsList = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetAllEquipment();
                EquipmentInfo tSelectEquipInfo = null;
                for (int i = 0; i < tEquipsList.Count; i++)
                {
                    // Finds the first unit of this stone whose equipSeq is not yet selected. When
                    // every unit is already selected, nothing is added.
                    if (tEquipsList[i].equipId == materialCell.GetEquipId())
                    {
                        var hit = false;
                        for (int j = 0; j < selectedList.Count; j++)
                        {
                            if (selectedList[j].equipSeq == tEquipsList[i].equipSeq)
                            {
                                hit = true;
                                break;
                            }
                        }
                        if (hit)
                        {
                            continue;
                        }
                        else
                        {
                            tSelectEquipInfo = tEquipsList[i];
                            break;
                        }
                    }
                }
                if (tSelectEquipInfo != null)
                {
                    // The entry that is added comes from
                    // GetEquipFromPackageForSimulateLocalValueCalculation, looked up by the found
                    // unit's id and seq.
                    var tEquip1 = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipFromPackageForSimulateLocalValueCalculation(tSelectEquipInfo.equipId, tSelectEquipInfo.equipSeq);
                    // Additions stop with a toast once the preview has reached the level limit.
                    if (selEquipLv == selEquipLvMax)
                    {
                        CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("yi_da_dao_zui_da_deng_ji"));
                    }
                    else
                    {
                        AddStrenthExp(tEquip1);
                        materialCell.Selection = true;
                    }
                }
            }
            else
            {
                var tEquip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetEquipFromPackageForSimulateLocalValueCalculation(materialCell.GetEquipId(), materialCell.GetSeqId());
                // Non-stone items toggle: a selected cell is removed by id and seq, and an
                // unselected cell is added.
                if (materialCell.Selection)
                {
                    var index = selectedList.FindIndex(obj => obj.equipId == materialCell.GetEquipId() && materialCell.GetSeqId() == obj.equipSeq);
                    selectedList.RemoveAt(index);
                    ReduceExp(tEquip);
                    materialCell.Selection = false;
                }
                else
                {
                    if (selEquipLv == selEquipLvMax)
                    {
                        CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("yi_da_dao_zui_da_deng_ji"));
                    }
                    else
                    {
                        AddStrenthExp(tEquip);
                        materialCell.Selection = true;
                    }
                }
            }
        }

        void OnLevelUpResult(EquipmentEvents.OnLevelUpResultData data)
        {
            // The selection is cleared whatever the outcome, because the consumed items no longer
            // match the server state.
            selectedList.Clear();
            var tEquipInfo = data.equip;
            if (data.isSucc)
            {
                lvUpProgressFx.onEnd.RemoveAllListeners();
                lvUpTitleFx2.onEnd.RemoveAllListeners();
                // The effects play in a chain: the progress effect first, then the title effect
                // when it ends. The title effect's end removes the first listener so that a later
                // progress play does not trigger the title again.
                lvUpProgressFx.onEnd.AddListener(() =>
                {
                    lvUpTitleFx2.Play();
                });
                lvUpProgressFx.Play();
                lvUpTitleFx2.onEnd.AddListener(() =>
                {
                    lvUpProgressFx.onEnd.RemoveAllListeners();
                });
            }
            // The panel reloads from the returned equipment whether or not the level-up succeeded,
            // and its mountFlag picks the tab.
            this.SetContent(new Data()
            {
                equipId = tEquipInfo.equipId,
                serverId = tEquipInfo.equipSeq,
            });
        }

        public void OnClickedForUpgradeToBreak()
        {
            // Break is offered only before the piece reaches its final level with full exp,
            // mirroring the check in OnBatchSelectBtn.
            bool isMax = curEquip.IsFinalMaxLevelWithFullExpOfEquipment();
            if (!isMax)
            {
                var linkEquip = curEquip;
                ShowBreak(linkEquip);
            }
            else
            {
                Toast.ShowTip(Localization.GetTextByKey("max_level_of_equipment_toast_message"));
            }
        }

        void ShowBreak(EquipmentInfo equip)
        {
            // This panel is hidden first. DelayLoadAdvancePanel must run before advancePanel is
            // used.
            this.Hide();

            var tEquipmentTab = this.tran.GetComponentInParent<EquipmentTab>();

            tEquipmentTab.DelayLoadAdvancePanel();
            tEquipmentTab.advancePanel.Show();
            tEquipmentTab.advancePanel.ShowBreak(equip, ShowBreakOrAdvanceLink, curEquipId, curEquipServerId);
        }
        void ShowBreakOrAdvanceLink(Transform t)
        {
            // The clicked transform's name must be a numeric item id, because int.Parse throws on
            // anything else.
            var breakItemId = int.Parse(t.name);
            var itemType = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetItemType(breakItemId);
            // Equipment items jump to an equipment source. Any other item jumps to a backpack
            // source with its required count and a code for returning afterwards.
            if(itemType == ItemIdType.Equip_Item)
            {
                breakItemId.JumpToLocationForEquipment("commander|type=0");
            }
            else
            {
                var cell = t.GetComponent<RequiredItemCell>();
                int cur;
                if (cell == null)
                {
                    // Without a RequiredItemCell, the jump is made with a required count of 0.
                    cur = 0;
                }
                else
                {
                    cur = cell.requiredCount;
                }
                var jumpAfterBackCode = FixedJumpPointUtil.GetEquipLvUpPanelMaterialFinderPVEFightReopenBottomWindowJumpCode();
                GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(breakItemId)
                    .JumpToLocationForOfBackpackItem(cur, jumpAfterBackCode);
            }
        }

        private void ShowSlotJumpdialog(EquipmentType slotType)
        {
            int jumpId = 0;
            switch (slotType)
            {
                case EquipmentType.Weapon:
                    // Each slot type reads its own config key, and 0 is used when the key is
                    // missing.
                    jumpId = CommonConfManager.getInt("wuqi_produce_url", 0);
                    break;
                case EquipmentType.Helmet:
                    jumpId = CommonConfManager.getInt("toukui_produce_url", 0);
                    break;
                case EquipmentType.Armor:
                    jumpId = CommonConfManager.getInt("xiongjia_produce_url", 0);
                    break;
                case EquipmentType.Tasset:
                    jumpId = CommonConfManager.getInt("hutui_produce_url", 0);
                    break;
                case EquipmentType.Necklace:
                    jumpId = CommonConfManager.getInt("tuijinqi_produce_url", 0);
                    break;
                case EquipmentType.Amulet:
                    jumpId = CommonConfManager.getInt("jiangzhang_produce_url", 0);
                    break;
                case EquipmentType.Ring:
                    jumpId = CommonConfManager.getInt("shouhuan_produce_url", 0);
                    break;
                case EquipmentType.Shoes:
                    jumpId = CommonConfManager.getInt("xiezi_produce_url", 0);
                    break;
                case EquipmentType.Stone:
                    jumpId = CommonConfManager.getInt("shengjishi_produce_url", 0);
                    break;
                default:
                    // An unmapped type is logged, when error logging is on, and no jump is made.
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("没有对应的产出途径配置|slotType=" + slotType);
                    }
                    return;
            }
            jumpId.JumpToLocationForEquipment("commander|type=0");
        }
    }
}
