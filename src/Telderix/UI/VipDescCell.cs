/*
 * List cell that shows one line of text, taken from SetContent's first argument, which must be a
 * string.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class VipDescCell : UICell
    {
        private CaltariaTextExt txt;

        protected override void Awake()
        {
            base.Awake();
            txt = GetComponentInChildren<CaltariaTextExt>();
        }

        public override void SetContent(params object[] args)
        {
            txt.SetText((string) args[0]);
        }
    }
}
