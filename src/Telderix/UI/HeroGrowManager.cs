/*
 * Provides the client facade for mecha growth. It answers UI queries about mechas, resonance
 * conditions, enchanting and crystal pieces by combining the HeroGrowDataCenter with config tables
 * and the backpack, and it forwards growth actions to a HeroGrowNet created in Init. Most actions
 * have a plain request paired with a Handle method, and many also have a 4CallBack variant whose
 * wrapper runs Handle, then a Custom hook, then the caller's callback, in that order. Init also
 * subscribes to mecha activation notices and requests black crystal data, and OnRelease removes
 * that subscription. Lookups by mecha id check the active set first and the init set second.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using System;
using net.telderix.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Net;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.equip;

namespace Telderix.UI
{
    public class HeroGrowManager : GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>
    {
        /// <summary>
        /// Owned by this manager. SetTopestMechaIds replaces its contents, and GetTopestMechaIds
        /// hands out this same list, so callers share it.
        /// </summary>
        List<int> topestMechaIds = new List<int>();

        /// <summary>
        /// Managed the same way as topestMechaIds: the setter clears and refills it, and the getter
        /// returns the live list.
        /// </summary>
        List<int> lastMechaIds = new List<int>();

        /// <summary>
        /// The ordering SortMecha applies. It can be swapped at runtime through SetMechaComparer.
        /// </summary>
        MechaComparer mechaComparer = MechaComparer.Default;

        /// <summary>
        /// Created in Init. Every request method dereferences it.
        /// </summary>
        HeroGrowNet net;

        public HeroGrowManager()
        {
        }

        private HeroGrowDataCenter dataCenter
        {
            get { return DataCenterManager.Instance.GetHeroGrowDataCenter(); }
        }

        public void SetTopestMechaIds(List<int> topestMechaIdsParam)
        {
            // The contents are copied rather than keeping a reference to the caller's list, so
            // later changes to the argument do not leak in. A null argument just empties the list.
            topestMechaIds.Clear();
            if (topestMechaIdsParam != null) {
                topestMechaIds.AddRange(topestMechaIdsParam);
            }
        }

        public void SetLastMechaIds(List<int> lastMechaIdsParam)
        {
            lastMechaIds.Clear();
            if (lastMechaIdsParam != null) {
                lastMechaIds.AddRange(lastMechaIdsParam);
            }
        }

        public List<int> GetTopestMechaIds()
        {
            // Returns the live field, not a copy, so a caller that adds or removes ids changes the
            // manager's state.
            return this.topestMechaIds;
        }

        public List<int> GetLastMechaIds()
        {
            return this.lastMechaIds;
        }

        public void SetMechaComparer(MechaComparer mechaComparer)
        {
            this.mechaComparer = mechaComparer;
        }

        protected override void Init()
        {
            // net must exist before HeroGrowGetBlackCrystalInfo runs, which is why it is assigned
            // first. The listener is removed in OnRelease using the same event name and method.
            net = new HeroGrowNet();
            CaltariaUnityEventManager.AddListener<DataNotifyMechaActivateChanged>("OnDataNotifyMechaActivateChanged", OnDataNotifyMechaActivateChanged);
            HeroGrowGetBlackCrystalInfo();
        }

        protected override void OnRelease()
        {
            // Must use the same event name and handler as Init for the removal to match the
            // earlier registration.
            CaltariaUnityEventManager.RemoveListener<DataNotifyMechaActivateChanged>("OnDataNotifyMechaActivateChanged", OnDataNotifyMechaActivateChanged);
        }

        // 系统通知，激活新机甲
        void OnDataNotifyMechaActivateChanged(DataNotifyMechaActivateChanged notify)
        {
            // The activation popup is suppressed while any of the four lottery recruit or
            // time-limited lottery windows is open, so it does not cover them.
            if (!GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(LotteryRecruitWindow).Name)
                && !GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(TimeLimitLotteryWindow).Name)
                && !GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(LotteryRecruitDrawingWindow).Name)
                && !GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(LotteryRecruitResultWindow).Name)
                )
            {
                CaltariaWinManager.Show<MechaActiveWindow>(new MechaActiveWindow.Data
                {
                    mecha = GetMecha(notify.mechaInfo.mechaId),
                    whenClose = delegate(int mechaId)
                    {
                        // When the popup closes, the mecha showcase window is opened at the detail
                        // view for the mecha id the popup passes back.
                        var mechaShowWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
                        mechaShowWindow.ShowMechaDetail(mechaId);
                    }
                });
            }
        }

        /// <summary>
        /// 把服务器的数据转为客户端数据格式
        /// </summary>
        /// <param name="info"></param>
        /// <param name="polishList"></param>
        /// <param name="slotSeq"> 装备槽位从1开始，与客户端对应的枚举EquipmentType从0开始</param>
        /// <returns></returns>
        public static CommanderPolishEntity ServerPolishDataToClient(EquipWashInfo info,
            List<TequipAffixbaptize4Proto> polishList, int slotSeq)
        {
            var affixId = info.affixId;
            // Searches the supplied affix config list for the row matching the server's affixId,
            // from which suit, name and quality are taken.
            var configData = polishList.Find(obj => obj.id == affixId);
            if (configData == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("affixId ={0} be not found", affixId);
                }
                // When the affix is unknown, an error is logged only if error logging is enabled,
                // and default(CommanderPolishEntity) is returned instead of a built entity.
                return default(CommanderPolishEntity);
            }

            // Copies each server wash property into an (attribute type, value) pair, keeping the
            // server's order.
            var attributes = new KeyValuePair<MechaAttributeType, long>[info.washPropInfos.Count];
            for (int i = 0; i < attributes.Length; i++)
            {
                var att = info.washPropInfos[i];
                attributes[i] = new KeyValuePair<MechaAttributeType, long>(att.attrType, att.attrValue);
            }

            // slotSeq is 1-based while EquipmentType is 0-based, so slotSeq 1 maps to enum value 0
            // and slotSeq 3 to value 2.
            var entity = new CommanderPolishEntity
            {
                affixId = affixId,
                suitId = configData.suitId,
                name = configData.affixName,
                slotType = (EquipmentType) (slotSeq - 1),
                quality = (PropQuality) configData.quality,
                attributes = attributes,
                fightValue = info.fightValue
            };
            return entity;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitDataCenter(
           List<MechaInfo> activeMechaInfos,
           List<MechaInfo> initMechaInfos,
           List<MechaResonantActivedConditionInfo> resonantActivedMechas
        )
        {
            // The inactive list is derived before handing off, so the data center receives active,
            // init, resonance and inactive data in a single call.
            List<MechaInfo> disactiveMechaList = CreateDisactiveMechaList(activeMechaInfos, initMechaInfos);
            dataCenter.InitDataCenter(activeMechaInfos, initMechaInfos, resonantActivedMechas, disactiveMechaList);
        }

        // 创建未激活机甲列表
        private List<MechaInfo> CreateDisactiveMechaList(
            List<MechaInfo> activeMechaInfos, List<MechaInfo> initMechaInfos
            )
        {
            var disactiveMechaList = new List<MechaInfo>();
            // An init mecha counts as inactive when no active entry shares its mechaId. With init
            // ids [1,2,3] and active ids [2], mechas 1 and 3 are returned. Each init entry scans
            // the whole active list.
            for (int i = 0; i < initMechaInfos.Count; i++)
            {
                var initMechaInfo = initMechaInfos[i];
                var index = activeMechaInfos.FindIndex(m => m.mechaId == initMechaInfo.mechaId);
                if (index < 0)
                {
                    // Find returns the first init entry carrying this id, so if the init list
                    // repeats an id, that first entry is added once per repeat.
                    var disactiveMechaInfo = initMechaInfos.Find(m => m.mechaId == initMechaInfo.mechaId);
                    if (disactiveMechaInfo != null)
                    {
                        disactiveMechaList.Add(disactiveMechaInfo);
                    }
                    else
                    {
                        Debug.LogErrorFormat("CreateDisactiveMechaList|出现在激活和初始化中都不存在的机甲|mechaId="
                            + initMechaInfo.mechaId);
                    }
                }
            }
            return disactiveMechaList;
        }

        /// <summary>
        /// 获取初始化的机甲
        /// </summary>
        /// <param name="mechaId"></param>
        /// <returns></returns>
        public MechaInfo GetInitMechaInfo(int mechaId)
        {
            // Reads from the init set only. Use GetMecha to check active mechas first.
            return dataCenter.GetInitMechaInfo(mechaId);
        }

        /// <summary>
        /// 获取所有机甲
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo> GetAllMechaInfos()
        {
            return dataCenter.GetAllMechaInfos();
        }

        /// <summary>
        /// 获取所有和未激活机甲
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo> GetAllSortedMechaInfos()
        {
            // SortMecha reorders the list it is given in place and returns that same list object.
            var all = GetAllMechaInfos();
            var list = SortMecha(all);
            return list;
        }

        /// <summary>
        /// 获取机甲数据
        /// </summary>
        /// <param name="mechaId"></param>
        /// <returns></returns>
        public MechaInfo GetMecha(int mechaId)
        {
            // 先从激活机甲里面找
            var mecha = dataCenter.GetActiveMechaInfo(mechaId);
            // Falls back to the init set when the id is not active. The result is null if neither
            // set holds it.
            if (mecha == null)
            {
                // 没找到再从初始化机甲里面找
                mecha = GetInitMechaInfo(mechaId);
            }
            return mecha;
        }

        /// <summary>
        /// 获取激活机甲数据
        /// </summary>
        /// <param name="mechaId"></param>
        /// <returns></returns>
        public MechaInfo GetActiveMecha(int mechaId)
        {
            return dataCenter.GetActiveMechaInfo(mechaId);
        }


        /// <summary>
        /// 获得自己的机甲
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo> GetActiveMechas()
        {
            return dataCenter.GetMyActiveMechaInfos();
        }

        public List<MechaInfo> GetActiveSortedMechasFromAllMecha()
        {
            // Starts from the sorted full list and removes inactive entries, so the result keeps
            // the comparer's order.
            var all = GetAllSortedMechaInfos();
            List<MechaInfo> del = new List<MechaInfo>();
            // Non-active items are collected first and removed afterwards, so the indices of this
            // forward loop stay valid. Each IsActiveMecha call is a linear scan of the active
            // list.
            for (int i = 0; i < all.Count; i++)
            {
                var item = all[i];
                if (!IsActiveMecha(item.mechaId))
                {
                    del.Add(item);
                }
            }

            for (int i = 0; i < del.Count; i++)
            {
                var item = del[i];
                // Remove works on the list returned by GetAllMechaInfos and drops the first
                // matching item.
                all.Remove(item);
            }

            return all;
        }

        /// <summary>
        /// 获得激活机甲数量
        /// </summary>
        /// <returns></returns>
        public int GetActiveMechaCount()
        {
            // Counts the active list returned by the data center.
            int myMechaCount = dataCenter.GetMyActiveMechaInfos().Count;
            return myMechaCount;
        }

        /// <summary>
        /// 合法检查
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsLegalMecha(int id)
        {
            var tTransformerPropertyinfo4Proto = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(id);
            // A mecha id is considered legal only if the transformer property table has a row for
            // it.
            return tTransformerPropertyinfo4Proto != null;
        }

        /// <summary>
        /// 获得机甲队伍的总战力
        /// </summary>
        /// <param name="mechaIds"></param>
        /// <returns></returns>
        public long GetTotalFightValue(List<int> mechaIds)
        {
            List<MechaInfo> mechaInfos = new List<MechaInfo>();
            // Ids of zero or below are treated as empty slots and skipped. The rest are resolved
            // through GetMecha and summed by GetTotalForce.
            for (int i = 0; i < mechaIds.Count; i++) {
                if(mechaIds[i] > 0) {
                    mechaInfos.Add(GetMecha(mechaIds[i]));
                }
            }
            return mechaInfos.GetTotalForce();
        }

        /// <summary>
        /// 获取易变和不易变的所有机甲
        /// </summary>
        public List<MechaInfo> GetInitMechaInfos()
        {
            return dataCenter.GetInitMechaInfos();
        }

        /// <summary>
        /// 按照战力获取前3个队伍战力排行的机甲
        /// </summary>
        /// <returns></returns>
        public List<MechaInfo> GetStrongestForceMechaTeam()
        {
            List<MechaInfo> tempList = new List<MechaInfo>();
            var list = dataCenter.GetMyActiveMechaInfos();
            // Works on a copy so the data center's active list keeps its own order.
            for (int i = 0; i < list.Count; i++) {
                tempList.Add(list[i]);
            }
            // Sorts by fightValue + fightValueBonus in descending order; the comparison is negated
            // to reverse it.
            tempList.Sort((MechaInfo x, MechaInfo y) => {
                return -((x.fightValue + x.fightValueBonus).CompareTo(y.fightValue + y.fightValueBonus));
            });
            List<MechaInfo> resultOfThreeMecha = new List<MechaInfo>();
            // Takes at most the first three. Totals 500, 900, 700 and 300 give 900, 700 and 500.
            // With fewer than three mechas, all are returned.
            for (int j = 0, max = 3; j < max && j < tempList.Count; j++) {
                resultOfThreeMecha.Add(tempList[j]);
            }

            return resultOfThreeMecha;
        }

        /// <summary>
        /// 根据机甲id判断机甲是否激活
        /// </summary>
        /// <param name="mechaId">机甲id</param>
        public bool IsActiveMecha(int mechaId)
        {
            var activeMechaInfos = dataCenter.GetMyActiveMechaInfos();
            for (int i = 0; i < activeMechaInfos.Count; i++) {
                if(activeMechaInfos[i].mechaId == mechaId) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据共鸣组id和条件序列判定此条件是否高亮
        /// </summary>
        /// <returns><c>true</c>, if reso n ant condition activted was ised, <c>false</c> otherwise.</returns>
        /// <param name="resonantSeq">Resonant seq.</param>
        /// <param name="indexOfCondition">条件序列id</param>
        public bool IsMechaResonantConditionActivated(int resonantSeq, int indexOfCondition)
        {
            // 所有激活的机甲的所有共鸣条件集合
            var resonantActivedMechaInfos = dataCenter.GetAllResonantActivedCondictionInfo();

            // Only the first entry whose resonantSeq matches decides the answer. The method
            // returns from that entry whether or not the condition is found, so later entries with
            // the same seq are never checked.
            for (int i = 0; i < resonantActivedMechaInfos.Count; i++) {
                var item = resonantActivedMechaInfos[i];
                if (item.resonantSeq == resonantSeq) {
                    // 查看此条件是否符合
                    int index = item.resonantActivedConditionIds.FindIndex(r => r == indexOfCondition);

                    return index >= 0;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据组id判断组共鸣条件是否全部满足
        /// </summary>
        /// <param name="resonantSeq">Resonant seq.</param>
        public bool IsMechaResonantActivated(int resonantSeq)
        {
            // Condition indices are 1-based, so the loop asks about 1 through count.
            var count = HeroGrowUtil.GetTotalCountOfOpenSubCondition(resonantSeq);
            var subConditionActivedCount = 0;
            for (int i = 0; i < count; i++) {
                // 从1开始
                bool activated = IsMechaResonantConditionActivated(resonantSeq, i + 1);
                if (activated) {
                    subConditionActivedCount++;
                }
            }
            // True only when every open sub-condition is activated. With count 3 and conditions 1
            // and 3 active, 2 < 3 gives false. A count of 0 gives true.
            return subConditionActivedCount >= count;
        }

        /// <summary>
        /// 测试类获得机甲下初始已经激活共鸣数据
        /// </summary>
        /// <returns>The mecha active resonant list.</returns>
        /// <param name="mechaId">用来测试玩家第一个激活的机甲是那个</param>
        public List<MechaResonantActivedConditionInfo> GetMechaActiveResonantList(int mechaId)
        {
            // 配置文件中的激活的所有共鸣列表
            var resonantActiveMechaInfos = dataCenter.GetAllResonantActivedCondictionInfo();

            List<MechaResonantActivedConditionInfo> tempResonantActiveMechaInfos = new List<MechaResonantActivedConditionInfo>();
            for (int i = 0; i < resonantActiveMechaInfos.Count; i++) {
                // 过滤掉配置中属于机甲的共鸣条件（一个机甲对应一个共鸣序列）
                var resonantActiveMechaInfo = resonantActiveMechaInfos[i];
                // A resonance entry is kept only if a config row exists pairing this mecha with
                // the entry's resonantSeq.
                var resonantConfig = HeroGrowUtil.GetResonantConfig(mechaId, resonantActiveMechaInfo.resonantSeq);
                if (resonantConfig != null) {
                    tempResonantActiveMechaInfos.Add(resonantActiveMechaInfos[i]);
                }
            }
            return tempResonantActiveMechaInfos;
        }

        /// <summary>
        /// 获取共鸣组id列表
        /// </summary>
        public List<int> GetResonantConditionIds(int mechaId)
        {
            List<int> idList = new List<int>();
            var list = TtransformerResonantinfo4ProtoArrayCsvHelper.GetList();
            // Returns the resonanceSeq of every resonance config row whose main mecha is mechaId,
            // in table order.
            for (int i = 0; i < list.Count; i++) {
                if (list[i].resonanceMainMechaId == mechaId) {
                    idList.Add(list[i].resonanceSeq);
                }
            }

            return idList;
        }

        /// <summary>
        /// 验证共鸣条件是否成立
        /// </summary>
        public bool ValidateResonanceCondition(int resonnanceSeq, int indexOfCondition, out int doneCount)
        {
            var conditionType = HeroGrowUtil.GetResonantConditionType(resonnanceSeq, indexOfCondition);
            var conditionValue = HeroGrowUtil.GetResonantConditionRequiredCountByIndex(resonnanceSeq, indexOfCondition);

            // The key is the resonance's main mecha and the value lists the other member mechas.
            // The main mecha goes first in mechaList, followed by the others in order.
            var mechaIdList = HeroGrowUtil.GetResonantMechaIds(resonnanceSeq);
            var conditionLevel = HeroGrowUtil.GetCondtionRequiredValue(resonnanceSeq, indexOfCondition);

            List<MechaInfo> mechaList = new List<MechaInfo>();
            mechaList.Add(GetMecha(mechaIdList.Key));
            for (int i = 0; i < mechaIdList.Value.Count; i++) {
                mechaList.Add(GetMecha(mechaIdList.Value[i]));
            }

            // 激活的数量
            var activeCount = 0;

            // Each branch counts active mechas that meet the branch's test, and stops counting
            // once conditionValue is reached, so doneCount never exceeds the requirement. Any type
            // other than CrystalLevel and MechaCount is handled by the star-level branch.
            switch (conditionType)
            {
                // Tests crystalClass against the required level. Example: required level 3,
                // required count 2, crystal classes [4, 2, 3] all active gives a count of 2 and a
                // true result.
                case ResonanceConditionType.CrystalLevel:
                    for (int i = 0; i < mechaList.Count; i++) {
                        var isActive = IsActiveMecha(mechaList[i].mechaId);
                        if (isActive && mechaList[i].crystalClass >= conditionLevel
                            && (activeCount < conditionValue) ) {
                            activeCount++;
                        }
                    }
                    break;
                // Ignores levels and only counts active members. With a requirement of 3 and four
                // of five members active, counting stops at 3 and the result is true.
                case ResonanceConditionType.MechaCount:
                    for (int i = 0; i < mechaList.Count; i++) {
                        var isActive = IsActiveMecha(mechaList[i].mechaId);
                        if (isActive && activeCount < conditionValue) {
                            activeCount++;
                        }
                    }
                    break;
                default: //ResonanceConditionType.MechaStarLevel
                    // Tests starLevel against the required level. Example: level 5, count 2, stars
                    // [6, 4, 5] all active gives 2 and true.
                    for (int i = 0; i < mechaList.Count; i++) {
                        var isActive = IsActiveMecha(mechaList[i].mechaId);
                        if (isActive && mechaList[i].starLevel >= conditionLevel && (activeCount < conditionValue)) {
                            activeCount++;
                        }
                    }

                    break;
            }

            // Reported as progress towards conditionValue whether or not the condition is met.
            doneCount =  activeCount;
            return activeCount >= conditionValue;
        }

        /// <summary>
        /// 获取天赋药水道具的信息
        /// </summary>
        /// <param name="tpye"></param>
        /// <returns></returns>
        public KeyValuePair<int, int>  GetAptitudePolishMataterial(int tpye)
        {
           // The material is found by matching baptizeType with a predicate, while
           // GetAptitudePolishCost below looks the same table up by row id. The two methods key on
           // different fields.
           var result = TbaptizationBaptizeaptitude4ProtoArrayCsvHelper.GetBy((TbaptizationBaptizeaptitude4Proto  obj) =>
            {
                return obj.baptizeType == tpye;
            });
            // Key is the consumed item id and Value is the amount consumed.
            return new KeyValuePair<int, int>(result.expendId, result.expendNum);
        }

        /// <summary>
        ///  获取天赋药水的消耗信息
        /// </summary>
        /// <param name="tpye"></param>
        /// <returns></returns>
        public KeyValuePair<CurrencyType, int> GetAptitudePolishCost(int tpye)
        {
            var result = TbaptizationBaptizeaptitude4ProtoArrayCsvHelper.GetById(tpye);
            // Key is the currency type, cast from the config integer, and Value is the amount.
            return new KeyValuePair<CurrencyType, int>((CurrencyType) result.expendCurrencyType,
                result.expendCurrencyNum);
        }

        /// <summary>
        /// 在此获取当前等级，下一级的附魔数据
        /// </summary>
        public EnchanInfo GetEnchantInfoByLevel(int crystalId, int level)
        {
            // Describes the step to level + 1. When no row exists for that level, the current
            // level's row is used, so at the top level the current costs are shown again.
            var config = TtransformerEnchantinfo4ProtoArrayCsvHelper.GetById(level + 1) ?? TtransformerEnchantinfo4ProtoArrayCsvHelper.GetById(level);
            var crystalConfig = TtransformerCrystalpropinfo4ProtoArrayCsvHelper.GetById(crystalId);

            Int64 numOne;
            Int64 numTwo;
            // The crystal's magic column is chosen by the target step: level 0 uses magic1 and
            // level 3 uses magic4. Level 4 and above, or a negative level, fall to magic5.
            switch (level + 1)
            {
                case 1:
                    numOne = crystalConfig.magic1PropNum1;
                    numTwo = crystalConfig.magic1PropNum2;
                    break;
                case 2:
                    numOne = crystalConfig.magic2PropNum1;
                    numTwo = crystalConfig.magic2PropNum2;
                    break;
                case 3:
                    numOne = crystalConfig.magic3PropNum1;
                    numTwo = crystalConfig.magic3PropNum2;
                    break;
                case 4:
                    numOne = crystalConfig.magic4PropNum1;
                    numTwo = crystalConfig.magic4PropNum2;
                    break;
                default:
                    numOne = crystalConfig.magic5PropNum1;
                    numTwo = crystalConfig.magic5PropNum2;
                    break;
            }
            // Unlike GetEnchanInfoList, both attributes are always included even when a prop type
            // is 0, and id is left at its default.
            return new EnchanInfo()
            {
                requireExp = config.exp,
                gold = config.expendMoney,
                diamond = config.expendDiamond,
                backPropId = config.objectId,
                backPropCount = config.objectNum,
                attributes = new KeyValuePair<MechaAttributeType, long>[]
                {
                    new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)crystalConfig.propType1, numOne),
                    new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)crystalConfig.propType2, numTwo),
                }
            };
        }

        public EnchanInfo[] GetEnchanInfoList(int crystalId)
        {
            // Returns one entry per enchant config row, in table order.
            var enchantInfoConfgList = TtransformerEnchantinfo4ProtoArrayCsvHelper.GetList();
            var enchantInfoList = new EnchanInfo[enchantInfoConfgList.Count];

            var crystalConfig = TtransformerCrystalpropinfo4ProtoArrayCsvHelper.GetById(crystalId);
            for (int i = 0; i < enchantInfoList.Length; i++)
            {
                var info = enchantInfoConfgList[i];
                Int64 numOne;
                Int64 numTwo;
                // addMagicId picks the crystal's magic column. Ids 1 to 4 map directly, and any
                // other id uses magic5.
                switch (info.addMagicId)
                {
                    case 1:
                        numOne = crystalConfig.magic1PropNum1;
                        numTwo = crystalConfig.magic1PropNum2;
                        break;
                    case 2:
                        numOne = crystalConfig.magic2PropNum1;
                        numTwo = crystalConfig.magic2PropNum2;
                        break;
                    case 3:
                        numOne = crystalConfig.magic3PropNum1;
                        numTwo = crystalConfig.magic3PropNum2;
                        break;
                    case 4:
                        numOne = crystalConfig.magic4PropNum1;
                        numTwo = crystalConfig.magic4PropNum2;
                        break;
                    default:
                        numOne = crystalConfig.magic5PropNum1;
                        numTwo = crystalConfig.magic5PropNum2;
                        break;
                }

                // 取属性
                var attrs = new List<KeyValuePair<MechaAttributeType, long>>();
                // A prop type of 0 or below means that slot is unused, so it is omitted. propType1
                // 3 with propType2 0 gives a single attribute.
                if (crystalConfig.propType1 > 0) {
                    attrs.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)crystalConfig.propType1, numOne));
                }
                if (crystalConfig.propType2 > 0) {
                    attrs.Add(new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)crystalConfig.propType2, numTwo));
                }

                enchantInfoList[i] = new EnchanInfo
                {
                    id = info.addMagicId,
                    requireExp = info.exp,
                    gold = info.expendMoney,
                    diamond = info.expendDiamond,
                    backPropId = info.objectId,
                    backPropCount = info.objectNum,
                    attributes = attrs.ToArray(),
                };
            }
            return enchantInfoList;
        }

        /// <summary>
        /// 获取下一阶晶石的碎片
        /// </summary>
        /// <returns></returns>
        public BackPackItemInfo GetNextStepStarPiece(int coreId, int pieceId = 0)
        {
            var propList = TbackpackItemparam4ProtoArrayCsvHelper.GetList();
            // Sorted by itemId so that FindIndex returns the lowest qualifying item id. The list
            // GetList returns is sorted in place.
            propList.Sort((a, b) =>
            {
                return a.itemId.CompareTo(b.itemId);
            });

            // Picks the first item whose paramConvertIds contain coreId and whose id is above
            // pieceId. With qualifying ids 101, 105 and 110, pieceId 105 yields 110, and the
            // default pieceId 0 yields 101.
            int index = propList.FindIndex((obj) =>
            {
                var idList = obj.paramConvertIds;
                return idList.FindIndex((id) =>
                {
                    return id == coreId;
                }) != -1
                && obj.itemId > pieceId;
            });

            // When no item qualifies, an empty BackPackItemInfo is returned instead of null.
            return index == -1 ? new BackPackItemInfo() : PackageManager.Instance.GetProp(propList[index].itemId);
        }

        /// <summary>
        /// 获取上一阶晶石的碎片
        /// </summary>
        /// <returns></returns>
        public BackPackItemInfo GetPreStepStarPiece(int coreId, int pieceId)
        {
            var propList = TbackpackItemparam4ProtoArrayCsvHelper.GetList();
            propList.Sort((a, b) =>
            {
                return a.itemId.CompareTo(b.itemId);
            });

            // Same sort, but FindLastIndex takes the highest qualifying id below pieceId. With ids
            // 101, 105 and 110, pieceId 110 yields 105.
            int index = propList.FindLastIndex((obj) =>
            {
                var idList = obj.paramConvertIds;
                return idList.FindIndex((id) =>
                {
                    return id == coreId;
                }) != -1
                && obj.itemId < pieceId;
            });

            return index == -1 ? new BackPackItemInfo() : PackageManager.Instance.GetProp(propList[index].itemId);
        }


        /// <summary>
        /// 判断是否能激活机甲
        /// </summary>
        /// <param name="mechaId"></param>
        /// <returns></returns>
        public bool CanActivateMecha(int mechaId)
        {
           var result = IsActiveMecha(mechaId);

            int itemId = HeroGrowUtil.GetMechaMaterialId(mechaId);
            int hadCount = PackageManager.Instance.GetPropCount(itemId);
            int cost = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(mechaId);
            // Activation is possible only when the mecha is not already active and the backpack
            // holds at least the required amount of its material item.
            bool canActivate = !result && hadCount >= cost;

            return canActivate;
        }

        /// <summary>
        /// 进入指挥官主界面的优先显示顺序
        /// </summary>
        /// <param name="mechaList"></param>
        /// <returns></returns>
        [ContextMenu("Sort")]
        public List<MechaInfo> SortMecha(List<MechaInfo> mechaList)
        {
            // Sorts the caller's list in place with the current comparer and returns the same
            // list.
            mechaList.Sort(mechaComparer);
            return mechaList;
        }

        /// <summary>
        /// 获得对应技能的技能等级
        /// </summary>
        /// <param name="skillId"></param>
        /// <returns></returns>
        public int GetSkillLevel(int skillId)
        {
            var mechaInfos = dataCenter.GetAllMechaInfos();
            // Searches every mecha's skills and returns the level of the first skill whose id
            // matches. If none matches, 1 is returned.
            for (int i = 0; i < mechaInfos.Count; i++)
            {
                var skillInfos = mechaInfos[i].skillInfos;
                for (int j = 0; j < skillInfos.Count; j++)
                {
                    if (skillInfos[j].skillId == skillId)
                    {
                        return skillInfos[j].skillLevel;
                    }
                }
            }
            return 1;
        }
        /// <summary>
        /// 请求指挥官升级
        /// </summary>
        /// <param name="fromLevel"></param>
        /// <param name="toLevel"></param>
        public void HeroGrowBattleArrayLevelUp(int fromLevel, int toLevel)
        {
            net.RequestHeroGrowBattleArrayLevelUp(fromLevel, toLevel);
        }

        /// <summary>
        /// 指挥官升级返回
        /// </summary>
        public void HandleHeroGrowBattleArrayLevelUp(HeroGrowBattleArrayLevelUpProtoBufResponse resp)
        {
            // Only broadcasts the event. No data from the response is passed with it.
            CaltariaUnityEventManager.Send("OnCommanderLvUpResponse");
        }

        /// <summary>
        /// 共鸣机甲
        /// </summary>
        public void HeroGrowMechaResonate(int mechaId, int resonanceSeq, int conditionSeq)
        {
            net.RequestHeroGrowMechaResonate(mechaId, resonanceSeq, conditionSeq);
        }

        /// <summary>
        /// 共鸣机甲
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowMechaResonate(HeroGrowMechaResonateProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 共鸣机甲2
        /// </summary>
        /// <param name="mechaId"></param>
        /// <param name="resonanceSeq"></param>
        /// <param name="conditionSeq"></param>
        /// <param name="callBack"></param>
        public void HeroGrowMechaResonate4CallBack(int mechaId, int resonanceSeq, int conditionSeq,
            Action<HeroGrowMechaResonateProtoBufResponse> callBack)
        {
            // The network layer hands back IExtensible, so the wrapper casts with as. A response
            // of another type reaches Handle, the Custom hook and the callback as null. The
            // caller's callback runs last and is skipped when null.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowMechaResonateProtoBufResponse resp = response as HeroGrowMechaResonateProtoBufResponse;
                HandleHeroGrowMechaResonate(resp);
                CustomHandleHeroGrowMechaResonate(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowMechaResonate4CallBack(mechaId, resonanceSeq, conditionSeq, _callBack);
        }

        public void CustomHandleHeroGrowMechaResonate(HeroGrowMechaResonateProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 晶石改装
        /// </summary>
        public void HeroGrowCrystalMount(int mechaId, List<int> crystalIds)
        {
            net.RequestHeroGrowCrystalMount(mechaId, crystalIds);
        }

        /// <summary>
        /// 晶石改装
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowCrystalMount(HeroGrowCrystalMountProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 晶石改装
        /// </summary>
        public void HeroGrowCrystalMount4CallBack(int mechaId, List<int> crystalIds,
            Action<HeroGrowCrystalMountProtoBufResponse> callBack)
        {
            // Same wrapper order as the resonate callback: Handle, then the Custom hook, then the
            // optional caller callback.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowCrystalMountProtoBufResponse resp = response as HeroGrowCrystalMountProtoBufResponse;
                HandleHeroGrowCrystalMount(resp);
                CustomHandleHeroGrowCrystalMount(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowCrystalMount4CallBack(mechaId, crystalIds, _callBack);
        }

        public void CustomHandleHeroGrowCrystalMount(HeroGrowCrystalMountProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 晶石进阶
        /// </summary>
        public void HeroGrowCrystalGoAdvance(int mechaId)
        {
            net.RequestHeroGrowCrystalGoAdvance(mechaId);
        }

        /// <summary>
        /// 晶石进阶
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowCrystalGoAdvance(HeroGrowCrystalGoAdvanceProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 晶石进阶
        /// </summary>
        public void HeroGrowCrystalGoAdvance4CallBack(int mechaId, Action<HeroGrowCrystalGoAdvanceProtoBufResponse> callBack)
        {
            // Same wrapper order as the other 4CallBack methods: Handle, then the Custom hook,
            // then the optional caller callback.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowCrystalGoAdvanceProtoBufResponse resp = response as HeroGrowCrystalGoAdvanceProtoBufResponse;
                HandleHeroGrowCrystalGoAdvance(resp);
                CustomHandleHeroGrowCrystalGoAdvance(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowCrystalGoAdvance4CallBack(mechaId, _callBack);
        }

        public void CustomHandleHeroGrowCrystalGoAdvance(HeroGrowCrystalGoAdvanceProtoBufResponse resp)
        {
        }



        /// <summary>
        /// 晶石附魔
        /// </summary>
        public void HeroGrowCrystalEnchant(int mechaId, int crystalId, Action<IExtensible> callBack)
        {
            // This overload sends an empty item list with the final argument set to 1. The other
            // overload sends the caller's items with 0.
            net.RequestHeroGrowCrystalEnchant(mechaId, crystalId,
                new List<IntIntMapEntry>(), 1, callBack);
        }

        /// <summary>
        /// 晶石附魔
        /// </summary>
        public void HeroGrowCrystalEnchant(int mechaId, int crystalMaterialId, List<IntIntMapEntry> backpackItems, Action<IExtensible> callBack)
        {
            // Sends the caller's backpack items with the final argument set to 0. The raw
            // IExtensible callback goes straight to the network layer without a typed wrapper.
            net.RequestHeroGrowCrystalEnchant(mechaId, crystalMaterialId,
                backpackItems, 0, callBack);
        }

        /// <summary>
        /// 晶石附魔
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowCrystalEnchant(HeroGrowCrystalEnchantProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲等级升级
        /// </summary>
        public void HeroGrowMechaExpLevelUp(int mechaId)
        {
            // Sends fixed values 1, 1, 1 for item id, item count and the final argument. The item
            // overload below sends its real item id and count with 0.
            net.RequestHeroGrowMechaExpLevelUp(mechaId, 1, 1, 1);
        }

        /// <summary>
        /// 机甲等级升级
        /// </summary>
        public void HeroGrowMechaExpLevelUp(int mechaId, int itemId, int itemCount)
        {
            net.RequestHeroGrowMechaExpLevelUp(mechaId, itemId, itemCount, 0);
        }

        /// <summary>
        /// 机甲等级升级
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowMechaExpLevelUp(HeroGrowMechaExpLevelUpProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲等级升级
        /// </summary>
        public void HeroGrowMechaExpLevelUp4CallBack(int mechaId, Action<HeroGrowMechaExpLevelUpProtoBufResponse> callBack)
        {
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowMechaExpLevelUpProtoBufResponse resp = response as HeroGrowMechaExpLevelUpProtoBufResponse;
                HandleHeroGrowMechaExpLevelUp(resp);
                CustomHandleHeroGrowMechaExpLevelUp(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            // Uses the same fixed 1, 1, 1 arguments as the plain overload, wrapped in the Handle,
            // Custom, callback chain.
            net.RequestHeroGrowMechaExpLevelUp4CallBack(mechaId, 1, 1, 1, _callBack);
        }

        /// <summary>
        /// 机甲等级升级
        /// </summary>
        public void HeroGrowMechaExpLevelUp4CallBack(int mechaId, int itemId, int itemCount,
            Action<HeroGrowMechaExpLevelUpProtoBufResponse> callBack)
        {
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowMechaExpLevelUpProtoBufResponse resp = response as HeroGrowMechaExpLevelUpProtoBufResponse;
                HandleHeroGrowMechaExpLevelUp(resp);
                CustomHandleHeroGrowMechaExpLevelUp(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            // Forwards the chosen item and count with final argument 0. The response is routed
            // through the same chain as the other callback overload.
            net.RequestHeroGrowMechaExpLevelUp4CallBack(mechaId, itemId, itemCount, 0, _callBack);
        }

        public void CustomHandleHeroGrowMechaExpLevelUp(HeroGrowMechaExpLevelUpProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲升星
        /// </summary>
        public void HeroGrowMechaStarLevelUp(int mechaId, int fromStarLevel, int toStarLevel)
        {
            net.RequestHeroGrowMechaStarLevelUp(mechaId, fromStarLevel, toStarLevel);
        }

        /// <summary>
        /// 机甲升星
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowMechaStarLevelUp(HeroGrowMechaStarLevelUpProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲升星
        /// </summary>
        public void HeroGrowMechaStarLevelUp4CallBack(int mechaId, int fromStarLevel, int toStarLevel, Action<HeroGrowMechaStarLevelUpProtoBufResponse> callBack)
        {
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowMechaStarLevelUpProtoBufResponse resp = response as HeroGrowMechaStarLevelUpProtoBufResponse;
                HandleHeroGrowMechaStarLevelUp(resp);
                CustomHandleHeroGrowMechaStarLevelUp(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            // Wraps the star-level request in the same chain: Handle, then the Custom hook, then
            // the optional caller callback.
            net.RequestHeroGrowMechaStarLevelUp4CallBack(mechaId, fromStarLevel, toStarLevel, _callBack);
        }

        public void CustomHandleHeroGrowMechaStarLevelUp(HeroGrowMechaStarLevelUpProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 芯片洗练
        /// </summary>
        public void HeroGrowChipMix(int mechaId, int skillSeq, int chipId, int chipIndex)
        {
            net.RequestHeroGrowChipMix(mechaId, skillSeq, chipId, chipIndex);
        }

        /// <summary>
        /// 芯片洗练
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowChipMix(HeroGrowChipMixProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 芯片升级
        /// </summary>
        public void HeroGrowChipLevelUp(int mechaId, int skillSeq, int chipId, int fromLevel, int toLevel)
        {
            net.RequestHeroGrowChipLevelUp(mechaId, skillSeq, chipId, fromLevel, toLevel);
        }

        /// <summary>
        /// 芯片升级
        /// </summary>
        /// <param name="resp"></param>
        public void HandleHeroGrowChipLevelUp(HeroGrowChipLevelUpProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 芯片镶嵌
        /// </summary>
        public void HeroGrowMountChip(int mechaId, int skillSeq, int chipId)
        {
            net.RequestHeroGrowMountChip(mechaId, skillSeq, chipId);
        }

        public void HandleHeroGrowMountChip(HeroGrowMountChipProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 芯片卸载
        /// </summary>
        public void HeroGrowUnMountChip(int mechaId, int skillSeq, int chipId)
        {
            net.RequestHeroGrowUnMountChip(mechaId, skillSeq, chipId);
        }

        public void HandleHeroGrowUnMountChip(HeroGrowUnMountChipProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 激活机甲请求
        /// </summary>
        public void HeroGrowActiveMecha(int mechaId)
        {
            net.RequestHeroGrowActiveMecha(mechaId);
        }

        public void HandleHeroGrowActiveMecha(HeroGrowActiveMechaProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 技能升级
        /// </summary>
        public void HeroGrowSkillLevelUp(int mechaId, int skillSeq, int skillId, int fromLevel, int toLevel)
        {
            net.RequestHeroGrowSkillLevelUp(mechaId, skillSeq, skillId, fromLevel, toLevel);
        }

        public void HandleHeroGrowSkillLevelUp(HeroGrowSkillLevelUpProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 技能升级
        /// </summary>
        public void HeroGrowSkillLevelUp4CallBack(int mechaId, int skillSeq, int skillId, int fromLevel, int toLevel, Action<HeroGrowSkillLevelUpProtoBufResponse> callBack)
        {
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowSkillLevelUpProtoBufResponse resp = response as HeroGrowSkillLevelUpProtoBufResponse;
                HandleHeroGrowSkillLevelUp(resp);
                CustomHandleHeroGrowSkillLevelUp(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            // Wraps the skill level request in the same Handle, Custom, callback chain used by the
            // other 4CallBack methods.
            net.RequestHeroGrowSkillLevelUp4CallBack(mechaId, skillSeq, skillId, fromLevel, toLevel, _callBack);
        }

        public void CustomHandleHeroGrowSkillLevelUp(HeroGrowSkillLevelUpProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 获得技能点
        /// </summary>
        public void HeroGrowGetSkillPointInfo()
        {
            net.RequestHeroGrowGetSkillPointInfo();
        }

        public void HandleHeroGrowGetSkillPointInfo(HeroGrowGetSkillPointInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 获得训练数据
        /// </summary>
        public void HeroGrowGetTrainInfo(int mechaId)
        {
            net.RequestHeroGrowGetTrainInfo(mechaId);
        }

        public void HandleHeroGrowGetTrainInfo(HeroGrowGetTrainInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 普通训练机甲属性
        /// </summary>
        public void HeroGrowNormalTrain(int mechaId, int trainCount)
        {
            net.RequestHeroGrowNormalTrain(mechaId, trainCount);
        }

        public void HandleHeroGrowNormalTrain(HeroGrowNormalTrainProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 高级训练机甲属性
        /// </summary>
        public void HeroGrowAdvancedTrain(int mechaId, int trainCount)
        {
            net.RequestHeroGrowAdvancedTrain(mechaId, trainCount);
        }

        public void HandleHeroGrowAdvancedTrain(HeroGrowAdvancedTrainProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 保存训练属性
        /// </summary>
        public void HeroGrowSaveTrainProperties(int mechaId)
        {
            net.RequestHeroGrowSaveTrainProperties(mechaId);
        }

        public void HandleHeroGrowSaveTrainProperties(HeroGrowSaveTrainPropertiesProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 放弃训练属性
        /// </summary>
        public void HeroGrowGiveUpTrainProperties(int mechaId)
        {
            net.RequestHeroGrowGiveUpTrainProperties(mechaId);
        }

        public void HandleHeroGrowGiveUpTrainProperties(HeroGrowGiveUpTrainPropertiesProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 获得玩家运营活动状态
        /// </summary>
        public void HeroGrowGetPlayerActivity()
        {
            net.RequestHeroGrowGetPlayerActivity();
        }

        public void HandleHeroGrowGetPlayerActivity(HeroGrowGetPlayerActivityProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 领取礼包
        /// </summary>
        public void HeroGrowPickUpActivityGift(int giftPackId)
        {
            net.RequestHeroGrowPickUpActivityGift(giftPackId);
        }

        public void HandleHeroGrowPickUpActivityGift(HeroGrowPickUpActivityGiftProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 激活提醒
        /// </summary>
        public void HeroGrowMechaActivatePush()
        {
            net.RequestHeroGrowMechaActivatePush();
        }

        public void HandleHeroGrowMechaActivatePush(HeroGrowMechaActivatePushProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 上传新手引导进度
        /// </summary>
        public void HeroGrowUploadGuideInfo(PlayerGuideInfo playerGuideInfo)
        {
            net.RequestHeroGrowUploadGuideInfo(playerGuideInfo);
        }

        public void HandleHeroGrowUploadGuideInfo(HeroGrowUploadGuideInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 领取周卡
        /// </summary>
        public void HeroGrowPickUpActivityItemReward(int activityType)
        {
            net.RequestHeroGrowPickUpActivityItemReward(activityType);
        }

        public void HandleHeroGrowPickUpActivityItemReward(HeroGrowPickUpActivityItemRewardProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲或晶石改造
        /// </summary>
        public void HeroGrowReform(int targetMechaId, int reformType)
        {
            net.RequestHeroGrowReform(targetMechaId, reformType);
        }

       

        public void HandleHeroGrowReform(HeroGrowReformProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲或晶石改造恢复
        /// </summary>
        public void HeroGrowReformReset(int targetMechaId)
        {
            net.RequestHeroGrowReformReset(targetMechaId);
        }

        public void HandleHeroGrowReformReset(HeroGrowReformResetProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 查询黑晶矿信息
        /// </summary>
        public void HeroGrowSearchBlackCrystalMine()
        {
            net.RequestHeroGrowSearchBlackCrystalMine();
        }

        public void HandleHeroGrowSearchBlackCrystalMine(HeroGrowSearchBlackCrystalMineProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 开采黑晶矿
        /// </summary>
        public void HeroGrowDigBlackCrystalMine(int digType)
        {
            net.RequestHeroGrowDigBlackCrystalMine(digType);
        }

        public void HandleHeroGrowDigBlackCrystalMine(HeroGrowDigBlackCrystalMineProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 购买黑晶矿
        /// </summary>
        public void HeroGrowBuyBlackCrystal(int targetItemId, int targetItemCount)
        {
            net.RequestHeroGrowBuyBlackCrystal(targetItemId, targetItemCount);
        }

        public void HandleHeroGrowBuyBlackCrystal(HeroGrowBuyBlackCrystalProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 黑晶矿信息
        /// </summary>
        public void HeroGrowGetBlackCrystalInfo()
        {
            net.RequestHeroGrowGetBlackCrystalInfo();
        }

        public void HandleHeroGrowGetBlackCrystalInfo(HeroGrowGetBlackCrystalInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲或晶石改造
        /// </summary>
        public void HeroGrowReform4CallBack(int targetMechaId, int reformType, Action<HeroGrowReformProtoBufResponse> callBack)
        {
            // Wraps the reform request in the same Handle, Custom, callback chain. Its Custom hook
            // is private, unlike the public ones above.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowReformProtoBufResponse resp = response as HeroGrowReformProtoBufResponse;
                HandleHeroGrowReform(resp);
                CustomHandleHeroGrowReform(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowReform4CallBack(targetMechaId, reformType, _callBack);
        }

        private void CustomHandleHeroGrowReform(HeroGrowReformProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 机甲或晶石改造恢复
        /// </summary>
        public void HeroGrowReformReset4CallBack(int targetMechaId, Action<HeroGrowReformResetProtoBufResponse> callBack)
        {
            // The reform reset follows the same wrapper order as the reform request.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowReformResetProtoBufResponse resp = response as HeroGrowReformResetProtoBufResponse;
                HandleHeroGrowReformReset(resp);
                CustomHandleHeroGrowReformReset(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowReformReset4CallBack(targetMechaId, _callBack);
        }

        private void CustomHandleHeroGrowReformReset(HeroGrowReformResetProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 查询黑晶矿信息
        /// </summary>
        public void HeroGrowSearchBlackCrystalMine4CallBack(Action<HeroGrowSearchBlackCrystalMineProtoBufResponse> callBack)
        {
            // Wraps the mine search request in the same chain, with a private Custom hook.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowSearchBlackCrystalMineProtoBufResponse resp = response as HeroGrowSearchBlackCrystalMineProtoBufResponse;
                HandleHeroGrowSearchBlackCrystalMine(resp);
                CustomHandleHeroGrowSearchBlackCrystalMine(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowSearchBlackCrystalMine4CallBack(_callBack);
        }

        private void CustomHandleHeroGrowSearchBlackCrystalMine(HeroGrowSearchBlackCrystalMineProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 开采黑晶矿
        /// </summary>
        public void HeroGrowDigBlackCrystalMine4CallBack(int digType, Action<HeroGrowDigBlackCrystalMineProtoBufResponse> callBack)
        {
            // Wraps the dig request in the same chain; digType is forwarded unchanged.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowDigBlackCrystalMineProtoBufResponse resp = response as HeroGrowDigBlackCrystalMineProtoBufResponse;
                HandleHeroGrowDigBlackCrystalMine(resp);
                CustomHandleHeroGrowDigBlackCrystalMine(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowDigBlackCrystalMine4CallBack(digType, _callBack);
        }

        private void CustomHandleHeroGrowDigBlackCrystalMine(HeroGrowDigBlackCrystalMineProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 购买黑晶矿
        /// </summary>
        public void HeroGrowBuyBlackCrystal4CallBack(int targetItemId, int targetItemCount, Action<HeroGrowBuyBlackCrystalProtoBufResponse> callBack)
        {
            // Wraps the buy request in the same chain; item id and count are forwarded unchanged.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowBuyBlackCrystalProtoBufResponse resp = response as HeroGrowBuyBlackCrystalProtoBufResponse;
                HandleHeroGrowBuyBlackCrystal(resp);
                CustomHandleHeroGrowBuyBlackCrystal(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowBuyBlackCrystal4CallBack(targetItemId, targetItemCount, _callBack);
        }

        private void CustomHandleHeroGrowBuyBlackCrystal(HeroGrowBuyBlackCrystalProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 黑晶矿信息
        /// </summary>
        public void HeroGrowGetBlackCrystalInfo4CallBack(Action<HeroGrowGetBlackCrystalInfoProtoBufResponse> callBack)
        {
            // Callback form of the request Init issues on startup, using the same Handle, Custom,
            // callback chain.
            Action<IExtensible> _callBack = (response) =>
            {
                HeroGrowGetBlackCrystalInfoProtoBufResponse resp = response as HeroGrowGetBlackCrystalInfoProtoBufResponse;
                HandleHeroGrowGetBlackCrystalInfo(resp);
                CustomHandleHeroGrowGetBlackCrystalInfo(resp);
                if (callBack != null) {
                    callBack(resp);
                }
            };
            net.RequestHeroGrowGetBlackCrystalInfo4CallBack(_callBack);
        }

        private void CustomHandleHeroGrowGetBlackCrystalInfo(HeroGrowGetBlackCrystalInfoProtoBufResponse resp)
        {
        }

        /// <summary>
        /// 获取黑水晶原始数据，客户端做特殊显示处理
        /// </summary>
        public BlackCrystalInfoArray GetBlackCrystalInfo()
        {
            // Returns the data center's object as is, with no conversion.
            return dataCenter.GetBlackCrystalInfo();
        }

        /// <summary>
        /// 确定购买
        /// </summary>
        public void ConfirmBuyBlackCrystal()
        {
            // Opens the purchase dialog with no data. The dialog itself carries out the buy.
            CaltariaWinManager.Show<MechaGrowthReformBuyResDialog>(null);
        }
    }
}
