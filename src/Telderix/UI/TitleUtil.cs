/*
 * Reads title configuration rows through TtitleTitle4ProtoArrayCsvHelper and reshapes them for the
 * UI. It builds a list of TitleItem from every row and reads single fields by title id: type,
 * texts, cost item, resource name, scale and attribute pairs. Every per-id getter does a fresh
 * lookup by titleId and reads one field of the row. Sort is the only method that consults live
 * state: it asks TitleManager.Instance for each title's activation time so that activated titles
 * come first.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.title;
using System.Collections.Generic;

namespace Telderix.UI {
    /// <summary>
    /// 称号数据集合工具类
    /// 注意，称号工具类不做任何具体业务逻辑判断，比如停止有效期的判断等。
    /// 具体的操作请根据需求使用TitleManage.cs 中提供的接口
    /// </summary>
    public static class TitleUtil {

        /// <summary>
        /// 获取称号总列表
        /// </summary>
        public static List<TitleItem> GetTitleAllConfigs() {
            // Each row becomes one TitleItem with only titleId set; any other TitleItem fields
            // keep their defaults.
            List<TitleItem> itemList = new List<TitleItem>();
            var titleConfigList = TtitleTitle4ProtoArrayCsvHelper.GetList();
            // The result follows the helper's list order; it is not sorted here.
            for (int i = 0; i < titleConfigList.Count; i++) {
                var configItem = titleConfigList[i];
                var item = new TitleItem {
                    titleId = configItem.titleId
                };
                itemList.Add(item);
            }
            return itemList;
        }

        /// <summary>
        /// 根据id获取称号配置表
        /// </summary>
        public static TtitleTitle4Proto GetTitleConfig(int titleId) {
            return TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
        }

        /// <summary>
        /// 根据id获取称号属性数组
        /// </summary>
        public static KeyValuePair<MechaAttributeType, long>[] GetTitleAttrs(int titleId) {
            // Always holds eleven pairs, one per propTypeN/propNumN column, including columns
            // whose type or value is zero; nothing is filtered out.
            var list = new List<KeyValuePair<MechaAttributeType, long>>();
            var config = TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
            list.AddRange(new KeyValuePair<MechaAttributeType, long>[]
            {
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType1, config.propNum1),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType2, config.propNum2),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType3, config.propNum3),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType4, config.propNum4),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType5, config.propNum5),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType6, config.propNum6),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType7, config.propNum7),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType8, config.propNum8),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType9, config.propNum9),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType10, config.propNum10),
                new KeyValuePair<MechaAttributeType, long>((MechaAttributeType)config.propType11, config.propNum11),
            });
            // Reorders the eleven pairs in place by StatsSorter's commander-stat order before they
            // are copied into the returned array.
            StatsSorter.SortCommanderStats(list);
            return list.ToArray();
        }

        /// <summary>
        /// 获取称号类型 0：非成长性称号  1：成长性称号
        /// </summary>
        public static int GetTitleType(int titleId) {
            var config = TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
            // By the summary, 0 means a non-growth title and 1 a growth title; the raw value is
            // returned without mapping.
            return config.titleType;
        }

        /// <summary>
        /// 称号描述 xxx天
        /// </summary>
        public static string GetTimeTxt(int titleId) {
            var config = TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
            return config.timeTxt;
        }

        /// <summary>
        /// 称号获取描述文本 
        /// </summary>
        public static string GetAchieveTxt(int titleId) {
            var config = TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
            return config.achieveTxt;
        }

        /// <summary>
        /// 获取展示称号消耗的道具 
        /// </summary>
        public static KeyValuePair<int, int> GetCostItem(int titleId) {
            var config = TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
            // Key is the item id and value is the item count.
            return new KeyValuePair<int, int>(config.itemId, config.itemNum);
        }

        /// <summary>
        /// 获取称号资源文件
        /// </summary>
        public static string GetResource(int titleId) {
            var config = TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
            return config.resource;
        }

        /// <summary>
        /// 获取称号图片缩放
        /// </summary>
        public static float GetImageScale(int titleId) {
            var config = TtitleTitle4ProtoArrayCsvHelper.GetById(titleId);
            return config.titleSize;
        }

        /// <summary>
        /// 称号排序规则:已激活在前，未激活在后，同组内按id从小到大
        /// </summary>
        public static void Sort(List<TitleItem> data) {
            // The comparator calls GetActiveTime for both items on every comparison, so a long
            // list queries TitleManager many times.
            data.Sort((a, b) => {
                long timeA = TitleManager.Instance.GetActiveTime(a.titleId);
                long timeB = TitleManager.Instance.GetActiveTime(b.titleId);
                // A time above zero counts as activated; zero or a negative time counts as not
                // activated.
                if (timeA > 0 && timeB > 0) {
                    // Both titles are activated: ascending titleId. For example, a=5 and b=3
                    // returns 1, so 3 sorts before 5; equal ids return 0.
                    return b.titleId > a.titleId ? -1 : (b.titleId < a.titleId ? 1 : 0);
                } else if (timeA <= 0 && timeB <= 0) {
                    // Both titles are inactive: the same ascending-id rule.
                    return b.titleId > a.titleId ? -1 : (b.titleId < a.titleId ? 1 : 0);
                } else {
                    // One title is activated and one is not: the activated one goes first
                    // regardless of id, so an activated 9 sorts before an inactive 2.
                    return timeA > 0 ? -1 : 1;
                }
            });
        }

    }
}
