/*
 * Gives the equipment screens one shared entry point. It reads owned equipment from the equipment
 * data center, splits it into items mounted on the body and items not mounted, and builds
 * filtered, sorted and paged views of the unmounted part. It also computes level-up, star, break,
 * wash and resonance costs and conditions from the CSV-backed config tables. Player actions are
 * sent through an EquipNet object, and the Handle methods turn server responses into named events
 * on the event manager. SetFilterType must run before the paging properties are read, and
 * EquipEquipmentLevelUp stores originLv, which HandleEquipEquipmentLevelUp reads later, so a
 * level-up request must come before its response is handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.equip;
using ProtoBuf;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    ///     装备数据管理
    /// </summary>
    public class EquipManager : GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>
    {
        /// <summary>
        /// Entries per page. The page count in SetFilterType and the slice bounds in Current, Next
        /// and Previous are all derived from this one value.
        /// </summary>
        public const int PageSize = 20;

        /// <summary>
        /// Zero-based index of the page on screen. SetFilterType sets it to 0 when resetPage is
        /// true, Next increments it and Previous decrements it.
        /// </summary>
        public int curPage;

        /// <summary>
        /// Number of pages for the current filter, never less than 1 after SetFilterType. It is
        /// only recomputed there, so it does not follow later changes in the data center until
        /// SetFilterType is called again.
        /// </summary>
        public int pageCount;

        /// <summary>
        /// Request sender created in Init. Every request method below goes through it, so none of
        /// them can be used before Init has run.
        /// </summary>
        private Telderix.Net.EquipNet net;

        /// <summary>
        /// Level of the target equipment, recorded when a level-up request is sent.
        /// HandleEquipEquipmentLevelUp compares the level it finds afterwards with this value to
        /// decide success. Only one pending level-up is tracked.
        /// </summary>
        private int originLv;

        /// <summary>
        /// Slot filter used by GetFilterList. None means no slot filtering at all.
        /// </summary>
        private EquipmentType selectedEquipmentType = EquipmentType.None;

        /// <summary>
        /// Merge flag used when the paging properties rebuild their list. SetFilterType sets it, so
        /// page contents are built the same way as the page count.
        /// </summary>
        private bool aggregateExpStone = true;

        /// <summary>
        /// Looked up from DataCenterManager on every access, so each call works on whatever
        /// equipment data center that manager returns at that moment.
        /// </summary>
        private Telderix.DataCenter.EquipmentDataCenter dataCenter
        {
            get { return DataCenterManager.Instance.GetEquipmentDataCenter(); }
        }

        protected override void Init()
        {
            base.Init();
            net = new Telderix.Net.EquipNet();
            // The listener is registered under a string name. OnRelease must remove it with the
            // same name and the same method, or later notifications would still reach this
            // instance.
            CaltariaUnityEventManager.AddListener<DataNotifyEquipLevelChangeInfoChanged>(
                "OnDataNotifyEquipLevelChangeInfoChanged", OnEquipmentAutoLevelUp);
        }

        protected override void OnRelease()
        {
            // A new delegate over the same instance method is built here. Delegates compare equal
            // by target and method, so it matches the one added in Init.
            CaltariaUnityEventManager.RemoveListener("OnDataNotifyEquipLevelChangeInfoChanged",
                new System.Action<DataNotifyEquipLevelChangeInfoChanged>(OnEquipmentAutoLevelUp));
        }

        /// <summary>
        /// 获取当前筛选类型对应面的数据
        /// </summary>
        /// <returns></returns>
        private List<EquipmentInfo> GetFilterList(bool isAggregateExpStone)
        {
            // With merging on, experience stones of one id collapse into a single entry. Stones
            // are kept in that list whether or not they count as equipped on the body; all other
            // items must be unequipped.
            var allEquipment = isAggregateExpStone ? GetNoEquippedListWithAggregateExpStones() : GetNoEquippedList();

            var needEquipment = new List<EquipmentInfo>();

            // None copies every entry. Any other type keeps only entries whose slot type equals
            // the selected one. In both cases the final order comes from the sort below, which is
            // also told whether stones were merged.
            if (selectedEquipmentType == EquipmentType.None)
            {
                needEquipment.AddRange(allEquipment);
            }
            else
            {
                for (var i = 0; i < allEquipment.Count; i++)
                {
                    EquipmentInfo equipmentInfo = allEquipment[i];
                    if (EquipmentUtil.GetSlotTypeOfEquipment(equipmentInfo) == selectedEquipmentType)
                    {
                        needEquipment.Add(equipmentInfo);
                    }
                }
            }
            // Sorts needEquipment in place. Because the list is rebuilt and sorted on every call,
            // repeated page reads stay in the same order as long as the data center is unchanged.
            EquipmentUtil.SortEequipmentListForPackage(needEquipment, isAggregateExpStone);
            return needEquipment;
        }

        /// <summary>
        /// 刷新筛选类型
        /// </summary>
        /// <param name="resetPage">是否重置页码</param>
        public void SetFilterType(EquipmentType type, bool resetPage, bool isAggregateExpStone)
        {
            // Both values are stored so that Current, Next and Previous rebuild exactly the list
            // measured here.
            selectedEquipmentType = type;
            aggregateExpStone = isAggregateExpStone;

            var filterList = GetFilterList(isAggregateExpStone);

            // Ceiling division in three steps. For example, 45 entries give 45 / 20 = 2, plus 1
            // for the remainder 5, so 3 pages. 40 entries give 2 pages. 0 entries give 0, which
            // the next step raises to 1, so an empty list still has one empty page.
            pageCount = filterList.Count / PageSize;
            pageCount += filterList.Count % PageSize == 0 ? 0 : 1;
            pageCount = pageCount == 0 ? 1 : pageCount;

            // When resetPage is false, curPage is kept as it is. If the new filter has fewer
            // pages, Current then returns an empty list, because the start index lies past the end
            // and the copy loop does not run.
            if (resetPage)
            {
                curPage = 0;
            }
        }

        /// <summary>
        /// 当前页面是否没有下一页 true: 没有下一页 false:有下一页
        /// </summary>
        public bool IsLast
        {
            // True only when curPage is exactly the last index, pageCount - 1. With pageCount 1
            // and curPage 0 this is true, and so is IsHome.
            get { return curPage == pageCount - 1; }
        }

        /// <summary>
        /// 当前是否为第一页数据
        /// </summary>
        public bool IsHome
        {
            // True only at index 0. On a single page both IsHome and IsLast are true.
            get { return curPage == 0; }
        }


        /// <summary>
        /// 得到当前这一页的数据
        /// </summary>
        public List<EquipmentInfo> Current
        {
            get
            {
                // The pager reads the list with the same isAggregateExpStone that was given to
                // SetFilterType, so the page count and the page contents agree.
                var filterList = GetFilterList(aggregateExpStone);

                // Copies the half-open range [start, end), with end clamped to the list size. For
                // example, 45 entries with curPage 2 give start 40 and end 60, clamped to 45, so 5
                // entries. The returned list is new, but its entries are the same objects held by
                // the data center or by the stone merge.
                var start = PageSize*curPage;
                var end = start + PageSize;
                end = end < filterList.Count ? end : filterList.Count;
                var returnList = new List<EquipmentInfo>();
                for (var i = start; i < end; i++)
                {
                    returnList.Add(filterList[i]);
                }
                return returnList;
            }
        }

        /// <summary>
        /// 得到下一页数据
        /// </summary>
        public List<EquipmentInfo> Next
        {
            get
            {
                var filterList = GetFilterList(aggregateExpStone);

                // Pre-increment: curPage moves forward first, and then the new page is read. With
                // 45 entries and curPage 1, curPage becomes 2 and entries 40 to 44 are returned.
                var start = PageSize*++curPage;
                // A start at or past the end of the list is logged, and null is returned instead
                // of an empty list, so callers must check for null.
                if (start >= filterList.Count)
                {
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("start >={0},超过道具数量",filterList.Count);
                    return null;
                }
                var end = start + PageSize;
                // Same clamping as in Current: the last page may hold fewer than PageSize entries.
                end = end < filterList.Count ? end : filterList.Count;
                var returnList = new List<EquipmentInfo>();
                for (var i = start; i < end; i++)
                {
                    returnList.Add(filterList[i]);
                }
                return returnList;
            }
        }

        /// <summary>
        /// 得到上一页的数据
        /// </summary>
        public List<EquipmentInfo> Previous
        {
            get
            {
                var filterList = GetFilterList(aggregateExpStone);

                // Pre-decrement: curPage moves back first. From page 1 the start becomes 0 and the
                // first 20 entries are returned. From page 0 the start becomes -20, and the branch
                // below returns null.
                var start = PageSize*--curPage;
                if (start < 0)
                {
                    if(BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("start ={0},start < 0",start);
                    return null;
                }
                var end = start + PageSize;
                // The end is clamped the same way as in Current, although a page before the
                // current one is normally full.
                end = end < filterList.Count ? end : filterList.Count;
                var returnList = new List<EquipmentInfo>();
                for (var i = start; i < end; i++)
                {
                    returnList.Add(filterList[i]);
                }

                return returnList;
            }
        }

        public EquipmentInfo GetEquip(int equipId, long equipSeq)
        {
            // An id of 0 returns an empty EquipmentInfo straight away, without asking the data
            // center.
            if (equipId == 0)
            {
                return new EquipmentInfo();
            }

            // If the data center returns an entry with equipId 0, the requested id is written into
            // that returned object, so callers still see which equipment was asked for.
            var item = dataCenter.GetItem(equipId, equipSeq);
            if (item.equipId == 0)
            {
                item.equipId = equipId;
            }

            return item;
        }

        public List<EquipmentInfo> GetAllEquipment()
        {
            // Returns the data center's list as is. Every filtered view in this class starts from
            // this list.
            return dataCenter.GetAllItems();
        }

        public void AddNewAllEquipments(List<EquipmentInfo> equips)
        {
            // This method and the two below pass straight through to the equipment data center;
            // this class keeps no copy of new-item state.
            dataCenter.AddCollection(equips);
        }

        public List<EquipmentInfo> GetNewEquipments()
        {
            return dataCenter.GetNewEquipments();
        }

        public void RemoveAllNewEquipments()
        {
            dataCenter.RemoveAllNewEquipments();
        }

        /// <summary>
        /// 获取装备数量
        /// </summary>
        /// <param name="equipId"></param>
        /// <returns></returns>
        public int GetCountOfEquipModel(int equipId)
        {
            // Counts entries, not stack sizes: each matching entry adds 1 whatever its equipCount
            // is. Equipped and unequipped entries both count.
            var total = 0;
            var equips = GetAllEquipment();
            for (var i = 0; i < equips.Count; i++)
            {
                if (equips[i].equipId == equipId)
                {
                    total++;
                }
            }

            return total;
        }

        public List<EquipmentInfo> GetAllSellableEquipments()
        {
            // Keeps entries whose mountFlag is 0 and whose id is sellable by config, then sorts
            // them with stone merging off. A mounted item is never offered here, whatever its id.
            var allEquips = dataCenter.GetAllItems();
            var selectableEquips = new List<EquipmentInfo>();
            for (var i = 0; i < allEquips.Count; i++)
            {
                EquipmentInfo equip = allEquips[i];

                //过滤已被使用的装备
                if (equip.mountFlag != 0)
                {
                    continue;
                }

                var sellable = EquipmentUtil.IsSellableEquipment(equip.equipId);
                if (sellable)
                {
                    selectableEquips.Add(equip);
                }
            }

            EquipmentUtil.SortEequipmentListForPackage(selectableEquips, false);
            return selectableEquips;
        }

        /// <summary>
        /// 从csv配置转换成当前装备信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private EquipmentInfo CreateEquipmentInfoFromCsvConfig(int id)
        {
            // Builds a template from config only: sequence 0, the configured initial grade and the
            // configured property list. It stands in where no owned copy matches.
            var propInfos = EquipmentUtil.GetEquipmentPropInfos(id);
            var result = new EquipmentInfo {equipId = id, equipSeq = 0, grade = EquipmentUtil.GetInitGradOfEquipment(id)};
            result.propInfos.AddRange(propInfos);
            return result;
        }

        /// <summary>
        /// 得到一个背包中的装备的属性
        /// </summary>
        /// <param name="equipId"></param>
        /// <param name="equipSeq"></param>
        /// <returns></returns>
        public EquipmentInfo GetEquipFromPackageForSimulateLocalValueCalculation(int equipId, long equipSeq)
        {
            // Searches only the unequipped list, matching id and sequence together. The first
            // match is returned. With no match the config template is returned, so the result is
            // never null.
            List<EquipmentInfo> list = GetNoEquippedList();
            var index = -1;
            for (var i = 0; i < list.Count; i++)
            {
                EquipmentInfo equip = list[i];
                if (equip.equipId == equipId && equipSeq == equip.equipSeq)
                {
                    index = i;
                    break;
                }
            }
            return index == -1 ? CreateEquipmentInfoFromCsvConfig(equipId) : list[index];
        }

        /// <summary>
        /// 得到本地上真实的装备属性
        /// </summary>
        /// <param name="equipId"></param>
        /// <param name="equipSeq"></param>
        /// <returns></returns>
        public EquipmentInfo GetEquipOnBodyOrPackage(int equipId, long equipSeq)
        {
            // Equipped items are searched before unequipped ones, matching id and sequence. On a
            // miss it logs and returns a new empty EquipmentInfo rather than null, so callers get
            // default fields such as equipId 0.
            var equippedList = GetLocalEquippedList();
            var noEquippedList = GetNoEquippedList();

            var index = -1;
            for (var i = 0; i < equippedList.Count; i++)
            {
                EquipmentInfo equip = equippedList[i];
                if (equip.equipId == equipId && equip.equipSeq == equipSeq)
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                return equippedList[index];
            }

            index = -1;
            for (var i = 0; i < noEquippedList.Count; i++)
            {
                EquipmentInfo equip = noEquippedList[i];
                if (equip.equipId == equipId && equip.equipSeq == equipSeq)
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                return noEquippedList[index];
            }

            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("没有找到装备|equipId|" + equipId + "|serverId|" + equipSeq);
            return new EquipmentInfo();
        }

        /// <summary>
        /// 得到玩家已装备的某类型的装备
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public EquipmentInfo GetEquipedEquipment(EquipmentType type)
        {
            // Returns the first equipped item of the given slot type, or null when nothing of that
            // type is mounted.
            List<EquipmentInfo> equippedList = GetLocalEquippedList();
            for (var i = 0; i < equippedList.Count; i++)
            {
                EquipmentInfo equip = equippedList[i];
                if (EquipmentUtil.GetSlotTypeOfEquipment(equip) == type)
                {
                    return equip;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取推荐装备
        /// </summary>
        /// <returns></returns>
        public List<EquipmentInfo> GetRecommandEquipments()
        {
            // Picks at most one candidate per slot type. The source is GetFilterList(false), so
            // the current selectedEquipmentType filter and the package sort order both apply. For
            // example, with A equipped and unequipped B then C of the same slot: B is added only
            // if CompareEquipment(B, A) is true, and C then replaces B only if CompareEquipment(C,
            // B) is true.
            var list = new List<EquipmentInfo>();
            List<EquipmentInfo> noEquippedList = GetFilterList(false);
            List<EquipmentInfo> equippedList = GetLocalEquippedList();

            //获取比自己属性高的装备
            for (var i = 0; i < noEquippedList.Count; i++)
            {
                EquipmentInfo noEquipped = noEquippedList[i];
                //过滤经验石
                if (EquipmentUtil.GetSlotTypeOfEquipment(noEquipped) == EquipmentType.Stone)
                {
                    continue;
                }

                //某种类型对应的已使用装备在已使用装备中的索引
                var index = -1;
                // Finds the equipped item that occupies the same slot type, if there is one.
                for (var j = 0; j < equippedList.Count; j++)
                {
                    EquipmentInfo equipped = equippedList[j];
                    if (EquipmentUtil.GetSlotTypeOfEquipment(noEquipped) == EquipmentUtil.GetSlotTypeOfEquipment(equipped))
                    {
                        index = j;
                        break;
                    }
                }

                //某种类型对应的更加优秀的装备在推荐装备列表中的索引
                var recommandIndex = -1;
                // Finds whether a candidate for this slot type is already in the result list.
                for (var j = 0; j < list.Count; j++)
                {
                    EquipmentInfo recommandEquipment = list[j];
                    if (EquipmentUtil.GetSlotTypeOfEquipment(noEquipped) ==
                        EquipmentUtil.GetSlotTypeOfEquipment(recommandEquipment))
                    {
                        recommandIndex = j;
                        break;
                    }
                }

                //没找到已使用的和推荐的装备
                if (index == -1 && recommandIndex == -1)
                {
                    list.Add(noEquipped);
                    continue;
                }

                //找到已使用的但还没有推荐的，比已使用的更好则推荐
                if (index != -1 && recommandIndex == -1)
                {
                    EquipmentInfo currentEquipped = equippedList[index];
                    var isDeservedRecommand = EquipmentUtil.CompareEquipment(noEquipped, currentEquipped);
                    if (isDeservedRecommand)
                    {
                        list.Add(noEquipped);
                    }
                    continue;
                }

                //更好的装备已经加入推荐列表
                EquipmentInfo betterEquipment = list[recommandIndex];
                var equal = EquipmentUtil.CompareEquipment(noEquipped, betterEquipment);
                if (equal)
                {
                    list[recommandIndex] = noEquipped;
                }
            }

            return list;
        }

        /// <summary>
        /// 通过id得到道具或装备
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public RequiredItemCell.Data GetEquipmentOrItem(int id, long seq = 0L)
        {
            var data = new RequiredItemCell.Data();
            // Ids at or above 200000 go through the equipment branch; lower ids are looked up as
            // backpack props.
            if (id >= 200000)
            {
                data.itemId = id;
                // curNum counts unequipped copies of the id other than sequence seq. With the
                // default seq 0, only copies whose sequence is 0 are left out.
                var equips = FindLowEquipments(id, seq);
                data.curNum = equips.Length;
                if (equips.Length > 0)
                {
                    // Every entry from FindLowEquipments has equipId equal to id, so both branches
                    // end up reading icon and quality for the same id.
                    EquipmentInfo equip = equips[0];
                    data.iconName = EquipmentUtil.GetEquipIconOfEquipment(equip.equipId);
                    data.quality = EquipmentUtil.GetQualityOfEquipment(equip.equipId);
                }
                else
                {
                    data.iconName = EquipmentUtil.GetEquipIconOfEquipment(id);
                    data.quality = EquipmentUtil.GetQualityOfEquipment(id);
                }
            }
            else
            {
                // The itemId shown comes from the returned backpack info, not from the argument.
                BackPackItemInfo info = PackageManager.Instance.GetProp(id);
                data.itemId = info.itemId;
                data.curNum = info.itemCount;
                data.iconName = PackageUtil.GetItemIconOfItemId(info.itemId);
                data.quality = PackageUtil.GetPropertyQualityOfBackpackItem(info.itemId);
            }

            return data;
        }

        /// <summary>
        /// 获取本地插槽的信息
        /// </summary>
        /// <param name="slotType"></param>
        /// <returns></returns>
        public MechaEquipSlotInfo GetLocalSlotInfo(EquipmentType slotType)
        {
            // Returns the first slot whose slot type matches, or null when no slot matches.
            var slots = UserInfoManager.Instance.GetEquipSlots();
            for (var i = 0; i < slots.Count; i++)
            {
                MechaEquipSlotInfo slot = slots[i];
                if (EquipmentUtil.GetSlotTypeOfEquipment(slot) == slotType)
                {
                    return slot;
                }
            }

            return null;
        }

        /// <summary>
        /// 得到装备星级相关数据
        /// </summary>
        /// <param name="starLevel"></param>
        /// <returns></returns>
        public EquipStarLvUpInfo GetStarLevelInfo(EquipmentInfo equip, int starLevel)
        {
            // Reads the row for the next star, starLevel + 1, and falls back to the current row
            // when there is no next one. For example, starLevel 5 reads row 6, or row 5 if row 6
            // is missing. If both are missing it logs and returns an empty info.
            TequipEquipstar4Proto levelInfo = TequipEquipstar4ProtoArrayCsvHelper.GetById(starLevel + 1) ??
                                               TequipEquipstar4ProtoArrayCsvHelper.GetById(starLevel);
            
            if (levelInfo == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat("GetStarLevelInfo|level = {0} is out of index", starLevel);
                return new EquipStarLvUpInfo();
            }

            // The attribute preview comes from EquipCalculator and does not depend on the config
            // row chosen above.
            KeyValuePair<MechaAttributeType, long>[] attr = EquipCalculator.GetEquipStarStats(equip, true).ToArray();

            return new EquipStarLvUpInfo
            {
                price = levelInfo.expendMoney,
                maxProgress = levelInfo.rateProgress,

                rate = new[]
                {
                    new[]
                    {
                        levelInfo.commonOdds1,
                        levelInfo.commonOdds2,
                        levelInfo.commonOdds3,
                        levelInfo.commonOdds4
                    },
                    new[]
                    {
                        levelInfo.middleOdds1,
                        levelInfo.middleOdds2,
                        levelInfo.middleOdds3,
                        levelInfo.middleOdds4
                    },
                    new[]
                    {
                        levelInfo.highOdds1,
                        levelInfo.highOdds2,
                        levelInfo.highOdds3,
                        levelInfo.highOdds4
                    }
                },

                attribute = attr,
            };
        }

        public List<EquipmentType> GetBodySlots()
        {
            // A new list is built on each call, so callers may change it freely. Its eight types
            // are the same ones GetLocalPackageEquipList accepts.
            return new List<EquipmentType>
            {
                EquipmentType.Weapon,
                EquipmentType.Helmet,
                EquipmentType.Armor,
                EquipmentType.Tasset,
                EquipmentType.Necklace,
                EquipmentType.Amulet,
                EquipmentType.Ring,
                EquipmentType.Shoes
            };
        }

        /// <summary>
        /// 是否拥有身上带着的四阶以上道具
        /// </summary>
        /// <param name="checkEquips"></param>
        /// <returns></returns>
        public bool HasHighQualityEquip(List<LongIntMapEntry> checkEquips)
        {
            // Each entry's value is an equipment id and its key a sequence. The method returns
            // true at the first resolved item that sits in a body slot and has quality, cast to
            // int, of 4 or more. An empty list returns false.
            var types = GetBodySlots();

            for (var i = 0; i < checkEquips.Count; i++)
            {
                // An unresolved pair comes back as an empty EquipmentInfo, which is then checked
                // like any other item.
                EquipmentInfo equip = GetEquipOnBodyOrPackage(checkEquips[i].value, checkEquips[i].key);
                if (types.Contains(EquipmentUtil.GetSlotTypeOfEquipment(equip))
                    && (int) EquipmentUtil.GetQualityOfEquipment(equip.equipId) >= 4)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 是否拥有身上带着的四阶以上道具
        /// </summary>
        /// <param name="selectedList"></param>
        /// <returns></returns>
        public bool HasHighQualityEquip(List<EquipmentInfo> selectedList)
        {
            // Same check as the overload above, but the id and sequence come from EquipmentInfo
            // objects. Each one is resolved again, so the local copy's data is what gets tested.
            var types = GetBodySlots();

            for (var i = 0; i < selectedList.Count; i++)
            {
                EquipmentInfo equip = GetEquipOnBodyOrPackage(selectedList[i].equipId, selectedList[i].equipSeq);
                if (types.Contains(EquipmentUtil.GetSlotTypeOfEquipment(equip))
                    && (int) EquipmentUtil.GetQualityOfEquipment(equip.equipId) >= 4)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 获取某套装属性信息
        /// </summary>
        /// <param name="suitId"></param>
        /// <param name="washInfoList"></param>
        /// <returns></returns>
        public List<SuitEntity> GetSuitAttributes(int suitId, List<EquipWashInfo> washInfoList, out int count)
        {
            // Counts the wash entries whose suit id matches. Null entries, which GetWashInfoList
            // can produce for slots without wash data, are skipped.
            var has = 0;
            for (var i = 0; i < washInfoList.Count; i++)
            {
                EquipWashInfo wash = washInfoList[i];
                if (wash == null)
                {
                    continue;
                }

                if (EquipmentUtil.GetSuitIdOfEquipment(wash) == suitId)
                {
                    has++;
                }
            }

            count = has;

            // Up to four tiers are read from the suit row. A tier is added only when its condition
            // is above 0, and table order is kept. For example, conditions 2, 4, 0, 0 give two
            // entries.
            var details = TequipAfficxsuit4ProtoArrayCsvHelper.GetById(suitId);

            var list = new List<SuitEntity>();
            if (details.suitCondition1 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition1,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit1,
                            details.propNum1)
                });
            }

            if (details.suitCondition2 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition2,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit2,
                            details.propNum2)
                });
            }

            if (details.suitCondition3 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition3,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit3,
                            details.propNum3)
                });
            }

            if (details.suitCondition4 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition4,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit4,
                            details.propNum4)
                });
            }

            return list;
        }

        /// <summary>
        /// 获取本地装备已经属性的信息
        /// </summary>
        /// <returns></returns>
        public List<EquipWashInfo> GetWashInfoList()
        {
            // One entry per slot, in the order GetEquipSlots returns them. Entries may be null,
            // which GetSuitAttributes tolerates.
            var washInfoList = new List<EquipWashInfo>();
            var slots = UserInfoManager.Instance.GetEquipSlots();
            for (var i = 0; i < slots.Count; i++)
            {
                washInfoList.Add(slots[i].crtWashInfo);
            }

            return washInfoList;
        }

        /// <summary>
        /// 获取本地装备临时洗练属性的信息
        /// </summary>
        /// <returns></returns>
        public List<EquipWashInfo> GetTmpWashInfoList()
        {
            // Same as GetWashInfoList but reads each slot's temporary wash result instead of the
            // current one.
            var washInfoList = new List<EquipWashInfo>();
            var slots = UserInfoManager.Instance.GetEquipSlots();
            for (var i = 0; i < slots.Count; i++)
            {
                washInfoList.Add(slots[i].tmpWashInfo);
            }

            return washInfoList;
        }

        /// <summary>
        /// 得到背包中可穿戴的装备
        /// </summary>
        /// <returns></returns>
        public List<EquipmentInfo> GetLocalPackageEquipList()
        {
            var equipList = new List<EquipmentInfo>();
            List<EquipmentInfo> unEquippedList = GetNoEquippedList();
            for (var i = 0; i < unEquippedList.Count; i++)
            {
                // Only the eight body slot types are kept; stones and any other types fall to
                // default and are dropped.
                EquipmentType equipmentType = EquipmentUtil.GetSlotTypeOfEquipment(unEquippedList[i]);
                switch (equipmentType)
                {
                    case EquipmentType.Weapon:
                    case EquipmentType.Helmet:
                    case EquipmentType.Armor:
                    case EquipmentType.Tasset:
                    case EquipmentType.Necklace:
                    case EquipmentType.Amulet:
                    case EquipmentType.Ring:
                    case EquipmentType.Shoes:
                        equipList.Add(unEquippedList[i]);
                        break;
                    default:
                        break;
                }
            }

            return equipList;
        }

        /// <summary>
        /// 得到未装备的装备
        /// </summary>
        /// <returns></returns>
        public List<EquipmentInfo> GetNoEquippedList()
        {
            // Every item for which IsEquippedOnBody is false, in data center order.
            // GetLocalEquippedList returns exactly the complement.
            List<EquipmentInfo> equipList = new List<EquipmentInfo>();
            List<EquipmentInfo> items = dataCenter.GetAllItems();
            for (var i = 0; i < items.Count; i++)
            {
                if (!EquipmentUtil.IsEquippedOnBody(items[i]))
                {
                    equipList.Add(items[i]);
                }
            }

            return equipList;
        }

        //得到未装备的装备，经验石合并了
        public List<EquipmentInfo> GetNoEquippedListWithAggregateExpStones()
        {
            // Experience stones of one id are folded into one entry whose equipCount is the sum.
            // For example, two stones of one id with counts 3 and 5 give one entry with count 8,
            // placed where the first stone appeared.
            List<EquipmentInfo> equipList = new List<EquipmentInfo>();
            Dictionary<int, EquipmentInfo> aggregatedExpEquipmentInfoMap = new Dictionary<int, EquipmentInfo>();
            List<EquipmentInfo> items = dataCenter.GetAllItems();

            for (var i = 0; i < items.Count; i++)
            {
                EquipmentInfo equipInfo = items[i];
                bool isBodyEquipped = EquipmentUtil.IsEquippedOnBody(equipInfo);
                bool isExpStone = EquipmentUtil.GetSlotTypeOfEquipment(equipInfo) == EquipmentType.Stone;

                if (!isBodyEquipped && !isExpStone)
                {
                    equipList.Add(items[i]);
                }
                else if (isExpStone)
                {
                    if (!aggregatedExpEquipmentInfoMap.ContainsKey(equipInfo.equipId))
                    {
                        // The first stone of each id is cloned, so adding counts to it does not
                        // change the object held by the data center.
                        EquipmentInfo clone = EquipmentUtil.CloneEquipmentInfo(equipInfo);
                        aggregatedExpEquipmentInfoMap.Add(clone.equipId, clone);
                        equipList.Add(clone);
                    }
                    else
                    {
                        aggregatedExpEquipmentInfoMap[equipInfo.equipId].equipCount += equipInfo.equipCount;
                    }
                }
            }

            return equipList;
        }

        /// <summary>
        /// 得到身上装备中的装备
        /// </summary>
        /// <returns></returns>
        public List<EquipmentInfo> GetLocalEquippedList()
        {
            // Items for which IsEquippedOnBody is true. Other methods use this as the set of
            // mounted equipment.
            var equipList = new List<EquipmentInfo>();
            var items = dataCenter.GetAllItems();
            for (var i = 0; i < items.Count; i++)
            {
                if (EquipmentUtil.IsEquippedOnBody(items[i]))
                {
                    equipList.Add(items[i]);
                }
            }
            return equipList;
        }

        /// <summary>
        /// 获取身上还有的道具
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EquipmentInfo GetEquipedEquipment(int id)
        {
            List<EquipmentInfo> equippedList = GetLocalEquippedList();
            // List.Find returns the first equipped item with this id, or null when there is none.
            return equippedList.Find(obj => obj.equipId == id);
        }

        /// <summary>
        /// 获取玩家已装备的某部位的装备
        /// </summary>
        /// <param name="slot"></param>
        /// <returns></returns>
        public EquipmentInfo GetLocalEquipedItemBySlotIndex(int slot)
        {
            var equipedList = this.GetLocalEquippedList();
            for (int i = 0; i < equipedList.Count; i++)
            {
                // Compares the slot's integer value rather than the enum, for callers that hold a
                // numeric slot index.
                if (EquipmentUtil.GetSlotTypeIntegerValueOfEquipment(equipedList[i]) == slot)
                {
                    return equipedList[i];
                }
            }
            return null;
        }

        public BackPackItemInfo[] GetStarStones()
        {
            PackageManager bagMgr = PackageManager.Instance;
            // Three fixed prop ids, returned in this order; each entry is whatever PackageManager
            // returns for that id.
            return new[] {bagMgr.GetProp(102101), bagMgr.GetProp(102102), bagMgr.GetProp(102103)};
        }


        /// <summary>
        /// 1.3接口
        /// 装备装备
        /// </summary>
        /// <param name="equipId"></param>
        /// <param name="serverId"></param>
        public void EquipMountEquipment(int equipId, long serverId)
        {
            // Request lists use the sequence as key and the equipment id as value. The level-up,
            // sale and mount-check code in this class uses the same layout.
            var lst = new List<LongIntMapEntry>
            {
                new LongIntMapEntry {key = serverId, value = equipId}
            };
            net.RequestEquipMountEquipment(lst);
        }

        public void EquipMountEquipment(List<EquipmentInfo> equips)
        {
            var lst = new List<LongIntMapEntry>();

            for (var i = 0; i < equips.Count; i++)
            {
                EquipmentInfo entity = equips[i];
                lst.Add(new LongIntMapEntry {key = entity.equipSeq, value = entity.equipId});
            }

            net.RequestEquipMountEquipment(lst);
        }

        public void HandleEquipMountEquipment(EquipMountEquipmentProtoBufResponse resp)
        {
            // For each newly mounted entry, the local equipped item with the same id is found (by
            // id only, not sequence) and sent as OnEquipResult. The first id not found logs and
            // ends the loop, so later entries get no event.
            var equips = resp.newMountedEqups;

            // The equipped list is read from the data center when the response is handled, so the
            // lookup only finds what the data center holds as mounted at that moment.
            var originEquips = GetLocalEquippedList();

            for (var i = 0; i < equips.Count; i++)
            {
                EquipmentInfo info = equips[i];
                var index = originEquips.FindIndex(obj => obj.equipId == info.equipId);
                if (index == -1)
                {
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogErrorFormat("安装装备在已安装列表中找不到|equipId ={0}|serverId = {1}", info.equipId, info.equipSeq);
                    return;
                }
                EquipmentInfo origin = originEquips[index];
                CaltariaUnityEventManager.Send("OnEquipResult", origin);
            }
        }

        /// <summary>
        /// 1.4接口
        /// 装备卸下
        /// </summary>
        /// <param name="equipId"></param>
        /// <param name="equipSeq"></param>
        public void EquipUnMountEquipment(int equipId, long equipSeq)
        {
            // The response comes back through HandleEquipUnMountEquipment, which forwards the
            // server's equipment info unchanged.
            net.RequestEquipUnMountEquipment(equipId, equipSeq);
        }

        public void HandleEquipUnMountEquipment(EquipUnMountEquipmentProtoBufResponse resp)
        {
            CaltariaUnityEventManager.Send("OnUnEquipResult", resp.equpInfo);
        }


        public KeyValuePair<MechaAttributeType, long>[] GetLevelUpInfo(int level, EquipmentInfo equipment,
            out int maxExp, out int price, int targetLevel)
        {
            // Both outputs start at 0, so a targetLevel at or below level returns 0 for both and
            // skips the table.
            maxExp = 0;
            price = 0;

            // The attribute preview comes from EquipCalculator for targetLevel and is independent
            // of the cost loop.
            List<KeyValuePair<MechaAttributeType, long>> attr = EquipCalculator.GetLevelUpPreviewStats(equipment,
                targetLevel);

            // Reads rows level + 1 through targetLevel. For example, level 3 and target 5 read
            // rows 4 and 5: price is the sum of both expendMoney values, and maxExp ends as row
            // 5's maxExp.
            for (var i = level; i < targetLevel; i++)
            {
                TequipEquipuplevel4Proto upEquip = TequipEquipuplevel4ProtoArrayCsvHelper.GetById(i + 1);
                maxExp = upEquip.maxExp;
                price += upEquip.expendMoney;
            }

            return attr.ToArray();
        }

        public int GetStrenthenMaxExp(int level)
        {
            // Reads the row for the next level. A missing row, for example past the last level,
            // logs and returns -1.
            TequipEquipuplevel4Proto upEquip = TequipEquipuplevel4ProtoArrayCsvHelper.GetById(level + 1);

            if (upEquip == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("level ={0}  out of index", level);
                return -1;
            }
            return upEquip.maxExp;
        }

        public int GetTotalRequiredExpFromLevel(int level)
        {
            var totalExp = 0;

            // Adds the maxExp of rows 2 to level, which is the exp accumulated to reach level.
            // For example, level 3 sums rows 2 and 3, and level 1 or less gives 0.
            for (var i = 2; i <= level; i++)
            {
                // Missing rows are skipped, so they add nothing to the total instead of stopping
                // the sum.
                TequipEquipuplevel4Proto upEquip = TequipEquipuplevel4ProtoArrayCsvHelper.GetById(i);
                if (upEquip == null)
                {
                    continue;
                }

                totalExp += upEquip.maxExp;
            }

            return totalExp;
        }

        /// <summary>
        /// 当前装备阶数装备所能达到的最大强化等级
        /// </summary>
        /// <param name="grade"></param>
        /// <returns></returns>
        public int GetStrenthenLevelLimit(int grade)
        {
            // The quality row is looked up by grade. A missing row logs and returns -1, which
            // callers must tell apart from a real limit.
            TequipEquipquality4Proto info = TequipEquipquality4ProtoArrayCsvHelper.GetById(grade);
            if (info == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("initGrad ={0} be nout found", grade);
                return -1;
            }
            return info.equipMaxLevelup;
        }

        public void EquipEquipmentLevelUp(int equipId, long equipSeq, List<EquipmentInfo> costEquips)
        {
            // Going by the code, localPackageEquipment holds the equipped list and
            // localBodyEquipment the unequipped list. The unequipped list is searched first.
            var localPackageEquipment = GetLocalEquippedList();
            var localBodyEquipment = GetNoEquippedList();

            var index = localBodyEquipment.FindIndex(obj => equipId == obj.equipId && obj.equipSeq == equipSeq);

            EquipmentInfo cur;

            if (index == -1)
            {
                index = localPackageEquipment.FindIndex(obj => equipId == obj.equipId && obj.equipSeq == equipSeq);

                if (index == -1)
                {
                    if(BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("EquipEquipmentLevelUp|装备找不到|equipId ={0},equipSeq ={1}",equipId,equipSeq);
                    return;
                }
                cur = localPackageEquipment[index];
            }
            else
            {
                cur = localBodyEquipment[index];
            }
            // The current level is stored before the request goes out. A second request before the
            // first response overwrites it.
            originLv = cur.level;
            var consume = new List<LongIntMapEntry>();
            // Consumed items are sent keyed by sequence with the id as value, the same layout used
            // by the mount requests.
            for (var i = 0; i < costEquips.Count; i++)
            {
                var map = new LongIntMapEntry();
                map.key = costEquips[i].equipSeq;
                map.value = costEquips[i].equipId;
                consume.Add(map);
            }
            net.RequestEquipEquipmentLevelUp(equipId, equipSeq, consume);
        }

        public void HandleEquipEquipmentLevelUp(EquipEquipmentLevelUpProtoBufResponse resp)
        {
            EquipmentInfo levelUpResult = resp.equpInfo;
            var localPackageEquipment = GetLocalEquippedList();
            var localBodyEquipment = GetNoEquippedList();

            var isInPackage = false;

            // The same two-list search as the request: unequipped first, then equipped, matched on
            // id and sequence from the response.
            var index = localBodyEquipment.FindIndex(obj => levelUpResult.equipId == obj.equipId && obj.equipSeq == levelUpResult.equipSeq);

            EquipmentInfo equip;

            if (index == -1)
            {
                index = localPackageEquipment.FindIndex(obj => levelUpResult.equipId == obj.equipId && obj.equipSeq == levelUpResult.equipSeq);

                if (index == -1)
                {
                    if(BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("装备升级|找不到要升级的装备|equipId ={0},equipSeq ={1}",levelUpResult.equipId,levelUpResult.equipSeq);
                    return;
                }
                equip = localPackageEquipment[index];
                isInPackage = true;
            }
            else
            {
                equip = localBodyEquipment[index];
            }

            if (!isInPackage)
            {
                localBodyEquipment[index] = equip;
            }

            // Success is judged from the local copy found in the data center, not from
            // resp.equpInfo. For example, originLv 10 and a local level of 12 gives isSucc true;
            // an unchanged level gives false.
            CaltariaUnityEventManager.Send("OnLevelUpResult",
                new EquipmentEvents.OnLevelUpResultData
                {
                    equip = equip,
                    isSucc = equip.level != originLv
                });
        }


        /// <summary>
        /// 1.16接口
        /// 装备自动升级
        /// </summary>
        public void EquipAutoEquipmentLevelUp()
        {
            // The response handler below is empty. Results reach the UI only through
            // OnEquipmentAutoLevelUp, which relays the notification's list as OnAutoLevelUpResult.
            net.RequestEquipAutoEquipmentLevelUp();
        }

        public void HandleEquipAutoEquipmentLevelUp(EquipAutoEquipmentLevelUpProtoBufResponse resp)
        {
        }

        void OnEquipmentAutoLevelUp(DataNotifyEquipLevelChangeInfoChanged msg)
        {
            List<EquipAutoLevelUpInfo> infoList = msg.equpInfo;
            CaltariaUnityEventManager.Send("OnAutoLevelUpResult", infoList);
        }

        public bool IsMaxStarLevel(int level)
        {
            // The last row of the star table is taken as the top star. True only when level equals
            // that row's star value.
            List<TequipEquipstar4Proto> list = TequipEquipstar4ProtoArrayCsvHelper.GetList();
            TequipEquipstar4Proto info = list[list.Count - 1];
            return info.star == level;
        }

        public bool CanStarUpgrad(int equipLv, int targetStarLv, out int requireLv)
        {
            // requireLv is always set from the target star row's level limit. The result is true
            // when equipLv meets or exceeds it.
            TequipEquipstar4Proto info = TequipEquipstar4ProtoArrayCsvHelper.GetById(targetStarLv);
            requireLv = info.levelLimit;
            return equipLv >= info.levelLimit;
        }

        public void EquipSlotStarLevelUp(int slotlSeq, int itemId, int itemCount)
        {
            // Single and batch star upgrades share one response path through the private
            // HandleEquipSlotStarLevelUp.
            net.RequestEquipSlotStarLevelUp(slotlSeq, itemId, itemCount);
        }

        public void HandleEquipSlotStarLevelUp(EquipSlotStarLevelUpProtoBufResponse resp)
        {
            HandleEquipSlotStarLevelUp(resp.slotInfo, resp.failInfo);
        }

        public void EquipSlotStarLevelUpBatch(int slotlSeq, int itemId, int itemCount, int tryCount)
        {
            net.RequestEquipSlotStarLevelUpBatch(slotlSeq, itemId, itemCount, tryCount);
        }

        public void HandleEquipSlotStarLevelUpBatch(EquipSlotStarLevelUpBatchProtoBufResponse resp)
        {
            HandleEquipSlotStarLevelUp(resp.slotInfo, resp.failInfo);
        }

        private void HandleEquipSlotStarLevelUp(MechaEquipSlotInfo slotInfo, CommErrorInfo failInfo)
        {
            // An errCode of 0 means success, and only the slot is sent. Any other code sends the
            // slot together with the error info in one payload.
            if (failInfo.errCode == 0)
            {
                CaltariaUnityEventManager.Send("OnStarLvUpSucResult", slotInfo);
            }
            else
            {
                var data = new EquipmentEvents.OnStarLvUpFailResultData {slot = slotInfo, errorInfo = failInfo};
                CaltariaUnityEventManager.Send("OnStarLvUpFailResult", data);
            }
        }

        /// <summary>
        /// 找到指定序列号的装备，在获得自动推荐的列表中，移除自身后，如果还有大于1个以上的情况下，从品质，阶数，等级上来说自身都不满足要求的话，可以进行强化
        /// </summary>
        public EquipmentInfo[] FindLowEquipments(int id, long selfServerId)
        {
            // Collects unequipped copies of the id, leaving out the one with sequence
            // selfServerId.
            var stand = new List<EquipmentInfo>();
            List<EquipmentInfo> noEquippedList = GetNoEquippedList();
            noEquippedList.ForEach(obj =>
            {
                if (obj.equipId == id && obj.equipSeq != selfServerId)
                {
                    stand.Add(obj);
                }
            });
            // Sorts ascending by quality, then grade, then level, so the weakest copy comes first.
            // Equal elements return 0.
            stand.Sort((a, b) =>
            {
                if (EquipmentUtil.GetQualityOfEquipment(a.equipId) < EquipmentUtil.GetQualityOfEquipment(b.equipId))
                {
                    return -1;
                }
                if (EquipmentUtil.GetQualityOfEquipment(a.equipId) == EquipmentUtil.GetQualityOfEquipment(b.equipId) &&
                    a.grade < b.grade)
                {
                    return -1;
                }
                if (EquipmentUtil.GetQualityOfEquipment(a.equipId) == EquipmentUtil.GetQualityOfEquipment(b.equipId) &&
                    a.grade == b.grade && a.level < b.level)
                {
                    return -1;
                }
                if (EquipmentUtil.GetQualityOfEquipment(a.equipId) == EquipmentUtil.GetQualityOfEquipment(b.equipId) &&
                    a.grade == b.grade && a.level == b.level)
                {
                    return 0;
                }
                return 1;
            });
            // Index 0 is the weakest copy, and GetEquipmentOrItem reads its icon and quality from
            // it.
            return stand.ToArray();
        }

        /// <summary>
        /// 获取装备突破信息
        /// </summary>
        /// <param name="equip"></param>
        /// <returns></returns>
        public EquipBreakInfo GetBreakInfo(EquipmentInfo equip)
        {
            // Any exception thrown while building the result is logged, and an empty
            // EquipBreakInfo is returned, so callers do not get an exception from this method.
            try
            {
                int grade = equip.grade;

                // Reads the row for the next grade. A missing row, for example at the top grade,
                // logs and returns an empty info.
                TequipEquipquality4Proto details = TequipEquipquality4ProtoArrayCsvHelper.GetById(grade + 1);

                if (details == null)
                {
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("grade ={0} be not found", grade);
                    return new EquipBreakInfo();
                }

                EquipmentInfo nextEquip = null;
                List<KeyValuePair<MechaAttributeType, long>> attr = null;

                // isNewEquip 0 is an advance in place: the preview uses the advance stats and
                // nextEquip is the same object. Other values use the break stats and a different
                // equipment id, resolved with sequence 0 from the package or built from config.
                if (details.isNewEquip == 0)
                {
                    attr = EquipCalculator.GetAdvancePreviewStats(equip);
                    nextEquip = equip;
                }
                else
                {
                    attr = EquipCalculator.GetBreakPreviewStats(equip);
                    var brokenEquipId = EquipmentUtil.GetBreakEquipIdOfEquipment(equip.equipId);
                    nextEquip = GetEquipFromPackageForSimulateLocalValueCalculation(brokenEquipId, 0);
                }

                //材料
                var mats = new List<KeyValuePair<int, int>>();
                // Up to four general materials. A material is kept when its object id is positive,
                // paired with its configured count.
                if (details.objectId1 > 0)
                {
                    mats.Add(new KeyValuePair<int, int>(details.objectId1, details.expendNum1));
                }
                if (details.objectId2 > 0)
                {
                    mats.Add(new KeyValuePair<int, int>(details.objectId2, details.expendNum2));
                }
                if (details.objectId3 > 0)
                {
                    mats.Add(new KeyValuePair<int, int>(details.objectId3, details.expendNum3));
                }
                if (details.objectId4 > 0)
                {
                    mats.Add(new KeyValuePair<int, int>(details.objectId4, details.expendNum4));
                }

                var itemId = 0;
                var num = 0;

                // The slot column numbers follow the order of GetBodySlots: Weapon 1, Helmet 2,
                // Armor 3, Tasset 4, Necklace 5, Amulet 6, Ring 7, Shoes 8. Any other type logs
                // and adds no slot material.
                switch (EquipmentUtil.GetSlotTypeOfEquipment(equip))
                {
                    case EquipmentType.Weapon: //武器
                        itemId = details.slot1ObjectId;
                        num = details.slot1ExpendNum;
                        break;
                    case EquipmentType.Helmet: //头盔
                        itemId = details.slot2ObjectId;
                        num = details.slot2ExpendNum;
                        break;
                    case EquipmentType.Armor: //盔甲
                        itemId = details.slot3ObjectId;
                        num = details.slot3ExpendNum;
                        break;
                    case EquipmentType.Necklace: //项链
                        itemId = details.slot5ObjectId;
                        num = details.slot5ExpendNum;
                        break;
                    case EquipmentType.Amulet: //护符
                        itemId = details.slot6ObjectId;
                        num = details.slot6ExpendNum;
                        break;
                    case EquipmentType.Ring: //戒指
                        itemId = details.slot7ObjectId;
                        num = details.slot7ExpendNum;
                        break;
                    case EquipmentType.Tasset: //护腿
                        itemId = details.slot4ObjectId;
                        num = details.slot4ExpendNum;
                        break;
                    case EquipmentType.Shoes: //鞋子
                        itemId = details.slot8ObjectId;
                        num = details.slot8ExpendNum;
                        break;
                    default:
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogErrorFormat("type ={0} is error type", EquipmentUtil.GetSlotTypeOfEquipment(equip));
                        break;
                }

                // The slot material is added only when both its id and its count are positive.
                if (itemId > 0 && num > 0)
                {
                    mats.Add(new KeyValuePair<int, int>(itemId, num));
                }

                return new EquipBreakInfo()
                {
                    attribute = attr.ToArray(),
                    price = details.expendMoney,
                    mats = mats.ToArray(),
                    nextEquip = nextEquip,
                    isNewEquip = details.isNewEquip == 1
                };
            }
            catch (System.Exception ex)
            {
                Debug.LogError("GetBreakInfo|ex=" + ex);
                return new EquipBreakInfo();
            }
        }

        /// <summary>
        /// 1.17接口
        /// 装备突破
        /// </summary>
        /// <param name="equipId"></param>
        /// <param name="equipSeq"></param>
        public void EquipBreakEquipment(int equipId, long equipSeq)
        {
            net.RequestEquipBreakEquipment(equipId, equipSeq);
        }

        public void HandleEquipBreakEquipment(EquipBreakEquipmentProtoBufResponse resp)
        {
            EquipmentInfo breakEquipmentResult = resp.newEqupInfo;
            // A result not found among owned equipment is logged and dropped without sending any
            // event.
            if (!EquipmentUtil.IsOwnEquipment(breakEquipmentResult))
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogErrorFormat("突破装备找不到|equipId ={0},equipSeq ={1}",
                    breakEquipmentResult.equipId, breakEquipmentResult.equipSeq);
                return;
            }
            CaltariaUnityEventManager.Send("OnBreakResult", breakEquipmentResult);
        }

        /// <summary>
        /// 1.20接口
        /// 装备出售
        /// </summary>
        public void EquipSaleEquipment(List<LongIntMapEntry> saleEquips)
        {
            net.RequestEquipSaleEquipment(saleEquips);
        }

        public void HandleEquipSaleEquipment(EquipSaleEquipmentProtoBufResponse resp)
        {
            // The event has no payload, so listeners must read the updated data themselves.
            CaltariaUnityEventManager.Send("OnEquipmentSell");
        }

        public void EquipSaleEquipment4CallBack(List<LongIntMapEntry> saleEquips,  Action<EquipSaleEquipmentProtoBufResponse> callBack)
        {
            // On response, the shared handler runs first, then the empty custom hook, then the
            // optional callback. The cast uses as, so a response of another type reaches all three
            // as null.
            var handler = new Action<IExtensible>(response=>
            {
                var resp = response as EquipSaleEquipmentProtoBufResponse;
                HandleEquipSaleEquipment(resp);
                CustomHandleEquipSaleEquipment(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
            });
            net.RequestEquipSaleEquipment4CallBack(saleEquips,handler);
        }

        private void CustomHandleEquipSaleEquipment(EquipSaleEquipmentProtoBufResponse resp)
        {
            
        }

        /// <summary>
        /// 获取已经激活的洗练属性加成
        /// </summary>
        /// <param name="suitId"></param>
        /// <param name="polishEntities"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<SuitEntity> GetSuitAttributes(int suitId, CommanderPolishEntity[] polishEntities, out int count)
        {
            var temp = 0;

            // Counts the entities whose suit id matches. The tier list is then built from the suit
            // row exactly as in the wash info overload.
            polishEntities.Foreach(obj =>
            {
                if (obj.suitId == suitId)
                {
                    temp++;
                }
            });

            count = temp;

            var details = TequipAfficxsuit4ProtoArrayCsvHelper.GetById(suitId);

            var list = new List<SuitEntity>();
            if (details.suitCondition1 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition1,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit1,
                            details.propNum1)
                });
            }

            if (details.suitCondition2 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition2,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit2,
                            details.propNum2)
                });
            }

            if (details.suitCondition3 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition3,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit3,
                            details.propNum3)
                });
            }

            if (details.suitCondition4 > 0)
            {
                list.Add(new SuitEntity
                {
                    needNum = details.suitCondition4,
                    attribute =
                        new KeyValuePair<MechaAttributeType, long>((MechaAttributeType) details.propSuit4,
                            details.propNum4)
                });
            }

            return list;
        }

        /// <summary>
        /// 获取洗练所需道具的信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<KeyValuePair<int, int>> GetPolishMaterialInfos(int type)
        {
            TequipBaptizetype4Proto details = TequipBaptizetype4ProtoArrayCsvHelper.GetById(type);
            var mats = new List<KeyValuePair<int, int>>();

            // objectId and expendNum are parallel lists read by index, so expendNum needs at least
            // as many entries as objectId. Only positive ids are kept.
            for (var i = 0; i < details.objectId.Count; i++)
            {
                if (details.objectId[i] > 0)
                {
                    mats.Add(new KeyValuePair<int, int>(details.objectId[i], details.expendNum[i]));
                }
            }

            return mats;
        }

        /// <summary>
        /// 获取使用洗练结果所需材料信息
        /// </summary>
        /// <param name="afficxId"></param>
        /// <param name="attrCount"></param>
        /// <returns></returns>
        public KeyValuePair<CurrencyType, long> GetUsePolishResultCost(int afficxId, int attrCount)
        {
            var details = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(afficxId);
            // attrCount is 1-based: 1 reads propCost[0], so it must lie between 1 and the length
            // of propCost.
            return new KeyValuePair<CurrencyType, long>((CurrencyType) details.moneyType, details.propCost[attrCount - 1]);
        }

        /// <summary>
        /// 获取重新洗练的花费
        /// </summary>
        /// <param name="type"></param>
        /// <param name="lockCount"></param>
        /// <returns></returns>
        public KeyValuePair<CurrencyType, long> GetRePolishCost(int type, int lockCount)
        {
            var details = TequipBaptizetype4ProtoArrayCsvHelper.GetById(type);

            int temp;
            long cost;

            // Only lockCount 0, 1 or 2 is accepted; any other value throws. Counts 1 and 2 share
            // lockExpendMoneyType1, so for example lockCount 2 pays expendMoneyNum4 in that
            // currency.
            switch (lockCount)
            {
                case 0:
                    temp = details.lockExpendMoneyType;
                    cost = details.expendMoneyNum2;
                    break;
                case 1:
                    temp = details.lockExpendMoneyType1;
                    cost = details.expendMoneyNum3;
                    break;
                case 2:
                    temp = details.lockExpendMoneyType1;
                    cost = details.expendMoneyNum4;
                    break;
                default:
                    throw  new System.Exception( string.Format("lockCount = {0} is error number" , lockCount ));
            }

            return new KeyValuePair<CurrencyType, long>((CurrencyType) temp, cost);
        }

        /// <summary>
        /// 模式是否开启
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsActivePolishMode(int type, out int requireLv)
        {
            // requireLv is always set. The mode is open when its openLevel is at or below the
            // player's level.
            var info = TequipBaptizetype4ProtoArrayCsvHelper.GetById(type);
            requireLv = info.openLevel;
            return info.openLevel <= UserInfoManager.Instance.GetPlayLevel();
        }


        /// <summary>
        /// 指挥官洗练属性范围
        /// </summary>
        /// <param name="id">protoId</param>
        public KeyValuePair<MechaAttributeType, EquipPolishAttr>[] GetPolishAttrRange(int id)
        {
            // Always exactly three entries, one per attribute column, each holding that column's
            // low and top value as min and max.
            var info = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(id);

            return new[]
            {
                new KeyValuePair<MechaAttributeType, EquipPolishAttr>((MechaAttributeType) info.propType1,
                    new EquipPolishAttr
                    {
                        min = info.propNumLow1,
                        max = info.propNumTop1
                    }),
                new KeyValuePair<MechaAttributeType, EquipPolishAttr>((MechaAttributeType) info.propType2,
                    new EquipPolishAttr
                    {
                        min = info.propNumLow2,
                        max = info.propNumTop2
                    }),
                new KeyValuePair<MechaAttributeType, EquipPolishAttr>((MechaAttributeType) info.propType3,
                    new EquipPolishAttr
                    {
                        min = info.propNumLow3,
                        max = info.propNumTop3
                    })
            };
        }


        /// <summary>
        /// 1.38 获取指挥官洗练属性百分比（用于评分（评定高低成绩的星级））,该属性在星级系数中的因子：因子越大说明分值越大，也就越接近10000
        /// </summary>
        /// <param name="curVal"></param>
        /// <param name="lbound"></param>
        /// <param name="ubound"></param>
        /// <returns>返回万分值,但是表示的百分比</returns>
        public int GetPolishFactor(long curVal, long lbound, long ubound)
        {
            // For example, lbound 100, ubound 300 and curVal 250 give 10000 * 150 / 200 = 7500.
            // Values outside the bounds are not clamped, so they give results below 0 or above
            // 10000.
            var rate = Mathf.FloorToInt(10000f*(curVal - lbound)/(ubound - lbound));

            return rate;
        }

        public void EquipWashProps(int washType, int slotId, List<int> lockSeqs)
        {
            net.RequestEquipWashProps(washType, slotId, lockSeqs);
        }

        public void HandleEquipWashProps(EquipWashPropsProtoBufResponse resp)
        {
            // The entity is built from the slot's stored temporary wash info, not from the
            // response body. Only its slotType is sent with the event.
            var slot = UserInfoManager.Instance.GetSlotInfoBySeq(resp.orgReqObj.slotId);
            EquipWashInfo lastTmpWashInfo = slot.tmpWashInfo;
            TequipAffixbaptize4Proto afficxInfo = TequipAffixbaptize4ProtoArrayCsvHelper.GetById(lastTmpWashInfo.affixId);
            var attrs = new KeyValuePair<MechaAttributeType, long>[lastTmpWashInfo.washPropInfos.Count];
            for (var i = 0; i < lastTmpWashInfo.washPropInfos.Count; i++)
            {
                MechaAttributeInfo info = lastTmpWashInfo.washPropInfos[i];
                attrs[i] = new KeyValuePair<MechaAttributeType, long>(info.attrType, info.attrValue);
            }
            var entity = new CommanderPolishEntity
            {
                name = afficxInfo.affixName,
                suitId = afficxInfo.suitId,
                affixId = afficxInfo.id,
                quality = (PropQuality) afficxInfo.quality,
                attributes = attrs,
                fightValue = lastTmpWashInfo.fightValue,
                slotType = (EquipmentType)(slot.slotSeq-1),
            };
            CaltariaUnityEventManager.Send("OnPolishResult", entity.slotType);
        }

        public void EquipWashProps4CallBack(int washType, int slotId, List<int> lockSeqs,Action<EquipWashPropsProtoBufResponse> callBack)
        {
            var handler = new Action<IExtensible>(response =>
            {
                // The handler order is the same as for the sale callback: shared handler, empty
                // hook, then the optional callback.
                var resp = response as EquipWashPropsProtoBufResponse;
                HandleEquipWashProps(resp);
                CustomHandleEquipWashProps(resp);
                if (callBack != null)
                {
                    callBack(resp);
                }
            });
            net.RequestEquipWashProps4CallBack(washType,slotId,lockSeqs,handler,false);
        }

        private void CustomHandleEquipWashProps(EquipWashPropsProtoBufResponse resp)
        {
            
        }

        public void EquipEnableWashProps(int slotId)
        {
            net.RequestEquipEnableWashProps(slotId);
        }

        public void HandleEquipEnableWashProps(EquipEnableWashPropsProtoBufResponse resp)
        {
            // The event has no payload; listeners read the slot's wash state themselves.
            CaltariaUnityEventManager.Send("OnUsePolishResult");
        }

        public void EquipGetSlotWashProps()
        {
            net.RequestEquipGetSlotWashProps();
        }

        public void HandleEquipGetSlotWashProps(EquipGetSlotWashPropsProtoBufResponse resp)
        {
        }


        #region 共鸣

        /// <summary>
        /// 获取最大等级的装备等级共鸣的数值
        /// </summary>
        /// <returns></returns>
        public int GetMaxLevelOfLevelResonance()
        {
            var maxLevel = 0;

            // The largest resonanceLevel in the table, or 0 when the table is empty.
            TequipResonancelevel4ProtoArrayCsvHelper.GetList().ForEach(r =>
            {
                if (maxLevel < r.resonanceLevel)
                {
                    maxLevel = r.resonanceLevel;
                }
            });

            return maxLevel;
        }

        public int GetMaxLevelOfStarResonance()
        {
            var maxLevel = 0;
            // The same scan as above, over the star resonance table.
            TequipResonancestarlevel4ProtoArrayCsvHelper.GetList().ForEach(r =>
            {
                if (maxLevel < r.resonanceStarLevel)
                {
                    maxLevel = r.resonanceStarLevel;
                }
            });

            return maxLevel;
        }

        /// <summary>
        /// 获取即将进行的装备等级共鸣等级
        /// </summary>
        /// <returns></returns>
        public int GetNextLevelOfLevelResonance()
        {
            var max = GetMaxLevelOfLevelResonance();
            var cur = UserInfoManager.Instance.GetEquipRosonateLevel();
            // Adds 1 unless already at the top. For example, max 10 and current 4 give 5, and
            // current 10 stays 10.
            return max != cur ? cur + 1 : max;
        }

        /// <summary>
        /// 获取满足下一装备等级共鸣条件的装备数量
        /// </summary>
        /// <returns></returns>
        public int GetNextLevelResonanceSatisfiedEquipCount()
        {
            var condition = GetNextLevelResonanceCondition();
            var localEquip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();
            var accord = 0;
            for (var i = 0; i < localEquip.Count; i++)
            {
                EquipmentInfo info = localEquip[i];
                // Counts mounted items whose level is at least the next resonance condition.
                if (info.level >= condition)
                {
                    accord++;
                }
            }
            return accord;
        }


        /// <summary>
        /// 获取即将进行的装备星级共鸣等级
        /// </summary>
        /// <returns></returns>
        public int GetNextLevelOfStarResonance()
        {
            var max = GetMaxLevelOfStarResonance();
            var cur = UserInfoManager.Instance.GetStarRosonateLevel();
            // Same rule as the level resonance: the current value plus 1, capped at the table's
            // top value.
            return max != cur ? cur + 1 : max;
        }

        /// <summary>
        /// 获取满足下一装备星级共鸣条件的装备数量
        /// </summary>
        /// <returns></returns>
        public int GetNextStarResonanceSatisfiedEquipCount()
        {
            var condition = GetNextStarResonanceCondition();
            var localEquip = GecaoMonoBehaviourSingleton4UnityGolbal<EquipManager>.Instance.GetLocalEquippedList();
            var accord = 0;
            for (var i = 0; i < localEquip.Count; i++)
            {
                EquipmentInfo info = localEquip[i];
                // Star level belongs to the slot the item is mounted in, so the slot is looked up
                // for each item.
                MechaEquipSlotInfo slot = EquipmentUtil.GetSlotInfoOfEquipment(info);
                if (slot.starLevel >= condition)
                {
                    accord++;
                }
            }
            return accord;
        }

        /// <summary>
        /// 获取下一装备等级共鸣的条件
        /// </summary>
        /// <returns></returns>
        public int GetNextLevelResonanceCondition()
        {
            var next = GetNextLevelOfLevelResonance();

            // List.Find returns null when no row matches, so the table must contain a row for the
            // next level, or reading conditionType throws.
            return
                TequipResonancelevel4ProtoArrayCsvHelper.GetList().Find(m => m.resonanceLevel == next).conditionType;
        }

        /// <summary>
        /// 获取下一装备星级共鸣的条件
        /// </summary>
        /// <returns></returns>
        public int GetNextStarResonanceCondition()
        {
            var next = GetNextLevelOfStarResonance();
            // The same lookup over the star resonance table; a row for the next star level must
            // exist.
            return
                TequipResonancestarlevel4ProtoArrayCsvHelper.GetList()
                    .Find(m => m.resonanceStarLevel == next)
                    .conditionType;
        }


        private string GetAutoWashGodKeySelectedStatePersistantKey(int washType)
        {
            // The key joins the prefix, washType, the zone id, a dot and the player id, with no
            // separator between washType and zone id. Stored choices are therefore kept per wash
            // type, zone and player.
            return "EquipAutoWashGodKey."+washType +
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId +"." +
                GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
        }

        private string GetTargetSuiteSelectedStatePersistantKey(int washType, int suiteId)
        {
            // Like the god key setting, but also ends with the suite id, so each suite's choice is
            // stored separately.
            return "EquipAutoWashForTargetSuite."+washType+GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId +"." +GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId()+".SuiteId."+suiteId;
        }

        public bool GetEquipAutoWashTargetSuiteState(int washType, int suiteId)
        {
            var key = GetTargetSuiteSelectedStatePersistantKey(washType, suiteId);
            // An unset key reads as 0, so a suite counts as unselected until it is set.
            return PlayerPrefs.GetInt(key, 0) == 1;
        }

        public void SetEquipAutoWashTargetSuiteState(int washType ,int suiteId , bool selectedState)
        {
            var key = GetTargetSuiteSelectedStatePersistantKey(washType , suiteId);
            PlayerPrefs.SetInt(key, selectedState ? 1 : 0);
        }

        public bool GetEquipGodKeyAutoWashState(int washType)
        {
            var key = GetAutoWashGodKeySelectedStatePersistantKey(washType);
            // An unset key reads as 1, so this option counts as on until it is turned off.
            return PlayerPrefs.GetInt(key, 1) == 1;
        }

        public void SetEquipGodKeyAutoWashSuiteState(int washType , bool selectedState)
        {
            var key = GetAutoWashGodKeySelectedStatePersistantKey(washType);
            PlayerPrefs.SetInt(key, selectedState ? 1 : 0);
        }

        /// <summary>
        /// 获取指定洗练类型期望自动洗练到的套装id列表
        /// </summary>
        /// <param name="washType"></param>
        /// <returns></returns>
        public List<int> GetExpectedSuiteIds(int washType)
        {
            var list = new List<int>();
            var infos = TequipAffixbaptize4ProtoArrayCsvHelper.GetList();
            // Walks the affix table in config order and keeps the ids whose stored target state is
            // selected for this wash type. The same id is passed as the suite id key.
            for (var i = 0; i < infos.Count; i++)
            {
                TequipAffixbaptize4Proto info = infos[i];
                if (GetEquipAutoWashTargetSuiteState(washType, info.id))
                {
                    list.Add(info.id);
                }
            }
            return list;
        }

        #endregion
    }
}
