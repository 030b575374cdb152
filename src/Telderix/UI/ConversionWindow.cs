/*
 * Shows a dialog that converts star pieces into the core material a mecha needs for its next star
 * level. SetInnerContent takes a mecha id, looks up the core id and the count needed, and fills
 * the core icon, count and progress bar. It then picks a starting piece through GetValidNumPiece
 * and shows it with SetPiece. The Pre and Next buttons step through piece tiers, and Pre stops at
 * originPieceId. The two run buttons send a conversion request for the shown piece and core, and
 * the "OnConversionSuccess" event rebuilds the view from the stored mechaId.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ConversionWindow : Dialog
	{
		private Image mtQuality;
		private Image mtIcon;
		private Text mtCount;

		private Image coreQuality;
		private Image coreImg;
		private Text coreCount;
		private UISpriteAnimationFxLoader convertFx;

		private UISlicedBar2 progress;
		private Text coreCountTxt;
		private Text coreCountMax;

		private CaltariaTextExt desc;

		private Button btnOne;
		private Button btnTen;

		/// <summary>
		/// Piece id sent with each conversion request; SetPiece sets it together with curPieceId.
		/// </summary>
		private int pieceId;

		/// <summary>
		/// Core item id and backpack sequence, set at the end of SetInnerContent and sent unchanged
		/// with every request.
		/// </summary>
		private int propId;
		private long propItemSeq;

		/// <summary>
		/// Kept so OnConversionSuccess can rebuild the window for the same mecha.
		/// </summary>
		private int mechaId;

		private int coreId;

		//记录当前显示的碎片 id, convert的时候不要修改这个变量
		private int curPieceId;

		//记录当前最小的碎片 id
		private int originPieceId;

		public ConversionWindow()
		{
		}

		protected override void InitUI()
		{
			Transform window = base.transform.FindChild("Header");
			window.GetChildComponent<Button>("CloseBtn").onClick.AddListener(Close);

			Transform content = base.transform.FindChild("Content");
			Transform transform = content.FindChild("Before");
			mtQuality = transform.GetChildComponent<Image>("Quality");
			mtIcon = transform.GetChildComponent<Image>("Icon");
			mtCount = transform.GetChildComponent<Text>("Text");

			transform.GetChildComponent<Button>("Pre").AppendClick(this.OnPrePiece);
			transform.GetChildComponent<Button>("Next").AppendClick(this.OnNextPiece);

			transform = content.FindChild("After");
			{
				coreQuality = transform.GetChildComponent<Image>("Quality");
				coreImg = transform.GetChildComponent<Image>("Icon");
				coreCount = transform.GetChildComponent<Text>("Count");
				convertFx = transform.GetChildComponent<UISpriteAnimationFxLoader>("ConvertFx");
			}

			this.progress = content.GetChildComponent<UISlicedBar2>("Progress");
			this.coreCountTxt = this.progress.transform.GetChildComponent<Text>("Value");
			this.coreCountMax = this.coreCountTxt.transform.GetChildComponent<Text>(0);

			this.btnOne = content.GetChildComponent<Button>("RunOne");
			this.btnOne.AppendClick(this.ConversionOnce);

			this.btnTen = content.GetChildComponent<Button>("RunTen");
			this.btnTen.AppendClick(this.ConversionTenth);

			this.desc = content.GetChildComponent<CaltariaTextExt>("TipsContent/0");
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed() { }

		protected override void RegisterEvent()
		{
			Telderix.Common.CaltariaUnityEventManager.AddListener("OnConversionSuccess", OnConversionSuccess);
		}

		protected override void UnregisterEvent()
		{
			Telderix.Common.CaltariaUnityEventManager.RemoveListener("OnConversionSuccess", OnConversionSuccess);
		}

		///外部传入一个 mechaId 过来
		protected override UIWindow SetInnerContent(object data)
		{
			// Only int data is handled; any other data leaves the window as it was, but it still
			// returns itself.
			if (data is int)
			{
				int mechaId = StringUtil.ToInteger(data.ToString());
				this.mechaId = mechaId;

				coreId = HeroGrowUtil.GetMechaMaterialId(mechaId); //这个机体将要升级到下一级消耗的核心 id

				MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha(this.mechaId);
				BackPackItemInfo propInfo = PackageManager.Instance.GetProp(coreId); //道具栏中核心的信息
				int coreCountForStarUp = HeroGrowUtil.GetMechaMaterialCountForStarUp(this.mechaId, mechaInfo.starLevel); //机体升下一级消耗的核心个数

				// Passing 0 as the previous id yields the first tier, and its id is stored as
				// originPieceId before GetValidNumPiece may move past it. OnPrePiece can therefore
				// still walk back to empty lower tiers.
				BackPackItemInfo pieceInfo = HeroGrowManager.Instance.GetNextStepStarPiece(coreId, 0);

				this.originPieceId = pieceInfo.itemId;

				GetValidNumPiece(ref pieceInfo);

				this.coreImg.sprite = PackageUtil.GetIconOfBackpackItem(propInfo.itemId);
				this.coreQuality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(propInfo.itemId);
				this.coreQuality.SetNativeSize();
				this.coreCount.text = propInfo.itemCount.ToString();

				ItemCellTip.Attach(this.coreQuality, propInfo.itemId);

				// The bar runs from owned to needed, so owning 3 of 10 shows the bar at 3 with "3"
				// and "/10".
				this.progress.ValueMax = coreCountForStarUp;
				this.progress.SetValue(propInfo.itemCount);
				this.coreCountMax.text = string.Format("/{0}", coreCountForStarUp);
				this.coreCountTxt.text = propInfo.itemCount.ToString();

				SetPiece(pieceInfo);

				//转换相关
				this.propId = propInfo.itemId;
				this.propItemSeq = propInfo.itemSeq;
			}
			return this;
		}

		///获取一个有数量的碎片信息
		private void GetValidNumPiece(ref BackPackItemInfo thePiece)
		{
			// Searches only when the piece has none and its id is valid; otherwise thePiece is
			// left as passed.
			if (!(thePiece.itemCount >= 1) && thePiece.itemId > 0)
			{
				BackPackItemInfo curPieceInfo = thePiece;
				//向后 10 次查找，寻找有碎片的回合档次
				for (int i = 0; i < 10; i++)
				{
					// Each step asks for the tier after the last one checked, for at most 10
					// steps. If none has a count of 1 or more, thePiece keeps the original empty
					// entry.
					curPieceInfo = HeroGrowManager.Instance.GetNextStepStarPiece(this.coreId, curPieceInfo.itemId);

					if (curPieceInfo.itemCount >= 1 && curPieceInfo.itemId > 0)
					{
						thePiece = curPieceInfo;
						break;
					}
				}
			}
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

		private void OnPrePiece()
		{
			// The lowest tier has no previous one, so Pre does nothing there.
			if (curPieceId == originPieceId)
				return;

			var pieceInfo = HeroGrowManager.Instance.GetPreStepStarPiece(coreId, curPieceId);
			SetPiece(pieceInfo);
		}

		private void OnNextPiece()
		{
			var pieceInfo = HeroGrowManager.Instance.GetNextStepStarPiece(coreId, curPieceId);
			// An itemId of 0 means there is no further tier, so the current piece stays shown.
			if (pieceInfo.itemId == 0) return;
			SetPiece(pieceInfo);
		}

		private void SetPiece(BackPackItemInfo piece)
		{
			curPieceId = piece.itemId;
			this.mtIcon.sprite = PackageUtil.GetIconOfBackpackItem(piece.itemId);
			this.mtQuality.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(piece.itemId);

			string desc = PackageUtil.GetDescriptionOfBackpackItem(piece.itemId);
			this.mtCount.text = piece.itemCount.ToString();

			ItemCellTip.Attach(this.mtQuality, piece.itemId);

			this.pieceId = piece.itemId;
			this.desc.SetText(desc);

			// Buttons follow the owned count: with 7 pieces only the single conversion is enabled,
			// and with 10 or more both are.
			if (piece.itemCount >= 1)
				this.btnOne.EnableUguiButtonWithUIFx();
			else
				this.btnOne.DisableUguiButtonWithUIFx();

			if (piece.itemCount >= 10)
				this.btnTen.EnableUguiButtonWithUIFx();
			else
				this.btnTen.DisableUguiButtonWithUIFx();
		}

		private void ConversionOnce()
		{
			// Requests one conversion of the shown piece into the core.
			PackageManager.Instance.RequestConversion(this.pieceId, this.propId, this.propItemSeq, 1);
		}

		private void ConversionTenth()
		{
			// Same request with an amount of 10; its button is enabled only when at least 10
			// pieces are held.
			PackageManager.Instance.RequestConversion(this.pieceId, this.propId, this.propItemSeq, 10);
		}

		private void OnConversionSuccess()
		{
			// Passes the stored mechaId back through SetContent, so counts, bar, piece and buttons
			// are re-read from the managers.
			this.SetContent(this.mechaId);
			this.convertFx.Play();
		}
	}
}
