/*
 * Dialog that shows one button cell per jump path read from a common config string. It keeps only
 * paths whose jump check reports canJump. The number of kept paths sets the flow layout's child
 * alignment before the cell template is filled.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
namespace Telderix.UI
{
    /// <summary>
    /// 赚钱属性面板
    /// </summary>
    public class MorePlayWindow : Dialog
    {
        MorePlayWindowCell cellTemplate;
        FlowLayoutGroup layoutGroup;

        #region UI
        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Root/Header/CloseBtn").AppendClick(Close);
            cellTemplate = tran.GetChildComponent<MorePlayWindowCell>("Root/Content/ScrollContent/Mask/Root/FinderCell");
            layoutGroup = tran.GetChildComponent<FlowLayoutGroup>("Root/Content/ScrollContent/Mask/Root");

        }
        protected override void OnOpened()
        {
            
        }
        protected override void OnClosed()
        {
            
        }

        public override void RefreshContent()
        {
           
        }
        public override void ClearContent()
        {
            cellTemplate.gameObject.SetActive(false);
        }
        protected override UIWindow SetInnerContent(object data)
        {
            this.ClearContent();
            // An absent config key gives an empty path string, which is passed to ExplainPath2
            // unchanged.
            string path = CommonConfManager.getString("renwu", string.Empty);

            List<JumpPathInfo> jumpPathInfos = FinderManager.instance.ExplainPath2(path);
            List<JumpPathInfo> displayInfos = new List<JumpPathInfo>();
            for (int i = 0; i < jumpPathInfos.Count; i++)
            {
                JumpPathInfo tmpInfo = jumpPathInfos[i];
                if (tmpInfo.jumpCheckResult.canJump)
                {
                    displayInfos.Add(tmpInfo);
                }
            }
            //底部btns框数小于4时，将唯一居中
            //大于6时，将居中靠上
            //默认居中靠下
            if (displayInfos.Count < 4)
            {
                // For example, 2 kept paths are centred, 7 are placed at the top, and 4, 5 or 6
                // are placed at the bottom.
                layoutGroup.childAlignment = TextAnchor.MiddleCenter;
            }
            else if (displayInfos.Count > 6)
            {
                layoutGroup.childAlignment = TextAnchor.UpperCenter;
            }
            else
            {
                layoutGroup.childAlignment = TextAnchor.LowerCenter;
            }
            // Only the filtered list reaches the cells, so every button shown is for a path whose
            // check passed.
            cellTemplate.ClearAndFill(displayInfos);
            return this;

        }
        #endregion
    }
}
