/*
 * Shows one attribute bonus as its title followed by "+value"; for example a value of 25 reads
 * "<title> +25". SetContent expects a MechaAttributeInfo as args[0].
 */
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
    public class AssistantAttributDescriptionCell : UICell
    {
        private CaltariaTextExt attrDescriptionTextExt;

        private MechaAttributeInfo mechaAttributeInfo;

        protected override void Init()
        {
            attrDescriptionTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(base.transform, "AttrDescriptionText");
        }

        public override void SetContent(params object[] args)
        {
            mechaAttributeInfo = (MechaAttributeInfo)args[0];
            string attributeTitle = HeroGrowUtil.GetAttributeTitle(mechaAttributeInfo.attrType);
            string text = string.Format("{0} +{1}", attributeTitle, mechaAttributeInfo.attrValue);
            attrDescriptionTextExt.SetText(text);
        }
    }
}
