/*
 * Serves constellation player data and config lookups to the UI and sends upgrade and activation
 * requests to the server. Init creates the ConstellationNet used by the request methods and asks
 * the data center for a full sync. Later reads of player data go through the dataCenter property,
 * which asks DataCenterManager again on each access. Config lookups read CSV-backed tables keyed
 * by constellation id and level, and they return 0, null or empty values when a row is missing.
 * ConditionIsReached walks the activation conditions by index and skips unset ones, so the UI can
 * report one condition per call.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using Telderix.DataCenter;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.constellation;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using Telderix.Net;

namespace Telderix.UI
{
    /// <summary>
    /// 星座管理类
    /// </summary>
    public class ConstellationManager : GecaoMonoBehaviourSingleton4UnityGolbal<ConstellationManager>
    {
        /// <summary>
        /// Read from common config on every access. The 20 passed to getInt is the fallback value;
        /// the same applies to DiamondLevelUpCount.
        /// </summary>
        public int NormalLevelUpCount
        {
            get
            {
                return CommonConfManager.getInt("constellation_normal_level_up_count", 20);
            }
        }

        public int DiamondLevelUpCount
        {
            get
            {
                return CommonConfManager.getInt("constellation_diamond_level_up_count", 20);
            }
        }

        private ConstellationNet net;
        /// <summary>
        /// Not cached. Each use fetches the data center from DataCenterManager, so callers always
        /// see the current instance.
        /// </summary>
        private ConstellationDataCenter dataCenter
        {
            get { return DataCenterManager.Instance.GetConstellationDataCenter(); }
        }

        /// <summary>
        /// base.Init runs first. net has to be created here before RequestLevelUp or RequestActive
        /// are called, or those calls find no ConstellationNet. The sync request only starts the
        /// server fetch; data may not be available right after Init.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            net = new ConstellationNet();

            dataCenter.RequestSyncAllDataFromServer();
        }

        #region data

        /// <summary>
        /// 获得某个星座数据
        /// </summary>
        public ConstellationInfo GetConstellationInfo(int constellationId)
        {
            // A null list from the data center gives null. Otherwise a linear scan returns the
            // first entry with a matching id, or null when none matches.
            List<ConstellationInfo> infos = dataCenter.GetConstellationInfos();
            if (infos == null)
                return null;
            for (int i = 0; i < infos.Count; i++)
            {
                ConstellationInfo info = infos[i];
                if (info.id == constellationId)
                {
                    return info;
                }
            }

            return null;
        }

        /// <summary>
        /// 获得所有星座数据
        /// </summary>
        /// <returns></returns>
        public List<ConstellationInfo> GetConstellationInfoList()
        {
            return dataCenter.GetConstellationInfos();
        }

        /// <summary>
        /// 今天剩余的免费升级次数
        /// </summary>
        public int GetTodayRemainFreeTimes()
        {
            // Clamped so the count never goes negative. With a maximum of 3 and 5 free upgrades
            // used, 3-5=-2 becomes 0.
            return Mathf.Max(GetTodayMaxFreeTimes() - dataCenter.GetTodayFreeTimes(), 0);
        }

        /// <summary>
        /// 今天的最大免费升级次数
        /// </summary>
        public int GetTodayMaxFreeTimes()
        {
            // The free-upgrade limit comes from the player's current VIP config, so it changes
            // whenever the VIP config returned changes.
            return VipManager.Instance.GetMyVipConfig().starFreeNum;
        }

        #endregion

        #region 星座配置相关的方法

        /// <summary>
        /// 获得某种类型、某种等级的星座配置
        /// </summary>
        private TconstellationConstellationlevel4Proto GetConfigOfTypeAndLevel(int constellationId, int level)
        {
            // A missing row for the id and level pair is logged when error logging is enabled. The
            // null is returned, and the callers below turn it into 0 or an empty pair.
            TconstellationConstellationlevel4Proto proto = TconstellationConstellationlevel4ProtoArrayCsvHelper.GetBy(
                config => config.constellationId == constellationId && config.constellationLevel == level);
            if (proto == null && BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(string.Format("id ={0}, level = {1}  not be found", constellationId, level));
            }
            return proto;
        }

        /// <summary>
        /// 获得星座当前等级升级需要的阅历升级
        /// </summary>
        public int GetRequiredExpInCurrentLevel(int constellationId, int level)
        {
            TconstellationConstellationlevel4Proto proto = GetConfigOfTypeAndLevel(constellationId, level);
            if (proto == null)
            {
                return 0;
            }
            return proto.upgradeExp;
        }

        /// <summary>
        /// 获得星座满级之后的属性
        /// </summary>
        public KeyValuePair<MechaAttributeType, long>[] GetMaxAttribute(int constellationId)
        {
            // GetMaxConstellationLevel returns -1 when the level table has no rows for this id.
            // Whatever level it returns is passed to the calculator unchanged.
            int maxLevel = GetMaxConstellationLevel(constellationId);
            List<KeyValuePair<MechaAttributeType, long>> maxStats = ConstellationCalculator.GetPreviewStats(constellationId,
                maxLevel);

            return maxStats.ToArray();
        }

        /// <summary>
        /// 获得升级消耗配置
        /// </summary>
        public KeyValuePair<int, int> GetCastMat(int constellationId, int level)
        {
            TconstellationConstellationlevel4Proto proto = GetConfigOfTypeAndLevel(constellationId, level);
            if (proto == null)
            {
                // default(KeyValuePair<int,int>) is (0, 0): item id 0 with count 0.
                return default(KeyValuePair<int, int>);
            }
            return new KeyValuePair<int, int>(proto.consumegoodsId, proto.itemNumber);
        }

        /// <summary>
        /// 获得升级所需的钻石
        /// </summary>
        public int GetDiamondCastMat(int constellationId, int level)
        {
            TconstellationConstellationlevel4Proto proto = GetConfigOfTypeAndLevel(constellationId, level);
            if (proto == null)
            {
                return 0;
            }
            return proto.diamondPrice;
        }

        /// <summary>
        /// 判断某个星座的激活条件，以便策划后面新加条件直接修改配置即可
        /// </summary>
        /// <param name="constellationId">需要获得条件的星座id</param>
        /// <param name="index">当前需要判断的条件索引</param>
        /// <param name="desc">条件描述</param>
        /// <param name="progress">条件进度</param>
        /// <returns>是否已经达成</returns>
        public bool ConditionIsReached(int constellationId, ref int index, out string desc, out float progress)
        {
            // proto is read without a null check below, so the id must have a row in the
            // constellation list table.
            TconstellationConstellationslist4Proto proto =
                TconstellationConstellationslist4ProtoArrayCsvHelper.GetById(constellationId);

            // Despite its name, stop == true means keep looping. Each case either fills desc,
            // isReach and progress and ends the loop, or advances index to try the next condition.
            // A condition value of -1 (anything not above -1) marks it unset. Because index is
            // ref, the caller gets back the index of the condition actually reported. Example:
            // index 0 with condition1 -1 and condition2 set moves index to 1, and condition 2 is
            // described. Passing that index plus one continues from the next condition.
            bool stop = true;
            bool isReach = false;
            desc = string.Empty;
            progress = 0;
            while (stop)
            {
                switch (index)
                {
                    case 0:
                        if (proto.activationcondition1 > -1)
                        {
                            stop = false;
                            desc = Localization.GetTextFormatEx("zhi_hui_guan_deng_ji_da_dao_ji",proto.activationcondition1);
                            isReach = UserInfoManager.Instance.GetPlayLevel() >= proto.activationcondition1;
                            // progress is player level divided by the required level, clamped to
                            // 0..1. For example, level 15 of 20 gives 0.75, and a required level
                            // of 0 gives 1.
                            progress = ((proto.activationcondition1 <= 0) ? 1f : (UserInfoManager.Instance.GetPlayLevel()/(float)proto.activationcondition1));
                            progress = Mathf.Clamp01(progress);
                        }
                        else
                        {
                            index += 1;
                        }
                        break;
                    case 1:
                        if (proto.activationcondition2 > -1)
                        {
                            stop = false;

                            int requreConstellationId = proto.activationcondition2;
                            desc = Localization.GetTextFormatEx("da_dao_ji",
                                GetConstellationText(requreConstellationId), proto.activationcondition21);
                            // When the required constellation is not in the player data, isReach
                            // stays false and progress stays 0. desc is still filled.
                            ConstellationInfo info = GetConstellationInfo(requreConstellationId);
                            if (info != null)
                            {
                                isReach = info.currentLevel >= proto.activationcondition21;
                                progress = ((proto.activationcondition21 <= 0) ? 1f : (info.currentLevel/(float)proto.activationcondition21));
                                progress = Mathf.Clamp01(progress);
                            }
                        }
                        else
                        {
                            index += 1;
                        }
                        break;
                    case 2:
                        if (proto.activationcondition3 > -1)
                        {
                            stop = false;
                            int poleStar = proto.activationcondition3;
                            // condition3 combines a quality and a star count. Quality is
                            // (poleStar-1)/5+1 and star is (poleStar-1)%5+1, so poleStar 7 gives
                            // quality 2 and star 2. Each quality spans five star steps.
                            Quality quality = (Quality) ((poleStar - 1)/5 + 1);
                            string strQuality = UIMappings.QualityToLocation(quality);
                            List<MechaInfo> activeMechas = HeroGrowManager.Instance.GetActiveMechas();
                            int count = 0;
                            int totalCount = proto.activationcondition31;
                            for (int i = 0; i < activeMechas.Count; i++)
                            {
                                MechaInfo mechaInfo = activeMechas[i];
                                // Each mecha's starLevel is compared with poleStar directly, so it
                                // is taken to be on the same combined quality-and-star scale.
                                if (mechaInfo.starLevel >= poleStar)
                                {
                                    count += 1;
                                    // Counting stops once the required number is reached. With
                                    // totalCount 0 the break never fires, so count can go above 0,
                                    // which the greater-or-equal test below still treats as reached.
                                    if (count == totalCount)
                                    {
                                        break;
                                    }
                                }
                            }

                            int starNumber = ((poleStar - 1)%5) + 1;
                            desc = Localization.GetTextFormatEx("huo_de_ge_se_xing_ji_jia", totalCount, strQuality,
                                    starNumber);
                            isReach = count >= totalCount;
                            // progress is the share of the required mechas found. For example, 2
                            // of 4 gives 0.5; a totalCount of 0 or less gives 1.
                            progress = ((totalCount <= 0) ? 1f : (count/(float)totalCount));
                            progress = Mathf.Clamp01(progress);
                        }
                        else
                        {
                            index += 1;
                        }
                        break;
                    case 3:
                        if (proto.activationcondition4 > -1)
                        {
                            stop = false;
                            desc = Localization.GetTextFormatEx("zhuang_bei_gong_ming_deng_ji_da_dao_ji", proto.activationcondition4);
                            isReach = UserInfoManager.Instance.GetEquipRosonateLevel() >= proto.activationcondition4;
                            // This block only runs when condition4 is 0 or more, so testing == 0
                            // here gives the same result as the <= 0 used in the other cases.
                            progress = ((proto.activationcondition4 == 0) ? 1f : (UserInfoManager.Instance.GetEquipRosonateLevel() / (float)proto.activationcondition4));
                            progress = Mathf.Clamp01(progress);
                        }
                        else
                        {
                            index += 1;
                        }
                        break;
                    case 4:
                        if (proto.activationcondition5 > -1)
                        {
                            stop = false;
                            desc = Localization.GetTextFormatEx("zhuang_bei_xing_ji_gong_ming_deng_ji_da_dao_ji", proto.activationcondition5);
                            isReach = UserInfoManager.Instance.GetStarRosonateLevel() >= proto.activationcondition5;
                            progress = ((proto.activationcondition5 <= 0) ? 1f : (UserInfoManager.Instance.GetStarRosonateLevel() / (float)proto.activationcondition5));
                            progress = Mathf.Clamp01(progress);
                        }
                        else
                        {
                            index += 1;
                        }
                        break;
                    case 5:
                        if (proto.activationcondition6 > -1)
                        {
                            stop = false;
                            int chapterId = PVEUtil.GetChapterIdFromLevel(proto.activationcondition6);
                            string chapterTypeTitle = PVEUtil.GetChpaterTypeTitle(chapterId);
                            desc = Localization.GetTextFormatEx("tong_guan_fu_ben",chapterTypeTitle,GetPveAndChapterLevelTitle(proto.activationcondition6));
                            // A level id of 0 counts as passed without asking PVEManager. progress
                            // is all-or-nothing here: 1 when passed, 0 otherwise.
                            isReach = proto.activationcondition6 <= 0 || PVEManager.Instance.IsPassedPveLevel(proto.activationcondition6);
                            progress =(!isReach) ? 0 : 1;
                            progress = Mathf.Clamp01(progress);
                        }
                        else
                        {
                            index += 1;
                        }
                        break;
                    // Covers index 6 and every larger index. When condition7 is unset, the loop
                    // ends with isReach false, desc empty and progress 0, and index is not
                    // advanced further. This is what ends the walk past the last condition.
                    default:
                        if (proto.activationcondition7 > -1)
                        {
                            stop = false;
                            desc = Localization.GetTextFormatEx("yong_you_ji_jia",proto.activationcondition7);
                            // Counts all active mechas, with no star or quality filter, unlike
                            // condition 3.
                            int count = HeroGrowManager.Instance.GetActiveMechaCount();
                            isReach = count >= proto.activationcondition7;
                            progress = (((float) proto.activationcondition7 <= 0) ? 1f : (count/(float) proto.activationcondition7));
                            progress = Mathf.Clamp01(progress);
                        }
                        else
                        {
                            stop = false;
                        }
                        break;
                }
            }

            return isReach;
        }

        /// <summary>
        /// 通过配置的id获得对应的副本《主题 章：节》的格式
        /// </summary>
        public string GetPveAndChapterLevelTitle(int levelId)
        {
            // A missing level config gives an empty title. The chapter lookup is dereferenced
            // without a null check, so a found level's chapter must exist.
            var levelConfig = TpveMaplevel4ProtoArrayCsvHelper.GetById(levelId);
            if (levelConfig == null)
            {
                return string.Empty;
            }
            string levelTitle = levelConfig.levelTitle;

            var chaptherConfig = TpveChapterlevel4ProtoArrayCsvHelper.GetById(levelConfig.chapterId);
            string chaptherName = chaptherConfig.chapterName;

            // Gives the chapter name and the level title separated by one space.
            return string.Format("{0} {1}", chaptherName, levelTitle);
        }

        /// <summary>
        /// 获得星座的大图
        /// </summary>
        public Sprite GetConstellationImage(int constellationId)
        {
            TconstellationConstellationslist4Proto proto =
                TconstellationConstellationslist4ProtoArrayCsvHelper.GetById(constellationId);
            if (proto == null)
            {
                return null;
            }
            // Both images come from the Commander sprite module. The crit icon below uses the
            // Common module.
            return SpriteManager.GetSprite(proto.constellationImage, SpriteModule.Commander);
        }

        /// <summary>
        /// 获得星座的icon
        /// </summary>
        public Sprite GetConstellationIcon(int constellationId)
        {
            TconstellationConstellationslist4Proto proto =
                TconstellationConstellationslist4ProtoArrayCsvHelper.GetById(constellationId);
            if (proto == null)
            {
                return null;
            }

            return SpriteManager.GetSprite(proto.constellationIcon, SpriteModule.Commander);
        }

        /// <summary>
        /// 得到星座文本描述
        /// </summary>
        public string GetConstellationText(int constellationId)
        {
            TconstellationConstellationslist4Proto proto =
                TconstellationConstellationslist4ProtoArrayCsvHelper.GetById(constellationId);
            if (proto == null)
            {
                return string.Empty;
            }
            return proto.constellationName;
        }

        /// <summary>
        /// 获得暴击倍数的图片
        /// </summary>
        public Sprite GetConstellationCritIcon(int critMultiple)
        {
            // The crit table is keyed by the crit multiple itself, so a multiple with no row gives
            // a null sprite.
            TconstellationConstellationcrit4Proto proto =
                TconstellationConstellationcrit4ProtoArrayCsvHelper.GetById(critMultiple);

            if (proto == null)
            {
                return null;
            }
            return SpriteManager.GetSprite(proto.critIcon, SpriteModule.Common);
        }

        /// <summary>
        /// 获得第一个星座ID
        /// </summary>
        public int GetFirstConstellationId()
        {
            // First and last follow the order of the data center's list, not id order. An empty or
            // missing list gives 0.
            var lstConstellationInfo = dataCenter.GetConstellationInfos();
            if (lstConstellationInfo == null || lstConstellationInfo.Count < 1)
                return 0;
            return lstConstellationInfo[0].id;
        }

        /// <summary>
        /// 获得最后的星座Id
        /// </summary>
        public int GetLastConstellationId()
        {
            var lstConstellationInfo = dataCenter.GetConstellationInfos();
            if (lstConstellationInfo == null || lstConstellationInfo.Count < 1)
                return 0;
            return lstConstellationInfo[lstConstellationInfo.Count - 1].id;
        }

        /// <summary>
        /// 以星座Id获得上一个星座的Id
        /// 返回0 表示没有找到
        /// </summary>
        public int GetPreConstellationId(int constellationId)
        {
            // The first entry has no predecessor, so its id returns 0, the same result as an id
            // that is not in the list.
            var lstConstellationInfo = dataCenter.GetConstellationInfos();
            if (lstConstellationInfo == null) return 0;
            for (int i = 0; i < lstConstellationInfo.Count; i++)
            {
                if (lstConstellationInfo[i].id == constellationId && i > 0)
                    return lstConstellationInfo[i - 1].id;
            }

            return 0;
        }

        /// <summary>
        /// 以星座Id获得下一个星座的Id
        /// 返回0 表示没有找到
        /// </summary>
        public int GetNextConstellationId(int constellationId)
        {
            // Mirrors GetPreConstellationId: the last entry, or an id not in the list, gives 0.
            var lstConstellationInfo = dataCenter.GetConstellationInfos();
            if (lstConstellationInfo == null) return 0;
            for (int i = 0; i < lstConstellationInfo.Count; i++)
            {
                if (lstConstellationInfo[i].id == constellationId && i < lstConstellationInfo.Count - 1)
                    return lstConstellationInfo[i + 1].id;
            }
            return 0;
        }

        /// <summary>
        /// 获得最大星座等级
        /// </summary>
        public int GetMaxConstellationLevel(int constellationId)
        {
            // Scans the whole level table each call and keeps the highest constellationLevel among
            // this id's rows. Rows for levels 1..50 give 50; no rows give -1.
            List<TconstellationConstellationlevel4Proto> list =
                TconstellationConstellationlevel4ProtoArrayCsvHelper.GetList();

            int maxLevel = -1;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].constellationId == constellationId)
                {
                    if (list[i].constellationLevel > maxLevel)
                    {
                        maxLevel = list[i].constellationLevel;
                    }
                }
            }
            return maxLevel;
        }

        #endregion

        #region 网络请求相关的方法

        /// <summary>
        /// 发送升级请求
        /// </summary>
        public void RequestLevelUp(int constellationId, int count, bool useDiamond)
        {
            // The count and diamond flag are forwarded unchanged. The response is handled in
            // HandleRequestLevelUp.
            net.RequestLvUp(constellationId, count, useDiamond);
        }

        /// <summary>
        /// 处理升级请求返回数据
        /// </summary>
        public void HandleRequestLevelUp(ConstellationUpgradeSpecifyConstellationProtoBufResponse resp)
        {
            // The effect event is raised only when the response lists gained exp entries. The
            // event name must match what listeners register for "OnShowCrityFx".
            if (resp.addExp.Count > 0)
            {
                CaltariaUnityEventManager.Send<List<IntIntMapEntry>>("OnShowCrityFx", resp.addExp);
            }
        }

        /// <summary>
        /// 发送激活请求
        /// </summary>
        public void RequestActive(int constellationId)
        {
            net.RequestActive(constellationId);
        }

        /// <summary>
        /// 处理激活请求返回的数据
        /// </summary>
        public void HandleRequestActive(ConstellationActiveSpecifyConstellationProtoBufResponse resp)
        {

        }

        #endregion
    }
}
