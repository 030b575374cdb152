/*
 * Shows one attribute row: a title looked up from an attribute type, plus a value text.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CommanderNumberCell : UICell
    {
        private CaltariaTextExt head;
        private CaltariaTextExt val;

        protected override void Awake()
        {
            base.Awake();
            head = MonoExt.GetChildComponent<CaltariaTextExt>(transform, "Head");
            val = MonoExt.GetChildComponent<CaltariaTextExt>(transform, "Value");
        }
        public override void SetContent(params object[] args)
        {
            // args[0] must unbox to int, or the cast throws. args[1] must be non-null, and its
            // ToString becomes the value.
            MechaAttributeType type = (MechaAttributeType)(int)args[0];
            string name = HeroGrowUtil.GetAttributeTitle(type);
            head.SetText(name);
            val.SetText(args[1].ToString());
        }
    }
}
