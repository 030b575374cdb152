/*
 * Controls one energy cube type in the sweep dialog. It reads the held count of the item whose id
 * is the level enum value, and keeps the selected count in EnergyCube.itemCount, kept between 0
 * and totalCubeCount by the add and reduce buttons. It also shows the per-cube multiplier. Every
 * count change goes through SetEnergeCubeCount, whether it comes from the buttons (held repeats
 * included), SetMaxCount or SetContent. That method redraws the cell and raises
 * EnergeCubeCountChanged.
 */
using System;
using Telderix.Common;
using Telderix.Utils;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 模块：PVE扫荡界面龙晶体组件
    /// </summary>
    public class PVESweepEnergyCubeView : MonoBehaviour
    {
        /// <summary>
        /// 选中的能源晶体物品
        /// </summary>
        public RewardEntity EnergyCube { get; private set; }

        /// <summary>
        /// 选中的能源晶体物品收益倍率
        /// </summary>
        public int Multiples { get; private set; }

        /// <summary>
        /// 选中的能源晶体物品变更事件
        /// </summary>
        public event Action EnergeCubeCountChanged;

        /// <summary>
        /// 能源晶体物品类型
        /// </summary>
        public EnergyCubeType level;

        private Transform tran;
        private Text countText;
        private UICell rewardCell;
        private Text bonusText;
        /// <summary>
        /// 计数编辑控件
        /// </summary>
        private GameObject countControlGameObject;
        /// <summary>
        /// 持有的晶体总数
        /// </summary>
        public int totalCubeCount;

        private void Awake()
        {
            tran = transform;
            countControlGameObject = tran.Find("CountControl").gameObject;
            ButtonRepeat addButton = tran.GetChildComponent<ButtonRepeat>("CountControl/Add");
            addButton.onClick.AddListener(OnAddButtonClicked);
            addButton.onRepeat.AddListener(OnAddButtonClicked);
            ButtonRepeat reduceButton = tran.GetChildComponent<ButtonRepeat>("CountControl/Reduce");
            reduceButton.onClick.AddListener(OnReduceButtonClicked);
            reduceButton.onRepeat.AddListener(OnReduceButtonClicked);
            countText = tran.GetChildComponent<Text>("CountControl/Count");
            rewardCell = tran.GetChildComponent<UICell>("RewardCell");
            bonusText = tran.GetChildComponent<Text>("Top/Bonus");
        }

        /// <summary>
        /// When nothing is held a tip toast is shown; the count is never raised past
        /// totalCubeCount.
        /// </summary>
        private void OnAddButtonClicked() {
            if (totalCubeCount < 1) {
                Toast.ShowTip(Localization.GetTextByKey("PVESweepEnergyCubeView.cs.toastTip"));
            }
            if (EnergyCube.itemCount >= totalCubeCount)
            {
                return;
            }
            SetEnergeCubeCount(EnergyCube.itemCount + 1);
        }

        private void OnReduceButtonClicked() {
            if (EnergyCube.itemCount <= 0) {
                return;
            }
            SetEnergeCubeCount(EnergyCube.itemCount - 1);
        }

        /// <summary>
        /// Reloads the held count, resets the selection to 0 and notifies listeners; the buttons
        /// and SetMaxCount read EnergyCube, which exists only after this runs.
        /// </summary>
        public void SetContent()
        {
            EnergyCube = GetEnergyCube();
            Multiples = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetEnergyCubeMultiples(EnergyCube.itemId);
            bonusText.SetLocalizationFormatEx("pve_sweepBonusTemplate", Multiples);
            SetEnergeCubeCount(EnergyCube.itemCount);
        }

        public void SetMaxCount() {
            SetEnergeCubeCount(totalCubeCount);
        }

        public void SetCountControlActive(bool value)
        {
            countControlGameObject.SetActive(value);
        }

        /// <summary>
        /// Stores the count on EnergyCube, redraws the reward cell and the selected/held label with
        /// the selected part in yellow, then raises the event if there are subscribers.
        /// </summary>
        private void SetEnergeCubeCount(long count) {
            EnergyCube.itemCount = count;
            rewardCell.SetContent(EnergyCube);
            countText.text = string.Format("<color=#FFFF00>{0}</color>/{1}", EnergyCube.itemCount, totalCubeCount);
            if (EnergeCubeCountChanged != null) {
                EnergeCubeCountChanged();
            }
        }

        /// <summary>
        /// The level enum value is used directly as the backpack item id; totalCubeCount is
        /// refreshed as a side effect, and the returned entity starts with count 0.
        /// </summary>
        private RewardEntity GetEnergyCube()
        {
            BackPackItemInfo item = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp((int)level);
            totalCubeCount = item.itemCount;
            RewardEntity entity = new RewardEntity();
            entity.itemId = item.itemId;
            entity.itemCount = 0;
            entity.itemIcon = PackageUtil.GetItemIconOfItemId(item.itemId);
            entity.itemName = PackageUtil.GetItemNameOfBackpackItem(item.itemId);
            entity.quality = PackageUtil.GetPropertyQualityOfBackpackItem(item.itemId);
            return entity;
        }
    }
}
