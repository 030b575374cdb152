/*
 * Renders one menu tab inside a day of the beginner opening-server activity. It shows a label
 * localized from the tab's menuType, a red point bound to that day and menuType, and a selected
 * look. A click hands this cell to the MenuTabItem's action, and the owner marks the selection
 * through SetSelectFlag.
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

namespace Telderix.UI
{
    public class BeginnerOpenServerActivityMenuCell : UICell
    {
        public BeginnerOpenServerActivityWindow.MenuTabItem data;
        private Image bg;
        private GameObject selectFlagObj;
        private Text menuText;
        private BeginnerOpenServerDaySubTypeItemRedPoint redPoint;
        bool isInited;

        private void InitElement()
        {
            // Child lookups run on the first SetContent instead of in Awake. The flag keeps
            // OnClickMenu from being appended to the button again when the cell is refilled.
            if (isInited == false)
            {
                bg = transform.GetComponent<Image>();
                selectFlagObj = transform.Find("Flag").gameObject;
                menuText = transform.GetChildComponent<Text>("Text");
                redPoint = transform.GetChildComponent<BeginnerOpenServerDaySubTypeItemRedPoint>("RedPoint");
                transform.GetComponent<ButtonSimple>().AppendClick(OnClickMenu);
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            data = (BeginnerOpenServerActivityWindow.MenuTabItem)args[0];
            // The key is built from the menu type; for example, menuType 2 reads
            // "kai_fu_huo_dong_label_2".
            menuText.text = Localization.GetTextByKey("kai_fu_huo_dong_label_" + data.menuType);
            redPoint.SetDay(data.day, data.menuType);
        }

        //点击菜单
        private void OnClickMenu()
        {
            // Before the first SetContent, data is null, so a click at that point does nothing.
            if (data != null && data.action != null)
            {
                data.action(this);
            }
        }
        //选择标识
        public void SetSelectFlag(bool selected)
        {
            // Selection swaps the plain background for the Flag child, so exactly one of the two
            // is showing.
            bg.enabled = !selected;
            selectFlagObj.SetActive(selected);
        }
    }
}
