using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.equip;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.common.util;

namespace Telderix.UI
{
    /// <summary>
    /// 装备相关的小工具(主要是从配置表中提取信息)
    /// </summary>
    public static class EquipmentUtil
    {
        /// <summary>
        /// 克隆装备信息
        /// </summary>
        public static EquipmentInfo CloneEquipmentInfo(EquipmentInfo equip)
        {
            return ProtoBufUtil.ProtoBufClone(equip);
        }

        //------------------------------决定性红色箭头逻辑

        /// <summary>
        /// 按照服务器端的算法比较传入的 从背包选中的装备(reference不会被修改), 和 对应部件已装备的配置
        /// </summary>
        public static void CompareEquipmentThenDoSomething(this EquipmentInfo equip, System.Action<EquipmentType, bool> SetUp)
        {
            // The candidate is compared with the locally equipped list from EquipManager, and each
            // call invokes SetUp once, with the candidate's slot type and whether it would be an
            // upgrade.
            var equippedList = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();
            // Both sides resolve their slot type through the config table, so an item whose config
            // is missing maps to EquipmentType.None and can only match another item that also maps
            // to None.
            var index = equippedList.FindIndex(obj => GetSlotTypeOfEquipment(obj) == GetSlotTypeOfEquipment(equip)); 
            // Nothing is worn in that slot, so any candidate counts as an upgrade.
            if (index == -1) // 替换空缺部件
            {
                SetUp(GetSlotTypeOfEquipment(equip), true);
            }
            else
            {
                var current = equippedList[index];
                // Quality is compared first, then grade, then level. Only a strictly higher value
                // at the first differing step gives true, so a full tie gives false. For example,
                // with equal quality and grade 3 against 2, the result is true whatever the levels
                // are.
                if (GetQualityOfEquipment(equip.equipId) > GetQualityOfEquipment(current.equipId))
                {
                    SetUp(GetSlotTypeOfEquipment(equip), true);
                }
                else if (GetQualityOfEquipment(equip.equipId) == GetQualityOfEquipment(current.equipId))
                {
                    if (equip.grade > current.grade)
                    {
                        SetUp(GetSlotTypeOfEquipment(equip), true);
                    }
                    else if (equip.grade == current.grade)
                    {
                        // This is the last step of the chain: at equal quality and grade, only a
                        // higher level marks an upgrade, and an equal level does not.
                        if (equip.level > current.level)
                        {
                            SetUp(GetSlotTypeOfEquipment(equip), true);
                        }
                        else
                        {
                            SetUp(GetSlotTypeOfEquipment(equip), false);
                        }
                    }
                    else
                    {
                        SetUp(GetSlotTypeOfEquipment(equip), false);
                    }
                }
                else
                {
                    // A lower configured quality is never an upgrade, whatever its grade or level.
                    SetUp(GetSlotTypeOfEquipment(equip), false);
                }
            }
        }

        //------------------------------装备界面的精炼突破强化系统

        /// <summary>
        /// 能升阶
        /// </summary>
        public static bool CanAdvanceEquipment(EquipmentInfo equip)
        {
            // The raw config slot number, not the shifted EquipmentType, is what the red-point
            // check takes. Only the advance flag is asked for here.
            int slotType = GetSlotTypeIntegerValueOfEquipment(equip);
            return RedPoint.RedPointUtility.CheckIfShowEquiptSlotRedPoint(slotType, new EquipRedPointEnum[] { EquipRedPointEnum.EQUIP_ADVANCE });
        }

        /// <summary>
        /// 有突破选项吗?
        /// </summary>
        public static bool CanBreakForEquipment(EquipmentInfo equip)
        {
            // This is the same red-point query as CanAdvanceEquipment, but it asks only for the
            // break flag.
            int slotType = GetSlotTypeIntegerValueOfEquipment(equip);
            return RedPoint.RedPointUtility.CheckIfShowEquiptSlotRedPoint(slotType, new EquipRedPointEnum[] { EquipRedPointEnum.EQUIP_BREAK }) ;
        }

        /// <summary>
        /// 您可以升级这装备吗?
        /// </summary>
        public static bool CanStenthenLevelForEquipment(EquipmentInfo equip)
        {
            if (equip == null) return false;

            // If the quality table has no row for the grade, the limit comes back as -1, so a
            // level can never be below it and the result is false.
            return equip.level < GetLevelGradeMaxLimitOfEquipment(equip.grade);
        }

        //------------------------------星级
        /// <summary>
        /// 装备的星形和选择与组装槽元的等级
        /// </summary>
        public static void FillStarImageForEquipment(MechaEquipSlotInfo slot,List<Image> imgs)
        {
            // Both values are derived from the slot's single starLevel counter. See
            // GetStarQualityOfEquipment and GetStarCountOfEquipment for the arithmetic.
            var starQuality = GetStarQualityOfEquipment(slot);
            var starCount = GetStarCountOfEquipment(slot);
            FillStarImageForEquipment(starQuality, starCount, imgs);
        }

        /// <summary>
        /// 设置星条的状态。
        /// </summary>
        public static void FillStarImageForEquipment(PropQuality starQuality,int starCount, List<Image> imgs)
        {
            // The first min(imgs.Count, starCount) images get the star sprite of the current
            // quality. If starCount is larger than the list, the extra stars are simply not drawn.
            for (int i = 0; i < Mathf.Min(imgs.Count,starCount); i++)
            {
                imgs[i].enabled = true;
                imgs[i].sprite = UI.UIMappings.QualityToStar(starQuality);
            }
            // Above White, the rest of the row is filled with stars of the next lower quality, so
            // every image stays visible. For example, with five images and starCount 2, images 2
            // to 4 use starQuality - 1. At White or below, those images are hidden instead.
            if (starQuality > PropQuality.White)//不是白品质的向下兼容
            {
                // The loop starts at starCount, so when starCount is at least imgs.Count it does
                // nothing.
                for (int i = starCount; i < imgs.Count; i++)
                {
                    imgs[i].enabled = true;
                    imgs[i].sprite = UI.UIMappings.QualityToStar(starQuality - 1);
                }
            }
            else
            {
                for (int i = starCount; i < imgs.Count; i++)
                {
                    imgs[i].enabled = false;
                }
            }
        }
        //------------------------------洗炼

