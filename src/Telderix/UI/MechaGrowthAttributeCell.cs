/*
 * Shows one attribute row as a title plus a value, and appends the bonus inside a rich-text color
 * tag only when the bonus is nonzero.
 */
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthAttributeCell : UICell
	{
		private CaltariaTextExt headText;

		private CaltariaTextExt valueText;

		public class Data
		{
			public string title;
			public long attribute;
			public long addedAttribute;
		}

		protected override void Awake()
		{
			base.Awake();
			valueText = transform.GetChildComponent<CaltariaTextExt>("Attr");
			headText = transform.GetChildComponent<CaltariaTextExt>("Head");
		}

		public override void SetContent(params object[] args)
		{
			var data = (Data)args[0];
			// For example, attribute 120 with addedAttribute 30 gives "120
			// <color=...>+30</color>", while addedAttribute 0 gives just "120".
			string attributeValueString = data.addedAttribute == 0
				? data.attribute.ToString()
				: string.Format("{0} <color={1}>+{2}</color>", data.attribute,
					ColorSet.ToHtmlString(CaltariaTextColor.FU_DONG_SHU_ZI), data.addedAttribute);

			headText.SetText(data.title);
			valueText.SetText(attributeValueString);
		}
	}
}
