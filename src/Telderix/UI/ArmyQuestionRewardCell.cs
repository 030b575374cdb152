/*
 * Shows one reward row. It turns an IntLongMapEntry's key and value into a currency reward entity
 * through PackageManager, then writes a localized label with the item name and the amount.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;

namespace Telderix.UI
{
    [UnityEngine.DisallowMultipleComponent]
    public class ArmyQuestionRewardCell : UICell
    {
        private Transform tran;
        private Text rewardLabel;
        private Text rewardAmountText;

        public ArmyQuestionRewardCell()
        {

        }

        protected override void Awake()
        {
            base.Awake();

            tran = transform;
            rewardLabel = tran.GetChildComponent<Text>("Layout/RewardLabel");
            rewardAmountText = tran.GetChildComponent<Text>("Layout/RewardAmountText");
        }
     
        public override void SetContent(params object[] args)
        {
            IntLongMapEntry _mapEntry = (IntLongMapEntry)args[0];

			RewardEntity re = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.CreateCurrencyRewardEntity(_mapEntry.key, _mapEntry.value);
            // If no entity is created, the row keeps whatever text it had before.
            if (re == null)
            {
                return;
            }

			rewardLabel.SetLocalizationFormatEx("armyRoast_getExpTitle",re.itemName);
            // Concatenating with an empty string turns the count into text, so 250 becomes "250".
            rewardAmountText.text = "" + re.itemCount;
        }
    }
}
