/*
 * Helpers over the output-preview config table that resolve ids to rows, order them by rank and
 * then id, and test whether a row counts as open. GetSortList reuses GetConfigListById and only
 * projects the sorted rows back to their ids, so both return the same order.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public static class ArenaChooseUtil
    {
        /// <summary>
        /// 根据id列表获取csv列表
        /// </summary>
        /// <param name="idList"></param>
        public static List<ToutputpreviewOutputpreview4Proto> GetConfigListById(List<int> idList)
        {
            List<ToutputpreviewOutputpreview4Proto> configList = new List<ToutputpreviewOutputpreview4Proto>();

            // A null idList yields an empty list, and ids with no matching row are dropped, so the
            // result can be shorter than the input.
            if (idList != null)
            {
                for (int i = 0; i < idList.Count; i++)
                {
                    ToutputpreviewOutputpreview4Proto proto = ToutputpreviewOutputpreview4ProtoArrayCsvHelper.GetById(idList[i]);
                    if (proto != null)
                    {
                        configList.Add(proto);
                    }
                }
            }

            configList.Sort(Sort);

            return configList;
        }

        public static List<int> GetSortList(List<int> idList)
        {
            List<int> newList = new List<int>();

            List<ToutputpreviewOutputpreview4Proto> configList = GetConfigListById(idList);
            for (int i = 0; i < configList.Count; i++)
            {
                newList.Add(configList[i].id);
            }

            return newList;
        }


        /// <summary>
        /// 排序
        /// </summary>
        static int Sort(ToutputpreviewOutputpreview4Proto left, ToutputpreviewOutputpreview4Proto right)
        {
            // Ascending by rank, with ties broken by ascending id; e.g. rows (rank 2, id 5), (rank
            // 1, id 9) and (rank 1, id 3) sort to ids 3, 9, 5.
            if (left.rank > right.rank)
            {
                return 1;
            }
            else if (left.rank < right.rank)
            {
                return -1;
            }

            return left.id.CompareTo(right.id);
        }

        public static bool IsCardOpen(int id)
        {
            ToutputpreviewOutputpreview4Proto proto = ToutputpreviewOutputpreview4ProtoArrayCsvHelper.GetById(id);
            if(proto == null)
            {
                return false;
            }
            // A missing row counts as closed; any row whose rank is 0 or more counts as open, so a
            // negative rank marks a closed card.
            return proto.rank >= 0;
        }

    }
}
