/*
 * Drives a full-screen window that shows one active mecha at a time, with a 3D model on a runway
 * platform, an info panel and seven tabbed sub-panels that toggles select. Content arrives through
 * SetInnerContent or SetJumpContent. Both set currentMechaId and call UpdateUI, which refreshes
 * the navigation buttons, the model, the info panel and any sub-panel already loaded and visible.
 * Sub-panels are created lazily by private properties on first show. The Hide methods and UpdateUI
 * test the backing fields, so they never create a panel. Previous/next navigation walks
 * activeMechaInfos by index, and server notifications refresh the info panel or the list while the
 * listeners are registered.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.herogrow;



namespace Telderix.UI {

	public class MechaGrowthWindow : FullScreenWindow {
		/// <summary>
		/// Zero means no mecha has been chosen. OnClosed resets it to 0, and OnSubEnable and
		/// OnDataNotifyMechaActivateChanged act only when it is positive.
		/// </summary>
		int currentMechaId = 0;//当前显示的战机id

		Image bgImage;
		Button nextButton;
		Button preButton;

		Transform attributeRootTransform;
		Transform crystalsRootTransform;
		Transform cultureRootTransform;
		Transform levelRootTransform;
		Transform starLvUpRootTransform;
		Transform skillRootTransform;
		Transform reformRootTransform;

		Toggle attributeToggle;
		Toggle crystalsToggle;
		Toggle levelToggle;
		Toggle skillToggle;
		Toggle starUpToggle;
		Toggle cultureToggle;
		Toggle reformToggle;//改造

		/// <summary>
		/// OnOpened sets this to the level tab toggle and switches it on, so each opening starts on
		/// the level panel.
		/// </summary>
		Toggle defualToggle;//默认Toggle

		/// <summary>
		/// 战机跑道场景加载器
		/// </summary>
		MechaGrowth3DMechaModelPanel mecha3DMechaRunwayPanel;

		//延后加载
		private MechaGrowthLevelPanel mechaLevelPanel
		{
			// Each of these properties creates its panel under the matching root transform on
			// first read, so any call through a property forces creation. Code that must not
			// create a panel tests the underscore field instead.
			get
			{
				if(_mechaLevelPanel == null)
				{
					LoadMechaLevelPanel();
				}
				return _mechaLevelPanel;
			}
		}
		private MechaGrowthAttributePanel mechaAttributePanel
		{
			get
			{
				if(_mechaAttributePanel == null)
				{
					LoadMechaAttributePanel();
				}
				return _mechaAttributePanel;
			}
		}
		private MechaGrowthCrystalsPanel mechaCrystalsPanel
		{
			get
			{
				if(_mechaCrystalsPanel == null)
				{
					LoadMechaCrystalPanel();
				}
				return _mechaCrystalsPanel;
			}
		}
		private MechaGrowthStarLvUpPanel mechaStarUpPanel
		{
			get
			{
				if(_mechaStarUpPanel == null)
				{
					LoadMechaStarUpPanel();
				}
				return _mechaStarUpPanel;
			}
		}
		private MechaGrowthSkillInfoPanel mechaSkillInfoPanel
		{
			get
			{
				if(_mechaSkillInfoPanel == null)
				{
					LoadMechaSkillInfoPanel();
				}
				return _mechaSkillInfoPanel;
			}
		}
		private MechaGrowthCulturePanel mechaCulturePanel
		{
			get
			{
				if(_mechaCulturePanel == null)
				{
					LoadMechaCulturePanel();
				}
				return _mechaCulturePanel;
			}
		}
		private MechaGrowthReformPanel mechaReformPanel
		{
			get
			{
				if(_mechaReformPanel == null)
				{
					LoadMechaHeChengPanel();
				}
				return _mechaReformPanel;
			}
		}

		/// <summary>
		/// Looked up once in InitUI rather than loaded lazily, so it exists for the window's
		/// lifetime; each tab's Show method shows or hides it.
		/// </summary>
		MechaGrowthMechaInfoPanel mechaInfoPanel;

		Button resonateDetailButton;//共鸣详情 按钮
		Button polishButton;//洗炼按钮

		#region 面板

		/// <summary>
		/// These stay null until the matching Load method runs. UpdateUI and the Hide methods read
		/// them directly so that they never trigger creation.
		/// </summary>
		MechaGrowthLevelPanel _mechaLevelPanel;//等级面板
		MechaGrowthAttributePanel _mechaAttributePanel;//属性面板
		MechaGrowthCrystalsPanel _mechaCrystalsPanel;//功能晶片面板
		MechaGrowthStarLvUpPanel _mechaStarUpPanel;//升星升阶面板
		MechaGrowthSkillInfoPanel _mechaSkillInfoPanel;//技能面板
		MechaGrowthCulturePanel _mechaCulturePanel;//培养面板
		MechaGrowthReformPanel _mechaReformPanel;//改造面板
		#endregion

		/// <summary>
		/// 按照升阶的顺序进行排序的战机列表
		/// 注意：这里仅仅是已经激活的战机
		/// </summary>
		List<MechaInfo> activeMechaInfos = new List<MechaInfo> ();

		/// <summary>
		/// Returns 0 when no mecha has been chosen yet or after the window has closed.
		/// </summary>
		public int GetCurrentMechaId(){
			return currentMechaId;
		}

		/// <summary>
		/// Every child is found by a fixed hierarchy path, so renaming or moving a node under
		/// Root/Info or Root/Menu/Root breaks the matching lookup. The toggle listeners are
		/// attached here once.
		/// </summary>
		protected override void InitUI () {
			bgImage = tran.GetChildComponent<Image> ("Bg");
			tran.GetChildComponent<ButtonSimple> ("TopBar/Back")
				.AppendClick(OnClickedBackButton);
		
			nextButton = tran.GetChildComponent<Button> ("Root/NextButton");
			preButton = tran.GetChildComponent<Button> ("Root/PreButton");

			attributeRootTransform = tran.GetChildComponent<Transform> ("Root/Info/Attribute");
			crystalsRootTransform = tran.GetChildComponent<Transform> ("Root/Info/Crystals");
			cultureRootTransform = tran.GetChildComponent<Transform> ("Root/Info/Culture");
			levelRootTransform = tran.GetChildComponent<Transform> ("Root/Info/Level");
			starLvUpRootTransform = tran.GetChildComponent<Transform> ("Root/Info/StarLvUp");
			skillRootTransform = tran.GetChildComponent<Transform> ("Root/Info/Skill");
			reformRootTransform = tran.GetChildComponent<Transform> ("Root/Info/Reform");//改造面板

			mechaInfoPanel = tran.GetChildComponent<MechaGrowthMechaInfoPanel> ("Root/Info/MechaInfo");
			mecha3DMechaRunwayPanel = tran.GetChildComponent<MechaGrowth3DMechaModelPanel> ("Root/ModelRunwayPanel");

			//按钮
			attributeToggle = tran.GetChildComponent<Toggle> ("Root/Menu/Root/AttributeToggle");
			crystalsToggle = tran.GetChildComponent<Toggle> ("Root/Menu/Root/CrystalsToggle");
			levelToggle = tran.GetChildComponent<Toggle> ("Root/Menu/Root/LevelToggle");
			skillToggle = tran.GetChildComponent<Toggle> ("Root/Menu/Root/SkillToggle");
			starUpToggle = tran.GetChildComponent<Toggle> ("Root/Menu/Root/StarUpToggle");
			cultureToggle = tran.GetChildComponent<Toggle> ("Root/Menu/Root/CultureToggle");
			reformToggle = tran.GetChildComponent<Toggle> ("Root/Menu/Root/ReformToggle");

			attributeToggle.onValueChanged.AddListener (AtrributeToggleChanged);
			crystalsToggle.onValueChanged.AddListener (CrystalToggleChanged);
			levelToggle.onValueChanged.AddListener (LevelToggleChanged);
			starUpToggle.onValueChanged.AddListener (StarUpToggleChanged);
			skillToggle.onValueChanged.AddListener (SkillToggleChanged);
			cultureToggle.onValueChanged.AddListener (CultureToggleChanged);
			reformToggle.onValueChanged.AddListener (ReformToggleChanged);

			polishButton = tran.GetChildComponent<Button> ("Root/PolishButton");
			polishButton.AppendClick(OnClickedPolishButton);


			resonateDetailButton = tran.GetChildComponent<Button> ("Root/ResonateDetailButton");
			resonateDetailButton.AppendClick(OnClickedResonantDetailButton);


			// Both buttons are always shown. The activation check happens only when one is
			// clicked.
			resonateDetailButton.gameObject.SetActiveEfficiently(true);
			polishButton.gameObject.SetActiveEfficiently(true);
		}
			

		/// <summary>
		/// Switching levelToggle on raises onValueChanged only if it was off, so ShowLevelPanel is
		/// also called directly to make sure the level panel and info panel appear. The panel is
		/// filled with whatever currentMechaId holds at this moment.
		/// </summary>
		protected override void OnOpened () {
			defualToggle = levelToggle;
			defualToggle.isOn = true;
			ShowLevelPanel ();

			// ShowLevelPanel has already shown the info panel; these checks then hide it if the
			// culture toggle is still on.
			if (skillToggle.isOn || attributeToggle.isOn || crystalsToggle.isOn || levelToggle.isOn || starUpToggle.isOn) {
				mechaInfoPanel.Show ();
			}
			if (cultureToggle.isOn) {
				mechaInfoPanel.Hide ();
			}
		}

		/// <summary>
		/// With the id cleared, OnSubEnable skips re-applying content and activation notifications
		/// are ignored until new content is set.
		/// </summary>
		protected override void OnClosed () {
			currentMechaId = 0;
		}

		/// <summary>
		/// Each listener added here has a matching RemoveListener in UnregisterEvent with the same
		/// event name and handler. Changing one without the other leaves a handler attached.
		/// </summary>
		protected override void RegisterEvent(){
			
			CaltariaUnityEventManager.AddListener<DataNotifyMechaInfoChanged> ("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyMechaResonantedInfoChanged> ("OnDataNotifyMechaResonantedInfoChanged", OnDataNotifyMechaResonantedInfoChanged);
			CaltariaUnityEventManager.AddListener<DataNotifyMechaActivateChanged>("OnDataNotifyMechaActivateChanged", OnDataNotifyMechaActivateChanged);
		}

		protected override void UnregisterEvent(){
			CaltariaUnityEventManager.RemoveListener<DataNotifyMechaInfoChanged> ("OnDataNotifyMechaInfoChanged", OnDataNotifyMechaInfoChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyMechaResonantedInfoChanged> ("OnDataNotifyMechaResonantedInfoChanged", OnDataNotifyMechaResonantedInfoChanged);
			CaltariaUnityEventManager.RemoveListener<DataNotifyMechaActivateChanged>("OnDataNotifyMechaActivateChanged", OnDataNotifyMechaActivateChanged);
		}

		/// <summary>
		/// Raises the data notify mecha resonanted info changed event.
		/// </summary>
		/// <param name="obj">Object.</param>
		void OnDataNotifyMechaResonantedInfoChanged(DataNotifyMechaResonantedInfoChanged obj){
			// Unlike the mecha-info handler, this refreshes whichever mecha is shown, whatever
			// mecha the notification concerns, as long as the info panel is visible.
			if (mechaInfoPanel != null && mechaInfoPanel.IsShow) {
				mechaInfoPanel.SetContent (currentMechaId);
			}
		}

		/// <summary>
		/// 机甲信息变化的服务器推送事件处理
		/// </summary>
		/// <param name="obj">Object.</param>
		void OnDataNotifyMechaInfoChanged(DataNotifyMechaInfoChanged obj){
			// Only a change to the displayed mecha refreshes the info panel; the sub-panels are
			// not refreshed here.
			if (mechaInfoPanel != null && mechaInfoPanel.IsShow && obj.mechaInfo.mechaId == currentMechaId) {
				mechaInfoPanel.SetContent (currentMechaId);
			}
		}

		/// <summary>
		/// 接到战机激活的事件
		/// </summary>
		/// <param name="notify">Notify.</param>
		void OnDataNotifyMechaActivateChanged(DataNotifyMechaActivateChanged notify) {
			if (currentMechaId > 0) {//当前战机界面如果已经打开
				List<MechaInfo> tempMechas = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveSortedMechasFromAllMecha ();
				// The list is replaced only when it has grown, so a newly activated mecha becomes
				// reachable by previous/next. Only the button state is updated, not the panels.
				if (tempMechas.Count > activeMechaInfos.Count) {
					activeMechaInfos = tempMechas;
					UpdatePreNextButtonState (activeMechaInfos);
				}
			}
		}

		/// <summary>
		/// Shows the runway platform each time the window is enabled. It then re-applies the
		/// current mecha if one was chosen earlier.
		/// </summary>
		protected override void OnSubEnable () {
			LoadAndDisplayMechaRunwayScene ();

			if (currentMechaId > 0) {
				SetContent (currentMechaId);
			}
		}

		protected override void OnSubDisable () {
			// Pairs with the ShowPlatform call in LoadAndDisplayMechaRunwayScene.
			MechaRunwayUtil.HidePlatform ();
		}

		private void LoadAndDisplayMechaRunwayScene(){
			var platform = MechaRunwayUtil.ShowPlatform ();
			UIMappings.SetPlatformAnimation ("ShowDetail");

			// The flat background image is shown only as a fallback when no platform object came
			// back.
			bgImage.gameObject.SetActive (platform == null);
		}

		protected override void SetJumpContent (Dictionary<string, object> jumpDict) {
			// A missing "type" key leaves this at 0, so such a jump opens the attribute tab.
			int type = 0;//初始化显示的类型，（属性，功能晶片等）
			if (jumpDict.ContainsKey ("type")) {
				type = jumpDict ["type"].ToString().ToInteger();
			}

			var platform = UIMappings.ShowOrGetPlatform ();
			UIMappings.SetPlatformAnimation ("ShowDetail");


			MechaInfo mechaInfo = null;
			if (jumpDict.ContainsKey ("mechaId")) {
				// Appending string.Empty turns the boxed value into a string for int.Parse, which
				// throws FormatException on non-numeric text.
				int t_mechaId = int.Parse(jumpDict ["mechaId"] + string.Empty);
				mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(t_mechaId);
			} else{
				// Without a mechaId the first entry of the sorted active list is used, which
				// requires at least one active mecha.
				mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveSortedMechasFromAllMecha () [0];
			}

			// Content is set before a tab is chosen, so the tab handler fills its panel with the
			// new mecha.
			SetInnerContent (mechaInfo.mechaId);

			// Setting isOn raises onValueChanged only when the value actually changes. Each case
			// therefore also calls the handler directly, so the panel appears even when its toggle
			// was already on.
			switch (type) {
			case 0://属性
				attributeToggle.isOn = true;
				AtrributeToggleChanged (attributeToggle.isOn);
				break;
			case 1://等级
				levelToggle.isOn = true;
				LevelToggleChanged (levelToggle.isOn);
				break;
			case 2://晶片
				crystalsToggle.isOn = true;
				CrystalToggleChanged (crystalsToggle.isOn);
				break;
			case 3://升阶
				starUpToggle.isOn = true;
				StarUpToggleChanged (starUpToggle.isOn);
				break;
			case 4://技能
				skillToggle.isOn = true;
				SkillToggleChanged (skillToggle.isOn);
				break;
			case 5://培养
				cultureToggle.isOn = true;
				CultureToggleChanged (cultureToggle.isOn);
				break;
			case 6://改造
				reformToggle.isOn = true;
				ReformToggleChanged (reformToggle.isOn);
				break;
			// Any value outside 0 to 6 only logs an error and leaves the current tab as it was.
			default:
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogErrorFormat ("SetJumpContent|Menu type = {0} is error type", type);
				}
				break;
			}

			// Only a value of 1 opens the aptitude dialog, on top of the tab just selected.
			if (jumpDict.ContainsKey ("attBaptization") && jumpDict ["attBaptization"].ToString().ToInteger() == 1) {
				CaltariaWinManager.Show<MechaAptitudeDialog> (mechaInfo.mechaId);
			}
		}

		protected override UIWindow SetInnerContent(object data){
			// Reloads the sorted active list on every call. Example: data "12" gives id 12, while
			// null or "0" gives 0 and falls back to the first active mecha, whose index throws on
			// an empty list.
			activeMechaInfos = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetActiveSortedMechasFromAllMecha ();

			currentMechaId = data == null ? 0: data.ToString().ToInteger();
			if (currentMechaId <= 0) {
				currentMechaId = activeMechaInfos [0].mechaId;
			}

			UpdateUI ();
			return this;
		}

		/// <summary>
		/// 共鸣详情
		/// </summary>
		void OnClickedResonantDetailButton() {
			if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage (currentMechaId)) {
				return;
			}
			CaltariaWinManager.Show<ResonateWindow> (currentMechaId);
		}

		/// <summary>
		/// 作用是显示强化/洗炼信息
		/// </summary>
		void OnClickedPolishButton () {
			if (!HeroGrowUtil.CheckIfMechaActivatedThenShowWarningMessage(currentMechaId)) {
				return;
			}
			CaltariaWinManager.Show<MechaAptitudeDialog> (currentMechaId);
		}


		#region UI Show Hide Setter
		/// <summary>
		/// Updates the UI.
		/// </summary>
		private void UpdateUI () {
			// Order of refresh: navigation buttons, 3D model, info panel, sub-panels, then the
			// OnDisplayMechaChanged broadcast.
			UpdatePreNextButtonState (activeMechaInfos);

			mecha3DMechaRunwayPanel.ShowMecha3DModelOnRunway (currentMechaId);

			mechaInfoPanel.SetContent (currentMechaId);

			//获得当前战机是否激活
			bool isActivated = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha (currentMechaId);
			// For an inactive mecha, only the star-up panel is refreshed, and only when its toggle
			// is on and the panel is loaded and active. Other panels are left untouched.
			if (!isActivated) {//没有激活
				if (starUpToggle.isOn) {//在升星升阶界面上时，不从晶片界面跳走
					if (_mechaStarUpPanel != null && _mechaStarUpPanel.gameObject.activeInHierarchy) {
						mechaStarUpPanel.SetContent (currentMechaId);
					}
				}

			} else {//已激活
				// Each check reads the underscore field first, so switching mecha never creates a
				// panel that was not opened yet. activeInHierarchy limits the refresh to the panel
				// currently on screen.
				if (_mechaLevelPanel != null && _mechaLevelPanel.gameObject.activeInHierarchy) {
					mechaLevelPanel.SetContent (currentMechaId);
				}
				if (_mechaAttributePanel != null && _mechaAttributePanel.gameObject.activeInHierarchy) {
					mechaAttributePanel.SetContent (currentMechaId);
				}
				if (_mechaCrystalsPanel != null && _mechaCrystalsPanel.gameObject.activeInHierarchy) {
					mechaCrystalsPanel.SetContent (currentMechaId);
				}
				if (_mechaSkillInfoPanel != null && _mechaSkillInfoPanel.gameObject.activeInHierarchy) {
					mechaSkillInfoPanel.SetContent (currentMechaId);
				}

				if (_mechaCulturePanel != null && _mechaCulturePanel.gameObject.activeInHierarchy) {
					mechaCulturePanel.SetContent (currentMechaId);
				}

				if (_mechaStarUpPanel != null && _mechaStarUpPanel.gameObject.activeInHierarchy) {
					mechaStarUpPanel.SetContent (currentMechaId);
				}

				if (_mechaReformPanel != null && _mechaReformPanel.gameObject.activeInHierarchy) {
					mechaReformPanel.SetContent (currentMechaId);
				}

			}
			//点完下一个战机或者上一个战机时，发送此事件以重置副本加载状态
			CaltariaUnityEventManager.Send ("OnDisplayMechaChanged");
		}


		#endregion

		public override void RefreshContent() {

		}

		public override void ClearContent() {

		}

		void OnClickedBackButton (){
			Close ();
		}

		#region UI 面板装载与显示隐藏
		/// <summary>
		/// Each loader creates its panel under a root transform found in InitUI, so InitUI must
		/// have run first. The null check keeps the first instance on repeated calls.
		/// </summary>
		private void LoadMechaLevelPanel(){
			if (_mechaLevelPanel == null) {
				_mechaLevelPanel = UIWindow.AddPanel<MechaGrowthLevelPanel> (levelRootTransform, null);
			}
		}

		private void LoadMechaAttributePanel(){
			if (_mechaAttributePanel == null) {
				_mechaAttributePanel = UIWindow.AddPanel<MechaGrowthAttributePanel> (attributeRootTransform, null);
			}
		}

		private void LoadMechaCrystalPanel(){
			if (_mechaCrystalsPanel == null) {
				_mechaCrystalsPanel = UIWindow.AddPanel<MechaGrowthCrystalsPanel> (crystalsRootTransform, null);
			}
		}
		private void LoadMechaStarUpPanel(){
			if (_mechaStarUpPanel == null) {
				_mechaStarUpPanel = UIWindow.AddPanel<MechaGrowthStarLvUpPanel> (starLvUpRootTransform, null);
			}
		}

		private void LoadMechaSkillInfoPanel(){
			if (_mechaSkillInfoPanel == null) {
				_mechaSkillInfoPanel = UIWindow.AddPanel<MechaGrowthSkillInfoPanel> (skillRootTransform, null);
			}
		}

		private void LoadMechaCulturePanel(){
			if (_mechaCulturePanel == null) {
				_mechaCulturePanel = UIWindow.AddPanel<MechaGrowthCulturePanel> (cultureRootTransform, null);
			}
		}

		private void LoadMechaHeChengPanel(){
			if (_mechaReformPanel == null) {
				_mechaReformPanel = UIWindow.AddPanel<MechaGrowthReformPanel> (reformRootTransform, null);
			}
		}

		/// <summary>
		/// Each Hide method tests the backing field before going through the property, so hiding a
		/// tab that was never opened does not create it.
		/// </summary>
		private void HideAttributePanel(){
			if (_mechaAttributePanel != null) {
				mechaAttributePanel.Hide ();
			}
		}

		private void HideLevelPanel() {
			if (_mechaLevelPanel != null) {
				mechaLevelPanel.Hide ();
			}
		}

		private void HideCrystalPanel(){
			if (_mechaCrystalsPanel != null) {
				mechaCrystalsPanel.Hide ();
			}
		}

		private void HideStarUpPanel(){
			if (_mechaStarUpPanel != null) {
				mechaStarUpPanel.Hide ();
			}
		}

		private void HideSkillPanel() {
			if (_mechaSkillInfoPanel != null) {
				mechaSkillInfoPanel.Hide ();
			}
		}

		private void HideCulturePanel(){
			if (_mechaCulturePanel != null) {
				mechaCulturePanel.Hide ();
			}
		}

		private void HideReformPanel(){
			if (_mechaReformPanel != null) {
				mechaReformPanel.Hide ();
			}
		}

		/// <summary>
		/// Each Show method hides the other six sub-panels, then shows its own through the lazy
		/// property, which creates it on first use. It then fills the panel with currentMechaId.
		/// </summary>
		private void ShowAttributePanel(){
			mechaInfoPanel.Show ();
			mechaInfoPanel.SetContent (currentMechaId);
			HideLevelPanel ();
			HideCrystalPanel ();
			HideStarUpPanel ();
			HideSkillPanel ();
			HideCulturePanel ();
			HideReformPanel ();


					mechaAttributePanel.Show ();
					mechaAttributePanel.SetContent (currentMechaId);
		}

		private void ShowCrystalPanel(){
			HideAttributePanel ();
			HideLevelPanel ();
			HideStarUpPanel ();
			HideSkillPanel ();
			HideCulturePanel ();
			HideReformPanel ();
			mechaInfoPanel.Show ();
			mechaInfoPanel.SetContent (currentMechaId);

					mechaCrystalsPanel.Show ();
					mechaCrystalsPanel.SetContent (currentMechaId);
		}
			
		private void ShowLevelPanel(){
			HideAttributePanel ();
			HideCrystalPanel ();
			HideStarUpPanel ();
			HideSkillPanel ();
			HideCulturePanel ();
			HideReformPanel ();
			mechaInfoPanel.Show ();
			mechaInfoPanel.SetContent (currentMechaId);

					mechaLevelPanel.Show ();
					mechaLevelPanel.SetContent (currentMechaId);
		}
		private void ShowStarUoPanel(){
			HideAttributePanel ();
			HideLevelPanel ();
			HideCrystalPanel ();
			HideSkillPanel ();
			HideCulturePanel ();
			HideReformPanel ();
			mechaInfoPanel.Show ();
			mechaInfoPanel.SetContent (currentMechaId);

					mechaStarUpPanel.Show ();
					mechaStarUpPanel.SetContent (currentMechaId);

		}
		private void ShowSkillPanel(){
			// The skill tab is the only one that hides the info panel instead of showing it.
			mechaInfoPanel.Hide ();
			HideAttributePanel ();
			HideLevelPanel ();
			HideCrystalPanel ();
			HideStarUpPanel ();
			HideCulturePanel ();
			HideReformPanel ();

					mechaSkillInfoPanel.Show ();
					mechaSkillInfoPanel.SetContent (currentMechaId);
		}

		private void ShowCulturePanel() {
			HideAttributePanel ();
			HideLevelPanel ();
			HideCrystalPanel ();
			HideStarUpPanel ();
			HideSkillPanel ();
			HideReformPanel ();
			mechaInfoPanel.Show ();
			mechaInfoPanel.SetContent (currentMechaId);

					mechaCulturePanel.Show ();
					mechaCulturePanel.SetContent (currentMechaId);
		}

		private void ShowReformPanel() {
			HideAttributePanel ();
			HideLevelPanel ();
			HideCrystalPanel ();
			HideStarUpPanel ();
			HideSkillPanel ();
			HideCulturePanel ();
			mechaInfoPanel.Show ();
			mechaInfoPanel.SetContent (currentMechaId);

					mechaReformPanel.Show ();
					mechaReformPanel.SetContent (currentMechaId);
		}
		#endregion

		/// <summary>
		/// The handlers ignore isOn being false, so switching a tab off does not hide its panel;
		/// the next tab's Show method does that.
		/// </summary>
		private void AtrributeToggleChanged(bool isOn){
			if(isOn){
				ShowAttributePanel ();
			}
		}

		private void CrystalToggleChanged(bool isOn){
			if (isOn) {
				ShowCrystalPanel();
			}
		}

		private void LevelToggleChanged(bool isOn){
			if (isOn) {
				ShowLevelPanel();
			}
		}

		private void StarUpToggleChanged(bool isOn){
			if (isOn) {
				ShowStarUoPanel();
			}
		}

		private void SkillToggleChanged(bool isOn){
			if (isOn) {
				ShowSkillPanel();
			}
		}

		private void CultureToggleChanged(bool isOn) {
			if (isOn) {
				ShowCulturePanel ();
			}
		}

		private void ReformToggleChanged(bool isOn) {
			if (isOn) {
				ShowReformPanel ();
			}
		}


		/// <summary>
		/// Example: with ids [3, 7, 9] and current 7, index 1 moves to 9. At 9 (the last index), or
		/// with an id missing from the list (index -1), nothing changes.
		/// </summary>
		public void ShowNextActiveMecha(){
			if (activeMechaInfos.Count <= 0) {
				return;
			}

			int index = activeMechaInfos.FindIndex (m => {
				return m.mechaId == currentMechaId;
			});
			if (index >= activeMechaInfos.Count - 1 || index < 0) {
				return;
			}

			currentMechaId = activeMechaInfos [index + 1].mechaId;
			UpdateUI ();

		}

		/// <summary>
		/// Example: with ids [3, 7, 9] and current 7, index 1 moves to 3. Index 0 and index -1 (id
		/// not found) both stop here.
		/// </summary>
		public void ShowPreActiveMecha(){
			if (activeMechaInfos.Count <= 0) {
				return;
			}

			int index = activeMechaInfos.FindIndex (m => {
				return m.mechaId == currentMechaId;
			});
			if (index <= 0) {
				return;
			}
			currentMechaId = activeMechaInfos[index - 1].mechaId;
			UpdateUI ();

		}

		/// <summary>
		/// 更新上下战机按钮状态
		/// </summary>
		/// <param name="activeMechas">Active mechas.</param>
		private void UpdatePreNextButtonState(List<MechaInfo> activeMechas ){
			//获得当前战机是否激活
			bool isActivated = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha (currentMechaId);
			// An inactive current mecha hides both buttons. With three active mechas, index 0
			// hides previous and index 2 hides next; a one-entry list hides both, and an id not
			// found gives -1, hiding only previous.
			if (isActivated) {
				preButton.gameObject.SetActive (true);
				nextButton.gameObject.SetActive (true);

				int index = activeMechas.FindIndex (m => {
					return m.mechaId == currentMechaId;
				});
				if (index <= 0) {//没有上一个战机
					preButton.gameObject.SetActive (false);
				}
				if (index >= activeMechas.Count -1) {
					nextButton.gameObject.SetActive (false);
				}
			}else{
				preButton.gameObject.SetActive (false);
				nextButton.gameObject.SetActive (false);
			}
		}

		// 零件合成完毕后更新战机外观
		public void UpdateMechaReformEffect() {
			// Only the 3D model is redrawn for the current mecha; the info panel and sub-panels
			// are not refreshed here.
			mecha3DMechaRunwayPanel.ShowMecha3DModelOnRunway (currentMechaId);
		}

		// 展示零件合成的效果
		public void ShowMechaReformFeedbackEffect() {
			// Plays the runway panel's feedback effect without passing currentMechaId.
			mecha3DMechaRunwayPanel.ShowReformFeedbackEffect ();
		}
	}
}
