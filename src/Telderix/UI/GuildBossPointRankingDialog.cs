/*
 * Lists guild ranking rewards as rows stacked downward in a scroll root whose height grows with
 * each row. Awake wires the close button and hides the template. Start appends one cloned row per
 * reward, and Open scrolls the root back to the top.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using UnityEngine; 
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GuildBossPointRankingDialog : DialogTemplate
    {
        /// <summary>
        /// Extra height added to the root beyond the rows, border and spacing.
        /// </summary>
        const int y0 = 60;

        private GuildBossRuleCell template;
        private RectTransform root;
        private RectTransform cellRoot;

        [SerializeField]
        private float border = 2;
        [SerializeField]
        private float space = 2;
        readonly List<GuildBossRuleCell> cells = new List<GuildBossRuleCell>();

        private void Awake()
        {
            transform.GetChildComponent<Button>("Close").AppendClick(Close);
            var con = transform.GetChildComponent<RectTransform>("Content/Mask");

            root = con.GetChildComponent<RectTransform>("Root");
            template = root.GetChildComponent<GuildBossRuleCell>("Cell");
            cellRoot = root.GetChildComponent<RectTransform>("Nodes");
            template.gameObject.SetActive(false);
        }

        private void Start()
        {
            GuildBossRankingRewards[] data = GuildBossManager.Instance.GetGuidRankingRewards();

            for (int i = 0; i < data.Length; i++)
                AppendCell(data[i]);
        }

        public override void Open()
        {
            base.Open();
            // Resetting the root's position returns the view to the first row on each open.
            root.anchoredPosition = Vector2.zero;
        }

        void AppendCell(GuildBossRankingRewards data)
        {

            GuildBossRuleCell cell = GetCellTemplate();

            // The row index is the count before adding, so the offset is border + n*(height +
            // space); with border 2, space 2 and height 40, the third row (n = 2) sits at y = -86.
            float py = border + cells.Count * cell.Size.y + cells.Count * space;

            // The cell is added only after py is computed, which makes the count used above this
            // row's index.
            cells.Add(cell);
            cell.SetContent(data);
            RectTransform cellRoot = cell.GetComponent<RectTransform>();
            cellRoot.anchoredPosition = new Vector2(0, -py);

            // Counted after the add: y0 + border + n*height + (n-1)*space, so three 40-high rows
            // give 60 + 2 + 120 + 4 = 186.
            float zp = y0 + border;
            zp += cells.Count * cell.Size.y
                + (cells.Count - 1) * space;

            var sz = root.sizeDelta;
            sz.y = zp;
            root.sizeDelta = sz;
        }

        protected GuildBossRuleCell GetCellTemplate()
        {
            GuildBossRuleCell node = GameObject.Instantiate(template);
            node.gameObject.SetActive(true);
            node.transform.SetParent(cellRoot);
            node.transform.localScale = Vector3.one;

            return node;
        }

    }


}
