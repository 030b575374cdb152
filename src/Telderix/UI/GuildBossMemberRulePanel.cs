/*
 * Builds the guild boss rule text and two reward tables. InitUI finds a hidden row template and
 * two containers. Start, which Unity runs once, sets the description and clones the template once
 * for each member ranking reward into Nodes and once for each guild ranking reward into Nodes2.
 * SetContent, RefreshContent and ClearContent are empty, so the rows are built once per panel
 * instance and are never rebuilt.
 */
using Telderix.Common;
using net.telderix.common;
using UnityEngine.UI;
using UnityEngine; 

namespace Telderix.UI
{
    public class GuildBossMemberRulePanel : UIPanel
    {
        private GuildBossRuleCell template;
        private RectTransform root;
        private RectTransform cellRoot;
        private RectTransform cellRoot2;
        private RectTransform tile2Root;

        public override void InitUI()
        {
            RectTransform mask = transform.GetChildComponent<RectTransform>("ContentRoot/Mask");
            root = mask.GetChildComponent<RectTransform>("Root");
            template = root.GetChildComponent<GuildBossRuleCell>("Cell");
            cellRoot = root.GetChildComponent<RectTransform>("Nodes");
            cellRoot2 = root.GetChildComponent<RectTransform>("Nodes2");

            // The template is hidden so it does not show as an empty row; each clone is switched
            // back on.
            if (template!=null)
            {
                template.gameObject.SetActive(false);
            }

            tile2Root = root.GetChildComponent<RectTransform>("PointTitle");
        }

        public override void SetContent(object data)
        {
        }
         

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }
        
        /// <summary>
        /// Uses root, so InitUI must have run before Unity calls Start.
        /// </summary>
        void Start()
        {
            root.GetChildComponent<Text>("Desc").text= Localization.GetTextByKey("tiao_zhan_shi_jie_boss_jie_shao");
            GuildBossRankingRewards[] data = GuildBossManager.Instance.GetGuildMemberRankingRewards();

            for (int i = 0; i < data.Length; i++)
                AppendMemberRankingCell(data[i]);

            data = GuildBossManager.Instance.GetGuidRankingRewards();

            // Guild ranking rewards fill the second container through GetCellTemplate2.
            for (int i = 0; i < data.Length; i++)
                AppendPrivateRankingCell(data[i]);
        }

        void AppendMemberRankingCell(GuildBossRankingRewards data)
        {
            GuildBossRuleCell cell = GetCellTemplate();
            cell.SetContent(data);
        }
        void AppendPrivateRankingCell(GuildBossRankingRewards data)
        {
            GuildBossRuleCell cell = GetCellTemplate2();
            cell.SetContent(data);
        }

        /// <summary>
        /// Clones the inactive template, activates the clone and parents it under cellRoot.
        /// SetParent keeps the world transform by default, so the local scale is reset to 1
        /// afterwards.
        /// </summary>
        GuildBossRuleCell GetCellTemplate()
        {
            GuildBossRuleCell node = GameObject.Instantiate(template);
            node.gameObject.SetActive(true);
            node.transform.SetParent(cellRoot); 
            node.transform.localScale = Vector3.one;

            return node;
        }

        /// <summary>
        /// Same as GetCellTemplate, but the clone goes under cellRoot2.
        /// </summary>
        GuildBossRuleCell GetCellTemplate2() {
            GuildBossRuleCell node = GameObject.Instantiate(template);
            node.gameObject.SetActive(true);
            node.transform.SetParent(cellRoot2);
            node.transform.localScale = Vector3.one;

            return node;
        }
    }
}
