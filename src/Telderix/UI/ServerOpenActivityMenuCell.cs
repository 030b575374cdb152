/*
 * Renders one menu tab within a day of the opening-server activity. It shows a label localized by
 * the tab's menuType, a red point tied to that day and menuType, and a selected state. A click
 * passes this cell to the MenuTabItem's action, and the owner marks the selection through
 * SetSelectFlag.
 */
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.UI;
using Telderix.Common.Tool;
using Telderix.Common;
using Telderix.UI.RedPoint;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.backpack;

namespace Telderix.UI
{
    public class ServerOpenActivityMenuCell : UICell
    {
        public ServerOpenActivityWindow.MenuTabItem data;
        private Image bg;
        private GameObject selectFlagObj;
        private Text menuText;
        private ServerOpenDaySubTypeItemRedPoint redPoint;
        bool isInited;

        private void InitElement()
        {
            // Lookups happen on the first SetContent rather than in Awake. The flag stops the
            // click handler from being appended again each time the cell is refilled.
            if (isInited == false)
            {
                bg = transform.GetComponent<Image>();
                selectFlagObj = transform.Find("Flag").gameObject;
                menuText = transform.GetChildComponent<Text>("Text");
                redPoint = transform.GetChildComponent<ServerOpenDaySubTypeItemRedPoint>("RedPoint");
                transform.GetComponent<ButtonSimple>().AppendClick(OnClickMenu);
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            data = (ServerOpenActivityWindow.MenuTabItem)args[0];
            // For example, menuType 3 reads the key "kai_fu_huo_dong_label_3".
            menuText.text = Localization.GetTextByKey("kai_fu_huo_dong_label_" + data.menuType);
            redPoint.SetDay(data.day, data.menuType);
        }

        //点击菜单
        private void OnClickMenu()
        {
            // data stays null until SetContent runs, so a click before that is ignored.
            if (data != null && data.action != null)
            {
                data.action(this);
            }
        }
        //选择标识
        public void SetSelectFlag(bool selected)
        {
            // Selecting hides the background image and shows the Flag child; deselecting does the
            // reverse.
            bg.enabled = !selected;
            selectFlagObj.SetActive(selected);
        }
    }
}
