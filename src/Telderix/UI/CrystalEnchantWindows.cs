/*
 * Provides two list cells for the enchant screen. EnchantAttributeCell shows one attribute's base,
 * current and next values, and hides the next value and arrow at max enchant level. EnchantCell
 * shows one backpack material and tracks how many of it are selected. Its add presses count up
 * only when EnchantWindow.AppendMaterial accepts. Reduce presses call ReduceMat and count down,
 * and the reduce node shows only while the count is above zero.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class EnchantAttributeCell : UICell
	{
		/// <summary>
		/// Passed as args[0] to SetContent.
		/// </summary>
		public class Data
		{
			public net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeType attributeType;
			public long baseAttr;
			public long currentAttr;
			public long nextAttr;
			/// <summary>
			/// When true, the cell hides the next value and its arrow.
			/// </summary>
			public bool isCrystalEnchantMaxLevel = false;
		}

		private CaltariaTextExt headTextExt;
		private CaltariaTextExt baseAttributeCaltariaTextExt;
		private CaltariaTextExt currentCaltariaTextExt;
		private CaltariaTextExt nexttCaltariaTextExt;
		private Image arrowImage;

		private Data cellData;

		public Data GetCellData()
		{
			return this.cellData;
		}

		protected override void Awake()
		{
			base.Awake();

			headTextExt = base.transform.GetChildComponent<CaltariaTextExt>("Head");
			baseAttributeCaltariaTextExt = base.transform.GetChildComponent<CaltariaTextExt>("Show");
			currentCaltariaTextExt = base.transform.GetChildComponent<CaltariaTextExt>("Cur");
			nexttCaltariaTextExt = base.transform.GetChildComponent<CaltariaTextExt>("Next");
			arrowImage = base.transform.GetChildComponent<Image>("Front");
		}

		/// <summary>
		/// args[0] must be a Data; each value gets a "+" prefix, so a currentAttr of 120 shows
		/// "+120".
		/// </summary>
		public override void SetContent(params object[] args)
		{
			this.cellData = (Data)args[0];
			this.headTextExt.SetText(HeroGrowUtil.GetAttributeTitle(cellData.attributeType));
			this.baseAttributeCaltariaTextExt.SetText($"+{cellData.baseAttr.ToString()}");
			this.currentCaltariaTextExt.SetText($"+{cellData.currentAttr.ToString()}");
			this.nexttCaltariaTextExt.SetText($"+{cellData.nextAttr.ToString()}");

			this.arrowImage.gameObject.SetActive(!cellData.isCrystalEnchantMaxLevel);
			this.nexttCaltariaTextExt.gameObject.SetActive(!cellData.isCrystalEnchantMaxLevel);
		}
	}

	public class EnchantCell : UICell
	{
		private int id;
		private long itemSeq;
		/// <summary>
		/// Enchant value of one item, passed to the window on every add or reduce.
		/// </summary>
		private int exp; //当前的药水值

		private Text count;
		/// <summary>
		/// Owned count, used as the upper bound for costNum.
		/// </summary>
		private int total;

		//记录选择了多少个物品
		private int costNum;

		private Image bg;
		private Image icon;
		private Image redeuceNode;

		protected override void Awake()
		{
			base.Awake();

			bg = base.transform.GetChildComponent<Image>("Quality");
			icon = base.transform.GetChildComponent<Image>("Icon");
			count = base.transform.GetChildComponent<Text>("Count");

			// Click and hold-repeat run the same handler, so holding the cell keeps adding one at
			// a time.
			ButtonRepeat ar = base.GetComponent<ButtonRepeat>();
			ar.AppendClick(this.OnClickedOrPressedAddButton);
			ar.AppendRepeat(this.OnClickedOrPressedAddButton);

			ar = base.transform.GetChildComponent<ButtonRepeat>("Reduce");
			ar.AppendClick(this.OnClickedReduceButton);
			ar.AppendRepeat(OnClickedReduceButton);
			this.redeuceNode = ar.GetComponent<Image>();
			// The reduce node stays hidden until the first successful add.
			this.redeuceNode.enabled = false;
		}

		/// <summary>
		/// The label starts at "0/" plus the owned count, but costNum is not reset here; Clear does
		/// that.
		/// </summary>
		public override void SetContent(params object[] args)
		{
			var info = (BackPackItemInfo)args[0];
			this.icon.sprite = PackageUtil.GetIconOfBackpackItem(info.itemId);
			this.bg.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(info.itemId);

			this.id = info.itemId;
			this.itemSeq = info.itemSeq;
			this.exp = PackageUtil.GetEnchantValueOfBackpackItem(info.itemId);
			this.count.text = $"{0}/{info.itemCount}";
			this.total = info.itemCount;
		}

		public void Clear()
		{
			// Nothing is selected, so the label and reduce node are already in their reset state.
			if (this.costNum == 0)
				return;

			this.costNum = 0;
			this.count.text = $"{this.costNum}/{this.total}";
			this.redeuceNode.enabled = false;
		}

		private void OnClickedOrPressedAddButton()
		{
			// Stops at the owned count, so 5 owned allows at most "5/5".
			if (this.costNum >= this.total)
				return;

			EnchantWindow window = CaltariaWinManager.GetWindow<EnchantWindow>();
			// The window can refuse the material, and then the count and label stay unchanged.
			if (!window.AppendMaterial(this.id, this.itemSeq, this.exp, 1))
				return;

			this.count.text = $"{++this.costNum}/{this.total}";

			if (!this.redeuceNode.enabled)
				this.redeuceNode.enabled = true;
		}

		/// <summary>
		/// Tells the window to drop one item, then lowers the count and hides the reduce node once
		/// it reaches zero.
		/// </summary>
		private void OnClickedReduceButton()
		{
			EnchantWindow window = CaltariaWinManager.GetWindow<EnchantWindow>();
			window.ReduceMat(this.id, this.itemSeq, this.exp, 1);
			this.count.text = $"{--this.costNum}/{this.total}";

			if (this.costNum == 0)
				this.redeuceNode.enabled = false;
		}
	}
}
