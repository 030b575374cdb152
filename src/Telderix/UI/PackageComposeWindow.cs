/*
 * Lets the player pick a combinable backpack item and choose how many result items to craft from
 * it. SetInnerContent fetches the combinable items from PackageManager, fixes the current choice
 * in winData, fills the recycle list and redraws the preview. produceCount holds the number of
 * result items: add and max change it in whole batches, reduce changes it one at a time, and min,
 * opening the window or a successful compose reset it. Every count change ends in
 * UpdateSelectedUI, which rebuilds the before and after cells, the count label and the price.
 * Confirm sends the result id and produceCount to PackageManager and refreshes the window in its
 * callback.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PackageComposeWindow : Dialog
    {

        private CaltariaTextExt choiceCountTextExt;
        private PackagePreviewCell beforeCell;
        private PackagePreviewCell afterCell;
        private ButtonRepeat addButtonRepeat;
        private ButtonRepeat reduceButtonRepeat;
        private UIRecycleList recycleList;
        

        private Image costCurrencyIconImage;
        private CaltariaTextExt costValueTextExt;

        private Transform priceRoot;

        /// <summary>
        /// Identifies the current choice: id is the source item and seq its backpack sequence,
        /// which is 0 when the choice came from jump parameters.
        /// </summary>
        public class Data
        {
            public int id;

            public long seq;
        }

        private Data winData;

        /// <summary>
        /// Counted in result items, not in batches or source items, so every reader converts it
        /// with the recipe ratio.
        /// </summary>
        private int produceCount;

        protected override void InitUI()
        {
            var closeBtn = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtn.AppendClick(Close);


            addButtonRepeat = tran.GetChildComponent<ButtonRepeat>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Add");
            addButtonRepeat.onClick.AddListener(OnClickedAddButton);
            // The first press and held-down repeats run the same handler, so holding the button
            // keeps stepping through batches.
            addButtonRepeat.onRepeat.AddListener(OnClickedAddButton);

            choiceCountTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/ChoiceCountText");
            var maxBtn = tran.GetChildComponent<Button>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Max");
            maxBtn.AppendClick(OnClickedMaxButton);
            var minBtn = tran.GetChildComponent<Button>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Min");
            minBtn.AppendClick(OnClickedMinButton);
            reduceButtonRepeat = tran.GetChildComponent<ButtonRepeat>("Content/ChoiceCountUILayout/ChoiceCountUIRoot/Reduce");
            reduceButtonRepeat.onClick.AddListener(OnClickedReduceButton);
            reduceButtonRepeat.onRepeat.AddListener(OnClickedReduceButton);


            var confirmBtn = tran.GetChildComponent<Button>("Content/ChoiceCountUILayout/ConfirmButton");
            confirmBtn.AppendClick(OnClickedConfirmButton);
            beforeCell = tran.GetChildComponent<PackagePreviewCell>("Content/DecomposeUILayout/Before/Cell");
            afterCell = tran.GetChildComponent<PackagePreviewCell>("Content/DecomposeUILayout/After/Cell");
            recycleList = tran.GetChildComponent<UIRecycleList>("Content/BackpackItemLayout");

            priceRoot = tran.GetChildComponent<Transform>("Content/ChoiceCountUILayout/ConfirmButton/PriceRoot");
            costCurrencyIconImage = tran.GetChildComponent<Image>("Content/ChoiceCountUILayout/ConfirmButton/PriceRoot/CostCurrencyIcon");
            costValueTextExt = tran.GetChildComponent<CaltariaTextExt>("Content/ChoiceCountUILayout/ConfirmButton/PriceRoot/CostValueText");
        }

        protected override void OnOpened()
        {
            // Each opening starts the count from zero, while winData keeps its value from earlier
            // openings.
            produceCount = 0;
        }

        protected override void OnClosed()
        {

        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            // Only an id is taken from the jump parameters. Without one, null is passed on, and a
            // non-Data argument makes SetInnerContent fall back to the first combinable item.
            if (jumpDict.ContainsKey("id"))
            {
                winData = new Data();
                winData.id = StringUtil.ToInteger(jumpDict["id"].ToString());
                winData.seq = 0;

                SetContent(winData);
            }
            else
            {
                SetContent(null);
            }
        }

        /// <summary>
        /// When nothing is passed and the combinable list is empty, winData keeps its previous
        /// value. If it was never set, the selection UI is not refreshed.
        /// </summary>
        protected override UIWindow SetInnerContent(object dataObj)
        {
            List<BackPackItemInfo> compoundableItems = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCompoundableItems();
            // An explicit Data always takes priority over the list. Otherwise the first combinable
            // item becomes the choice.
            if (dataObj is Data)
            {
                winData = (Data)dataObj;
            }
            else
            {
                if (compoundableItems.Count > 0)
                {
                    winData = new Data();
                    winData.id = compoundableItems[0].itemId;
                    winData.seq = compoundableItems[0].itemSeq;    
                }
            }
            
            // Runs even when winData is null. In that case the list is empty, so the row loop
            // never reads winData.
            UpdateCompoundableItemList(compoundableItems);
            if (winData != null)
            {
                UpdateSelectedUI();
            }
            return this;
        }

        private void UpdateCompoundableItemList(List<BackPackItemInfo> backpackItems)
        {
            var resultList = new List<PackageComposeCell.Data>();
            for (int i = 0; i < backpackItems.Count; i++)
            {
                var data = new PackageComposeCell.Data();
                var backpackItem = backpackItems[i];
                // Rows are matched by item id only, so every row with the chosen id is marked.
                data.hasSelected = this.winData.id == backpackItem.itemId;
                data.backPackItemInfo = backpackItem;
                resultList.Add(data);
            }
            this.recycleList.SetContent(resultList);
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {

        }

        #region OnClickEvent

        /// <summary>
        /// 点击最大按钮
        /// </summary>
        private void OnClickedMaxButton()
        {
            BackPackItemInfo bagPackItemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(this.winData.id);

            // 合成后总数量
            int resultItemCount = PackageUtil.GetCompoundResutlItemCount(this.winData.id);
            // 合成物品需求数量
            int requiredItemCount = PackageUtil.GetCompoundTargetRequiredCount(this.winData.id);

            // Counts whole batches only. For example, with 10 sources, 3 needed per batch and 2
            // results per batch, 10 / 3 = 3 batches, giving 6 results and leaving 1 source unused.
            int maxProduceCount = bagPackItemInfo.itemCount / requiredItemCount * resultItemCount;
            produceCount = maxProduceCount;
            UpdateSelectedUI();
        }

        /// <summary>
        /// 点击最小按钮
        /// </summary>
        private void OnClickedMinButton()
        {
            produceCount = 0;
            UpdateSelectedUI();
        }

        /// <summary>
        /// 点击按钮
        /// </summary>
        private void OnClickedConfirmButton()
        {
            int resultItemId = PackageUtil.GetCompoundResutlItemId(this.winData.id);
            // Sends the result item id, not the source id, together with a count of result items.
            // The UI refreshes only in the success callback.
            GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.BackPackCompose4CallBack(resultItemId, this.produceCount, HandleComposeBackPackItemSucceed);
        }

        private void HandleComposeBackPackItemSucceed(BackPackComposeProtoBufResponse obj)
        {

            // The reset comes before the preview redraw, so after crafting the before and after
            // cells show an empty selection.
            produceCount = 0;
            afterCell.PlayAnimation();
            UpdateSelectedUI();

            // 合成后 刷新可合成列表
            List<BackPackItemInfo> compoundableItems = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCompoundableItems();
            // The list is fetched again because crafting changed item counts. winData is kept, so
            // the same item stays marked if it is still present.
            UpdateCompoundableItemList(compoundableItems);
        }

        /// <summary>
        /// 按钮减少
        /// </summary>
        private void OnClickedReduceButton()
        {
            // Stops at 1 and does nothing from 0. It steps by one result item, so after a reduce
            // the count need not be a whole batch.
            if (produceCount > 1)
            {
                produceCount--;
            }
            UpdateSelectedUI();
        }

        /// <summary>
        /// 点击增加按钮
        /// </summary>
        private void OnClickedAddButton()
        {
            BackPackItemInfo bagPackItemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(this.winData.id);
            int totalItemCount = bagPackItemInfo.itemCount;
            // Compares a result count with the number of source items held, a coarse bound checked
            // before the exact batch test below.
            if (produceCount < totalItemCount)
            {
                // 合成后总数量
                int resultItemCount = PackageUtil.GetCompoundResutlItemCount(this.winData.id);
                // 合成物品需求数量
                int requiredItemCount = PackageUtil.GetCompoundTargetRequiredCount(this.winData.id);

                // Sources needed for the next whole batch. Example: 3 sources to 1
                // result, going from 2 to 3 results, needs 3*3=9. With 3 sources to 2 results,
                // going up from 0 results needs 1 batch, so 3 sources for 2 results.
                int nextBatchCount = produceCount / resultItemCount + 1;
                // A count that is not a whole batch rounds up to the next batch. For example, with
                // 2 results per batch, a count of 3 gives 3 / 2 + 1 = 2 batches, so 4 results if 6
                // sources at 3 per batch are held.
                int requiredItemCountId = nextBatchCount * requiredItemCount;
                BackPackItemInfo sourceBackPackItemInfo = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(this.winData.id);
                // When the next batch is not affordable the count stays unchanged, but the UI is
                // still redrawn.
                if (sourceBackPackItemInfo.itemCount >= requiredItemCountId)
                {
                    produceCount = nextBatchCount * resultItemCount;
                }
            }

            UpdateSelectedUI();
        }

        public void UpdateSelectedUI()
        {
            int composeCount = produceCount;
            int resultItemId = PackageUtil.GetCompoundResutlItemId(this.winData.id);
            int resultTargetItemCount = PackageUtil.GetCompoundResutlItemCount(this.winData.id);
            int needUseItemCount = PackageUtil.GetCompoundTargetRequiredCount(this.winData.id);
            // Integer division converts result items back to source items and truncates. For
            // example, at 3 sources per 2 results, a count of 3 gives 9 / 2 = 4.
            int needUseNumber = composeCount * needUseItemCount / resultTargetItemCount;
            RewardEntity sourceRewadEntity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(this.winData.id, needUseNumber);

            RewardEntity targetRewardEntity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(resultItemId, composeCount);

            var decomposePreviewCellData = new PackagePreviewCell.Data();
            decomposePreviewCellData.enableShowRequriedCount = true;
            decomposePreviewCellData.rewadEntity = sourceRewadEntity;
            // The before cell shows the per-batch requirement next to the source amount, not the
            // total that will be consumed.
            decomposePreviewCellData.requiredCount = needUseItemCount;
            this.beforeCell.SetContent(decomposePreviewCellData);


            var afterPreviewCellData = new PackagePreviewCell.Data();
            afterPreviewCellData.enableShowRequriedCount = false;
            afterPreviewCellData.rewadEntity = targetRewardEntity;
            afterPreviewCellData.requiredCount = 0;
            this.afterCell.SetContent(afterPreviewCellData);


            this.choiceCountTextExt.SetText(composeCount.ToString());


            bool canShowComposeCostUIRoot = PackageUtil.CanShowComposeCostUIRoot(this.winData.id);
            CurrencyType composeCostCurrencyType = PackageUtil.GetComposeCostCurrencyType(this.winData.id);
            int composeCostCurrencyPrice = PackageUtil.GetComposeCostCurrencyPrice(this.winData.id);
            if (canShowComposeCostUIRoot)
            {
                priceRoot.gameObject.SetActiveEfficiently(true);
                this.costCurrencyIconImage.sprite = UIMappings.GetMoneySmallIcon(composeCostCurrencyType);
                // The price applies per result item, so a price of 5 with 6 chosen shows 30, and a
                // count of 0 shows 0.
                this.costValueTextExt.SetText((composeCostCurrencyPrice * composeCount).ToString());
            }
            else
            {
                priceRoot.gameObject.SetActiveEfficiently(false);
            }

        }
        #endregion

        public void SetSelectedComposeBackpackItem(BackPackItemInfo backPackItemInfo)
        {
            // The count is kept only when the same item is clicked again. Choosing another item,
            // or having no previous choice, resets it to zero.
            if (this.winData != null)
            {
                if (this.winData.id != backPackItemInfo.itemId)
                {
                    produceCount = 0;
                }
            }
            else
            {
                produceCount = 0;
            }

            // A fresh Data is built each time, so the list rebuild and the preview pick up the new
            // id.
            winData = new Data();
            winData.id = backPackItemInfo.itemId;
            winData.seq = backPackItemInfo.itemSeq;


            SetContent(winData);
        }
    }
}