        /// <summary>
        /// 获取洗练词缀名称，需要在业务逻辑找id
        /// </summary>
        public static string GetAffixBaptizeNameOfEquipment(EquipWashInfo washInfo)
        {
            // This path goes through GetEquipAffixBaptizeOfEquipment, which rejects affix id 0
            // before the table lookup. A null washInfo or a missing affix yields an empty string.
            if (washInfo != null)
            {
                var baptizeAffix = GetEquipAffixBaptizeOfEquipment(washInfo.affixId);
                if (baptizeAffix != null)
                {
                    return baptizeAffix.affixName ;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取洗练词缀名称，不需要在业务逻辑找配置
        /// </summary>
        public static string GetAffixBaptizeNameOfEquipment( int affixId)
        {
            // Unlike the EquipWashInfo overload, this one does not check for id 0 before the
            // lookup. It logs and returns an empty string when no row exists.
            TequipAffixbaptize4Proto baptizeAffix = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(affixId);
            if (baptizeAffix == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetEquipAffixBaptizeOfEquipment|找不到配置|affixId|" + affixId);
                }
                return string.Empty;
            }

            return baptizeAffix.affixName;
        }

        /// <summary>
        /// 获取该洗练词缀的品质，服务器已经进行了筛选，默认取0
        /// </summary>
        public static PropQuality GetAffixBaptizeQualityOfEquipment(EquipWashInfo washInfo)
        {
            // This overload returns PropQuality.None silently on a null washInfo or a missing
            // affix row, while the int overload below logs an error.
            if (washInfo != null)
            {
                var baptizeAffix = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(washInfo.affixId);
                if (baptizeAffix != null)
                {
                    return (PropQuality)baptizeAffix.quality;
                }
            }

            return PropQuality.None;
        }


        /// <summary>
        /// 获取该洗练词缀的品质，服务器已经进行了筛选，默认取0
        /// </summary>
        public static PropQuality GetAffixBaptizeQualityOfEquipment(int affixId)
        {
            // This is a direct table lookup by affix id, and the affix quality integer is cast to
            // PropQuality unchanged.
            TequipAffixbaptize4Proto baptizeAffix = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(affixId);
            if (baptizeAffix != null)
            {
                return (PropQuality)baptizeAffix.quality;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetAffixBaptizeQualityOfEquipment|找不到配置|affixId=" + affixId);
            }
            return PropQuality.None;
        }

        /// <summary>
        /// 获取此装备当前等级的基础经验值
        /// </summary>
        public static int GetBaseExpOfEquipment(EquipmentInfo equip)
        {
            if (equip != null)
            {
                // The base experience is the config's saleExp field. It is 0 for a null item or a
                // missing config, which GetOwnExpOfEquipment adds as is.
                var equipConfig = GetConfigOfEquipment(equip.equipId);
                if (equipConfig != null)
                {
                    return equipConfig.saleExp;
                }
            }
            return 0;
        }

        /// <summary>
        /// 退变形道具品质框的图标，取策划配置的品质就可以了
        /// </summary>
        public static Sprite GetBgBoxSpriteOfEquipment(this int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);

            // The quality defaults to None, so a missing config still yields a background sprite
            // (the None mapping) rather than null.
            PropQuality propQuality = PropQuality.None;
            if (equipConfig != null)
            {
                propQuality = (PropQuality)equipConfig.quality;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetBgBoxSpriteOfEquipment|装备品质框的图标,查找不到装备id为" + equipId + "的config,返回默认值None的图标");
                }
            }

            return UIMappings.QualityToPropCellBg(propQuality);
        }

        /// <summary>
        /// 获得装备突破后装备的ID
        /// </summary>
        /// <returns>0为没有找到id</returns>
        public static int GetBreakEquipIdOfEquipment(int equipId)
        {
            // The result is the config's qualityEquipId, which names the item the equipment
            // becomes after a break. It is 0 when the config is missing.
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                return equipConfig.qualityEquipId;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetBreakEquipIdOfEquipment|通过id查找装备突破后装备,查找不到装备id为" + equipId + "的config,返回默认值0");
            }
            return 0;
        }

