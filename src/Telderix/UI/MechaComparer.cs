/*
 * Orders MechaInfo entries for display, with a negative result placing the left mecha first. There
 * are three tiers: mechas that can be activated, then already activated ones, then the rest.
 * Within the activated tier, IDs from the manager's topmost set come first and IDs from its last
 * set go to the end. Each tier has its own tie-break chain, and every chain ends on mechaId. So
 * two distinct mechas never compare equal, and the same mecha compares as 0.
 */
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using System.Collections.Generic;
using System;
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    /// <summary>
    /// 战甲排序器
    /// 默认按如下规则进行排序：<br/>
    /// 1、已激活或可激活，可激活的指拥有材料开启碎片数量足够的战甲<br/>
    /// 2、星级，然后水晶等级，然后level，然后战力，然后编号<br/>
    /// 3、初始星级，然后战力
    /// </summary>
    public abstract class MechaComparer : IComparer<MechaInfo>
    {
        /// <summary>
        /// Built lazily by Default on first access and reused after that, so every caller shares
        /// one CommonMechaComparer.
        /// </summary>
        private static MechaComparer defaultComparer;

        /// <summary>
        /// Subclasses supply the ordering; Compare only forwards to this, so the IComparer contract
        /// lives here.
        /// </summary>
        protected abstract int CompareInternal(MechaInfo lMecha, MechaInfo rMecha);

        public static MechaComparer Default
        {
            get {
                if (defaultComparer == null)
                {
                    defaultComparer = new CommonMechaComparer();
                }
                return defaultComparer;
            }
        }

        public int Compare(MechaInfo lMecha, MechaInfo rMecha)
        {
            return CompareInternal(lMecha, rMecha);
        }
    }

    public class CommonMechaComparer : MechaComparer {
        public CommonMechaComparer() { }

        /// <summary>
        /// The can-activate check runs before the activated check. A mecha reporting both is sorted
        /// in the first tier.
        /// </summary>
        protected sealed override int CompareInternal(MechaInfo lMecha, MechaInfo rMecha)
        {
            // This is the only path that returns 0. Every later branch returns -1 or 1.
            if (lMecha.mechaId == rMecha.mechaId) return 0;
            int result = 0;
            // All four flags are read from the HeroGrowManager singleton on every comparison, so
            // the order reflects live ownership and material state.
            bool lCanActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.CanActivateMecha(lMecha.mechaId);
            bool rCanActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.CanActivateMecha(rMecha.mechaId);
            bool lActived = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(lMecha.mechaId);
            bool rActived = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(rMecha.mechaId);
            if (lCanActive || rCanActive)
            {
                if (lCanActive && rCanActive)
                {
                    result = MechaCompareForActive(lMecha, rMecha);
                }
                else
                {
                    // With exactly one side activatable, that side goes first.
                    result = lCanActive ? -1 : 1;
                }
            }
            else if (lActived || rActived)
            {
                // Both activated: split further by the manager's topmost and last ID sets. If only
                // one side is activated, it goes ahead of the other (see the else below).
                if (lActived && rActived)
                {
                    var topestMechaIds = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetTopestMechaIds();
                    var lastMechaIds = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetLastMechaIds();
                    bool lTop = topestMechaIds.Contains(lMecha.mechaId);
                    bool rTop = topestMechaIds.Contains(rMecha.mechaId);
                    bool lLast = lastMechaIds.Contains(lMecha.mechaId);
                    bool rLast = lastMechaIds.Contains(rMecha.mechaId);
                    // Topmost membership is checked first, so an ID in both sets counts as
                    // topmost.
                    if (lTop || rTop)
                    {
                        if (lTop && rTop)
                        {
                            result = MechaCompareForActive(lMecha, rMecha);
                        } else
                        {
                            result = lTop ? -1 : 1;
                        }
                    } else if (lLast || rLast)
                    {
                        // Last-set mechas are compared with each other through the virtual hook,
                        // so subclasses can reorder only this group.
                        if (lLast && rLast)
                        {
                            result = MechaCompareForLastMechas(lMecha, rMecha); 
                        }
                        else
                        {
                            // The inverse of the topmost case: the member of the last set sorts
                            // after the other mecha.
                            result = lLast ? 1 : -1;
                        }
                    } else
                    {
                        // Activated mechas in neither set are ordered by configured initial star,
                        // then fight value, then ID.
                        result = MechaCompareForActiveInitStar(lMecha, rMecha);
                    }
                }
                else
                {
                    result = lActived ? -1 : 1;
                }
            }
            else
            {
                // Neither side activated nor activatable: ordered by how much activation material
                // is held.
                result = MechaCompareForInactive(lMecha, rMecha);
            }
            return result;
        }

        /// <summary>
        /// Defaults to the initial-star ordering. It is an override point for the last-set group
        /// only.
        /// </summary>
        protected virtual int MechaCompareForLastMechas(MechaInfo lMecha, MechaInfo rMecha)
        {
            return MechaCompareForActiveInitStar(lMecha, rMecha);
        }

        /// <summary>
        /// Higher configured initStarLevel first, then higher fightValue, then higher mechaId.
        /// </summary>
        protected int MechaCompareForActiveInitStar(MechaInfo a, MechaInfo b)
        {
            int result = 0;
            long va = a.fightValue;
            long vb = b.fightValue;
            TtransformerPropertyinfo4Proto mechaAConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(a.mechaId);
            TtransformerPropertyinfo4Proto mechaBConfig = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(b.mechaId);
            // Config rows are looked up by mechaId. If either row is missing, the method logs when
            // error logging is enabled and returns 0.
            if(mechaAConfig == null || mechaBConfig == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("读取配置表异常|A.id|" + a.mechaId + "|mechaAConfig|" + mechaAConfig + "|B.id|" + b.mechaId + "|mechaBConfig|" + mechaBConfig);
                }
                // Here result is still 0, so the pair is treated as equal.
                return result;
            }
            
            int va_initStarLevel = mechaAConfig.initStarLevel;
            int vb_initStarLevel = mechaBConfig.initStarLevel;

            if (va_initStarLevel == vb_initStarLevel)
            {
                if (va == vb)
                {
                    // Example: equal star and fight value with IDs 205 and 103 gives -1, so 205
                    // sorts first.
                    result = a.mechaId > b.mechaId ? -1 : 1;
                }
                else
                {
                    result = va > vb ? -1 : 1;
                }
            }
            else
            {
                // Example: initial stars 5 and 3 give -1 whatever the fight values are.
                result = va_initStarLevel > vb_initStarLevel ? -1 : 1;
            }
            
            return result;
        }


        /// <summary>
        /// 战甲激活态比较规则：
        /// 按星级，然后晶体等级，然后等级，然后战力，然后编号排序
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        protected int MechaCompareForActive(MechaInfo a, MechaInfo b)
        {
            int result = 0;
            long va = a.fightValue;
            long vb = b.fightValue;
            // Descending order on star, then crystalClass, then level, then fightValue, then
            // mechaId. Each field is only consulted when all earlier ones tie.
            if (a.starLevel == b.starLevel)
            {
                if (a.crystalClass == b.crystalClass)
                {
                    if (a.level == b.level) {
                        if (va == vb)
                        {
                            result = a.mechaId > b.mechaId ? -1 : 1;
                        } else
                        {
                            result = va > vb ? -1 : 1;
                        }
                    }
                    else
                    {
                        result = a.level > b.level ? -1 : 1;
                    }
                }
                else
                {
                    result = a.crystalClass > b.crystalClass ? -1 : 1;
                }
            }
            else
            {
                result = a.starLevel > b.starLevel ? -1 : 1;
            }
            return result;
        }

        /// <summary>
        /// 战甲未激活态比较规则：
        /// 按激活材料收集进度，然后星级（低星在前），然后编号排序
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        protected int MechaCompareForInactive(MechaInfo a, MechaInfo b)
        {
            int result = 0;
            int va_MaterialId = HeroGrowUtil.GetMechaMaterialId(a.mechaId);
            int va_MaterialRequiredCount = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(a.mechaId);
            int va_MaterialCount = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetPropCount(va_MaterialId);
            // The progress ratio is capped at 1. Example: 30 of 50 gives 0.6, and 80 of 50 gives
            // 1. The float cast avoids integer division, which would turn 30/50 into 0.
            float va_Rate = Mathf.Min(1, va_MaterialCount / (float)va_MaterialRequiredCount);

            int vb_MaterialId = HeroGrowUtil.GetMechaMaterialId(b.mechaId);
            int vb_MaterialRequiredCount = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(b.mechaId);
            int vb_MaterialCount = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetPropCount(vb_MaterialId);
            float vb_Rate = Mathf.Min(1, vb_MaterialCount / (float)vb_MaterialRequiredCount);

            // Ratios within 0.001 count as equal, so float rounding cannot split mechas with the
            // same real progress.
            if (Math.Abs(va_Rate - vb_Rate) < 0.001)
            {
                if (a.starLevel == b.starLevel)
                {
                    result = a.mechaId > b.mechaId ? -1 : 1;
                }
                else
                {
                    // Lower star sorts first here. Example: a star 2 and b star 4 give -1, so a
                    // comes first.
                    result = b.starLevel > a.starLevel ? -1 : 1;
                }
            }
            else
            {
                // Higher collection progress goes first. Example: 0.9 against 0.6 gives -1.
                result = va_Rate > vb_Rate ? -1 : 1;
            }
            return result;
        }

    }
}
