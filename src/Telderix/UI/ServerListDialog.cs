/*
 * Server selection dialog with a catalog list whose first entry is "my servers", followed by one
 * entry per zone group from LoginManager. Choosing the first entry shows MyServerPanel; choosing a
 * group fills a grid of ServerCell items. Both paths move a shared selection highlight under the
 * chosen catalog cell and toggle the empty warning. selectedPreServerItem records the chosen group
 * cell so that choosing it again is ignored. Tapping the header titles shows the player's user id,
 * at most once every three seconds.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using Event = net.telderix.gecaoshoulie.mgameproto.misc.Event;

namespace Telderix.UI
{
    public class ServerListDialog : Dialog
    {
        private const int pageSize = 10;
        /// <summary>
        /// Milliseconds, compared against realtimeSinceStartup times 1000.
        /// </summary>
        private const float max_wait_time_for_show_id = 3000;//3 seconds

        private MyServerPanel myServerPanel;
        private UIGrid serverUIGridList;
        private UIListVertical serverCatalogUIVerticalList;
        private RectTransform selectedImageTransform;
        private UICell selectedPreServerItem;
        private Transform emptyWarningTrans;
        private Text warningText;

        /// <summary>
        /// Time of the last user id popup, in milliseconds since startup. The starting value of 0
        /// lets the first press through once three seconds have passed since startup.
        /// </summary>
        private float lastOperationTimeStamp = 0;

        protected override void InitUI()
        {
            myServerPanel = transform.GetComponentInChildren<MyServerPanel>();
            serverUIGridList = transform.GetComponentInChildren<UIGrid>();
            serverCatalogUIVerticalList = transform.GetComponentInChildren<UIListVertical>();
            selectedImageTransform = serverCatalogUIVerticalList.transform.GetChildComponent<RectTransform>("Sel");

            transform.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);
            emptyWarningTrans = tran.GetChildComponent<Transform>("Content/EmptyWarning");
            warningText = tran.GetChildComponent<Text>("Content/EmptyWarning/Bg/WarningMsg");
            emptyWarningTrans.gameObject.SetActive(false);
            LongPressButton search_md5Text = tran.GetChildComponent<LongPressButton>("Header/Titles");
            search_md5Text.onClick.AddListener(OnLongPressed);
        }

        private void OnLongPressed()
        {
            // Example: a popup at 10000 ms sets the stamp. A press at 12500 ms (a gap of 2500) is
            // ignored, and a press at 13500 ms (a gap of 3500) shows the id again.
            float dtTime = Time.realtimeSinceStartup * 1000f - lastOperationTimeStamp;
            if (dtTime > max_wait_time_for_show_id)
            {
                lastOperationTimeStamp = Time.realtimeSinceStartup * 1000f;
                CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data()
                {
                    Mode = PanelDialog.Mode.Ok,
                    Text = string.Format("Your userId is: {0}", GecaoshoulieGameManager.Instance.userId),
                });
            }
        }

        protected override void OnOpened()
        {
            // Clears the old panel and catalog entries so each open rebuilds from current
            // LoginManager data.
            myServerPanel.Clear();
            serverCatalogUIVerticalList.Clear();
            selectedImageTransform.gameObject.SetActiveEfficiently(false);
            var zoneSeverInfoGroups = LoginManager.Instance.GetZoneServerInfoGroups();
            var serverZoneGroupList = new System.Collections.Generic.List<ServerZoneGroupCell.Data>();
            // Entry 0 is the "my servers" entry with groupIndex -1; ShowMyServerPanel highlights
            // it as Cells[0].
            serverZoneGroupList.Add(new ServerZoneGroupCell.Data
            {
                groupIndex = -1,
                isMyServerMode = true,
                zoneSeverInfoGroup = new ZoneSeverInfoGroup()
            });
            for (var i = 0; i < zoneSeverInfoGroups.Count; i++)
            {
                if (warningText)
                {
                    serverZoneGroupList.Add(new ServerZoneGroupCell.Data
                    {
                        groupIndex = i,
                        zoneSeverInfoGroup = zoneSeverInfoGroups[i],
                        isMyServerMode = false
                    });
                }
            }
            // With no zone groups, no catalog entry is added, not even the first one, and the
            // empty warning shows instead.
            if (zoneSeverInfoGroups.Count > 0)
            {
                serverCatalogUIVerticalList.AddByObjectPool(serverZoneGroupList);
                ShowMyServerPanel(true);
                myServerPanel.SetContent();
            }
            else
            {
                emptyWarningTrans.gameObject.SetActive(true);
            }
            warningText.text = Localization.GetTextByKey("ServerListDialog.cs.warningText");
        }

        protected override void OnClosed()
        {
            // Moves the highlight back under the list before closing, because SetSelMask parents
            // it to a catalog cell.
            selectedImageTransform.SetParent(serverCatalogUIVerticalList.transform);
            selectedImageTransform.gameObject.SetActive(false);
            ClearContent();
        }

        protected override UIWindow SetInnerContent(object data)
        {
            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
            myServerPanel.Clear();
        }

        public void ShowMyServerPanel(bool isFirst = false)
        {
            // Except on the first call from OnOpened, this returns when no group is selected,
            // which means the panel is already showing. It then clears the selection so a later
            // group choice isn't treated as a repeat.
            if (!isFirst && this.selectedPreServerItem == null)
                return;
            this.selectedPreServerItem = null;

            myServerPanel.gameObject.SetActive(true);
            serverUIGridList.gameObject.SetActive(false);
            // Highlights the first catalog cell, the "my servers" entry, so the catalog must hold
            // at least one cell.
            var rect = serverCatalogUIVerticalList.Cells[0].GetComponent<RectTransform>();
            SetSelMask(rect);
            var isAllServerEmptyExist = LoginManager.Instance.IsAllServerDataEmptyExist();
            emptyWarningTrans.gameObject.SetActive(isAllServerEmptyExist);
        }

        public void ShowServerList(int groupIndex, ServerZoneGroupCell cell)
        {
            // Choosing the group that is already shown does nothing.
            if (this.selectedPreServerItem == cell)
                return;
            myServerPanel.gameObject.SetActive(false);
            serverUIGridList.gameObject.SetActive(true);

            var zoneSeverInfoGroup = LoginManager.Instance.GetGZoneServerInfoGroup(groupIndex);

            // Cells past the group's server count are hidden. For example, with 7 servers, grid
            // cells 0 to 6 get content and any later cells are hidden.
            serverUIGridList.Launch(2, pageSize);
            var index = 0;
            serverUIGridList.Foreach<ServerCell>(c =>
            {
                if (index < zoneSeverInfoGroup.zone_server_info.Count)
                {
                    c.gameObject.SetActive(true);
                    c.SetContent(zoneSeverInfoGroup.zone_server_info[index]);
                }
                else
                {
                    c.gameObject.SetActive(false);
                }
                index++;
            });
            // An empty group shows the empty warning.
            emptyWarningTrans.gameObject.SetActive(zoneSeverInfoGroup.zone_server_info.Count == 0);
            SetSelMask(cell.GetComponent<RectTransform>());
            this.selectedPreServerItem = cell;
        }

        private void SetSelMask(RectTransform rect)
        {
            // If the highlight no longer exists, this logs an error and returns, leaving the
            // selection visuals unchanged.
            if (selectedImageTransform == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("节点不存在了");
                }
                return;
            }
            selectedImageTransform.gameObject.SetActive(true);
            // Parents the highlight to the chosen cell, normalizes it, and makes it the first
            // sibling so it draws behind the cell's other children.
            selectedImageTransform.SetParent(rect);
            selectedImageTransform.Normalize();
            selectedImageTransform.SetAsFirstSibling();
        }
    }
}
