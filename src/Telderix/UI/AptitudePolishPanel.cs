/*
 * Implements the mecha aptitude polish panel, which shows a mecha's current aptitudes, a pending
 * polish preview, bonus attributes, material and price, and lets the player polish, replace or
 * keep. SetContent rebuilds the whole view from HeroGrowManager data, and UpdateUI,
 * backpack-change events and the polish callbacks route back into it. A manual polish sends one
 * request and shows the preview. Auto mode instead chains requests: OnHandleAutoPolishResponse,
 * then DelayAutoInvokePolish, then a delete-plan request, then OnReptainResultForAutoWash, then
 * the next polish. It keeps going while each new plan is worse than the current aptitudes. Three
 * flags share the auto state: isAutoWashMode mirrors the toggle, isStartedForAutoWash marks a
 * running chain, and isAutoWashingAptitude marks a request that Update watches for timeout.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using ProtoBuf;

namespace Telderix.UI
{
	/// <summary>
	/// 机甲洗炼面板
	/// </summary>
	public class AptitudePolishPanel : UIPanel
	{
		// 自动洗炼请求的最小超时时间，小于此值的超时时间配置将被忽略
		private const float min_timeout_for_auto_wash_request = 3.0f;
		// 自动洗炼继续下一次请求前的最小时间间隔，小于此值时配置将被忽略
		private const float min_interaval_time_for_next_auto_washing_request = 0.01f;

		// 获取自动洗炼请求超时时间
		private float timeoutForAutoWashingTimeRequest {
			get {
				// Looked up from the common config table on every read, so a changed config value
				// applies to the next auto request.
				var timeoutConfig = TcommCommconf4ProtoArrayCsvHelper.GetBy(c => c.keyName == "mecha_auto_wash_request_timout");
				if (timeoutConfig != null) {
					// float.Parse throws if the configured text is not a number, so the entry must
					// hold a plain float.
					float timeout = float.Parse(timeoutConfig.valueStr);
					// Clamped to at least 3 seconds: a configured 1.5 gives 3.0, a configured 5
					// gives 5.
					return timeout > min_timeout_for_auto_wash_request ? timeout : min_timeout_for_auto_wash_request;
				} else {
					return min_timeout_for_auto_wash_request;
				}
			}
		}
		// 获取自动洗炼请求间的间隔时间
		private float intervalTimeBeforeNextAutoWashingRequest {
			get {
				var intervalTimeConfig = TcommCommconf4ProtoArrayCsvHelper.GetBy(c => c.keyName == "mecha_auto_wash_request_interval_time");
				if (intervalTimeConfig != null) {
					// The same lookup and parse pattern as the timeout, read from its own config
					// key.
					float interval = float.Parse(intervalTimeConfig.valueStr);
					// Clamped to at least 0.01 seconds: a configured 0 or 0.005 gives 0.01, so the
					// coroutine wait always lasts longer than zero.
					return interval > min_interaval_time_for_next_auto_washing_request ? interval : min_interaval_time_for_next_auto_washing_request;
				} else {
					return min_interaval_time_for_next_auto_washing_request;
				}
			}
		}

		/// <summary>
		/// 现有资质数据
		/// </summary>
		private class AptitudeCurrentInfoView
		{
			public CaltariaTextExt aptitudeTitleText;	// 资质标题
			public UISlicedBar2 progress;	// 进度条
			public CaltariaTextExt valueText;	// 值文本
			public CaltariaTextExt baseValText;	// 初始值文本
		}

		/// <summary>
		/// 洗练后可选择的新资质数据
		/// </summary>
		private class AptitudeNewPreviewInfoView
		{
			public CaltariaTextExt aptitudeTitleText;	// 资质标题
			public UISlicedBar2 progress;	// 进度条
			public CaltariaTextExt valueText;	// 值文本
			public CaltariaTextExt baseValueText;	// 基值文本
			public Image arrowImage;	// 箭头
			public CaltariaTextExt changeText;	// 改变值文本
		}

		/// <summary>
		/// 附加属性数据
		/// </summary>
		private class AttachAttrInfoView
		{
			public CaltariaTextExt attrText;	// 属性文本
			public UISpriteAnimationFxLoader purpleFx;	// 紫色效果
			public UISpriteAnimationFxLoader orangeFx;	// 橙色效果
			public GameObject root;	// 节点
		}

		#region 成员变量

		/// <summary>
		/// One entry per child of Content/Cur/Root. SetContent and ReplaceData index it by aptitude
		/// position, so the prefab needs at least as many rows as the mecha has aptitudes.
		/// </summary>
		private AptitudeCurrentInfoView[] aptitudeCurrentInfoViews;	// 资质面板
		/// <summary>
		/// One entry per child of Content/Next/Root, indexed by the position of each pending polish
		/// plan entry.
		/// </summary>
		private AptitudeNewPreviewInfoView[] newPreviewInfoViews;	// 洗练后的资质
		private UICheckBox normalCheckBox;	// 初级洗练类型选择按钮
		private UICheckBox advancedCheckBox;	// 高级洗练类型选择按钮
		/// <summary>
		/// Holds the Upper children first and then the Lower children. Rows past the configured
		/// bonus attribute count are hidden.
		/// </summary>
		private AttachAttrInfoView[] attachAttrsViews;	// 洗练出的附加属性
		private Image materialIconImage;	// 材料图标
		private Image materialQualityImage;	// 材料品质
		private CaltariaTextExt materialCountText;	// 材料数量
		private GameObject newAptitudRootNode;	// 洗练资质面板
		private Button repaceBtn;	// 替换
		private Button retainBtn;	// 保留
		private Button polishBtn;	// 洗练按钮
		private CaltariaTextExt polishButtonText; // 洗练按钮文本
		private Image priceIconImage;	// 费用图标
		private CaltariaTextExt priceText;	// 费用
		private Image upOrDownImage;	// 箭头
		private CaltariaTextExt fightValueChangeText;	// 战力变化
		private Image addIconImage;	// 添加
		private Toggle autoBetterAptitudeToggle;	// 自动洗练
		#endregion

		#region 成员属性

		/// <summary>
		/// Read by SetMaterial, ShowPrice and every polish request to choose between the junior and
		/// senior request variants.
		/// </summary>
		private int selectType = 1;	// 选择的洗练类型，1（初级）、2（高级）
		/// <summary>
		/// Zero until SetContent runs with data. UpdateUI does nothing while it is zero.
		/// </summary>
		private int mechaId = 0;	// 机甲id
		private bool isAutoWashMode = false; // 是否ui上选择自动洗练模式（自动洗炼复选框选择后、界面打开时重置为false、自动洗炼达到停止条件后也要重置为false）
		private bool isAutoWashingAptitude = false;	// 是否正在自动进行洗练请求
		private bool isStartedForAutoWash = false;	// 是否已经开始自动洗练（自动洗炼达到停止条件后、界面打开时，该值要重置为false）
		/// <summary>
		/// Reset to the configured timeout before each auto request is sent. Update lowers it every
		/// frame, even when no request is pending.
		/// </summary>
		private float countdownForAutoWashingTime = 0.0f;	// 自动请求的计时

		#endregion

		// 刷新洗练按钮或自动洗练复选框的文本状态
		private void UpdatePolishTextValue() {
			// The button doubles as the stop control while an auto run is active, so its label
			// follows isStartedForAutoWash.
			if (isStartedForAutoWash) {
				polishButtonText.SetLocaleKey("ting_zhi_zi_dong_xi_lian");
			} else {
				polishButtonText.SetLocaleKey("xi_lian_zi_zhi");
			}
		}

		public override void InitUI ()
		{
			// 获取当前资质视图列表
			var aptitudeRootTran = transform.FindChild("Content");
			// Every child path below is looked up once here. A missing node makes the later member
			// access throw, so the prefab layout must match these names.
			var curAptituTran = aptitudeRootTran.FindChild("Cur");
			Transform curAptitudRootTran = curAptituTran.FindChild("Root");
			aptitudeCurrentInfoViews = new AptitudeCurrentInfoView[curAptitudRootTran.childCount];
			// Builds one view per child of Cur/Root. Each child carries its own title text and
			// progress bar, plus Val and BaseVal text children.
			for (int i = 0; i < aptitudeCurrentInfoViews.Length; i++) {
				var curRootTran = curAptitudRootTran.GetChild(i);
				aptitudeCurrentInfoViews[i] = new AptitudeCurrentInfoView{
					aptitudeTitleText = curRootTran.GetComponent<CaltariaTextExt>(),
					progress = curRootTran.GetComponentInChildren<UISlicedBar2>(),
					valueText = curRootTran.GetChildComponent<CaltariaTextExt>("Val"),
					baseValText = curRootTran.GetChildComponent<CaltariaTextExt>("BaseVal")
				};
			}

			// 洗练后资质面板
			var newAptituTran = aptitudeRootTran.FindChild("Next");
			var newRootTran = newAptituTran.FindChild("Root");
			newAptitudRootNode = newRootTran.gameObject;
			newPreviewInfoViews = new AptitudeNewPreviewInfoView[newRootTran.childCount];
			for (int i = 0; i < newPreviewInfoViews.Length; i++) {
				var newInfoTran = newRootTran.GetChild(i);
				newPreviewInfoViews[i] = new AptitudeNewPreviewInfoView{
					aptitudeTitleText = newInfoTran.GetComponent<CaltariaTextExt>(),
					progress = newInfoTran.GetComponentInChildren<UISlicedBar2>(),
					valueText = newInfoTran.GetChildComponent<CaltariaTextExt>("Val"),
					baseValueText = newInfoTran.GetChildComponent<CaltariaTextExt>("BaseVal"),
					arrowImage = newInfoTran.GetChildComponent<Image>("Arrow"),
					changeText = newInfoTran.GetChildComponent<CaltariaTextExt>("Change")
				};
			}
			// Both of these fight value nodes live under Next but outside its Root, so they stay
			// visible even when the preview rows are hidden.
			upOrDownImage = newAptituTran.GetChildComponent<Image>("UpOrDownImage");
			fightValueChangeText = newAptituTran.GetChildComponent<CaltariaTextExt>("FightValueChangeText");

			// 洗练等级选项
			normalCheckBox = aptitudeRootTran.GetChildComponent<UICheckBox>("Normal/Box");
			// Both check boxes act as a radio pair. Their handlers set selectType and refresh the
			// material and price.
			normalCheckBox.onSeleced.AddListener(OnSelectNormal);
			advancedCheckBox = aptitudeRootTran.GetChildComponent<UICheckBox>("Advanced/Box");
			advancedCheckBox.onSeleced.AddListener(OnSelectAdvanced);

			// 附加属性列表
			var attachAttrTran = aptitudeRootTran.FindChild("AttachAttrs");
			Transform upperTran = attachAttrTran.Find("Upper");
			Transform lowerTran = attachAttrTran.Find("Lower");
			// Sized to hold both groups. The shared index m keeps counting from the Upper rows
			// into the Lower rows, so two Upper and three Lower children fill slots 0 to 4.
			attachAttrsViews = new AttachAttrInfoView[upperTran.childCount + lowerTran.childCount];
			int m = 0;
			for (int i = 0; i < upperTran.childCount; i++) {
				var attrTran = upperTran.GetChild(i);
				attachAttrsViews[m] = new AttachAttrInfoView{
					attrText = attrTran.GetChildComponent<CaltariaTextExt>("Txt"),
					purpleFx = attrTran.GetChildComponent<UISpriteAnimationFxLoader>("PolishPurple"),
					orangeFx = attrTran.GetChildComponent<UISpriteAnimationFxLoader>("PolishOrange"),
					root = attrTran.gameObject
				};
				m++;
			}
			for (int i = 0; i < lowerTran.childCount; i++) {
				var attrTran = lowerTran.GetChild(i);
				attachAttrsViews[m] = new AttachAttrInfoView{
					attrText = attrTran.GetChildComponent<CaltariaTextExt>("Txt"),
					purpleFx = attrTran.GetChildComponent<UISpriteAnimationFxLoader>("PolishPurple"),
					orangeFx = attrTran.GetChildComponent<UISpriteAnimationFxLoader>("PolishOrange"),
					root = attrTran.gameObject
				};
				m++;
			}

			// 洗练材料
			var matTran = aptitudeRootTran.FindChild("Mat");
			materialIconImage = matTran.GetChildComponent<Image>("Icon");
			materialQualityImage = matTran.GetChildComponent<Image>("Quality");
			addIconImage = matTran.GetChildComponent<Image>("Add");
			materialCountText = matTran.GetChildComponent<CaltariaTextExt>("Text");
			// The clickable area is the quality frame, not the icon. Clicking it opens the
			// material source finder for the current shortfall.
			materialQualityImage.GetComponent<Button>().onClick.AddListener(OnClickedForShowFinderWindow);

			// 洗练
			polishBtn = tran.GetChildComponent<Button>("Content/PolishRoot/Polish");
			polishButtonText = tran.GetChildComponent<CaltariaTextExt>("Content/PolishRoot/Polish/PolishButtonText");
			MonoExt.AppendClick(polishBtn, OnClickedPolishButton);
			repaceBtn = aptitudeRootTran.GetChildComponent<Button>("Replace");
			MonoExt.AppendClick(repaceBtn, OnClickedReplaceButton);
			retainBtn = aptitudeRootTran.GetChildComponent<Button>("Retain");
			MonoExt.AppendClick(retainBtn, OnClickedRetainButton);
			// The price display sits inside the retain button, so the cost is only visible while a
			// pending plan can be kept.
			var priceRootTran = retainBtn.transform.FindChild("Price");
			priceIconImage = priceRootTran.GetChildComponent<Image>("Icon");
			priceText = priceRootTran.GetChildComponent<CaltariaTextExt>("Text");

			// 自动洗练复选框
			autoBetterAptitudeToggle = tran.GetChildComponent<Toggle>("Content/PolishRoot/BetterAptitudeToggle");
			// The toggle only arms auto mode. A run starts when the polish button is clicked while
			// the toggle is on.
			autoBetterAptitudeToggle.onValueChanged.AddListener(OnBetterAptitudeToggleValueChanged);

			// 文本，通过统计结果，调整为在UI初始化时直接使用显示内容，且解决使用富文本标签时的内存问题
			polishButtonText.SetLocaleKey("xi_lian_zi_zhi");
		}

		/// <summary>
		/// Subscribed only while the panel is enabled, so backpack changes refresh the material
		/// counts through UpdateUI without leaving a dangling listener.
		/// </summary>
		void OnEnable() {
			CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);
		}

		void OnDisable() {
			CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged", OnDataNotifyBackPackItemInfoChanged);

			// Setting isOn to false fires onValueChanged when the toggle was on, so
			// OnBetterAptitudeToggleValueChanged also clears isStartedForAutoWash and refreshes.
			// The next two lines clear the flags directly for the case where the toggle was
			// already off.
			autoBetterAptitudeToggle.isOn = false;
			isAutoWashingAptitude = false;
			isAutoWashMode = false;
		}

		private void OnDataNotifyBackPackItemInfoChanged(DataNotifyBackPackItemInfoChanged notify) {
			UpdateUI();
		}

		/// <summary>
		/// Rebuilds the panel for the mecha whose id arrives as data. A null argument leaves the
		/// panel unchanged, and UpdateUI calls back in with the stored id.
		/// </summary>
		public override void SetContent(object data)
		{
			if (data != null) {
				// The id goes through ToString and ToInteger, so both a boxed int and a numeric
				// string are accepted.
				mechaId = data.ToString().ToInteger();
				MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaId);
				// No active mecha with this id: the owning aptitude dialog is closed and a tip is
				// shown, and mechaId keeps the new value.
				if (mechaInfo == null) {
					// 机甲未解锁
					CaltariaWinManager.GetWindow<MechaAptitudeDialog>().Close();
					Toast.ShowTip(Localization.GetTextByKey("ji_jia_shang_wei_ji_huo"));
					return;
				}

				// 将资质及洗练后可选的资质数据传递到子页面
				List<MechaAttributeInfo> aptituInfos = mechaInfo.attrQualificationInfos;
				AptitudeAttachmentAttr[] attachAttrs = HeroGrowUtil.GetAptitudePolishAttachAttr();
				// Runs first so the preview rows and button visibility match the current plan
				// before the rest of the panel is filled in.
				SetMechaAptitudePolishPanel(mechaInfo);

				// 品质数量
				KeyValue<PropQuality, int>[] qualityCounts = {
					new KeyValue<PropQuality, int>(PropQuality.White, 0),
					new KeyValue<PropQuality, int>(PropQuality.Green, 0),
					new KeyValue<PropQuality, int>(PropQuality.Blue, 0),
					new KeyValue<PropQuality, int>(PropQuality.Purple, 0),
					new KeyValue<PropQuality, int>(PropQuality.Orange, 0),
					new KeyValue<PropQuality, int>(PropQuality.Red, 0),
				};
				// 当前
				for (int i = 0; i < aptituInfos.Count; i++) {
					var info = aptituInfos[i];
					var view = aptitudeCurrentInfoViews[i];
					view.aptitudeTitleText.SetText(HeroGrowUtil.GetAttributeTitle(info.attrType));
					int next;
					var quality = HeroGrowUtil.GetAptitudeQuality(mechaInfo.mechaId, info.attrType, info.attrValue, out next);
					// Each current aptitude is counted at index quality minus one. The array order
					// White to Red therefore has to match the enum values 1 to 6, and any other
					// value would index out of range.
					qualityCounts[(int)(quality - 1)].value++;
					view.aptitudeTitleText.txt.color = UIMappings.QualityToColor(quality);
					SetCurValAndProgress(view, mechaId, info, view.aptitudeTitleText.txt.color);
				}
				// 附加属性
				for (int i = 0; i < attachAttrs.Length; i++) {
					var attr = attachAttrs[i];
					var view = attachAttrsViews[i];
					view.root.SetActiveEfficiently(true);
					// The localized template takes three arguments: the required count, the
					// attribute title and the bonus amount.
					string tmpDesc = GetAttachDescByQuality(attr.quality);
					// The count is for that exact quality only. A purple requirement of 3 is met
					// by three purple aptitudes, and orange ones do not count toward it.
					int onMechaQualityCount = qualityCounts[(int)(attr.quality-1)].value;
					// A positive flat value is shown as a number. Otherwise the percent string is
					// shown as it stands.
					string perOrValue = attr.value > 0 ? attr.value.ToString() : attr.percent;
					view.attrText.SetText(string.Format(tmpDesc, attr.count, HeroGrowUtil.GetAttributeTitle(attr.type), perOrValue));
					view.attrText.txt.color = Color.white;
					SetAddonPropEffect(view, attr, onMechaQualityCount);
				}
				// Rows beyond the configured bonus attributes are hidden, so earlier, longer lists
				// leave no stale rows.
				for (int i = attachAttrs.Length; i < attachAttrsViews.Length; i++) {
					attachAttrsViews[i].root.SetActiveEfficiently(false);
				}

				// 显示价格
				if (selectType == 1) {
					// Re-applying the current selection refreshes the check boxes and calls
					// SetMaterial, which also shows the price for selectType.
					OnSelectNormal(true);
				} else {
					OnSelectAdvanced(true);
				}
				// The retain button is active only when a plan is pending and no auto run is
				// going, as decided in SetMechaAptitudePolishPanel.
				if (retainBtn.gameObject.activeInHierarchy) {

					// With a pending plan, the price follows the grade of the last polish on the
					// mecha instead of the selected grade.
					if (mechaInfo.lastHeroGrowType == 2) {
						ShowPrice(2);
					} else {
						ShowPrice(1);
					}
					// The current fight value plus its bonus is compared with the value the
					// pending plan would give.
					ShowFightValueChanged(mechaInfo.fightValue + mechaInfo.fightValueBonus, mechaInfo.baptizationFightValueBonus);
				} else {
					HideFightValueChanged();
				}
				UpdatePolishTextValue();
			}
		}

		/// <summary>
		/// Refreshes only once SetContent has stored a mecha id.
		/// </summary>
		private void UpdateUI() {
			if (mechaId > 0) {
				SetContent(mechaId);
			}
		}

		/// <summary>
		/// Shows a current aptitude as an offset above 80% of the mecha's initial value. The bar
		/// spans 80% to 120%.
		/// </summary>
		private void SetCurValAndProgress(AptitudeCurrentInfoView curCurrentInfoView, int mechaId, MechaAttributeInfo aptitude, Color textColor) {
			// 机甲初始资质
			var aptitudeInitialInfo = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			// For example, an initial value of 1000 gives a minimum of 800 and a maximum of 1200.
			// The long casts drop any fraction.
			long minOriginal = (long)(HeroGrowUtil.GetAptitudeInitialValue(aptitudeInitialInfo, aptitude.attrType) * 8000f / 10000f);
			long maxOriginal = (long)(HeroGrowUtil.GetAptitudeInitialValue(aptitudeInitialInfo, aptitude.attrType) * 12000f / 10000f);
			curCurrentInfoView.baseValText.SetText(minOriginal + " +");
			curCurrentInfoView.baseValText.txt.color = textColor;
			// Continuing the example, a value of 950 shows "800 +" and 150, and the bar is set to
			// 150 of a maximum of 400.
			curCurrentInfoView.valueText.SetText((aptitude.attrValue - minOriginal).ToString());
			curCurrentInfoView.valueText.txt.color = textColor;
			curCurrentInfoView.progress.ValueMax = (maxOriginal - minOriginal);
			curCurrentInfoView.progress.Value = aptitude.attrValue - minOriginal;
		}

		/// <summary>
		/// Fills the preview rows from the pending plan and decides which buttons show. With no
		/// pending plan, the preview node is hidden.
		/// </summary>
		private void SetMechaAptitudePolishPanel(MechaInfo mechaInfo) {
			List<MechaAttributeInfo> aptituInfos = mechaInfo.attrQualificationInfos;
			newAptitudRootNode.gameObject.SetActiveEfficiently(mechaInfo.attrBaptizationPlanInfos.Count > 0);
			if (mechaInfo.attrBaptizationPlanInfos.Count > 0) {
				// 预览
				for (int i = 0; i < mechaInfo.attrBaptizationPlanInfos.Count; i++) {
					var info = mechaInfo.attrBaptizationPlanInfos[i];
					int minTarget = 0;
					var quality = HeroGrowUtil.GetAptitudeQuality(mechaInfo.mechaId, info.attrType, info.attrValue, out minTarget);


					var view = newPreviewInfoViews[i];
					view.aptitudeTitleText.SetText(HeroGrowUtil.GetAttributeTitle(info.attrType));
					view.aptitudeTitleText.txt.color = UIMappings.QualityToColor(quality);
					SetPreviewValueAndProgress(view, mechaInfo.mechaId, info, view.aptitudeTitleText.txt.color);
					// The plan entry is compared with the current aptitude at the same index. For
					// example, 920 against 950 gives -30, which shows a down arrow and the text
					// 30.
					long changed = info.attrValue - aptituInfos[i].attrValue;
					// An unchanged aptitude shows neither the arrow nor the change text.
					view.arrowImage.gameObject.SetActiveEfficiently(changed != 0);
					view.changeText.gameObject.SetActiveEfficiently(changed != 0);
					if (changed != 0) {
						// 当前值是否小于预览值，渲染箭头、显示增加值
						string path = changed > 0 ? "ui_common_upArrow" : "ui_common_downArrow";
						view.arrowImage.sprite = SpriteManager.GetSprite(path, SpriteModule.Common);
						view.changeText.SetText((changed > 0 ? changed : -changed).ToString());
					}


				}
			}
			// During an auto run, the polish button (now the stop button) and the toggle stay
			// visible and replace and retain stay hidden, even while a plan is pending. Otherwise
			// a pending plan swaps polish for replace and retain.
			autoBetterAptitudeToggle.gameObject.SetActiveEfficiently(isStartedForAutoWash || mechaInfo.attrBaptizationPlanInfos.Count == 0);
			polishBtn.gameObject.SetActiveEfficiently(isStartedForAutoWash || mechaInfo.attrBaptizationPlanInfos.Count == 0);
			repaceBtn.gameObject.SetActiveEfficiently(!isStartedForAutoWash && mechaInfo.attrBaptizationPlanInfos.Count > 0);
			retainBtn.gameObject.SetActiveEfficiently(!isStartedForAutoWash && mechaInfo.attrBaptizationPlanInfos.Count > 0);
		}

		/// <summary>
		/// Uses the same 80% to 120% mapping as SetCurValAndProgress, applied to a preview view and
		/// a plan value.
		/// </summary>
		private void SetPreviewValueAndProgress(AptitudeNewPreviewInfoView newPreviewInfoView, int mechaId, MechaAttributeInfo aptitude, Color textColor) {
			// 机甲初始资质
			var aptitudeInitialInfo = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaId);
			long minOriginal = (long)(HeroGrowUtil.GetAptitudeInitialValue(aptitudeInitialInfo, aptitude.attrType) * 8000f / 10000f);
			long maxOriginal = (long)(HeroGrowUtil.GetAptitudeInitialValue(aptitudeInitialInfo, aptitude.attrType) * 12000f / 10000f);
			newPreviewInfoView.baseValueText.SetText(minOriginal + " +");
			newPreviewInfoView.baseValueText.txt.color = textColor;
			newPreviewInfoView.valueText.SetText((aptitude.attrValue - minOriginal).ToString());
			newPreviewInfoView.valueText.txt.color = textColor;
			newPreviewInfoView.progress.ValueMax = (maxOriginal - minOriginal);
			newPreviewInfoView.progress.Value = aptitude.attrValue - minOriginal;
		}

		/// <summary>
		/// Only the material and price are refreshed here. Aptitude data is refreshed through
		/// SetContent and UpdateUI.
		/// </summary>
		public override void RefreshContent()
		{
			SetMaterial(selectType);
		}

		public override void ClearContent()
		{
		}

		// 打开寻找器
		private void OnClickedForShowFinderWindow() {
			// Opens the source finder for the selected grade's material, asking for the shortfall.
			var material = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetAptitudePolishMataterial(selectType);
			var backpackItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(material.Key);
			// The shortfall is clamped at zero: needing 5 with 2 owned asks for 3, and needing 5
			// with 7 owned asks for 0.
			int count = material.Value - backpackItem.itemCount;
			if (count < 0) {
				count = 0;
			}
			string jumpedFor = FixedJumpPointUtil.GetMechaAptitudePolishMaterialFinderPVEFightReopenBottomWindowJumpCode();
			PackageUtil.JumpToLocationForOfBackpackItem(backpackItem, count, jumpedFor);
		}

		// 用当前的替换
		private void ReplaceData() {
			// Runs after a replace succeeds. It hides the preview, re-derives button visibility
			// from the returned plan count, and redraws current aptitudes and bonus effects
			// without rebuilding the bonus text.
			MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaId);
			AptitudeAttachmentAttr[] attachAttrs = HeroGrowUtil.GetAptitudePolishAttachAttr();
			newAptitudRootNode.gameObject.SetActiveEfficiently(false);
			// Unlike SetMechaAptitudePolishPanel, these four lines ignore isStartedForAutoWash.
			autoBetterAptitudeToggle.gameObject.SetActiveEfficiently(mechaInfo.attrBaptizationPlanInfos.Count == 0);
			polishBtn.gameObject.SetActiveEfficiently(mechaInfo.attrBaptizationPlanInfos.Count == 0);
			repaceBtn.gameObject.SetActiveEfficiently(mechaInfo.attrBaptizationPlanInfos.Count > 0);
			retainBtn.gameObject.SetActiveEfficiently(mechaInfo.attrBaptizationPlanInfos.Count > 0);
			HideFightValueChanged();
			List<MechaAttributeInfo> aptituInfos = mechaInfo.attrQualificationInfos;
			// 品质颜色
			KeyValue<PropQuality, int>[] qualityCounts = {
				new KeyValue<PropQuality, int>(PropQuality.White, 0),
				new KeyValue<PropQuality, int>(PropQuality.Green, 0),
				new KeyValue<PropQuality, int>(PropQuality.Blue, 0),
				new KeyValue<PropQuality, int>(PropQuality.Purple, 0),
				new KeyValue<PropQuality, int>(PropQuality.Orange, 0),
				new KeyValue<PropQuality, int>(PropQuality.Red, 0),
			};
			// 当前
			for (int i = 0; i < aptituInfos.Count; i++) {
				var info = aptituInfos[i];
				var view = aptitudeCurrentInfoViews[i];
				view.aptitudeTitleText.SetText(HeroGrowUtil.GetAttributeTitle(info.attrType));
				int next;
				var quality = HeroGrowUtil.GetAptitudeQuality(mechaInfo.mechaId, info.attrType, info.attrValue, out next);
				qualityCounts[(int)(quality - 1)].value++;
				view.aptitudeTitleText.txt.color = UIMappings.QualityToColor(quality);
				SetCurValAndProgress(view, mechaInfo.mechaId, info, view.aptitudeTitleText.txt.color);
			}
			// 附加属性
			for (int i = 0; i < attachAttrs.Length; i++) {
				var attr = attachAttrs[i];
				var view = attachAttrsViews[i];
				view.root.SetActiveEfficiently(true);
				// Same per-quality count as in SetContent, recomputed from the replaced aptitudes
				// so the bonus effects follow the new qualities.
				int onMechaQualityCount = qualityCounts[(int)(attr.quality-1)].value;
				view.attrText.txt.color = Color.white;
				SetAddonPropEffect(view, attr, onMechaQualityCount);
			}
			for (int i = attachAttrs.Length; i < attachAttrsViews.Length; i++) {
				attachAttrsViews[i].root.SetActiveEfficiently(false);
			}
		}

		/// <summary>
		/// Plays the purple or orange effect and tints the outline only when count reaches the
		/// required count and the quality is purple or orange. Every other case stops both effects
		/// and uses a black outline.
		/// </summary>
		private void SetAddonPropEffect(AttachAttrInfoView graphic, AptitudeAttachmentAttr info, int count) {
			var outline = graphic.attrText.GetComponent<Outline>();
			var srcColor = outline.effectColor;
			// For example, a requirement of 3 with count 3 qualifies, and count 2 does not.
			if (count >= info.count) {
				if (info.quality == PropQuality.Purple) {
					graphic.purpleFx.Play();
					graphic.orangeFx.Stop();
					outline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_ZI);
				} else if (info.quality == PropQuality.Orange) {
					graphic.purpleFx.Stop();
					graphic.orangeFx.Play();
					outline.effectColor = ColorSet.GetColor(CaltariaTextColor.PIN_ZHI_CHENG);
				} else {
					graphic.purpleFx.Stop();
					graphic.orangeFx.Stop();
					outline.effectColor = Color.black;
				}
			} else {
				graphic.purpleFx.Stop();
				graphic.orangeFx.Stop();
				outline.effectColor = Color.black;
			}
			// The chosen outline color is re-read and given alpha 0.5, so every branch ends with a
			// half-transparent outline.
			srcColor = outline.effectColor;
			srcColor.a = 0.5f;
			outline.effectColor = srcColor;
		}

		// 选择初级
		private void OnSelectNormal(bool isOn) {
			// selectType is set before SetMaterial, because SetMaterial shows the price for
			// selectType.
			selectType = 1;
			SetMaterial(selectType);
			// The chosen box is disabled so it cannot be clicked again, and the other box is
			// enabled and deselected.
			normalCheckBox.Enable = false;
			advancedCheckBox.Enable = true;
			advancedCheckBox.Select = false;
			normalCheckBox.Select = true;
		}

		// 选择高级
		private void OnSelectAdvanced(bool isOn) {
			// The mirror of OnSelectNormal for the senior grade, type 2.
			selectType = 2;
			SetMaterial(selectType);
			advancedCheckBox.Enable = false;
			normalCheckBox.Enable = true;
			normalCheckBox.Select = false;
			advancedCheckBox.Select = true;
		}

		// 显示洗练需要的道具
		private void SetMaterial(int mode) {
			// The material entry pairs an item key with a required count. Callers pass the current
			// selectType as mode.
			var material = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetAptitudePolishMataterial(mode);
			var backpackItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(material.Key);
			materialIconImage.sprite = PackageUtil.GetIconOfBackpackItem(backpackItem.itemId);
			materialQualityImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(backpackItem.itemId);
			// Shows the count as owned/required, for example 2/5.
			materialCountText.SetText(string.Format("{0}/{1}", backpackItem.itemCount, material.Value));
			// The text turns red, and the add icon appears, only when the required count exceeds
			// the owned count. An exact match such as 5/5 stays white.
			materialCountText.txt.color = material.Value > backpackItem.itemCount ? Color.red : Color.white;
			addIconImage.gameObject.SetActiveEfficiently(material.Value > backpackItem.itemCount);
			ItemCellTip.Attach(materialQualityImage, material.Key);
			// Uses selectType rather than mode. The two are equal for every caller here.
			ShowPrice(selectType);
		}

		// 附加属性描述
		private string GetAttachDescByQuality(PropQuality quality) {
			// Maps each quality to its localized bonus description template.
			var key = string.Empty;
			switch (quality) {
			case PropQuality.White:
				key = "tiao_bai_se_zi_zhi";
				break;
			case PropQuality.Green:
				key = "tiao_lv_se_zi_zhi";
				break;
			case PropQuality.Blue:
				key = "tiao_lan_se_zi_zhi";
				break;
			case PropQuality.Purple:
				key = "tiao_zi_se_zi_zhi";
				break;
			case PropQuality.Orange:
				key = "tiao_cheng_se_zi_zhi";
				break;
			case PropQuality.Red:
				key = "tiao_hong_se_zi_zhi";
				break;
			// An unknown quality returns an empty template, so string.Format in SetContent
			// produces empty text.
			default:
				return string.Empty;
			}
			// Looks up the localized text for the chosen key.
			return Localization.GetTextByKey(key);
		}

		// 洗练
		private void OnClickedPolishButton() {
			// While an auto run is active, the same button stops it. A response already in flight
			// then finds isStartedForAutoWash false, so no further request is sent.
			if (isStartedForAutoWash) {   // 终止自动洗炼
				isStartedForAutoWash = false;
				isAutoWashingAptitude = false;
				UpdateUI();
			} else {	// 开始洗炼
				// A manual polish uses the request variants with a loading indicator and lands in
				// OnPolishResult, which shows the preview.
				if (!isAutoWashMode) {
					if (selectType == 1) {
						GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationJuniorBaptize4CallBack(mechaId, OnPolishResult);
					} else {
						GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationSeniorBaptize4CallBack(mechaId, OnPolishResult);
					}
					isAutoWashingAptitude = false;
					isStartedForAutoWash = false;
				} else {
					// An auto run arms the timeout before sending, marks a request as pending, and
					// uses the variants without a loading indicator, which land in
					// OnHandleAutoPolishResponse.
					countdownForAutoWashingTime = timeoutForAutoWashingTimeRequest;
					isAutoWashingAptitude = true;
					isStartedForAutoWash = true;
					if (selectType == 1) {
						GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationJuniorBaptize4CallBackWithoutLoading(mechaId, OnHandleAutoPolishResponse);
					} else {
						GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationSeniorBaptize4CallBackWithoutLoading(mechaId, OnHandleAutoPolishResponse);
					}
				}
				// Refreshes right away, so the button shows its stop label and the toggle stays
				// visible while the first auto request is pending.
				UpdateUI();
			}

		}

		// 替换
		private void OnClickedReplaceButton() {
			// Replacing accepts the pending plan. A warning is shown first when the plan would
			// lower the fight value.
			MechaInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaId);
			if (info.attrBaptizationPlanInfos.Count > 0) {
				long oldVal = info.fightValue + info.fightValueBonus;
				long newVal = info.baptizationFightValueBonus;
				// The warning is skipped once the player has chosen not to see it again. That
				// choice is stored as a login persistence option, and both dialog buttons save it.
				if (oldVal > newVal && !GamePlayerInfoManager.Instance.GetLoginPersistenceOption("mecha_aptiude_not_show_save_warnning_dialog")) {
					// 显示提示界面
					var dialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
					// The confirmed request uses the variant with a loading indicator. The direct
					// path below uses the variant without one, and both reach OnReplaceResult.
					dialog.confirmAction = (btn)=> {
						GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationUseCurrentBaptizationPlan4CallBack(mechaId, OnReplaceResult);
						GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("mecha_aptiude_not_show_save_warnning_dialog", dialog.AddtionalOptionValue);
						dialog.Close();
					};
					dialog.cancelAction = (btn)=> {
						GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("mecha_aptiude_not_show_save_warnning_dialog", dialog.AddtionalOptionValue);
						dialog.Close();
					};
					// requiredAdditionalOption shows the "do not show again" option, and its value
					// is what the button handlers store.
					dialog.SetContent(new ConfirmDialog.Data {
						additionalOptionText = Localization.GetTextByKey("donot_show_again_for_this_login"),
						requiredAdditionalOption = true,
						text = Localization.GetTextByKey("mecha_aptiude_savelowvalue")
					});
					dialog.Open();
					// The request is sent only from the confirm action, so cancelling leaves the
					// plan pending.
					return;
				}
			}
			// No warning was needed: the plan is replaced immediately and the button label is
			// refreshed.
			GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationUseCurrentBaptizationPlan4CallBackWithoutLoading(mechaId, OnReplaceResult);
			UpdatePolishTextValue();
		}

		// 保留
		private void OnClickedRetainButton() {
			// Keeping the current aptitudes deletes the pending plan. A warning is shown when the
			// plan would have raised the fight value.
			MechaInfo info = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaId);
			if (info.attrBaptizationPlanInfos.Count > 0) {
				long oldVal = info.fightValue + info.fightValueBonus;
				long newVal = info.baptizationFightValueBonus;
				// The mirror of the replace check, with the comparison reversed and the same
				// persistence option.
				if (oldVal < newVal && !GamePlayerInfoManager.Instance.GetLoginPersistenceOption("mecha_aptiude_not_show_save_warnning_dialog")) {
					// 显示提示界面
					var dialog = CaltariaWinManager.GetWindow<ConfirmDialog>();
					dialog.confirmAction = (btn)=> {
						GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationdeleteCurrentBaptizationPlan4CallBack(mechaId, OnReptainResult);
						GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("mecha_aptiude_not_show_save_warnning_dialog", dialog.AddtionalOptionValue);
						dialog.Close();
					};
					dialog.cancelAction = (btn)=> {
						GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("mecha_aptiude_not_show_save_warnning_dialog", dialog.AddtionalOptionValue);
						dialog.Close();
					};
					dialog.SetContent(new ConfirmDialog.Data {
						additionalOptionText = Localization.GetTextByKey("donot_show_again_for_this_login"),
						requiredAdditionalOption = true,
						text = Localization.GetTextByKey("mecha_aptiude_abandonhighvalue")
					});
					dialog.Open();
					return;
				}
			}
			// Both the warned path and the direct path send the delete request with a loading
			// indicator and land in OnReptainResult.
			GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationdeleteCurrentBaptizationPlan4CallBack(mechaId, OnReptainResult);
			UpdatePolishTextValue();
		}

		// 洗练后的回调
		private void OnPolishResult(IExtensible extensible) {
			// Rebuilds everything a polish changes: the preview rows and buttons, price, fight
			// value comparison and material count.
			MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaId);
			// 激活资质面板的物件
			newAptitudRootNode.gameObject.SetActiveEfficiently(true);
			SetMechaAptitudePolishPanel(mechaInfo);
			ShowPrice(selectType);
			// The current fight value plus its bonus is compared with the plan's fight value.
			ShowFightValueChanged(mechaInfo.fightValue + mechaInfo.fightValueBonus, mechaInfo.baptizationFightValueBonus);
			SetMaterial(selectType);
		}

		/// <summary>
		/// Clears the arrow and the text together, so no stale comparison remains once the plan is
		/// gone.
		/// </summary>
		private void HideFightValueChanged() {
			upOrDownImage.gameObject.SetActiveEfficiently(false);
			fightValueChangeText.SetText(string.Empty);
		}

		/// <summary>
		/// Shows an arrow and the absolute difference. For example, 1000 to 900 shows a down arrow
		/// and 100, and an equal value shows an up arrow and 0.
		/// </summary>
		private void ShowFightValueChanged(long oldVal, long newVal) {
			upOrDownImage.gameObject.SetActiveEfficiently(true);
			if (newVal < oldVal) {
				upOrDownImage.sprite = SpriteManager.GetSprite("ui_common_downArrow", SpriteModule.Common);
			} else {
				upOrDownImage.sprite = SpriteManager.GetSprite("ui_common_upArrow", SpriteModule.Common);
			}
			// Mathf.Abs on the long difference resolves to its float overload, so the text comes
			// from a float value.
			fightValueChangeText.SetText(Mathf.Abs(newVal - oldVal).ToString());
		}

		/// <summary>
		/// Shows the currency cost of polishing at the given grade, with the currency icon and an
		/// affordability color.
		/// </summary>
		private void ShowPrice(int polishType) {
			var consumption = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetAptitudePolishCost(polishType);
			priceText.SetText(consumption.Value.ToTenThousandString());
			priceText.txt.color = TextColorUtil.SetExpendCurrencyColor(consumption.Key, consumption.Value);
			priceIconImage.sprite = UIMappings.GetMoneySmallIcon(consumption.Key);
		}

		// 替换后的回调
		private void OnReplaceResult(IExtensible extensible) {
			ReplaceData();
		}

		// 保留后的回调
		private void OnReptainResult(IExtensible extensible) {
			// After a successful keep, the preview is hidden, polish and the toggle come back, and
			// the fight value comparison is cleared.
			newAptitudRootNode.gameObject.SetActiveEfficiently(false);
			autoBetterAptitudeToggle.gameObject.SetActiveEfficiently(true);
			polishBtn.gameObject.SetActiveEfficiently(true);
			repaceBtn.gameObject.SetActiveEfficiently(false);
			retainBtn.gameObject.SetActiveEfficiently(false);
			HideFightValueChanged();
		}

		/// <summary>
		/// Turning the toggle off also ends any running auto chain. Turning it on only arms the
		/// mode until polish is clicked.
		/// </summary>
		private void OnBetterAptitudeToggleValueChanged(bool isOn) {
			isAutoWashMode = isOn;
			if (!isOn) {
				isAutoWashingAptitude = false;
				isStartedForAutoWash = false;
			}
			UpdateUI();   // 更新UI,无论该值是否发生变化
		}

		/// <summary>
		/// Handles each auto polish response: it refreshes the view, then either schedules the next
		/// round or ends the run so the player can choose between replace and retain.
		/// </summary>
		private void OnHandleAutoPolishResponse(IExtensible extensible) {
			// 将检查标记值设为false以便时间检测时不触发超时报错
			isAutoWashingAptitude = false;

			// 更新自动洗炼后的界面
			OnPolishResult(extensible);
			// When the material no longer covers another polish, the whole panel is rebuilt. The
			// comparison below still runs, and DelayAutoInvokePolish rechecks the material and
			// stops the run.
			var requiredMaterial = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetAptitudePolishMataterial(selectType);
			var ownItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(requiredMaterial.Key);
			int remainingCount = ownItem.itemCount - requiredMaterial.Value;
			if (remainingCount < 0) {
				SetContent(mechaId);
			}

			// 获取机甲信息，供判断是否终止继续自动洗练及销毁洗练方案、更新界面调用
			MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaId);
			// 保存前后的属性对比
			if (mechaInfo.attrBaptizationPlanInfos.Count > 0) {	// 正常来说，洗炼后有洗炼预览数据，但不知道服务器返回的数据是否都是正确的、因此此处也要有判断
				int oldWeightValue = HeroGrowUtil.GetTotalAptitudeWeightValue(mechaId, mechaInfo.attrQualificationInfos);
				int newWeightValue = HeroGrowUtil.GetTotalAptitudeWeightValue(mechaId, mechaInfo.attrBaptizationPlanInfos);
				long oldValue = mechaInfo.fightValue + mechaInfo.fightValueBonus;
				long newValue = mechaInfo.baptizationFightValueBonus;
				// The next round is scheduled when the plan loses fight value or weight and the
				// toggle is still on. If the plan is no worse on both, the run stops here and the
				// better plan stays for the player.
				if ((oldValue > newValue || oldWeightValue > newWeightValue) && isAutoWashMode) {
					// 终止自动洗炼时也要显示替换还是保留的操作，因此这里要延迟请求并将请求计时设为false放在delay方法体中
					StartCoroutine(DelayAutoInvokePolish());
					// Returning keeps isStartedForAutoWash set, so buttons stay in run mode while
					// the coroutine waits.
					return;
				}
			}
			// Stop path: clears the run flag and redraws, which reveals replace and retain for the
			// pending plan.
			isStartedForAutoWash = false; // 达到停止条件
			UpdateUI();
		}

		/// <summary>
		/// Waits the configured interval, then either discards the worse plan and continues the
		/// chain or ends the run.
		/// </summary>
		private IEnumerator DelayAutoInvokePolish() {
			// The wait uses scaled game time, so the pacing follows Time.timeScale.
			yield return new WaitForSeconds(intervalTimeBeforeNextAutoWashingRequest);

			// 检查非空
			if (this != null && this.isActiveAndEnabled) {
				// 发起自动洗练请求的条件检查
				var requiredMaterial = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetAptitudePolishMataterial(selectType);
				// Material is checked again after the wait, because the backpack may have changed
				// in the meantime.
				var ownItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(requiredMaterial.Key);
				int remainingCount = ownItem.itemCount - requiredMaterial.Value;
				// 材料不足时停止自动洗炼
				if (remainingCount < 0) {
					isAutoWashingAptitude = false;
					isStartedForAutoWash = false;
					SetContent(mechaId);
					yield break;
				}
				// 获取机甲信息
				MechaInfo mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveMecha(mechaId);
				// 保存前后的属性对比
				if (mechaInfo.attrBaptizationPlanInfos.Count > 0) {
					int oldWeightValue = HeroGrowUtil.GetTotalAptitudeWeightValue(mechaId, mechaInfo.attrQualificationInfos);
					int newWeightValue = HeroGrowUtil.GetTotalAptitudeWeightValue(mechaId, mechaInfo.attrBaptizationPlanInfos);
					long oldValue = mechaInfo.fightValue + mechaInfo.fightValueBonus;
					long newValue = mechaInfo.baptizationFightValueBonus;
					// This check is stricter than the one in OnHandleAutoPolishResponse. For
					// example, a plan with lower fight value but higher weight (old 50, new 55)
					// was scheduled there, yet fails here, so the run stops and that plan is kept
					// for the player.
					if (oldValue > newValue && oldWeightValue >= newWeightValue) {
						// 必须是未手动停止的、正处在自动请求中的、自动洗练模式
						// 符合条件后将界面角色资质数据修改为当前机甲资质
						if (isStartedForAutoWash && isAutoWashMode) {
							// The request is sent only if the player has not stopped the run or
							// turned the toggle off during the wait. Otherwise the coroutine ends
							// without redrawing.
							countdownForAutoWashingTime = timeoutForAutoWashingTimeRequest;
							isAutoWashingAptitude = true;
							// Deletes the worse plan without a loading indicator. Its callback
							// then sends the next polish.
							GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationdeleteCurrentBaptizationPlan4CallBackWithoutLoading(mechaId, OnReptainResultForAutoWash);
						}
						yield break;	// 退出
					}
				}
			}

			// Reached when the panel is disabled, when no plan exists, or when the plan is not
			// worse on both counts: the run ends and the panel redraws.
			isAutoWashingAptitude = false;
			isStartedForAutoWash = false; // 达到停止条件
			UpdateUI();
		}

		// 此处仅做无动画替换处理
		private void OnReptainResultForAutoWash(IExtensible obj) {
			// The delete succeeded: the timeout is re-armed and the next polish of the selected
			// grade is sent, closing the auto loop.
			isAutoWashingAptitude = true;
			countdownForAutoWashingTime = timeoutForAutoWashingTimeRequest;	// 重置为配置的请求超时时间
			if (selectType == 1) {
				GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationJuniorBaptize4CallBackWithoutLoading(mechaId, OnHandleAutoPolishResponse);
			} else {
				GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.BaptizationSeniorBaptize4CallBackWithoutLoading(mechaId, OnHandleAutoPolishResponse);
			}
		}

		// 自动洗练时的超时检查
		private void Update() {
			// 剩余时间=原来剩余时间-刷新间隔时间
			countdownForAutoWashingTime -= Time.deltaTime;
			// 正在发起请求时检查当前请求是否超时
			if (isAutoWashingAptitude && countdownForAutoWashingTime < 0f) {
				// A pending auto request that outlives its timeout ends the run. Any later
				// response cannot restart it, because isStartedForAutoWash is now false.
				isAutoWashingAptitude = false;
				isStartedForAutoWash = false;
				UpdateUI();
				// The flags are logged after being reset, so the logged values are always false.
				Debug.LogError("超时自动终止|countdownForAutoWashingTime=" + countdownForAutoWashingTime + "|isAutoWashingAptitude=" + isAutoWashingAptitude + "|isStartedForAutoWash=" + isStartedForAutoWash);
			}
		}
	}
}
