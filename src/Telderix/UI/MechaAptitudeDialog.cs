/*
 * Wraps an AptitudePolishPanel found among its children. InitUI finds the panel and wires the
 * close button in its header, and content and refresh calls go straight to the panel.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MechaAptitudeDialog : Dialog
    {
        private AptitudePolishPanel panel;

        public MechaAptitudeDialog()
        {
        }

        protected override void InitUI()
        {
            // SetInnerContent and RefreshContent both use panel, so InitUI must run before them.
            this.panel = tran.GetComponentInChildren<AptitudePolishPanel>();
            Transform headerNode = panel.transform.FindChild("Header");
            MonoExt.AppendClick(headerNode.GetChildComponent<Button>("CloseBtn"), base.Close);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            panel.SetContent(data);
            return this;
        }

        public override void RefreshContent()
        {
            panel.RefreshContent();
        }

        public override void ClearContent()
        {
        }
    }
}
