/*
 * Lists the player's StarCraft foes, with a count shown against the upper limit from loot table
 * row 1. Opening the window subscribes to foe-list updates and fills the list from
 * StarCraftManager. Each update rebuilds the list, and closing the window unsubscribes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.starcraft;

namespace Telderix.UI
{
    public class StarCraftFoeWindow : Dialog
    {
        /// <summary>
        /// Row id looked up in the loot table to read enemyUpperLimit.
        /// </summary>
        private const int lootTableId = 1;

        private Text foeCountText;
        private UIListVertical layoutVList;

        public StarCraftFoeWindow()
        {

        }

        protected override void InitUI()
        {
            foeCountText = tran.GetChildComponent<Text>("Content/FoeCountIcon/FoeCount");
            layoutVList = tran.GetChildComponent<UIListVertical>("Content/Layout");
            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
        }

        protected override void OnOpened()
        {
            Telderix.Common.CaltariaUnityEventManager.AddListener(StarCraftEvents.OnUpdatedFoeList, OnUpdatedFoeList);
            SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetMyEnemies());
        }

        protected override void OnClosed()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener(StarCraftEvents.OnUpdatedFoeList, OnUpdatedFoeList);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                // data must be a List of StarCraftPlayerEntity; null leaves the window unchanged.
                var foes = (List<StarCraftPlayerEntity>)data;
                var lootTable = TstarcraftLoottable4ProtoArrayCsvHelper.GetById(lootTableId);
                // For example, 3 foes with a limit of 10 passes 3 and 10 to the formatted label.
                foeCountText.SetLocalizationFormatEx("chou_di_shu_liang", foes.Count, lootTable.enemyUpperLimit);
                // Clears every cell before adding, so repeated updates never duplicate entries.
                layoutVList.AddAfterClearAllCells(foes);
            }

            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        private void OnUpdatedFoeList()
        {
            SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetMyEnemies());
        }
    }
}
