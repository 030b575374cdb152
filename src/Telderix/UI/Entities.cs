/*
 * Holds the plain data objects that the UI passes around for activities, arena, guilds, equipment,
 * chat, rewards and battle reports, plus a few helpers that work on them. Most types are bare
 * field holders filled elsewhere. OpenServerActivitySeverData is the one stateful model: its Set
 * methods change its own lists in place, and its query methods and the Today property read those
 * same lists and its day-keyed time windows. CommenEntityExtension orders reward lists.
 * ChatMessage.GetMessageInfo splits a raw chat string into link data or plain text. GamefuncMap
 * turns path names into numeric function ids.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using Google.Protobuf.Collections;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.equip;
using net.telderix.gecaoshoulie.mgameproto.alliance;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.crosszone;
using net.telderix.gecaoshoulie.mgameproto.bennyplan;
using System;
using net.telderix.gecaoshoulie.mgameproto.line;
using net.telderix.gecaoshoulie.mgameproto.rist;
using net.telderix.gecaoshoulie.mgameproto.startup;
using net.telderix.gecaoshoulie.mgameproto.petproto;
using net.telderix.gecaoshoulie.mgameproto.guildboos;
using net.telderix.gecaoshoulie.mgameproto.nucleation;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.utils;
using Telderix.Common;

using net.telderix.gecaoshoulie.mgameproto.gameevent;

namespace Telderix.UI
{
    /// <summary>
    /// Data for one activity menu entry; the click callback takes a single int argument.
    /// </summary>
    public class ActivityMenuItem
    {
        public int id;
        public bool isOpen;
        public string icon;
        public string name;
        public Action<int> onClicked;
    }

    /// <summary>
    /// Data for one server activity menu entry; unlike ActivityMenuItem, the click callback
    /// receives the menu cell itself rather than an int.
    /// </summary>
    public class ServerActivityMenuItem
    {
        public int id;
        public int _type;
        public bool isHot;
        public string icon;
        public string name;
        public System.Action<ServerActivityMenuCell> onClicked;

    }

    /// <summary>
    /// Integer tags for activity kinds: 1 to 7 are consecutive, and Custom sits apart at 100.
    /// </summary>
    public class ActivityType
    {
        public const int RechargeReward = 1;
        public const int ConsumeReward = 2;
        public const int ActiveReward = 3;
        public const int GrowthFund = 4;
        public const int MonthCard = 5;
        public const int RechargeEveryDay = 6;
        public const int BuyHasGift = 7;
        public const int Custom = 100; //自定义
    }

    /// <summary>
    /// Card ids: rows of the month card table (GetMonthCardInfos) and the pick-up type sent when
    /// claiming a card's daily reward.
    /// </summary>
    public class MonthCardType
    {
        public const int MonthCard = 1;
        public const int FinalMonthCard = 2;
        /// <summary>
        /// The shared reward for owning both cards.
        /// </summary>
        public const int DoubleCard = 3;
    }

    /// <summary>
    /// All resolves to 3 through MonthCardType.DoubleCard, so both names always select the same
    /// row.
    /// </summary>
    public class DoubleCardType
    {
        /// <summary>
        /// The month card table row of the shared reward for owning both cards.
        /// </summary>
        public const int All = MonthCardType.DoubleCard;
    }

    /// <summary>
    /// Display model for one activity tab; the meaning of each array comes from the field comments.
    /// </summary>
    public class ActivityCommonModel
    {
        public int id;                  // 页签号
        public int[] needNums;          // 第几笔充值 消耗 达到活动2个数字
        public int[] types;             // 1、五折限购 2、原价购买 3、礼包条件未达成
        public List<RewardEntity> rewards;             // 奖励
        public string desc;             // 描述
        public string url;              // 点击跳转
    }

    /// <summary>
    /// Per-player state of the open-server activity. It keeps claimed, claimable and opened-box
    /// reward ids in separate lists, purchase records per store slot, and start and end times keyed
    /// by day number. The lists must be non-null before any method is called, because every method
    /// calls Exists, FindIndex or Add on them directly.
    /// </summary>
    public class OpenServerActivitySeverData
    {
        public int point;
        public List<int> receivableRewards;
        public List<int> receivedRewards;
        public List<int> receivedBoxRewards;
        public int[] days;
        /// <summary>
        /// Pairs of day number and timestamp; Today compares the values directly with
        /// TimeUtil.serverTime, so both arrays must use the same time base as the server clock.
        /// </summary>
        public KeyValuePair<int, long>[] startTime;
        public KeyValuePair<int, long>[] endTime;
        public List<StartUpShoppingRecord> storeInfos;     //返回给客户端用于显示道具是否购买

        /// <summary>
        /// Returns 0 when already claimed, 2 when claimable and 1 otherwise. The claimed list is
        /// checked first, so an id present in both lists reads as 0. Example: id 5 only in
        /// receivableRewards gives 2; id 9 in neither list gives 1.
        /// </summary>
        public int GetReceiveStatus(int id)
        {
            if (receivedRewards.Exists(obj => obj == id))
                return 0;

            if (receivableRewards.Exists(obj => obj == id))
                return 2;

            return 1;
        }
        /// <summary>
        /// Looks up the record whose configId equals storeId and whose itemId equals goodsesPos,
        /// the same pairing SetBoughtItem writes. Returns 0 when there is no record yet.
        /// </summary>
        public int GetBouthTimes(int storeId, int goodsesPos)    //礼包购买次数
        {
            int index = storeInfos.FindIndex(obj => obj.configId == storeId && obj.itemId == goodsesPos);
            if (index == -1)
            {
                return 0;
            }
            return storeInfos[index].buyCount; ;
        }

        /// <summary>
        /// Reads the end time first. If it is the never-expiring marker, the permanent-duration
        /// text is returned without reading the start time. Otherwise both times are converted to
        /// local time, formatted with the localized date pattern, and placed into the duration
        /// template.
        /// </summary>
        public string GetActivityDuration(int day)
        {
            KeyValuePair<int, long> endTm = endTime.Find(kv => kv.Key == day);
            if (TimeUtil.isNeverExpiredTimeStamp(endTm.Value))
            {
                return Localization.GetTextByKey("huo_dong_shi_jian_yong_jiu");
            }

            KeyValuePair<int, long> startTm = startTime.Find(kv => kv.Key == day);

            string startTimeFormatted = UIMappings.ConvertJavaMillisecondsToLocal(startTm.Value).ToString(Localization.GetTextByKey("nian_yue_ri"));
            string endTimeFormatted = UIMappings.ConvertJavaMillisecondsToLocal(endTm.Value).ToString(Localization.GetTextByKey("nian_yue_ri"));

            return Localization.GetTextFormatEx("huo_dong_shi_jian", startTimeFormatted, endTimeFormatted);
        }

        /// <summary>
        /// Adds the id only once; a repeated id logs an error and leaves the list as it was, so
        /// each id appears at most once.
        /// </summary>
        public void SetReceivedItem(int id)
        {
            if (receivedRewards.Exists(obj => obj == id))
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat(" received item id ={0}  already appended to list", id);
                return;
            }
            receivedRewards.Add(id);
        }

        /// <summary>
        /// The first purchase of a store and slot pair creates a record with buyCount 1, and each
        /// later purchase increments it. Example: two calls with (3, 1) leave a single record, and
        /// GetBouthTimes(3, 1) then returns 2.
        /// </summary>
        public void SetBoughtItem(int storeId, int slotId)
        {
            int index = storeInfos.FindIndex(obj => obj.configId == storeId && obj.itemId == slotId);
            if (index == -1)
            {
                storeInfos.Add(new StartUpShoppingRecord()
                {
                    configId = storeId,
                    itemId = slotId,
                    buyCount = 1,
                });
            }
            else
            {
                storeInfos[index].buyCount++;
            }
        }

        /// <summary>
        /// Same single-entry rule as SetReceivedItem, applied to the opened-box list that
        /// BoxIsOpened reads.
        /// </summary>
        public void SetReceivedChestReward(int id)
        {
            if (receivedBoxRewards.Exists(obj => obj == id))
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogErrorFormat(" received item id ={0}  already appended to list", id);
                return;
            }
            receivedBoxRewards.Add(id);
        }

        public bool BoxIsOpened(int id)
        {
            return receivedBoxRewards.Exists(obj => obj == id);
        }

        /// <summary>
        /// Returns the largest day number whose window contains the server time, or 0 when no
        /// window does. Both ends of the window count as inside. Example: with days [1, 2, 3],
        /// windows 0–100, 50–200 and 300–400, and server time 80, days 1 and 2 match, so the result
        /// is 2. When windows overlap, the later day wins.
        /// </summary>
        public int Today
        {
            get
            {
                int mDay = 0;
                long severTime = TimeUtil.serverTime;
                days.Foreach(day =>
                {
                    KeyValuePair<int, long> endTm = endTime.Find(kv => kv.Key == day);
                    KeyValuePair<int, long> startTm = startTime.Find(kv => kv.Key == day);
                    // This return only leaves the lambda, so it skips the current day and the loop
                    // goes on to the next one.
                    if (severTime < startTm.Value || severTime > endTm.Value)
                        return;
                    if (mDay < day)
                    {
                        mDay = day;
                    }
                });
                return mDay;
            }
        }
    }


    /// <summary>
    /// Data for one hot-sale menu entry; the click callback receives the cell.
    /// </summary>
    public class BaoKuanTeMaiMenuItem
    {
        public int itemId;
        public int shopType;
        public string itemName;
        public Action<BaoKuanTeMaiMenuCell> onClick;
    }



    /// <summary>
    /// One arena reward row: the threshold to reach, the reward to grant, its state and its type.
    /// </summary>
    public class ArenaRewardCellEntity
    {
        public int id;
        public int reach;
        public int rewardId;
        public ArenaRewardState state;
        public ArenaRewardType type;
    }

    /// <summary>
    /// Maps the rank range from rankUp to rankDown onto a single reward id.
    /// </summary>
    public class ArenaLuckyRankEntity
    {
        public int rankUp;
        public int rankDown;
        public int rewardId;
    }
    /// <summary>
    /// Guild detail for display: most values arrive as ready-made strings, while disband and
    /// creation times stay as longs so they can be compared or counted down.
    /// </summary>
    public class GroupDetailEntity
    {
        public int groupdId;
        public string groupName;
        public string leader;
        public string countString;
        public string groupEnrollment;
        public string rank;
        public int level;
        public string moneyupOfGrade;
        public string teamBonus;
        public int healthLevel;
        public string heatlhTip;
        public string announcement;
        public bool isDisbanding;
        public long disbandTime;
        public long disbandCd;
        public bool autoAccept;
        public int activityLimit;
        public int forceLimit;
        public long withDrawDisbandTime;
        public long createTimeMills;
    }
 
    /// <summary>
    /// Being a struct, this is copied whenever it is assigned or passed by value, so changing a
    /// copy does not change the stored entry.
    /// </summary>
    public struct JumpPathInfo
    {
        public int id;
        public int requiredCount;
        public string type;         // GameFunctionType
        public string title1;       // 小标题1
        public string title2;       // 小标题2
        public string challengeCount;       // 可挑战次数
        public bool isLock;
        public int levelType;
        public string url;          // desc类型才有描述信息
        public bool canSweep;
        public JumpCheckResult jumpCheckResult;
        public string parentWinJumpString;
        /// <summary>
        /// Debug text covering only type, the two titles, lock state, level type, url and sweep
        /// flag; id, counts, check result and parent jump string are left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("type : ").Append(type).Append('\n')
                .Append("title1 : ").Append(title1).Append('\n')
                .Append("title2 : ").Append(title2).Append('\n')
                .Append("isLock : ").Append(isLock).Append('\n')
                .Append("levelType : ").Append(levelType).Append('\n')
                .Append("url : ").Append(url).Append('\n')
                .Append("canSweep: ").Append(canSweep);
            return ret.ToString();
        }
    }

    /// <summary>
    /// One set bonus: the number of parts needed and the single attribute it grants.
    /// </summary>
    public class SuitEntity
    {
        public int needNum;                                                     // 套装效果需要几个部件
        public KeyValuePair<MechaAttributeType, long> attribute;                // 套装属性效果
        public int type;
    }
    /// <summary>
    /// Equipment break-through data: cost, materials, the attributes gained, and the equipment that
    /// results.
    /// </summary>
    public class EquipBreakInfo 
    {
        public int price;                                                       // 突破费用
        public KeyValuePair<int, int>[] mats;                                   // 突破材料
        public KeyValuePair<MechaAttributeType, long>[] attribute;              // 突破后加成属性
        public EquipmentInfo nextEquip;                                         // 突破之后装备信息
        public bool isNewEquip;                                                 // 是否需要更细装备信息
}

    /// <summary>
    /// Star upgrade data: cost, the rate table described in the field comment, extra attributes and
    /// the maximum progress value.
    /// </summary>
    public class EquipStarLvUpInfo 
    {
        public int price;                                                       // 升阶所需金钱
        public int[][] rate;                                                    // 概率分布   第1位为行动次数   第2为准备概率，第3为容错概率，最后为奇迹概率
        public KeyValuePair<MechaAttributeType, long>[] attribute;              // 附加属性信息
        public int maxProgress;
}

    public static class CommenEntityExtension
    {
        /// <summary>
        /// Sorts the list in place and returns the same list so calls can be chained. Item 210
        /// comes first, then 201, then the other items by falling quality. Example: [item 5 of
        /// quality 3, item 201, item 7 of quality 4, item 210] becomes [210, 201, 7, 5]. Items that
        /// share an id, or other items of equal quality, compare as equal, and List.Sort does not
        /// keep the order of equal items.
        /// </summary>
        public static List<RewardEntity> SortRewards(this List<RewardEntity> rewards)
        {
            rewards.Sort((a, b) =>
            {
                if (a.itemId == b.itemId)
                    return 0;                   //相同代表不改变顺序;

                if (a.itemId == 210 && b.itemId == 201)
                    return -1;                 // 龙币>铜币

                if (a.itemId == 201 && b.itemId == 210)
                    return 1;

                if (a.itemId == 210 || a.itemId == 201)
                    return -1;                  // 龙币铜币>其他道具

                if (b.itemId == 210 || b.itemId == 201)
                    return 1;
                
                // Negating CompareTo reverses the natural order, so higher quality sorts earlier.
                return -a.quality.CompareTo(b.quality); //降序 
            });

            return rewards;
        }
    }

    /// <summary>
    /// The JSON shape that GetMessageInfo reads through JsonUtility, which maps public fields by
    /// name, so these field names must match the keys in the message text.
    /// </summary>
    public class ChatLinkData
    {
        public ChatMessageEventType eventType;
        public string text;
        public string[] eventArgs;
    }

    /// <summary>
    /// String keys for jump path types. Several of them, such as guardbase, trial, arena,
    /// starcraft, expedition, boss and playeractivity, also appear as keys in GamefuncMap.
    /// </summary>
    public sealed class PathType
    {
        //路径类型
        public const string PVE = "pvelevelmap";                    // 战役关卡
        public const string Store = "shop";                         // 商店,装备->碎片
        public const string Desc = "desc";                          // 文字描述,无跳转
        public const string RewardHall = "rewardhall";              // 奖励大厅
        public const string Team = "team";                          // 编队界面
        public const string VIP = "vip";                            // VIP购买界面
        public const string Arena = "arena";                        // 竞技场
        public const string Boss = "boss";                          // PVE讨伐BOSS
        public const string Guardbase = "guardbase";                //精力
        public const string Expedition = "expedition";              //远征
        public const string PlayeraAtivity = "playeractivity";      //玩家活动

        public const string Starcraft = "starcraft";                //星战
        public const string Trial = "trial";                        //试炼
        public const string CorpsDonation = "corpsdonation";        //军团捐献
        public const string Corps = "corps";                        //军团
        public const string CorpsAnswer = "corpsanswer";            //军团答题
        public const string CorpsNucleation = "corpsnucleation";    //军团聚合
        public const string CorpsBoss = "corpsboss";                //军团BOSS
        public const string Destroyrebel = "destroyrebel";          //机战同盟 剿灭叛军
    }

    /// <summary>
    /// A generic pair with public mutable fields, unlike the read-only KeyValuePair.
    /// </summary>
    public struct KeyValue<K, V>
    {
        public K key;
        public V value;

        public KeyValue(K k, V val)
        {
            key = k;
            value = val;
        }
    }

    /// <summary>
    /// One chat line for display: sender identity and rank data, the parsed content and event
    /// arguments, and voice playback flags that the UI sets while playing voice messages.
    /// </summary>
    public class ChatMessage
    {
        public long chatId;
        public int zoneId;
        public string zoneName;
        public int playerId;
        public string nick;
        public int titleId;
        public int vipLevel;
        public int playerLevel;
        public Sprite icon;
        public ChatMessageType type;
        public ChatMessageEventType eventType;
        public string time;

        public string content;

        public long fightValue;
        public string guildName;
        public string[] args;

        public byte[] soundBytes;
        public string voiceUrl;
        public int voiceLength;
        public bool isVoicePlaying;
        public bool isVoicePlayed;
        public bool autoPlayNextVoice;

        public long arriveTime;

         /// <summary>
         /// A message counts as link JSON only when it is longer than two characters and both
         /// starts with an opening brace and ends with a closing brace. Anything else is plain text
         /// with an empty argument array. Example: "{}" has length 2 and so stays plain text.
         /// </summary>
         public static void GetMessageInfo(string msg, out ChatMessageEventType eventType, out string content,out string[] param)
        {
            if (msg.Length > 2 && msg[0] == '{' && msg[msg.Length - 1] == '}')
            {
                try
                {
                    ChatLinkData v = JsonUtility.FromJson<ChatLinkData>(msg);
                    eventType = v.eventType;
                    content = v.text;
                    param = v.eventArgs;
                }catch(Exception)
                {
                    content = msg;
                    eventType = ChatMessageEventType.TextOnly;
                    param = new string[0];
                }
            }
            else
            {
                content = msg;
                eventType = ChatMessageEventType.TextOnly;
                param = new string[0];

            }
        }
    }

    /// <summary>
    /// A reward item. Its sprite and text properties are worked out again from the stored fields on
    /// every read, so changing itemIcon, quality or itemCount is reflected at the next access.
    /// </summary>
    public class RewardEntity :ICellData
    {
        public int itemId;
        public long itemCount;
        public string itemName;
        public string itemIcon;
        public PropQuality quality;

        public Sprite Icon
        {
            get
            {
                return SpriteManager.GetSprite(itemIcon, SpriteModule.ObjectIcon);
            }
        }

        public Sprite Quality
        {
            get
            {
                // The background depends on the item id and count as well as the quality, so two
                // rewards of the same quality can get different backgrounds.
                return UIMappings.QualityToPropCellBg(quality, itemId, itemCount);
            }
        }

        public string ItemNameWithQualityColor
        {
            get
            {
                // Wraps the name in a rich-text color tag using the hex color for the quality.
                return string.Format("<color={0}>{1}</color>", UIMappings.QualityToHexColor(quality), itemName);
            }
        }

    }

    /// <summary>
    /// Rewards granted for ranks from startRankInterval to endRankInterval.
    /// </summary>
    public class RuleRankGiftEntity
    {
        public int startRankInterval;
        public int endRankInterval;
        public List<RewardEntity> rankRewards;
    }

    /// <summary>
    /// Pairs a fight type with untyped data whose concrete type depends on that fight type.
    /// </summary>
    public class FightTypeInfo
    {
        public FightType fightType;
        public object fightTypeData;
    }

    /// <summary>
    /// Result of a cross-server capture fight. validateCode starts as an empty string, so it is
    /// never null unless it is set to null.
    /// </summary>
    public class CrossServerWarCaptureReport
    {
        public int resourceId;
        public int teamNo;
        public int pkResult;                    // pve结果，1战斗成功，其他失败
        public long pkFightNo;                  // 战斗编码
        public int mapId;                      // 关卡Id
        public string validateCode = string.Empty;            // 验证码
        public FightType fightType;         //战斗类型
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
    }

    /// <summary>
    /// Result of a cross-server boss fight; it carries the damage percentage in place of the
    /// resource and team fields.
    /// </summary>
    public class CrossServerWarBossReport
    {
        public int damagePercent;
        public int pkResult;                    // pve结果，1战斗成功，其他失败
        public long pkFightNo;                  // 战斗编码
        public int mapId;                      // 关卡Id
        public string validateCode = string.Empty;            // 验证码
        public FightType fightType;         //战斗类型
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
    }

    /// <summary>
    /// One floor of the floor challenge, with the bonuses and requirements to display for it.
    /// </summary>
    public class BaseFloorEntity
    {
        public int floorId;                                             // 免罪楼层ID
        public string floorName;                                        // 免罪楼层
        public string getRewardBonusDistance;                           // 奖励加成
        public string buyBuffBonusDistance;                             // buff加成
        public int commonMultiple;                                      // 普通buff加成
        public string commonTip;                                        // 普通buff展示信息
        public int hardMultiple;                                        // 挑战buff加成
        public string hardTip;                                          // 挑战buff展示信息
        public int purgatoryMultiple;                                   // 地狱buff加成
        public string purgatoryTip;                                     // 地狱buff展示信息
        public bool hasAttributeBonus;                                  // 有气质加成
        public bool hasRewardBox;                                       // 有宝箱
        public List<int> fightMechas = new List<int>();                   // 战斗机甲
        public int fightMapId;                                          // 地图ID
        /// <summary>
        /// Worked out again on every read from the current mecha list through HeroGrowManager; a
        /// null list gives 0.
        /// </summary>
        public long force { get { return fightMechas==null?0: HeroGrowManager.Instance.GetTotalFightValue(fightMechas); } }  // 战斗力
        public ElementType immuneType;                                  // 免疫属性
        public string recommendText;                                    // 推荐气质文字
        public int requiredForceNum;                                    // 攻打所需战力
        public bool canSweep;                                           // 是否可以扫荡
        public int giftId;                                              // 通用礼包ID
        public string immunePropText;                                   // 免疫属性文字
        public int droppedGiftId;                                       // 可掉落的礼盒Id
    }

    /// <summary>
    /// Result of a rebel fight, with the remaining HP entries for each attacking mecha.
    /// </summary>
    public class DestroyRebelReport
    {
        public int fightTime;               // pve作战时间
        public long pkFightNo;
        public int mapId;
        public string validateCode = string.Empty;
        public FightType fightType;
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
        public List<IntIntMapEntry> attackMechaIdHPMap = new List<IntIntMapEntry>();
    }

    public class GamefuncMap
    {
        /// <summary>
        /// Fixed table from path names to numeric function ids; it uses the default case-sensitive
        /// string comparer.
        /// </summary>
        static Dictionary<string, int> gamefuncMap = new Dictionary<string, int>() {
            {"guardbase", 15 },
            {"guildboss", 16 },
            {"trial", 17 },
            {"station", 39 },
            {"arena", 18 },
            {"starcraft", 19 },
            {"expedition", 20 },
            {"boss", 21 },
            {"playeractivity", 25 },
        };

        /// <summary>
        /// Returns the configured id, or logs an error and returns 0 for an unknown name. Example:
        /// "arena" gives 18, while "shop" has no entry and gives 0.
        /// </summary>
        public static int GetGameFuncId(string funcName)
        {
            if(gamefuncMap.ContainsKey(funcName))
                return gamefuncMap[funcName];
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("没有配置funcId|funcName|" + funcName);
            return 0;
        }
    }

    /// <summary>
    /// Marked Serializable so Unity serializers can process it. It holds the guild boss fight
    /// result with per-entry damage records.
    /// </summary>
    [Serializable]
    public class GuildBossReport
    {
        public bool isWin;                          // PK结果
        public long pkFightNo;                      // 战斗ID
        public int mapId;                           // 关口ID
        public List<IntIntMapEntry> damages = new List<IntIntMapEntry>();             // 伤害信息
        public FightType fightType;         //战斗类型
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
    }

    /// <summary>
    /// Same shape as GuildBossReport, with the target id of the robbery added.
    /// </summary>
    public class GuildRobReport
    {
        public bool isWin;                          // PK结果
        public int targetId;
        public long pkFightNo;                      // 战斗ID
        public int mapId;                           // 关口ID
        public List<IntIntMapEntry> damages = new List<IntIntMapEntry>();             // 伤害信息
        public FightType fightType;         //战斗类型
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
    }

    /// <summary>
    /// Rewards granted for the ranking range between rankingMin and rankingMax.
    /// </summary>
    public class GuildBossRankingRewards
    {
        public int rankingMax;
        public int rankingMin;
        public RewardEntity[] rewards;
    }

    public class WorshipInfoEntity
    {
        public int playerId;          //玩家Id
        public string playerName;     //玩家名
        public int worshipCount;      //膜拜次数
        public int mechaId;           //形象Id
        public int rank;              //pvp排名
        public int reformLevel;       //阶级
    }

    /// <summary>
    /// Configuration for one forge lottery item: costs, timing, the returned and replacement items,
    /// and display data.
    /// </summary>
    public class LotteryFrogeConfig
    {
        public int itemId;
        public int expendMoneyNum1;
        public int expendMoneyType;
        public int makeTime;
        public int cd;
        public int returnId;
        public string bonusIcon;
        public string bonusName;
        public int quality;
        public int firstPrice;
        public int replaceItemId;
        public int replaceItemNum;
    }

    /// <summary>
    /// One sweep result row: its sequence number and the rewards it gave.
    /// </summary>
    public class PVESweepCellEntity
    {
        public int number;
        public List<RewardEntity> rewards;

    }

    public class PVEDialogEntity
    {
        public int id;
        public string content;
    }

    /// <summary>
    /// PVE fight result that wraps the base report. It is Serializable like GuildBossReport.
    /// </summary>
    [Serializable]
    public class PVEReport
    {
        public PVEPKReport baseReport;
        public long pkFightNo;
        public int mapId;
        public FightType fightType;         //战斗类型
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
    }

    /// <summary>
    /// Records whether a given PVE map level has been passed.
    /// </summary>
    public class PVEMapLevelStateRecord
    {
        public int mapLevelId;
        public bool hasPassiveYet;
    }

    /// <summary>
    /// Wraps a friend chat record with the same voice playback flags that ChatMessage uses.
    /// </summary>
    public class FriendMessage
    {
        public FriendChatRecord record;

        public bool isVoicePlaying;
        public bool isVoicePlayed;
        public bool autoPlayNextVoice;
    }

    /// <summary>
    /// Client view of one star war resource point: owner, production, accumulated rutile, battle
    /// bonuses, unlock requirements and state.
    /// </summary>
    public class ClientResPointEntity
    {
        public int index;                                                           // 索引
        public StarCraftPlayerEntity ownner;                                           // 当前主人
        public int rutileProductionRate;                                            // 每分钟获得的Rutile数量
        public int totalRutile;                                                     // 此处累计

        public int wonBonusOfMedal;                                                 // 战功
        public int wonBonusOfRutile;                                                // rutile

        public string danGrading;                                                   // 段位评定

        public int dan;                                                             // 每帮等级
        public int requiredPlayerLevel;                                             // 所需玩家等级
        public int requiredUnlockRutile;                                            // 解锁所需的Rutile数量

        public StarCraftPointState pointState;                                      // 占领点状态
    }



    /// <summary>
    /// Everything needed to start a fight, including both sides' mecha lists and the full entry
    /// data.
    /// </summary>
    public class ClientFightEntity
    {
        public int seqId;
        public int attackerId;
        public int mapId;
        public List<int> attackMechaIds;
        public List<int> defenceMechaIds;
        public int fightTime;
        public string validateCode;
        public int meatZoneId;              // 肉盾服
        public int meatPlayerId;            // 肉盾玩家id
        public FightType fightType;                 //战斗类型
        public EnterFightData enterFightData;      //进入战斗需要的所有数据
    }



    /// <summary>
    /// Result of a star war capture fight; the HP entries follow the meaning given in the field
    /// comment.
    /// </summary>
    public class StarCraftCaptureReport
    {
        public int fightTime;               // pve作战时间
        public int captureZoneId;           // 捕获区
        public int capturePlayerId;         // 捕获Id
        public int seqId;
        public int pkResult;                // pve结果，1战斗成功，其他失败
        public long pkFightNo;              // 战斗编码
        public int mapId;                 // 关卡Id
        public string validateCode = string.Empty;        // 验证码
        public List<IntIntMapEntry> attackMechaIdHPMap = new List<IntIntMapEntry>();  // 记录每个机甲带进来的数量，-1为机甲死亡，0为全满血
        public FightType fightType;         //战斗类型
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
    }


    /// <summary>
    /// Result of a star war plunder fight against another player, identified by zone and player id.
    /// </summary>
    public class StarCraftPlunderReport
    {
        public int fightTime;               // pve作战时间
        public int vsPlayerZoneId;          // 对手服务器Id
        public int vsPlayerId;              // 对手玩家Id
        public int pkResult;                // pve结果，1战斗成功，其他失败
        public long pkFightNo;              // 战斗编码
        public int mapId;                 // 关卡Id
        public string validateCode = string.Empty;        // 验证码
        public List<IntIntMapEntry> attackMechaIdHPMap = new List<IntIntMapEntry>();  // 记录每个机甲带进来的数量，-1为机甲死亡
        public FightType fightType;         //战斗类型
        public PKFight4DpsInfo dpsInfo;//用于验证伤害方式
    }
}
