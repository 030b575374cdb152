/*
 * Defines the string keys used to route guild boss network results and pushes, plus plain payload
 * classes carried with some of those events. Subscribers match on the string value, so a
 * constant's name and its value need not agree (OnGetRobListResult resolves to
 * "OnGetRobTargetResult"). The payload classes have only public fields and no constructors, so
 * every list and proto reference starts as null until the sender assigns it.
 */
using System.Collections.Generic;

namespace Telderix.Net
{
    /// <summary>
    /// 军团Boss事件处理类
    /// </summary>
    public class GuildBossEvents
    {
        // 军团boss 军团共斗/掠夺排行榜数据
        public const string OnGetBaseInfoResult = "OnGetGuildBossBaseInfoResult";

        // 个人排行榜数据，仅个人排行简报上报
        public const string OnGetPersonalRankingResult = "OnGetPersonalRankingResult";

        // 获取公会排行榜数据
        public const string OnGetGuildMemberRankingResult = "OnGetGuildMemberRankingResult";

        // 获取公会排行榜数据
        public const string OnGetGuildRankingResult = "OnGetGuildRankingResult";

        // 公会战 boss血量/护盾更新
        public const string OnUpdateBossHpResult = "OnUpdateBossHpResult";

        // 请求掠夺列表数据
        public const string OnGetRobListResult = "OnGetRobTargetResult";

        // 请求掠夺玩家数据
        public const string OnRobPlayerResult = "OnGetRobPlayerResult";

        // 请求掠夺玩家数据 (掠夺地鼠过期)
        public const string OnRobPlayerFailResult = "OnRobPlayerFailResult";

        // 军团地鼠共斗/掠夺排名/积分/进入挑战状态 某队伍正在进行军团boss
        public const string OnModifyRankingOrPoint = "OnGuildBossModifyRankingOrPoint";

        // 数据更新 指定玩家积分变化推送
        public const string OnPushPointChangeNotify = "OnPushPointChangeNotify";

        // 请求指定的玩家战斗数据 
        public const string OnChallengeBossResult = "OnChallengeBossResult";

        // 请求指定的玩家战斗数据 （挑战过期）
        public const string OnChallengeBossFailResult = "OnChallengeBossFailResult";

        // 战斗结果
        public const string OnChallengeBossFightResult = "OnChallengeBossFightResult";

        // 掠夺战斗结果
        public const string OnRobPlayerFightResult = "OnRobPlayerFightResult";


        /// <summary>
        /// 获取公会排行榜数据
        /// </summary>
        public class OnGetGuildRankingResultData
        {
            /// <summary>
            /// 排行榜信息
            /// </summary>
            public List<net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord> data;
            /// <summary>
            /// 自己的排行信息
            /// </summary>
            public net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossLegionRankRecord selfInfo;
        }
        /// <summary>
        /// 请求掠夺玩家数据
        /// </summary>
        public class OnRobPlayerResultData
        {
            /// <summary>
            /// 是否可以掠夺; the other fields are meaningful only alongside this flag, and nothing here
            /// enforces that pairing.
            /// </summary>
            public bool canRob;
            public int pid;
            /// <summary>
            /// A long value with no unit fixed by this class; the fail payload below carries the
            /// same pid/timer pair.
            /// </summary>
            public long timer;
            /// <summary>
            /// Two separate mecha lists, both null by default, so a reader must check before
            /// iterating.
            /// </summary>
            public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechaIds;
            public List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> otherMechaIds;
            public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData;

            /// <summary>
            /// Holds the whole response object next to the unpacked fields above, so a listener can
            /// read fields not copied out.
            /// </summary>
            public net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossSpoliateOtherPlayerProtoBufResponse resp;
        }

        /// <summary>
        /// 请求掠夺玩家数据 (掠夺过期)
        /// </summary>
        public class OnRobPlayerFailResultData
        {
            /// <summary>
            /// 掠夺过期 payload: only the target id and timer, with no mecha or fight data.
            /// </summary>
            public int pid;
            public long timer;
        }

        /// <summary>
        /// 军团boss共斗/掠夺排名/挑战信息 更新
        /// </summary>
        public class OnModifyRankingOrPointData
        {
            /// <summary>
            /// Plain ints assigned by the sender; a value of 0 cannot be told apart from "not set".
            /// </summary>
            public int myPoint;
            public int myRank;
        }

        /// <summary>
        /// 请求指定的玩家战斗数据
        /// </summary>
        public class OnChallengeBossResultData
        {
            /// <summary>
            /// 是否可以开始挑战, paired with the cd value below.
            /// </summary>
            public bool canFight;
            public long cd;
            /// <summary>
            /// An int array, unlike the List used by the rob payload, and null until assigned.
            /// </summary>
            public int[] mechaIds;
            public net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData;

            /// <summary>
            /// Keeps the full challenge response alongside the extracted fields.
            /// </summary>
            public net.telderix.gecaoshoulie.mgameproto.armyboss.ArmyBossChallengeArmyBossProtoBufResponse resp;
        }
    }
}
