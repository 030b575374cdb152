// Stand-in for Unity UI Extensions' DropDownList and DropDownListItem (UnityEngine.UI.Extensions): the list keeps its items and the item chosen (none until one is chosen).
using System;
using System.Collections.Generic;

namespace UnityEngine.UI.Extensions
{
	public class DropDownList : MonoBehaviour
	{
		public List<DropDownListItem> Items = new List<DropDownListItem>();

		public DropDownListItem SelectedItem { get; private set; }
	}

	[Serializable]
	public class DropDownListItem
	{
		public DropDownListItem(string caption = "", string inId = "", Sprite image = null, bool disabled = false, Action onSelect = null)
		{
			Caption = caption;
			ID = inId;
			this.image = image;
			isDisabled = disabled;
			this.onSelect = onSelect;
		}

		Sprite image;
		bool isDisabled;
		Action onSelect;

		public string Caption { get; set; }
		public string ID { get; set; }
	}
}
