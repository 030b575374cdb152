/*
 * Turns PVE battle results and chapter or level config rows into values the UI shows.
 * ToPVESweepEntities numbers a run of sweep results and hands each one to ToPVESweepEntity, which
 * builds a sorted reward list from item lookups in PackageUtil and optional currency entries. The
 * other helpers read rows by id from the Tpve config helpers. When a row is missing they return a
 * fallback (0, Normal, empty string, false or a localized "no star evaluation" text), and most of
 * them also log an error when error logging is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public static class PVEUtil
    {
        /// <summary>
        /// Casts the enum to its underlying int, so the result is the declared numeric value of
        /// each FightHardness member.
        /// </summary>
        public static int ToInt(this FightHardness me)
        {
            return (int)me;
        }

        /// <summary>
        /// Backpack items are added first, in server order, then the currency entries, and the
        /// whole list is sorted at the end, so the final display order comes only from SortRewards.
        /// </summary>
        public static PVESweepCellEntity ToPVESweepEntity(PVEPKResult pkResult, int number, bool includeExpAndGold)
        {
            var ret = new PVESweepCellEntity
            {
                number = number,
                rewards = new List<RewardEntity>()
            };
            // A null pkResult or a null addedBackPackItems list throws here, because neither is
            // checked.
            for (var i = 0; i < pkResult.addedBackPackItems.Count; i++)
            {
                var addedBackPackItem = pkResult.addedBackPackItems[i];
                var rewardEntity = new RewardEntity
                {
                    quality = PackageUtil.GetPropertyQualityOfBackpackItem(addedBackPackItem.itemId),
                    itemName = PackageUtil.GetItemNameOfBackpackItem(addedBackPackItem.itemId),
                    itemIcon = PackageUtil.GetItemIconOfItemId(addedBackPackItem.itemId),
                    itemCount = addedBackPackItem.itemCount,
                    itemId = addedBackPackItem.itemId
                };
                ret.rewards.Add(rewardEntity);
            }
            // Each amount is added only when positive, so a result with zero leader exp and zero
            // gold adds no currency rows even when includeExpAndGold is true.
            if (includeExpAndGold)
            {
                //统帅经验
                if (pkResult.mechaLeaderExp > 0)
                {
                    ret.rewards.Add(PackageManager.Instance.CreateCurrencyRewardEntity(210, pkResult.mechaLeaderExp));
                }
                //金币
                if (pkResult.goldCount > 0)
                {
                    ret.rewards.Add(PackageManager.Instance.CreateCurrencyRewardEntity(201, pkResult.goldCount));
                }
            }
            // SortRewards returns a list that replaces the one built above, so ret.rewards points
            // at the sorted result.
            ret.rewards = ret.rewards.SortRewards();

            return ret;
        }

        /// <summary>
        /// Row numbers run on from startNumber by index, so startNumber 1 with three results gives
        /// rows 1, 2 and 3; the capacity is preset to the result count.
        /// </summary>
        public static List<PVESweepCellEntity> ToPVESweepEntities(List<PVEPKResult> pkResults, int startNumber, bool includeExpAndGold = true)
        {
            var list = new List<PVESweepCellEntity>(pkResults.Count);
            for (var i = 0; i < pkResults.Count; i++)
            {
                list.Add(ToPVESweepEntity(pkResults[i], startNumber + i, includeExpAndGold));
            }
            return list;
        }

        /// <summary>
        /// Reads the star-requirement row named by requestId1; when no row exists for that id the
        /// localized pve_noStarEvaluation text is shown instead.
        /// </summary>
        public static string GetPassMapLevelFirstConditionText(this TpveMaplevel4Proto me)
        {
            var starrequst4Proto = TpveStarrequst4ProtoArrayCsvHelper.GetById(me.requestId1);
            if (starrequst4Proto != null)
            {
                return starrequst4Proto.conditionIntro;
            }
            else
            {
                return Localization.GetTextByKey("pve_noStarEvaluation");
            }
        }

        public static string GetPassMapLevelSecondConditionText(TpveMaplevel4Proto me)
        {
            var starrequst4Proto = TpveStarrequst4ProtoArrayCsvHelper.GetById(me.requestId2);
            if (starrequst4Proto != null)
            {
                return starrequst4Proto.conditionIntro;
            }
            else
            {
                return Localization.GetTextByKey("pve_noStarEvaluation");
            }
        }

        public static string GetPassMapLevelThirdConditionText(TpveMaplevel4Proto me)
        {
            var starrequst4Proto = TpveStarrequst4ProtoArrayCsvHelper.GetById(me.requestId3);
            if (starrequst4Proto != null)
            {
                return starrequst4Proto.conditionIntro;
            }
            else
            {
                return Localization.GetTextByKey("pve_noStarEvaluation");
            }
        }

        /// <summary>
        /// Uses starNum3 of the chapter row as the star cap; a missing row returns 0, which the
        /// caller cannot tell apart from a configured cap of zero.
        /// </summary>
        public static int GetChapterStarCountMaxLimit(int chapterId)
        {
            var proto = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);
            if (proto != null)
            {
                return proto.starNum3;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("GetChapterStarCountMaxLimit|找不到配置表|chapterId={0}", new object[]
                {
                    chapterId
                });
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 when the level row is missing, so callers get chapter id 0 rather than an
        /// exception.
        /// </summary>
        public static int GetChapterIdFromLevel(int levelId)
        {
            var proto = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
            if (proto != null)
            {
                return proto.chapterId;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("GetChapterIdFromLevel|找不到配置表|levelId={0}", new object[]
                {
                    levelId
                });
            }
            return 0;
        }

        /// <summary>
        /// A missing row falls back to Normal, so an unknown chapter is treated like a normal
        /// chapter by GetChpaterTypeTitle and any other caller.
        /// </summary>
        public static FightHardness GetChpaterType(int chapterId)
        {
            var proto = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);
            if (proto != null)
            {
                return (FightHardness)proto.chapterType;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("GetChpaterName|找不到配置表|chapterId={0}", new object[]
                {
                    chapterId
                });
            }
            return FightHardness.Normal;
        }

        /// <summary>
        /// Only Normal and Hard have titles; MoreHard and any other cast value give an empty
        /// string.
        /// </summary>
        public static string GetChpaterTypeTitle(int chapterId)
        {
            var chapterType = GetChpaterType(chapterId);
            switch (chapterType)
            {
                case FightHardness.Normal:
                    return Localization.GetTextByKey("pve_pu_tong");
                case FightHardness.Hard:
                    return Localization.GetTextByKey("pve_jing_ying");
                case FightHardness.MoreHard:
                    return string.Empty;
            }
            return string.Empty;
        }

        public static string GetChpaterName(int chapterId)
        {
            var proto = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);
            if (proto != null)
            {
                return proto.chapterName;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("GetChpaterName|找不到配置表|chapterId={0}", new object[]
                {
                    chapterId
                });
            }
            return string.Empty;
        }

        /// <summary>
        /// Looks up the row and defers to the config overload; a missing row counts as not open and
        /// logs an error.
        /// </summary>
        public static bool IsChapterFunctionOpenned(int chapterId)
        {
            var proto = TpveChapterlevel4ProtoArrayCsvHelper.GetById(chapterId);
            if (proto != null)
            {
                return IsChapterFunctionOpenned(proto);
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogErrorFormat("IsChapterOpenForUse|找不到配置表|chapterId={0}", new object[]
                {
                    chapterId
                });
            }
            return false;
        }

        public static bool IsChapterFunctionOpenned(TpveChapterlevel4Proto config)
        {
            // Only functionOpen equal to exactly 1 counts as open, so 0, 2 or a null config all
            // give false.
            return config != null && config.functionOpen == 1;
        }

        /// <summary>
        /// Stops at the first open chapter; an empty list returns true, and each missing id logs
        /// its own error through the id overload.
        /// </summary>
        public static bool IsAllChapterCannotBeOpenned(List<int> chapterIds)
        {
            for (var i = 0; i < chapterIds.Count; i++)
            {
                if (IsChapterFunctionOpenned(chapterIds[i]))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
