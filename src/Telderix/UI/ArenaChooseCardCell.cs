/*
 * A list cell that, given an output-preview config id, shows that row's function text and fills a
 * horizontal reward list with the reward infos PackageManager builds from the row's output items.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class ArenaChooseCardCell : UICell 
    {
        Text descText;
        UIListHorizontal rewardList;
        List<RewardEntity> list;
        /// <summary>
        /// Guards InitElement so the Desc and RewardList lookups run once, on the first SetContent
        /// that reaches it.
        /// </summary>
        bool isInited;

        public ArenaChooseCardCell()
        {
        }

        private void InitElement()
        {
            if(!isInited)
            {
                descText = base.transform.GetChildComponent<Text>("Desc");
                rewardList = base.transform.GetChildComponent<UIListHorizontal>("RewardList");
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            // An inactive cell returns before InitElement, so it resolves no children and builds
            // no rewards until it is active.
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            InitElement();
            int id = (int)args[0];
            ToutputpreviewOutputpreview4Proto oproto = ToutputpreviewOutputpreview4ProtoArrayCsvHelper.GetById(id);
            descText.text = oproto.functionTxt;
            list = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(oproto.outputItem);
            // The list is filled 0.1 s later by DealyForAwake, which reads the list field at that
            // moment; a second SetContent within that delay replaces list before it is read.
            Invoke("DealyForAwake", 0.1f);
        }

        private void DealyForAwake()
        {
            rewardList.Clear();
            rewardList.AddRange(list.ToArray());
        }

    }
}
