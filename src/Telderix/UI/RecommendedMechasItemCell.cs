/*
 * Shows one recommended combination: team name, description and up to three mecha slots.
 * SetContent collects the nonzero mecha ids in order, fills that many mecha cells from the first
 * one, and hides the rest.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
    public class RecommendedMechasItemCell : UICell
    {
        private TrecommendcombinationRecommendcombination4Proto config;

        private RecommendedMechasMechaCell[] mechaCells;
        private Text teamNameText;
        private Text teamDescText;

        private bool isInited = false;

        private void InitElement()
        {
            if (!isInited)
            {
                // GetComponentsInChildren without includeInactive skips inactive objects, so only
                // mecha cells active on first use become slots, in hierarchy order.
                mechaCells = transform.Find("Content").GetComponentsInChildren<RecommendedMechasMechaCell>();
                teamNameText = transform.GetChildComponent<Text>("Desc/Name");
                teamDescText = transform.GetChildComponent<Text>("Desc/Desc");
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            config = (TrecommendcombinationRecommendcombination4Proto)args[0];

            teamNameText.text = config.teamName;
            teamDescText.text = config.teamDesc;

            // A zero id marks an empty slot and is skipped. For example, ids 4, 0, 7 give [4, 7],
            // filling the first two cells.
            List<int> mechaId = new List<int>();
            if(config.macheId1 != 0)
            {
                mechaId.Add(config.macheId1);
            }
            if (config.macheId2 != 0)
            {
                mechaId.Add(config.macheId2);
            }
            if (config.macheId3 != 0)
            {
                mechaId.Add(config.macheId3);
            }

            // Cells beyond the id count are hidden, since a reused cell may have shown more mechas
            // before.
            for (int i = mechaId.Count; i < mechaCells.Length; i++)
            {
                mechaCells[i].gameObject.SetActive(false);
            }

            // The smaller of the two counts is used, so extra ids are dropped when there are fewer
            // cells than ids.
            int length = (mechaCells.Length < mechaId.Count ? mechaCells.Length : mechaId.Count);
            for (int i = 0; i < length; i++)
            {
                mechaCells[i].gameObject.SetActive(true);
                mechaCells[i].SetContent(mechaId[i]);
            }

        }
    }
}
