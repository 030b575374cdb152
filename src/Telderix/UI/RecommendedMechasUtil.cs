/*
 * Builds the recommended-lineup data from the combination config table: one menu entry per
 * distinct label type and, for a chosen type, the matching combination rows sorted by id.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public static class RecommendedMechasUtil
    {
        /// <summary>
        /// Entries follow the order in which each label type first appears and take the label name
        /// of that first row, so rows of types 2, 1, 2 give menus for 2 then 1. Every entry gets
        /// the same click action.
        /// </summary>
        public static List<RecommendedMechasMenuCell.Data> GetMenuItemList(Action<RecommendedMechasMenuCell> clickAction)
        {
            List<int> typeList = new List<int>();
            List<RecommendedMechasMenuCell.Data> menuItemList = new List<RecommendedMechasMenuCell.Data>();
            List<TrecommendcombinationRecommendcombination4Proto> cfgList = TrecommendcombinationRecommendcombination4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < cfgList.Count; i++)
            {
                TrecommendcombinationRecommendcombination4Proto cfg = cfgList[i];
                // typeList records the types already emitted, so later rows with a seen type are
                // skipped.
                if (!typeList.Contains(cfg.labelType))
                {
                    RecommendedMechasMenuCell.Data data = new RecommendedMechasMenuCell.Data();
                    data.combinationType = cfg.labelType;
                    data.combinationLabel = cfg.labelName;
                    data.action = clickAction;
                    menuItemList.Add(data);

                    typeList.Add(cfg.labelType);
                }
            }
           return menuItemList;    
        }

        /// <summary>
        /// Returns an empty list when no row has the type.
        /// </summary>
        public static List<TrecommendcombinationRecommendcombination4Proto> GetCombinationListByType(int pType)
        {
            List<TrecommendcombinationRecommendcombination4Proto> combinations = new List<TrecommendcombinationRecommendcombination4Proto>();
            List<TrecommendcombinationRecommendcombination4Proto> cfgList = TrecommendcombinationRecommendcombination4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < cfgList.Count; i++)
            {
                TrecommendcombinationRecommendcombination4Proto cfg = cfgList[i];
                if (cfg.labelType == pType)
                {
                    combinations.Add(cfg);
                }
            }
            combinations.Sort(Sort);
            return combinations;
        }

        /// <summary>
        /// Orders rows by ascending id, so ids 7, 3, 5 come back as 3, 5, 7.
        /// </summary>
        static int Sort(TrecommendcombinationRecommendcombination4Proto a, TrecommendcombinationRecommendcombination4Proto b)
        {
            return a.id.CompareTo(b.id);
        }
    }

}
