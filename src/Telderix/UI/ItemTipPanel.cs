/*
 * Shows a tooltip for one item id, which may name a backpack item, a currency or an equipment
 * piece. SetContent resolves the id through three lookups in turn. Each lookup builds a private
 * ItemTipEntity from its own config source. SetContent then copies that entity's quality
 * background, icon, coloured name, type heading and description into the widgets that InitUI
 * fetched, so InitUI must run before SetContent.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class ItemTipPanel : UIPanel
    {
        Image iconBgImage;
        Image iconImage;
        CaltariaTextExt nameText;
        CaltariaTextExt typeText;
        CaltariaTextExt descriptionTitleText;
        CaltariaTextExt descriptionText;

        public ItemTipPanel()
        {
        }

        public override void InitUI()
        {
            iconBgImage = tran.GetChildComponent<Image>("Root/ItemProfile/IconBg");
            iconImage = tran.GetChildComponent<Image>("Root/ItemProfile/IconBg/Icon");
            nameText = tran.GetChildComponent<CaltariaTextExt>("Root/ItemProfile/name");
            typeText = tran.GetChildComponent<CaltariaTextExt>("Root/ItemProfile/Type");
            descriptionTitleText = tran.GetChildComponent<CaltariaTextExt>("Root/ItemDetail/DescribeTitle");
            descriptionText = tran.GetChildComponent<CaltariaTextExt>("Root/ItemDetail/Describe");
        }

        public override void SetContent(object data)
        {
            // data must be a boxed int, or the unboxing cast throws. The lookups run in order and
            // the first non-null result wins, so an id known to both the backpack table and the
            // currency list is shown as a backpack item. Callers must pass an id that one of the
            // lookups recognizes, since entity is used without a null check.
            int id = (int)data;
            ItemTipEntity entity = FindBackpackItem(id) ?? FindCurrency(id) ?? FindEquipment(id);

            // The background sprite is chosen by quality alone, while the icon is looked up by
            // name in the object-icon sprite module.
            iconBgImage.sprite = UIMappings.QualityToPropCellBg(entity.quality);
            iconImage.sprite = SpriteManager.GetSprite(entity.iconName, SpriteModule.ObjectIcon);
            nameText.SetText(entity.ItemNameWithQualityColor);
            typeText.SetText(entity.type);
            descriptionTitleText.SetText(Localization.GetTextByKey("dao_ju_xiao_guo_miao_shu"));
            descriptionText.SetText(entity.description);
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }


        private ItemTipEntity FindBackpackItem(int id)
        {
            // A failed existence check and a null from GetById both return null, which hands the
            // id on to the currency lookup.
            if (!TbackpackItem4ProtoArrayCsvHelper.ExistsById(id))
            {
                return null;
            }

            var item = TbackpackItem4ProtoArrayCsvHelper.GetById(id);
            if (item == null)
            {
                return null;
            }

            // The crystal attribute text is appended directly after the configured description,
            // with no separator added here.
            var suffix = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetCrystalAttributeString(id);
            return new ItemTipEntity
            {
                name = item.itemName,
                quality = (PropQuality)item.quality,
                iconName = item.itemIcon,
                type = UIMappings.GetPropTypeHead((PropType)item.mainType),
                description = item.itemDesc + suffix,
            };
        }

        private ItemTipEntity FindCurrency(int id)
        {
            if (!CurrencyUtil.ExistsMoney(id))
            {
                return null;
            }

            // Name, icon, quality and description all come from CurrencyUtil, keyed by the same
            // id.
            return new ItemTipEntity
            {
                name = CurrencyUtil.GetMoneyName(id),
                quality = (PropQuality)CurrencyUtil.GetQuality(id),
                iconName = CurrencyUtil.GetMoneyIcon(id),
                type = UIMappings.GetPropTypeHead(PropType.Other), //货币类道具显示为其他道具
                description = CurrencyUtil.GetMoneyDesc(id),
            };
        }

        private ItemTipEntity FindEquipment(int id)
        {
            if (!TequipTequip4ProtoArrayCsvHelper.ExistsById(id))
            {
                return null;
            }

            var item = TequipTequip4ProtoArrayCsvHelper.GetById(id);
            if (item == null)
            {
                return null;
            }

            string equipDescription = item.equipDesc;
            // Slots are stored one higher than their EquipmentType value, hence the minus one here
            // and in the type heading below. Every slot whose shifted value is not 100 has its
            // configured description replaced by a stat preview. For two stats the result reads
            // like "Title1:+12 Title2:+5", with one space between pairs and none at the end, and
            // an empty preview list yields an empty description.
            if (item.slot - 1 != 100)    //不是芯片
            {
                List<KeyValuePair<MechaAttributeType, long>> forecast = EquipCalculator.GetBasePreviewStats(id);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (var i = 0; i < forecast.Count; i++)
                {
                    var kvp = forecast[i];
                    sb.AppendFormat("{0}:+{1}", HeroGrowUtil.GetAttributeTitle(kvp.Key), kvp.Value);
                    if (i < forecast.Count - 1)
                    {
                        sb.Append(" ");
                    }
                }
                equipDescription = sb.ToString();
            }

            return new ItemTipEntity
            {
                name = item.equipName,
                quality = (PropQuality)item.quality,
                iconName = item.equipIcon,
                type = UIMappings.GetEquipmentLocation((EquipmentType)(item.slot - 1)),
                description = equipDescription,
            };
        }

        private class ItemTipEntity
        {
            public string name;
            public PropQuality quality;
            public string type;
            public string iconName;
            public string description;

            /// <summary>
            /// Wraps the name in a rich-text colour tag taken from the quality, so quality colour C
            /// and name Gear give "&lt;color=C&gt;Gear&lt;/color&gt;".
            /// </summary>
            public string ItemNameWithQualityColor
            {
                get
                {
                    string nameStr = string.Format("<color={0}>{1}</color>",
                        UIMappings.QualityToHexColor(quality),
                        name);
                    return nameStr;
                }
            }
        }

    }
}
