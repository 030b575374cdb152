/*
 * Reads global fight tuning values from the fight data table, where each row pairs a keyName with
 * a numeric text value. GetString turns a GlobalFightParam member into its key string, and the
 * value is then looked up through the CSV helper and parsed as a float. An overload taking an
 * explicit table array runs the same search over that array. The class also holds an NPC rank enum
 * and a timing helper that places the start of the next-attack buffer near the end of an animation
 * state.
 */
using System.Globalization;
using com.telderix.gecaoshoulie.model;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace Telderix.Gecaoshoulie
{
    public class TSkill_FightData
    {
        /// <summary>
        /// Members are numbered 1 to 4 explicitly, so each member holds these numbers regardless of
        /// declaration order.
        /// </summary>
        public enum NPCleixingbiaozhi
        {
            XIAOGUAI = 1,
            Jingying = 2,
            SmallBoss = 3,
            BOSS = 4
        }

        /// <summary>
        /// Returns a key spelled exactly like the member name. It must equal a row's keyName,
        /// because lookups compare with == and are case-sensitive. A member without a case falls
        /// through to default, so a new GlobalFightParam member needs a case here before its value
        /// can be read.
        /// </summary>
        public static string GetString(GlobalFightParam keyName)
        {
            switch (keyName)
            {
                case GlobalFightParam.zhihuiguandengjihanshupianyi: return "zhihuiguandengjihanshupianyi";
                case GlobalFightParam.zizhixishu: return "zizhixishu";
                case GlobalFightParam.wulifangyuzhuanlvxishu: return "wulifangyuzhuanlvxishu";
                case GlobalFightParam.wulifangyudengjixishu: return "wulifangyudengjixishu";
                case GlobalFightParam.wulifangyubaodixishu: return "wulifangyubaodixishu";
                case GlobalFightParam.nengliangfangyuzhuanlvxishu: return "nengliangfangyuzhuanlvxishu";
                case GlobalFightParam.nengliangfangyudengjixishu: return "nengliangfangyudengjixishu";
                case GlobalFightParam.nengliangfangyubaodixishu: return "nengliangfangyubaodixishu";
                case GlobalFightParam.wuligongjixishu: return "wuligongjixishu";
                case GlobalFightParam.nenglianggongjixishu: return "nenglianggongjixishu";
                case GlobalFightParam.baojizhuanlvxishu: return "baojizhuanlvxishu";
                case GlobalFightParam.baojidengjixishu: return "baojidengjixishu";
                case GlobalFightParam.baoshangzhuanlvxishu: return "baoshangzhuanlvxishu";
                case GlobalFightParam.baoshangdengjixishu: return "baoshangdengjixishu";
                case GlobalFightParam.shanghaifudongxishu: return "shanghaifudongxishu";
                case GlobalFightParam.zhanlichachengfangxishuda: return "zhanlichachengfangxishuda";
                case GlobalFightParam.zhanlichachengfangxishuxiao: return "zhanlichachengfangxishuxiao";
                case GlobalFightParam.zhanlichaxishixishu: return "zhanlichaxishixishu";
                case GlobalFightParam.gaozhanlixishixishu: return "gaozhanlixishixishu";
                case GlobalFightParam.dizhanlixishixishu: return "dizhanlixishixishu";
                case GlobalFightParam.zhanlixiuzhengshangxian: return "zhanlixiuzhengshangxian";
                case GlobalFightParam.zhanlixiuzhengxiaxian: return "zhanlixiuzhengxiaxian";
                case GlobalFightParam.shuxingjiazhi: return "shuxingjiazhi";
                case GlobalFightParam.jichubaojilv: return "jichubaojilv";
                case GlobalFightParam.jichubaoshangbeilv: return "jichubaoshangbeilv";
                case GlobalFightParam.putongshuxingkezhixishu: return "putongshuxingkezhixishu";
                case GlobalFightParam.xiyoushuxingkezhixishu: return "xiyoushuxingkezhixishu";
                case GlobalFightParam.xiaoguomingzhongzhuanlvxishu: return "xiaoguomingzhongzhuanlvxishu";
                case GlobalFightParam.xiaoguomingzhongdengjihanshuchangshu: return "xiaoguomingzhongdengjihanshuchangshu";
                case GlobalFightParam.xiaoguomingzhongdengjixuejianxishu: return "xiaoguomingzhongdengjixuejianxishu";
                case GlobalFightParam.xiaoguomingzhongchangshuxishu: return "xiaoguomingzhongchangshuxishu";
                case GlobalFightParam.xiaoguodikangzhuanlvxishu: return "xiaoguodikangzhuanlvxishu";
                case GlobalFightParam.xiaoguodikangdengjihanshuchangshu: return "xiaoguodikangdengjihanshuchangshu";
                case GlobalFightParam.xiaoguodikangdengjixuejianxishu: return "xiaoguodikangdengjixuejianxishu";
                case GlobalFightParam.xiaoguodikangchangshuxishu: return "xiaoguodikangchangshuxishu";
                case GlobalFightParam.fukonggaoduchangliang: return "fukonggaoduchangliang";
                case GlobalFightParam.fukongzongzhoujiasuduchangliang: return "fukongzongzhoujiasuduchangliang";
                case GlobalFightParam.fukongdunzhentingdunshijian: return "fukongdunzhentingdunshijian";
                case GlobalFightParam.fukongdunzhencishushangxian: return "fukongdunzhencishushangxian";
                case GlobalFightParam.fukongdunzhentingzhishanghaibili: return "fukongdunzhentingzhishanghaibili";
                case GlobalFightParam.jituishijianchangliang: return "jituishijianchangliang";
                case GlobalFightParam.lianzhanjiangeshijian: return "lianzhanjiangeshijian";
                case GlobalFightParam.zhongyingzhiweiyixishu: return "zhongyingzhiweiyixishu";
                case GlobalFightParam.qingyingzhiweiyixishu: return "qingyingzhiweiyixishu";
                case GlobalFightParam.jidaoweiyixishu: return "jidaoweiyixishu";
                case GlobalFightParam.zhongyingzhishijianchangliang: return "zhongyingzhishijianchangliang";
                case GlobalFightParam.qingyingzhishijianchangliang: return "qingyingzhishijianchangliang";
                case GlobalFightParam.jidaoshijianchangliang: return "jidaoshijianchangliang";
                case GlobalFightParam.jituisuduzhongzhi: return "jituisuduzhongzhi";
                /// <summary>
                /// 生命转换能量的系数
                /// </summary>
                case GlobalFightParam.HPToEnergy:
                {
                    return "HPToEnergy";
                }
                /// <summary>
                /// 生命转换能量的系数上限
                /// </summary>
                case GlobalFightParam.HPToEnergyMax:
                {
                    return "HPToEnergyMax";
                }
                /// <summary>
                /// 能量上限数
                /// </summary>
                case GlobalFightParam.MaxEnergy:
                {
                    return "MaxEnergy";
                }
                #region improve
                /// <summary>
                /// 每多少秒恢复1点
                /// </summary>
                case GlobalFightParam.TimeToRecover:
                {
                    return "TimeToRecover";
                }
                /// <summary>
                /// 慢速怒气回复抽象值
                /// </summary>
                case GlobalFightParam.SlowShiedRecoverSpeed:
                {
                    return "SlowShiedRecoverSpeed";
                }
                /// <summary>
                /// 快速怒气回复抽象值
                /// </summary>
                case GlobalFightParam.FastShiedRecoverSpeed:
                {
                    return "FastShiedRecoverSpeed";
                }
                /// <summary>
                /// 站立被撞击时的系数
                /// </summary>
                case GlobalFightParam.zhanlibichengfangxishu:
                {
                    return "zhanlibichengfangxishu";
                }
                /// <summary>
                /// 站立撞击别人时的系数
                /// </summary>
                case GlobalFightParam.zhanlisuofangxishu:
                {
                    return "zhanlisuofangxishu";
                }
                /// <summary>
                /// 击飞横向系数
                /// </summary>
                case GlobalFightParam.jifeihengxiangxishu:
                {
                    return "jifeihengxiangxishu";
                }
                /// <summary>
                /// 击飞纵向系数
                /// </summary>
                case GlobalFightParam.jifeizongxiangxishu:
                {
                    return "jifeizongxiangxishu";
                }
                /// <summary>
                /// 护盾下的减伤比例
                /// </summary>
                case GlobalFightParam.hudunjianshanglv:
                {
                    return "hudunjianshanglv";
                }
                #endregion
                /// <summary>
                /// 帧每多少能量
                /// </summary>
                case GlobalFightParam.bianshihuifunengliang:
                {
                    return "bianshihuifunengliang";
                }
                case GlobalFightParam.jipaosuduxianzhi:
                {
                    return "jipaosuduxianzhi";
                }
                case GlobalFightParam.jingyingguaifangdaxishu:
                {
                    return "jingyingguaifangdaxishu";
                }
				case GlobalFightParam.SlowShiedRecoverSpeed4Hero:
				{
					return "SlowShiedRecoverSpeed4Hero";
				}
				case GlobalFightParam.FastShiedRecoverSpeed4Hero:
				{
					return "FastShiedRecoverSpeed4Hero";
				}
				case GlobalFightParam.TimeToRecover4Hero:
				{
					return "TimeToRecover4Hero";
				}
                // This is reached by any value without a case above, including integers cast to
                // GlobalFightParam.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Searches the caller-supplied array instead of the table that the helper's GetBy reads,
        /// so a value can be taken from a specific table instance.
        /// </summary>
        public static float GetGlobalFightParam(TblfightFightdata4ProtoArray tpa, string keyName)
        {
            TblfightFightdata4Proto tfe = TblfightFightdata4ProtoArrayCsvHelper.getTblfightFightdata4Proto(tpa,
            delegate(TblfightFightdata4Proto tcp)
            {
                // Null rows are skipped. The key comparison is an exact ordinal match.
                return tcp != null && tcp.keyName == keyName;
            }
            );
            // A missing key yields 0, which callers cannot tell apart from a row whose stored
            // value is 0.
            if (tfe == null)
            {
                return 0;
            }
            // float.Parse uses the invariant culture and throws on a value that is not a number.
            return float.Parse(tfe.valueStr, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Chains GetString into the string overload, so an unmapped member searches with
        /// string.Empty as the key.
        /// </summary>
        public static float GetGlobalFightParam(GlobalFightParam keyName)
        {
            return GetGlobalFightParam(GetString(keyName));
        }
        /// <summary>
        /// Runs the same search as the array overload, but over the table that the helper's GetBy
        /// reads itself.
        /// </summary>
        public static float GetGlobalFightParam(string keyName)
        {
            TblfightFightdata4Proto tfe = TblfightFightdata4ProtoArrayCsvHelper.GetBy(delegate(TblfightFightdata4Proto tcp)
            {
                return tcp != null && tcp.keyName == keyName;
            }
            );
            if (tfe == null)
            {
                return 0;
            }
            // For example, "0.5" parses to 0.5 even on a device whose locale writes decimals with
            // a comma.
            return float.Parse(tfe.valueStr, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// This is a length in seconds, because it is subtracted from AnimatorStateInfo.length,
        /// which is measured in seconds.
        /// </summary>
        public const float NEXT_ATTACK_BUFFER_FXIED_TIME = 0.17f;
        /// <summary>
        /// Converts the point 0.17 s before the state's end into normalized time, where 0 is the
        /// start and 1 is the end. Example: a length of 0.85 s gives (0.85 - 0.17) / 0.85 = 0.8. A
        /// state shorter than 0.17 s gives a negative value.
        /// </summary>
        public static float GetAttackBufferStartNormalizedTime(AnimatorStateInfo asi)
        {
            return (asi.length - NEXT_ATTACK_BUFFER_FXIED_TIME) / asi.length;
        }

    }
}
