/*
 * Static helpers that read the VIP level table. Config lookups for the player's VIP level or for a
 * given level fall back to the row with id 0 when no row matches. List scans find the first row
 * granting a feature, or every row that carries an ad resource. GetNextVipLevel stops at the last
 * row's vipLevelId.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public static class VipUtil
	{
		static System.Predicate<TvipLevelinfo4Proto> byy;
        static System.Predicate<TvipLevelinfo4Proto> byz;

        //获取vip等级的全部配置
        public static List<TvipLevelinfo4Proto> GetVipLevelConfigList()
        {
            return TvipLevelinfo4ProtoArrayCsvHelper.GetList();
        }

        public static int GetSkillPointUpperLimit() {
			TvipLevelinfo4Proto proto = GetVipLevelConfig();
			return proto.addSkillPointUpperLimit;
		}

		/// <summary>
		/// Applies the same row-0 fallback as GetVipLevelConfigByLevel, using the VIP level from
		/// UserInfoManager.
		/// </summary>
		private static TvipLevelinfo4Proto GetVipLevelConfig() {
			int playerVipLv = UserInfoManager.Instance.GetVipInfo().vipLevel;
			TvipLevelinfo4Proto config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(playerVipLv);
			if(config==null)
			{
				config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(0);
			}
			return config;
		}

		public static TvipLevelinfo4Proto GetVipLevelConfigByLevel(int vipLv) {
			TvipLevelinfo4Proto config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(vipLv);
			if(config==null)
			{
				config = TvipLevelinfo4ProtoArrayCsvHelper.GetById(0);
			}
			return config;
		}

        /// <summary>
        /// 获取能摧毁叛军的vip配置
        /// </summary>
        /// <returns></returns>
        public static TvipLevelinfo4Proto GetCanDestroyRebelConfig()
        {
            // Returns the first row in list order whose destroyRebelCurrencyType is not the string
            // "0", or null when no row qualifies.
            return TvipLevelinfo4ProtoArrayCsvHelper.GetList().Find(c => c.destroyRebelCurrencyType != "0");
        }

        /// <summary>
        /// 获取星徽抽取能够购买的vip配置
        /// </summary>
        /// <returns></returns>
        public static TvipLevelinfo4Proto GetCanStarCraftBuyConfig()
        {
            // Returns the first row with a nonzero starCraftBuyNum, or null when there is none.
            return TvipLevelinfo4ProtoArrayCsvHelper.GetList().Find(c => c.starCraftBuyNum!=0);
        }

        /// <summary>
        /// Returns vipLevelId values, whereas GetFirstVipLevelIndexWithAdResource returns a list
        /// position, or -1 when there is none.
        /// </summary>
        public static List<int> GetVipLevelIdsWithAdResource()
        {
            var tips = new List<int>();
            var protoList = TvipLevelinfo4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < protoList.Count; i++)
            {
                if (!string.IsNullOrEmpty(protoList[i].vipResource))
                {
                    tips.Add(protoList[i].vipLevelId);
                }
            }
            return tips;
        }

        public static int GetFirstVipLevelIndexWithAdResource()
        {
            var protoList = TvipLevelinfo4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < protoList.Count; i++)
            {
                if (!string.IsNullOrEmpty(protoList[i].vipResource))
                {
                    return i;
                }

            }
            return -1;
        }

        /// <summary>
        /// 获取配置需要花费的点券
        /// </summary>
        /// <param name="vipLevel"></param>
        /// <returns></returns>
        public static int GetLevelInfoPayNeed(int vipLevel)
        {
            TvipLevelinfo4Proto proto = GetVipLevelConfigByLevel(vipLevel);
            return proto.payNeed;
        }

        /// <summary>
        /// 获取配置的招募权限
        /// </summary>
        /// <param name="vipLevel"></param>
        /// <returns></returns>
        public static int GetLevelInfoRecruitPermission(int vipLevel)
        {
            TvipLevelinfo4Proto proto = GetVipLevelConfigByLevel(vipLevel);
            return proto.recruitPermission;
        }

        /// <summary>
        /// Expects a non-empty list whose last entry holds the highest vipLevelId. Example: with a
        /// last id of 10, inputs 10 and 12 are returned unchanged, and 7 returns 8.
        /// </summary>
        public static int GetNextVipLevel(int vipLevel)
        {
            var configs = GetVipLevelConfigList();
            var lastConf = configs[configs.Count-1];
            if (vipLevel >= lastConf.vipLevelId)
            {
                return vipLevel;
            }
            else
            {
                return vipLevel + 1;
            }

        }
    }


}
