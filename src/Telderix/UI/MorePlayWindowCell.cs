/*
 * Button cell for one jump path. SetContent stores the path and picks its icon sprite by the
 * path's type. A click asks FinderManager to run that jump, passing the nearest parent window.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;

namespace Telderix.UI
{
    /// <summary>
    /// 赚钱biaoqian
    /// </summary>
    public class MorePlayWindowCell : UICell
    {
        Button btn;
        Image icon;
        JumpPathInfo data;

        protected override void Awake()
        {
            base.Awake();
            btn = GetComponent<Button>();
            btn.AppendClick(OnClickJump);
            icon = GetComponent<Image>();
        }

        public override void SetContent(params object[] args)
        {
            data = (JumpPathInfo)args[0];
            // The sprite name is the fixed prefix followed by the path type, looked up in the main
            // window UI sprite module.
            icon.sprite = SpriteManager.GetSprite("ui_moreplay_"+data.type , SpriteModule.MainWinUI);
        }

        void OnClickJump()
        {
            UIWindow parentWin = GetComponentInParent<UIWindow>();
            FinderManager.Instance.RequestInvokeLocalJumpSystem(data , parentWin);
        }
    }
}