        /// <summary>
        /// 获取装备描述
        /// </summary>
        public static string GetDescOfEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                return equipConfig.equipDesc;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetDescOfEquipment|通过装备id获取装备描述,查找不到装备id为" + equipId + "的config,返回空");
            }
            return string.Empty;
        }

        /// <summary>
        /// 界面中显示的装备的品级
        /// </summary>
        public static int GetDisplayGradeOfEquipment(EquipmentInfo equip)
        {
            if (equip != null)
            {
                // The displayed grade is the instance grade minus the config's initial grade
                // (pinji). For example, grade 5 with pinji 3 shows 2. A missing config makes pinji
                // 0, so the raw grade is shown.
                return equip.grade - GetInitGradOfEquipment(equip.equipId);
            }
            return 0;
        }

        /// <summary>
        /// 获取装备icon
        /// </summary>
        public static string GetEquipIconOfEquipment(int equipId)
        {
            // This returns the icon name string, whereas GetIconOfEquipment turns the same field
            // into a Sprite.
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                return equipConfig.equipIcon;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetEquipIconOfEquipment|通过装备id查找装备图标Str，查找不到装备id为" + equipId + "的config，返回空");
            }
            
            return string.Empty;
        }

        /// <summary>
        /// 显示的属性 
        /// </summary>
        public static List<MechaAttributeInfo> GetEquipmentPropInfos(int equipId)
        {
            // When the config exists, the list always holds exactly two entries built from
            // propType1/propNum1 and propType2/propNum2, then reordered by
            // UIMappings.SortAttribute. A missing config gives an empty list, which is still
            // passed through the sort.
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            var propInfos = new List<MechaAttributeInfo>();
            if (equipConfig != null)
            {
                propInfos.Add(new MechaAttributeInfo() { attrType = (MechaAttributeType)equipConfig.propType1, attrValue = equipConfig.propNum1 });
                propInfos.Add(new MechaAttributeInfo() { attrType = (MechaAttributeType)equipConfig.propType2, attrValue = equipConfig.propNum2 });
            }
            UIMappings.SortAttribute(propInfos);
            return propInfos;
        }

        /// <summary>
        /// 获得装备名称 
        /// </summary>
        public static string GetEquipNameOfEquipment(this int equipId)
        {
            // This is an extension on int, so an equipment id can be written as
            // id.GetEquipNameOfEquipment().
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                return equipConfig.equipName;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetEquipNameOfEquipment|通过装备id查找装备名称,查找不到装备id为" + equipId + "的config，返回空");
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取装备图标
        /// </summary>
        public static Sprite GetIconOfEquipment(this int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                // The sprite is resolved from the config's equipIcon name in the ObjectIcon sprite
                // module. The method returns null only when the config is missing.
                return SpriteManager.GetSprite(equipConfig.equipIcon, SpriteModule.ObjectIcon);                
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIconOfEquipment|通过装备id查找装备图标,查找不到装备id为" + equipId + "的config，返回null");
            }
            return null;
        }

        /// <summary>
        /// 获取装备特效id
        /// </summary>
        public static int GetEquipEffectIdOfEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                return equipConfig.equipEffectId;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetIconOfEquipment|通过装备id查找装备特效id,查找不到装备id为" + equipId + "的config，返回空");
            }
            // A missing config yields -1, not 0, so callers must treat negative values as no
            // effect.
            return -1;
        }

        /// <summary>
        /// 装备配置表中的装备初始品级,不是可进阶等级
        /// </summary>
        public static int GetInitGradOfEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                // The config's pinji field is the starting grade that GetDisplayGradeOfEquipment
                // subtracts. It is 0 when the config is missing.
                return equipConfig.pinji;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetInitGradOfEquipment|通过id查找装备初始品级，查找不到装备id为" + equipId + "的config，返回0");
            }
            return 0;
        }

        /// <summary>
        /// 获得对于装备的相应品质的名字
        /// </summary>
        public static string GetItemNameWithQualityColorForEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                PropQuality quality = (PropQuality)equipConfig.quality;
                // The name is wrapped in a rich-text colour tag for the configured quality.
                return GetQualityTextWithColorForEquipment(quality, equipConfig.equipName);
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetItemNameWithQualityColorForEquipment|通过id查找带品质对应颜色的文字，查找不到装备id为" + equipId + "的config，返回none的空文本");
            }
            // Even on a missing config the caller still gets a colour tag, in the None colour
            // around an empty string, rather than a bare empty string.
            return GetQualityTextWithColorForEquipment(PropQuality.None, string.Empty);
        }

        /// <summary>
        /// 获取强化上限
        /// </summary>
        public static int GetLevelGradeMaxLimitOfEquipment(int gradeId)
        {
            // The lookup is in the quality table keyed by grade, not by equipment id. The -1
            // fallback makes CanStenthenLevelForEquipment report false.
            TequipEquipquality4Proto equipConfig = TequipEquipquality4ProtoArrayCsvHelper.GetById(gradeId);
            if (equipConfig != null)
            {
                return equipConfig.equipMaxLevelup;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetLevelLimitOfEquipment|通过id查找获取强化上限，查找不到装备id为" + gradeId + "的config(TequipEquipquality4Proto)，返回-1");
            }
            return -1;
        }

        /// <summary>
        /// 我这一点经验吗?
        /// </summary>
        public static int GetOwnExpOfEquipment(this EquipmentInfo equip)
        {
            // The total is floor(sum of maxExp over the first level rows × coefficient) + base
            // experience + leftExp. As a worked example, level 2 with rows of 100 and 200 and a
            // stored valueStr of 8000 gives floor(300 × 0.8) + saleExp + leftExp = 240 + saleExp +
            // leftExp.
            if (equip != null)
            {   //装备的经验等于自身的经验加上剩余经验加上吃掉的装备提供的经验
                var configs = TequipEquipuplevel4ProtoArrayCsvHelper.GetList();
                if (equip.level > configs.Count)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("equipment id ={1}, Level = {0} be not found", equip.level, equip.equipId);
                    }
                }
                //进阶不吃经验计算量
                int totalExp = 0;
                // The rows are read by list position, so row i is taken as the cost of reaching
                // level i + 1. This relies on the list order of the uplevel table.
                for (int i = 0; i < equip.level; i++)
                {
                    totalExp += configs[i].maxExp;
                }
                TcommCommconf4Proto param = TcommCommconf4ProtoArrayCsvHelper.GetById(50);
                // The common-config value is parsed as an integer and divided by 10000. A
                // non-numeric valueStr makes int.Parse throw a FormatException.
                float coefficient = int.Parse(param.valueStr) / 10000.0f;
                return Mathf.FloorToInt(totalExp * coefficient) + GetBaseExpOfEquipment(equip) + equip.leftExp;
            }
            // -1 marks a null item, so it is distinct from a real total of 0.
            return -1;
        }

        /// <summary>
        /// 可卖出的装备吗?
        /// </summary>
        public static bool IsSellableEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                // An item counts as sellable whenever its saleType is nonzero. The same field
                // names the currency or item paid out (see the price icon helpers).
                return equipConfig.saleType != 0;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetCanSellOfEquipment|通过id查找装备是否可以出售,查找不到装备id为" + equipId + "的config,返回false");
            }
            return false;
        }

        /// <summary>
        /// 获取价格，出售和分解
        /// </summary>
        public static long GetPriceOfEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                // This is the base salePrice only. GetTotalSellPriceFromEquipList adds the
                // level-up refund on top of it.
                return equipConfig.salePrice;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetPriceOfEquipment|通过id查找装备出售/分解的价格，查找不到装备id为" + equipId + "的config，返回0");
            }
            return 0;
        }

        /// <summary>
        /// 获取这件装备总的强化价格
        /// </summary>
        public static long GetLevelUpCostTotalMoneyForEquipment(int level)
        {
            // The level value is used directly as the row id in the uplevel table, and sellPrice
            // is the amount credited for that level. It is 0 when no row exists.
            TequipEquipuplevel4Proto intensify = TequipEquipuplevel4ProtoArrayCsvHelper.GetById(level);
            if (intensify != null)
            {
                return intensify.sellPrice;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetLevelUpCostTotalMoneyForEquipment|配置为空|level=" + level);
            }
            return 0;
        }

        /// <summary>
        /// 出售价格的货币图标(出售的时候显示用的)
        /// </summary>
        /// <returns>The icon of sell price of equipment.</returns>
        public static Sprite GetSellPriceIconOfEquipment()
        {
            // The icon is taken from the first equipment config row only, so it assumes every
            // piece of equipment pays out in the same kind of reward.
            List<TequipTequip4Proto> configs = TequipTequip4ProtoArrayCsvHelper.GetList();
            if (configs.Count > 0)
            {
                TequipTequip4Proto config = configs[0];
                // PackageManager classifies the saleType id, and that class decides whether the
                // icon comes from the currency, backpack or equipment mapping. Any other class
                // falls through to the log and a null result.
                ItemIdType itemType = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetItemType(config.saleType);
                if (itemType == ItemIdType.Currency_Item)
                {
                    return UIMappings.GetMoneyIcon((CurrencyType)config.saleType);
                }
                else if (itemType == ItemIdType.Backpack_Item)
                {
                    return PackageUtil.GetIconOfBackpackItem(config.saleType);
                }
                else if (itemType == ItemIdType.Equip_Item)
                {
                    return GetIconOfEquipment(config.saleType);
                }
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetPriceOfEquipment|找不到配置|空列表");
            }
            return null;
        }

        /// <summary>
        /// 出售价格的货币图标(分解的时候显示用的)
        /// </summary>
        /// <returns>The icon of sell price of equipment.</returns>
        public static Sprite GetSellPriceIconOfEquipment(int equipId)
        {
            // This is the per-item variant: the saleType of this equipment's own config picks the
            // icon, using the same three-way classification as the overload above.
            TequipTequip4Proto config = GetConfigOfEquipment(equipId);
            if (config != null)
            {
                ItemIdType itemType = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetItemType(config.saleType);
                if (itemType == ItemIdType.Currency_Item)
                {
                    return UIMappings.GetMoneyIcon((CurrencyType)config.saleType);
                }
                else  if (itemType == ItemIdType.Backpack_Item)
                {  
                    return PackageUtil.GetIconOfBackpackItem(config.saleType);
                }
                else if (itemType == ItemIdType.Equip_Item)
                {
                    return GetIconOfEquipment(config.saleType);
                }
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetPriceOfEquipment|找不到配置|equipId=" + equipId);
            }
            return null;
        }

        /// <summary>
        /// 获取装备的产出地：如来源id2100004上发的装备，产出下表中的第四行...当跳转到上发界面的时候还应该传入已有的进度信息
        /// </summary>
        public static string GetProduceUrlOfEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                // The produceUrl string is passed back uninterpreted. JumpToLocationForEquipment
                // only checks its length before opening the finder window.
                return equipConfig.produceUrl;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetProduceUrlOfEquipment|通过装备id查找装备产出,查找不到装备id为" + equipId + "的config，返回空");
            }
            return string.Empty;
        }

        /// <summary>
        /// 得到装备特质
        /// </summary>
        public static PropQuality GetQualityOfEquipment(this int equipId)
        {
            // This is an extension on int. Both comparison helpers rely on it, and an unknown id
            // ranks as PropQuality.None.
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                return (PropQuality)equipConfig.quality;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetQualityOfEquipment|通过id查找装备的品质，查找不到装备id为" + equipId + "的config，返回PropQuality.None");
            }
            return PropQuality.None;
        }

        /// <summary>
        /// 出售的装备的结果，
        /// </summary>
        public static CurrencyType GetSellCurrencyTypeOfEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                // Whether or not the currency exists in the currency table, the saleType is cast
                // and returned. The only difference is the error log.
                if(CurrencyUtil.ExistsMoney(equipConfig.saleType) == true)
                {
                    return (CurrencyType)equipConfig.saleType;
                }
                else  //不存在的类型直接打印错误然后返回
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogErrorFormat("GetSellCurrencyTypeOfEquipment|货币配置不存在|Id|{0}", equipConfig.saleType);
                    }
                    return (CurrencyType)equipConfig.saleType;
                }
                
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetSellCurrencyTypeOfEquipment|通过id查找装备出售货币类型，查找不到装备id为" + equipId + "的config，返回CurrencyType.Gold");
            }
            // Gold is returned only when the equipment config itself is missing.
            return CurrencyType.Gold; //早期的分解装备都只提供金币
        }

        /// <summary>
        /// 计算吃掉的装备给予的 总的资源
        /// </summary>
        public static long GetTotalSellPriceFromEquipList(List<EquipmentInfo> equipmentInfos)
        {
            // The list is assumed non-null. Each item adds its config salePrice plus the uplevel
            // row sellPrice for its current level. For example, items priced 100 and 50 at levels
            // whose rows give 30 and 0 total 180.
            long price = 0;
            for (int i = 0; i < equipmentInfos.Count; i++)
            {
                EquipmentInfo equip = equipmentInfos[i];
                long basePrice = GetPriceOfEquipment(equip.equipId);
                long costPrice = GetLevelUpCostTotalMoneyForEquipment(equip.level);
                price += (basePrice + costPrice);
            }
            return price;
        }

        /// <summary>
        /// 根据装备类型，获取组装槽位信息
        /// </summary>
        public static MechaEquipSlotInfo GetSlotInfoOfEquipment(EquipmentInfo equip)
        {
            //通过 equip找到 key
            int slot = GetSlotTypeIntegerValueOfEquipment(equip);
            // This is a linear search of UserInfoManager's slots for a slotSeq equal to the raw
            // config slot number.
            List<MechaEquipSlotInfo> list = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetEquipSlots();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].slotSeq == slot)
                {
                    return list[i];
                }
            }
            // When no slot matches, a fresh empty MechaEquipSlotInfo is returned instead of null,
            // so callers can read its fields, such as starLevel, without a null check.
            return new MechaEquipSlotInfo();
        }

        /// <summary>
        /// 获取装备对应的类型 数值0 1 2 3 4 5 6 7
        /// </summary>
        public static int GetSlotTypeIntegerValueOfEquipment(this EquipmentInfo equip)
        {
            // The unshifted config slot number is returned. Both a null item and a missing config
            // give 0.
            if (equip != null)
            {
                TequipTequip4Proto equipConfig = GetConfigOfEquipment(equip.equipId);
                if (equipConfig != null)
                {
                    return equipConfig.slot;
                }
            }
            return 0;
        }

        /// <summary>
        /// 获取装备类型 枚举
        /// </summary>
        public static EquipmentType GetSlotTypeOfEquipment(this EquipmentInfo equip)
        {
            // The config is resolved from the instance and passed on, so the null handling and the
            // slot shift live in the config overload.
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equip.equipId);
            return GetSlotTypeOfEquipment(equipConfig);
        }

        /// <summary>
        /// 根据装备配置获取装备类型
        /// </summary>
        public static EquipmentType GetSlotTypeOfEquipment(TequipTequip4Proto equipConfig)
        {
            if (equipConfig != null)
            {
                // The config slot numbers start one above the enum values, so slot 1 maps to enum
                // value 0. A missing config maps to EquipmentType.None.
                return (EquipmentType)(equipConfig.slot - 1);
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("GetSlotTypeOfEquipment|参数为空");
            }
            return EquipmentType.None;
        }

        /// <summary>
        /// 获取装备类型 用在slot里的
        /// ”装备类型“：0=体力，1=头部，2=四肢，3=战体，4=战械，5=特殊，6=核心，7=芯片
        /// </summary>
        public static EquipmentType GetSlotTypeOfEquipment(MechaEquipSlotInfo slotInfo)
        {
            // The same minus-one shift is applied to the slot sequence, so slotSeq and the config
            // slot number share one numbering.
            return (EquipmentType)(slotInfo.slotSeq - 1);
        }

        /// <summary>
        /// 星级和装备的种类
        /// </summary>
        public static int GetStarCountOfEquipment(MechaEquipSlotInfo slotInfo)
        {
            // The star count cycles from 1 to 9 within each quality band. For example, starLevel 9
            // gives 9, 10 gives 1 and 12 gives (11 % 9) + 1 = 3. starLevel 0 gives (-1 % 9) + 1 =
            // 0 because C# remainder keeps the sign.
            return ((slotInfo.starLevel - 1) % 9) + 1;
        }

        /// <summary>
        /// 获取装备的星级
        /// </summary>
        public static PropQuality GetStarQualityOfEquipment(MechaEquipSlotInfo slotInfo)
        {
            // Every nine star levels advance the quality by one: levels 1 to 9 give 1 and 10 to 18
            // give 2. Integer division truncates toward zero, so starLevel 0 also gives 1.
            return (PropQuality)((slotInfo.starLevel - 1) / 9 + 1);
        }

        /// <summary>
        /// 获取洗练词缀所属的套装；没有合理的套装 返回0
        /// </summary>
        public static int GetSuitIdOfEquipment(EquipWashInfo washInfo)
        {
            if (washInfo != null)
            {
                // The result is the affix row's suitId. A null washInfo or a missing affix row
                // returns 0.
                var baptizeAffix = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(washInfo.affixId);
                if (baptizeAffix != null)
                {
                    return baptizeAffix.suitId;
                }
            }
            return 0;
        }

        /// <summary>
        /// 洗练类型可以产生那些套装
        /// </summary>
        public static List<TequipAffixbaptize4Proto> GetWashTypeCanMakeWhatSuites(int baptizeType)
        {
            // For each of the five odds fields that is positive, every affix row with the matching
            // quality (1 to 5) is appended. The result is grouped by ascending quality, and each
            // group keeps the table order.
            List<TequipAffixbaptize4Proto> suitList = new List<TequipAffixbaptize4Proto>();
            TequipBaptizetype4Proto baptizeType4Proto = TequipBaptizetype4ProtoArrayCsvHelper.GetById(baptizeType);
            // The whole affix table is scanned once for each enabled quality. The list returned
            // holds affix rows, not suit rows.
            List<TequipAffixbaptize4Proto> allAffixList = TequipAffixbaptize4ProtoArrayCsvHelper.GetList();
            if (baptizeType4Proto.odds1 > 0)
            {
                for (int i = 0; i < allAffixList.Count; i++)
                {
                    if (allAffixList[i].quality == 1)
                    {
                        suitList.Add(allAffixList[i]);
                    }
                }
            }
            if (baptizeType4Proto.odds2 > 0)
            {
                for (int i = 0; i < allAffixList.Count; i++)
                {
                    if (allAffixList[i].quality == 2)
                    {
                        suitList.Add(allAffixList[i]);
                    }
                }
            }
            if (baptizeType4Proto.odds3 > 0)
            {
                for (int i = 0; i < allAffixList.Count; i++)
                {
                    if (allAffixList[i].quality == 3)
                    {
                        suitList.Add(allAffixList[i]);
                    }
                }
            }
            if (baptizeType4Proto.odds4 > 0)
            {
                for (int i = 0; i < allAffixList.Count; i++)
                {
                    if (allAffixList[i].quality == 4)
                    {
                        suitList.Add(allAffixList[i]);
                    }
                }
            }
            if (baptizeType4Proto.odds5 > 0)
            {
                for (int i = 0; i < allAffixList.Count; i++)
                {
                    if (allAffixList[i].quality == 5)
                    {
                        suitList.Add(allAffixList[i]);
                    }
                }
            }
            return suitList;
        }

        /// <summary>
        /// 获取套装的品质
        /// </summary>
        public static PropQuality GetQualityOfEquipmentSuit(int suitId)
        {
            TequipAfficxsuit4Proto suit = TequipAfficxsuit4ProtoArrayCsvHelper.GetById(suitId);
            if (suit == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetQualityOfEquipmentSuit|找不到配置|suitId=" + suitId);
                }
                return PropQuality.None;
            }
            // The suit's quality integer is cast to PropQuality unchanged. A missing suit row
            // gives PropQuality.None.
            return (PropQuality)suit.quality;
        }

        /// <summary>
        /// 获取洗炼词缀套装名称
        /// </summary>
        public static string GetSuitGradeNameOfEquipment(int suitId)
        {
            TequipAfficxsuit4Proto suit = TequipAfficxsuit4ProtoArrayCsvHelper.GetById(suitId);
            if (suit == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetSuitNameOfEquipment|找不到配置|suitId=" + suitId);
                }
                return string.Empty;
            }
            // The suitGrade text is returned, not a name field. A missing suit gives an empty
            // string.
            return suit.suitGrade;
        }

        /// <summary>
        /// 指定的装备槽是否有星级？
        /// </summary>
        public static bool HasStarLevelOfEquipment(MechaEquipSlotInfo slotInfo)
        {
            // Any positive starLevel counts. A slot from the empty fallback of
            // GetSlotInfoOfEquipment has no stars unless its default says otherwise.
            if (slotInfo.starLevel > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否允许升级
        /// </summary>
        public static bool IsAllowEquipmentAdvance(EquipmentInfo equip)
        {
            EquipManager sys = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance;
            // The limit comes from EquipManager rather than the quality table read by
            // GetLevelGradeMaxLimitOfEquipment. The result is true only when the level equals the
            // limit exactly, and a level above it gives false.
            int maxLevel = sys.GetStrenthenLevelLimit(equip.grade);
            return (maxLevel == equip.level);
        }

        /// <summary>
        /// 在身上的装备吗?
        /// </summary>
        public static bool IsEquippedOnBody(EquipmentInfo equip)
        {
            // Only mountFlag 1 counts as worn, and any other value is treated as in the bag.
            return equip.mountFlag == 1;
        }

        /// <summary>
        /// 满级和剩余经验
        /// </summary>
        public static bool IsFinalMaxLevelWithFullExpOfEquipment(this EquipmentInfo equip)
        {
            if (equip != null)
            {
                // The level of the last uplevel row is taken as the maximum level, so this relies
                // on the table being ordered by level.
                var array = TequipEquipuplevel4ProtoArrayCsvHelper.GetList();
                var lastItem = array[array.Count - 1];
                // The result is true only at or beyond the last level with no leftover experience.
                // A positive leftExp at max level gives false.
                return (lastItem.level <= equip.level && equip.leftExp <= 0);
            }
            return false;
        }

        /// <summary>
        /// 有这个装备吗?
        /// </summary>
        public static bool IsOwnEquipment(EquipmentInfo equip)
        {
            // An instance counts as owned only when it carries a positive sequence number.
            // Config-only or placeholder items with equipSeq 0 do not count.
            if (equip != null && equip.equipSeq > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 跳跃到这件装备的装备位置.
        /// </summary>
        public static void JumpToLocationForEquipment(this int equipId, string jumpParentWinString)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                // The finder window opens only when produceUrl is longer than one character.
                // Shorter values, including an empty string, just log.
                if (equipConfig.produceUrl.Length > 1)
                {
                    FinderWindow.Data finderData = new FinderWindow.Data();
                    // The equipment id from the config row is passed on, not the argument.
                    // requiredCount 0 leaves the count check to the server-driven location data.
                    finderData.itemId = equipConfig.equipId;
                    finderData.requiredCount = 0; //如果是靠服务器位置信息判断，这里的count不传。 其他情况是 要判断现有数量需要的数量
                    finderData.jumpParentWinString = jumpParentWinString;
                    CaltariaWinManager.Show<FinderWindow>(finderData);
                }
                else if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("JumpToLocationForEquipment|通过装备id跳转到产地，查找到装备" + equipId + "产地信息长度小于1");
                }
            }
            else if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("JumpToLocationForEquipment|通过装备id跳转到产地，查找不到装备" + equipId + "产地信息");
            }
        }

        /// <summary>
        /// 强化装备排序
        /// </summary>
        public static void SortEequipmentListForEquipLvUp(List<EquipmentInfo> list)
        {
            // This uses the all-ascending comparer, so the lowest quality, grade and level come
            // first, after any stones.
            list.Sort(SortEquipInPackageAlgoWithLowQualityInFirst);
        }

        /// <summary>
        /// 入口排序...
        /// </summary>
        public static void SortEequipmentListForPackage(this List<EquipmentInfo> list, bool expStoneInFirst)
        {
            // Both branches use the same tie-breaks and differ only in whether stones lead or
            // trail the list.
            if (expStoneInFirst)
            {
                list.Sort(SortEquipInPackageAlgoWithStoneInFirst);
            }
            else
            {
                list.Sort(SortEquipInPackageAlgo);
            }
        }

        /// <summary>
        /// 排序装备背包权威算法...
        /// 
        /// 1.强化石放在最前面，按品质由低到高排序
        /// 2.其余先按品质，品质相同则按品级、强化等级排序
        ///    品质排序规则：金 ->红 ->紫 ->蓝 ->白  
        ///    强化等级规则：由高到低排序
        /// </summary>
        private static int SortEquipInPackageAlgoWithStoneInFirst(EquipmentInfo a, EquipmentInfo b)
        {
            TequipTequip4Proto aConfig = GetConfigOfEquipment(a.equipId);
            TequipTequip4Proto bConfig = GetConfigOfEquipment(b.equipId);

            // An item with no config goes after one that has a config, which keeps broken entries
            // at the end.
            if (aConfig == null)
            {
                return 1;
            }
            if (bConfig == null)
            {
                return -1;
            }

            EquipmentType aType = GetSlotTypeOfEquipment(aConfig);
            EquipmentType bType = GetSlotTypeOfEquipment(bConfig);

            PropQuality aQuality = (PropQuality)aConfig.quality;
            PropQuality bQuality = (PropQuality)bConfig.quality;

            // Stones sort among themselves by ascending quality.
            if (aType == EquipmentType.Stone && bType == EquipmentType.Stone)
            {
                return aQuality.CompareTo(bQuality);
            }

            // This repeats the stone check through the EquipmentInfo overload, which looks the
            // config up again. Its result matches aType and bType.
            if (GetSlotTypeOfEquipment(a) == EquipmentType.Stone)
            {
                return -1;
            }

            if (GetSlotTypeOfEquipment(b) == EquipmentType.Stone)
            {
                return 1;
            }

            if (aQuality != bQuality)
            {
                // The negated comparisons make quality, grade and level descending. For example, a
                // grade 4 item precedes a grade 2 item of the same quality.
                return -(aQuality.CompareTo(bQuality));
            }
            if (a.grade != b.grade)
            {
                return -(a.grade.CompareTo(b.grade));
            }
            if (a.level != b.level)
            {
                return -(a.level.CompareTo(b.level));
            }
            // The final tie-break is ascending equipId, which gives a fixed order for otherwise
            // identical items.
            return (a.equipId.CompareTo(b.equipId));

        }

        /// <summary>
        /// 排序装备背包权威算法...
        /// 
        /// 80备背包栏排序方案
        /// 1.先按品质，品质相同则按强化等级排序
        ///    品质排序规则：金 ->红 ->紫 ->蓝 ->白  
        ///    强化等级规则：由高到低排序
        /// 2.芯片和强化石单独放在背包的最后面按如下排序，芯片1在最前，芯片9在最后，强化石1在芯片后面，强化石4在最后。
        /// </summary>
        private static int SortEquipInPackageAlgo(EquipmentInfo a, EquipmentInfo b)
        {
            TequipTequip4Proto aConfig = GetConfigOfEquipment(a.equipId);
            TequipTequip4Proto bConfig = GetConfigOfEquipment(b.equipId);
            if (aConfig == null)
            {
                return 1;
            }
            if (bConfig == null)
            {
                return -1;
            }
            EquipmentType aType = GetSlotTypeOfEquipment(aConfig);
            EquipmentType bType = GetSlotTypeOfEquipment(bConfig);

            PropQuality aQuality = (PropQuality)aConfig.quality;
            PropQuality bQuality = (PropQuality)bConfig.quality;

            // In this order stones sort lowest quality first and after all other gear.
            if (aType == EquipmentType.Stone && bType == EquipmentType.Stone)
            {
                return aQuality.CompareTo(bQuality);
            }

            // This mirrors the stones-first comparer with the signs reversed here, so stones trail
            // all other equipment. Non-stone ordering is unchanged.
            if (GetSlotTypeOfEquipment(a) == EquipmentType.Stone)
            {
                return 1;
            }

            if (GetSlotTypeOfEquipment(b) == EquipmentType.Stone)
            {
                return -1;
            }

            if (aQuality != bQuality)
            {
                // Higher quality comes first, then higher grade, then higher level, and equal
                // items fall back to ascending equipId.
                return -(aQuality.CompareTo(bQuality));
            }
            if (a.grade != b.grade)
            {
                return -(a.grade.CompareTo(b.grade));
            }
            if (a.level != b.level)
            {
                return -(a.level.CompareTo(b.level));
            }
            return (a.equipId.CompareTo(b.equipId));

        }

        /// <summary>
        /// 排序装备背包权威算法...
        /// 
        /// 1.强化石放在最前面，按品质由低到高排序
        /// 2.其余先按品质，品质相同则按品级、强化等级排序，均由低到高
        /// </summary>
        private static int SortEquipInPackageAlgoWithLowQualityInFirst(EquipmentInfo a, EquipmentInfo b)
        {
            TequipTequip4Proto aConfig = GetConfigOfEquipment(a.equipId);
            TequipTequip4Proto bConfig = GetConfigOfEquipment(b.equipId);

            if (aConfig == null)
            {
                return 1;
            }
            if (bConfig == null)
            {
                return -1;
            }

            EquipmentType aType = GetSlotTypeOfEquipment(aConfig);
            EquipmentType bType = GetSlotTypeOfEquipment(bConfig);

            PropQuality aQuality = (PropQuality)aConfig.quality;
            PropQuality bQuality = (PropQuality)bConfig.quality;

            if (aType == EquipmentType.Stone && bType == EquipmentType.Stone)
            {
                // Stones still lead here, in ascending quality, before all other items.
                return aQuality.CompareTo(bQuality);
            }

            if (GetSlotTypeOfEquipment(a) == EquipmentType.Stone)
            {
                return -1;
            }

            if (GetSlotTypeOfEquipment(b) == EquipmentType.Stone)
            {
                return 1;
            }

            if (aQuality != bQuality)
            {
                // Unlike the package comparers, these comparisons are not negated, so lower
                // quality, grade and level come first.
                return (aQuality.CompareTo(bQuality));
            }
            if (a.grade != b.grade)
            {
                return (a.grade.CompareTo(b.grade));
            }
            if (a.level != b.level)
            {
                return (a.level.CompareTo(b.level));
            }
            // Only this tie-break is reversed, so among identical quality, grade and level the
            // larger id comes first.
            return -(a.equipId.CompareTo(b.equipId)); //id越大越前 

        }


        /// <summary>
        /// 比较这个装备是否比目标装备更好，选择性高亮右下角的向上蓝色箭头
        /// </summary>
        /// <param name="me">被侦测的装备.</param>
        /// <param name="target">目标装备.</param>
        public static bool CompareEquipment(EquipmentInfo me, EquipmentInfo target)
        {
            TequipTequip4Proto meConfig = GetConfigOfEquipment(me.equipId);
            TequipTequip4Proto targetConfig = GetConfigOfEquipment(target.equipId);

            // Quality is looked up again through each config's equipId, then grade is compared,
            // then fightValue. This differs from CompareEquipmentThenDoSomething, which uses level
            // as its last step.
            if (GetQualityOfEquipment(meConfig.equipId) > GetQualityOfEquipment(targetConfig.equipId))
            {
                return true;
            }
            if (GetQualityOfEquipment(meConfig.equipId) == GetQualityOfEquipment(targetConfig.equipId) && me.grade > target.grade)
            {
                return true;
            }
            // The fight value is consulted only when quality and grade are both equal. A full tie
            // returns false.
            if (GetQualityOfEquipment(meConfig.equipId) == GetQualityOfEquipment(targetConfig.equipId) && me.grade == target.grade && me.fightValue > target.fightValue)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 洗炼的时候，显示当前装备的洗炼属性
        /// </summary>
        public static KeyValuePair<MechaAttributeType, long>[] ToKeyValuePairForWashEquipment(List<MechaAttributeInfo> infoList)
        {
            // Each attribute becomes a type/value pair in the same order, and an empty input gives
            // an empty array.
            List<KeyValuePair<MechaAttributeType, long>> list = new List<KeyValuePair<MechaAttributeType, long>>();
            for (int i = 0; i < infoList.Count; i++)
            {
                list.Add(new KeyValuePair<MechaAttributeType, long>(infoList[i].attrType, infoList[i].attrValue));
            }
            return list.ToArray();
        }
        #region 内部方法
        /// <summary>
        /// 获取装备配置
        /// </summary>
        private static TequipTequip4Proto GetConfigOfEquipment(int equipId)
        {
            // Id 0 is rejected before the table lookup with its own log, so an unset id is told
            // apart from an unknown one.
            if (equipId == 0)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetConfigOfEquipment|equipId为0");
                }
                return null;
            }
            TequipTequip4Proto config = TequipTequip4ProtoArrayCsvHelper.GetById(equipId);
            if (config == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetConfigOfEquipment|没有找到装备信息|equipId|" + equipId);
                }
            }
            // When the id is unknown, the lookup result (null) is passed on after logging, and
            // every caller handles that with its own fallback.
            return config;
        }

        /// <summary>
        /// 获取指定洗练词缀
        /// </summary>
        private static TequipAffixbaptize4Proto GetEquipAffixBaptizeOfEquipment(int affixId)
        {
            // This follows the same pattern as GetConfigOfEquipment: affix id 0 is refused before
            // the lookup, and an unknown id is logged and returned as null.
            if (affixId == 0)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("affixId为0");
                }
                return null;
            }
            var baptizeAffix = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(affixId);
            if (baptizeAffix == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("没有找到装备洗炼词缀|affixId|" + affixId);
                }
            }

            return baptizeAffix;
        }

        /// <summary>
        /// 得到文本的颜色，代表的当前装备的品质颜色
        /// </summary>
        public static string GetQualityTextWithColorForEquipment(PropQuality quality, string text)
        {
            // The hex colour for the quality is inserted into a Unity rich-text tag. For example,
            // text "Sword" becomes <color=HEX>Sword</color>, where HEX is whatever
            // QualityToHexColor returns.
            return string.Format("<color={0}>{1}</color>", UIMappings.QualityToHexColor(quality), text);
        }

        /// <summary>
        /// Returns the config's levelLimit for the equipment id, or 0 after logging when the config
        /// is missing.
        /// </summary>
        public static int GetLevelLimitOfEquipment(int equipId)
        {
            TequipTequip4Proto equipConfig = GetConfigOfEquipment(equipId);
            if (equipConfig != null)
            {
                return equipConfig.levelLimit;
            }
            if (equipConfig == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetLevelLimitOfEquipment|equipId=" + equipId);
                }
            }
            return 0;
        }
        #endregion

    }
}
