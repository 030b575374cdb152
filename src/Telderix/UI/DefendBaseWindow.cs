/*
 * Full-screen window for the defend-base tower: it shows the current floor, stars, the three
 * attribute bonuses, the recommended team, the reset count and a scrolling list of floor numbers.
 * Its data comes from DefendBaseManager. RegisterEvent subscribes to OnBaseLadderInfoUpdated and
 * requests the bastion list, and that handler reloads the base entity and the entity for
 * currentFloorId before calling SetContent. OnOpened fills the UI from the manager's cached data.
 * The buttons pass requests to the manager (reset, sweep preview, own rank) or open the difficulty
 * window. SetInnerContent and the click handlers dereference defendBaseInfo and fightFloorEntity
 * without null checks, so both must be loaded first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.message;
using net.telderix.gecaoshoulie.mgameproto.@struct.battle;
using net.telderix.gecaoshoulie.mgameproto.message.ext;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
	//!守卫基地主窗口
	public class DefendBaseWindow : FullScreenWindow
	{
		private Text challengeButtonText;
		private Button challengeButton;
		private Button rankButton;
		private Text floorText;
		private Text starRestText;
		private Text bonusDistanceTipText;
		private Text recommandMechaText;
		private Text attackBonusValueText;
		private Text lifeBonusValueText;
		private Text defenseBonusValueText;
		private Text forceValueText;
		private List<UICell> mechaCells;
		private Text requiredValueText;
		private Text topRankValueText;
		private Text restChallengeCountText;
		private UIRecycleList recycleList;
		private Transform sweepRequiredTransform;
		/// <summary>
		/// Root position captured right after the list scrolls to the current floor;
		/// OnScrollValueChanged uses it as the lowest y the list root may reach.
		/// </summary>
		private Vector3 towerBottomMaxDargPosition = Vector3.zero;
		private ScrollRect scrollRect;
		/// <summary>
		/// Cached copies of the manager's base entity and the entity for its currentFloorId; they
		/// are replaced together by OnBaseLadderInfoUpdated and TrySetContent.
		/// </summary>
		private DefendBaseEntity defendBaseInfo;
		private BaseFloorEntity fightFloorEntity;
		private Text sweepText;
		private Button sweepButton;
		private Transform scrollRoot;
    
		public DefendBaseWindow(){}
    
		/// <summary>
		/// Looks up every widget by its path under the window transform and wires the clicks. These
		/// paths must match the prefab hierarchy.
		/// </summary>
		protected override void InitUI(){
    
			MonoExt.AppendClick(MonoExt.GetChildComponent<ButtonSimple>(tran, "TopBar/Back"), RequestCloseWindow);
			rankButton = MonoExt.GetChildComponent<Button>(tran, "Content/RankButton");
			MonoExt.AppendClick(rankButton, OnClickedRankButton);
			this.challengeButton = MonoExt.GetChildComponent<Button>(tran, "Content/ChallengeButton");
			this.challengeButtonText = MonoExt.GetChildComponent<Text>(tran, "Content/ChallengeButton/Text");
			MonoExt.AppendClick(this.challengeButton, OnClickedChallengeButton);
			this.sweepButton = MonoExt.GetChildComponent<Button>(tran, "Content/SweepButton");
			MonoExt.AppendClick(this.sweepButton, OnClickedSweepButton);
			this.sweepText = MonoExt.GetChildComponent<Text>(tran, "Content/SweepButton/Text");
			this.floorText = MonoExt.GetChildComponent<Text>(tran, "Content/FloorState/Floor");
			this.starRestText = MonoExt.GetChildComponent<Text>(tran, "Content/FloorState/StarRest");
			this.bonusDistanceTipText = MonoExt.GetChildComponent<Text>(tran, "Content/FloorState/BonusDistanceTip");
			this.recommandMechaText = MonoExt.GetChildComponent<Text>(tran, "Content/MechaProfile/Recommand/recommandMecha");
			this.attackBonusValueText = MonoExt.GetChildComponent<Text>(tran, "Content/MechaProfile/Attributes/Attack/AttackBonusValue");
			this.lifeBonusValueText = MonoExt.GetChildComponent<Text>(tran, "Content/MechaProfile/Attributes/Life/LifeBonusValue");
			this.defenseBonusValueText = MonoExt.GetChildComponent<Text>(tran, "Content/MechaProfile/Attributes/Defense/DefenseBonusValue");
			this.forceValueText = MonoExt.GetChildComponent<Text>(tran, "Content/MechaProfile/ForceGroup/ForceValue");
			this.mechaCells = MonoExt.GetChildComponents<UICell>(tran, "Content/MechaProfile/ForceGroup/Mechas");
			this.requiredValueText = MonoExt.GetChildComponent<Text>(tran, "Content/MechaProfile/SweepRequired/RequiredValue");
			this.topRankValueText = MonoExt.GetChildComponent<Text>(tran, "Content/TopRank/TopRankValue");
			this.restChallengeCountText = MonoExt.GetChildComponent<Text>(tran, "Content/ChallengeButton/RestChallengeCount");
			this.recycleList= MonoExt.GetChildComponent<UIRecycleList>(tran, "Content/Tower/UIRecycleList");
			this.sweepRequiredTransform = MonoExt.GetChildComponent<Transform>(tran, "Content/MechaProfile/SweepRequired");

			var refreshB = MonoExt.GetChildComponent<Button>(tran, "Content/RefreshButton");
			MonoExt.AppendClick(refreshB,OnClickedRefreshButton);

			SetLocalization();
			// The ScrollRect sits on the recycle list's own object, and "Mask/Root" is the content
			// that moves, which OnScrollValueChanged clamps.
			scrollRect = this.recycleList.GetComponent<ScrollRect>();
			scrollRoot = MonoExt.GetChildComponent<Transform>(scrollRect, "Mask/Root");
		}

		public void RequestCloseWindow(){
			BackOrGoToMainScene();
		}
    
		/// <summary>
		/// Snaps the whole localPosition (x and z too) back to the stored vector once y drops below
		/// it. For example, with a stored y of -200, dragging to -250 resets the root to the stored
		/// position.
		/// </summary>
		private void OnScrollValueChanged(Vector2 pos){
			if (scrollRoot.localPosition.y < towerBottomMaxDargPosition.y) {
				scrollRoot.localPosition = towerBottomMaxDargPosition;
			}
		}

		/// <summary>
		/// With no resets left, the player either gets a toast (at max VIP level) or a dialog that
		/// leads to the recharge window. Otherwise the player gets a confirm dialog that shows the
		/// reset price.
		/// </summary>
		private void OnClickedRefreshButton(){
			int count = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity().leftResetCount;

			if(count ==0){
				// 检测是否到达最大VIP等级 到了 提示已经到了 不能在重置
				if(GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.IsMaxVipLevel()){
					Toast.ShowTip(Localization.GetTextByKey("tong_guan_ci_shu_yi_jing_yong_wan_wu_fa_zhong_zhi"));
				}else{
					var confirmationWin=CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data(){text = Localization.GetTextByKey("shou_wei_ji_di_chong_zhi_vip")});
					confirmationWin.confirmAction=(btn)=>{
						// The confirm dialog is closed before the recharge window opens.
						confirmationWin.Close();
						CaltariaWinManager.Show<IOSIAPWindow>(null); // 打开充值面板
					};

				}
			}else{
				// 尚未达到最大重置次数 弹出提示确认框，显示重置消耗
				int count2 = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity().leftResetCount;
				TvipLevelinfo4Proto vipInfo = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.GetMyVipConfig();				
				// The VIP config string becomes a table of rows, read as [money type, amount].
				var vipLeveInfo4guardBaseExtraPrice = StringUtil.ToInt32Array2d(vipInfo.guardBaseExtraPrice);
				// The row index is resets granted minus resets left, i.e. how many resets have
				// been used. For example, with guardBaseExtraNum 3 and leftResetCount 2, row 1 is
				// used.
				var vipLeveInfo4guardBaseExtraNum = vipInfo.guardBaseExtraNum - count2;
				var moneyTypeName = CurrencyUtil.GetMoneyName(vipLeveInfo4guardBaseExtraPrice[vipLeveInfo4guardBaseExtraNum][0]);

				string text = string.Empty;
				// An amount of 0 picks the free-reset wording; any other amount goes into the
				// priced message with its currency name.
				if(vipLeveInfo4guardBaseExtraPrice[vipLeveInfo4guardBaseExtraNum][1] == 0){
					text = Localization.GetTextByKey("que_ding_zhong_zhi_hui_di_yi_ceng_zhong_xin_tiao_zhan");
				}else{
					text = Localization.GetTextFormatEx("que_ding_hua_fei_zhong_zhi_hui_di_yi_ceng_zhong_xin_tiao_zhan",moneyTypeName,vipLeveInfo4guardBaseExtraPrice[vipLeveInfo4guardBaseExtraNum][1]);
				}

				var confirmationWin=CaltariaWinManager.Show<ConfirmDialog>(new ConfirmDialog.Data(){text=text});
				confirmationWin.confirmAction=(btn)=>{
					confirmationWin.Close();
					//request guardBaseResetPKBastion 
					GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBaseResetPKBastion();

				};
			}
		}
		/// <summary>
		/// When the manager reports an ongoing sweep, the sweep window is shown, and the base
		/// content is still filled underneath it.
		/// </summary>
		protected override void OnOpened(){
			//如果一直处于扫荡状态，那么打开窗口的时候就显示扫荡窗口

			if(GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity().mopUpStatus == DefendBaseSweepState.Sweeping){//if is sweeping
				CaltariaWinManager.Show<DefendSweepWindow>(null);
			}

			TrySetContent();

		}

    	protected override void OnClosed(){
    	}

		protected override void RegisterEvent(){
			// The listener is added before the request so that an update raised by the reply
			// reaches OnBaseLadderInfoUpdated.
			Telderix.Common.CaltariaUnityEventManager.AddListener(DefendBaseEvents.OnBaseLadderInfoUpdated,OnBaseLadderInfoUpdated);
			GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBaseGetBastionList();
		}
    
		protected override void UnregisterEvent(){
			Telderix.Common.CaltariaUnityEventManager.RemoveListener(DefendBaseEvents.OnBaseLadderInfoUpdated,OnBaseLadderInfoUpdated);
		}
		/// <summary>
		/// Handles the jump flag requiredSelectLevelWin == 1 by redrawing the UI, then opening the
		/// difficulty window. Both checks below return when mustResetThenPlay is true, so the
		/// window opens only when it is false.
		/// </summary>
		protected override void SetJumpContent(Dictionary<string, object> jumpDict){
			if (jumpDict.ContainsKey ("requiredSelectLevelWin")) {
				if (StringUtil.ToInteger (jumpDict ["requiredSelectLevelWin"].ToString ()) == 1) {
					SetInnerContent (null);
					// 如果窗口不显示的时候 服务器 设置的强制重置 那么窗口显示时   在重置成功前 待机玩家不应该响应强制难度选择窗口
					if (defendBaseInfo.leftResetCount == 0 &&
					    defendBaseInfo.mustResetThenPlay == true) {
						return;
					}
					// 如果窗口已经打开 故意在大于0或者小于0的时候 切换页签 那么玩家也不应该可以响应强制难度选择窗口
					if(defendBaseInfo.mustResetThenPlay == true){
						return;
					}
					CaltariaWinManager.Show<DefendSelectDifficultyWindow> (new DefendSelectDifficultyWindow.Data () {
						defendBaseEntity = this.defendBaseInfo,
						baseFloorEntity = this.fightFloorEntity
					});
				}
			}
		}
		/// <summary>
		/// Draws every widget from defendBaseInfo and fightFloorEntity. The data argument is not
		/// read.
		/// </summary>
		protected override UIWindow SetInnerContent(object data){
			//update ui

			topRankValueText.text = defendBaseInfo.topHighFloor.ToString();

			floorText.text = fightFloorEntity.floorName;

			starRestText.text = Localization.GetTextFormatEx("xing_shu",defendBaseInfo.earningStarCount,defendBaseInfo.restStarCount);

			bonusDistanceTipText.text = fightFloorEntity.buyBuffBonusDistance;

			//英雄数值加成就是三大属性实时的百分比（服务器返回）
			defenseBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>",defendBaseInfo.defensePercent.ToString("+#;-#;0"));
			attackBonusValueText.text =string.Format("<color=#0EF21FFF>{0}%</color>",defendBaseInfo.atteckPercent.ToString("+#;-#;0"));
			lifeBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>",defendBaseInfo.lifePercent.ToString("+#;-#;0"));

			recommandMechaText.text = fightFloorEntity.recommendText;
			forceValueText.text = fightFloorEntity.force.ToString();
			
			restChallengeCountText.text = Localization.GetTextFormatEx("sheng_yu_zhong_zhi_ci_shu",defendBaseInfo.leftResetCount);
			challengeButtonText.text = Localization.GetTextByKey("shou_wei_ji_di_tiao_zhan");
			sweepText.text = Localization.GetTextByKey("shou_wei_ji_di_sao_dang");

			//! 对于未打过的关卡 都不该有扫荡
			if(fightFloorEntity.floorId < defendBaseInfo.topHighFloor){
				sweepRequiredTransform.gameObject.SetActive(true);
			}else{
				sweepRequiredTransform.gameObject.SetActive(false);
			}

			//推荐英雄
			mechaCells.DisableAllCells();
			if(fightFloorEntity.fightMechas != null){
				// i walks the recommended ids and j the cells; zero ids are skipped without using
				// a cell, and the loop stops when the cells run out. For example, ids [0,12,0,34]
				// with 3 cells fill cells 0 and 1 with 12 and 34, and cell 2 stays hidden.
				for(int i=0,j=0;j<mechaCells.Count && i<fightFloorEntity.fightMechas.Count;i++){
					if( fightFloorEntity.fightMechas[i] != 0 ){
						mechaCells[j].gameObject.SetActive(true);
						mechaCells[j].SetContent(GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(fightFloorEntity.fightMechas[i]));
						j++;
					}
				}
			}

			long playerForce=fightFloorEntity.force;
			// Both arguments are the floor's force value; the returned colour string wraps
			// requiredForceNum below.
			string col = MechaExtensions.GetRecommondForceColorString (playerForce,fightFloorEntity.force);
		
			requiredValueText.text = string.Format("<color={0}>{1}</color>",col,fightFloorEntity.requiredForceNum.ToString());//显示比较的颜色修改

			// Builds the floor numbers 1..floorCount; for example, floorCount 50 gives 1 to 50.
			List<int> indexs1 = new List<int>();
			for (int i = 0; i < defendBaseInfo.floorCount; i++) {
				indexs1.Add(i + 1);
			}

			recycleList.Clear();
			recycleList.SetContent(indexs1);
			// List indices start at 0 while floor ids start at 1, so floor 1 maps to index 0.
			recycleList.MoveToIndex(defendBaseInfo.currentFloorId - 1);
			// Taken after MoveToIndex, so the clamp limit is the position that shows the current
			// floor.
			towerBottomMaxDargPosition = recycleList.GetRootPosition();

			// Clearing first keeps exactly one scroll listener however often the content is
			// redrawn.
			scrollRect.onValueChanged.RemoveAllListeners();
			scrollRect.onValueChanged.AddListener(OnScrollValueChanged);
			return this;
		}
    
		public override void RefreshContent(){
    
		}
    
		public override void ClearContent(){
    
		}
		
		private void SetLocalization(){
			tran.GetChildComponent<Text>("Content/TopRank/TopRankLabel").text =  Localization.GetTextByKey("li_shi_zui_gao_ceng");
			tran.GetChildComponent<Text>("Content/MechaProfile/Attributes/AttributesBonusLabel").text = Localization.GetTextByKey("dang_qian_jia_cheng");
			tran.GetChildComponent<Text>("Content/MechaProfile/ForceGroup/ForceGroupLabel").text = Localization.GetTextByKey("chu_zhan_zhen_rong");
			tran.GetChildComponent<Text>("Content/MechaProfile/SweepRequired/SweepRequiredLabel").text = Localization.GetTextByKey("sao_dang_yao_qiu"); 
		}
		
		/// <summary>
		/// Reward boxes are checked only when no sweep is running. The entities are then reloaded
		/// for the current floor and the window is redrawn.
		/// </summary>
		private void OnBaseLadderInfoUpdated(){
			//检测是否有奖励
			if(GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetSweepEntity().mopUpStatus != DefendBaseSweepState.Sweeping){
				GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.CheckIfPlayHasRewardBoxCanBeOpened();
			}
			defendBaseInfo = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity();
			fightFloorEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetBaseFloorEntity(defendBaseInfo.currentFloorId);
			
			SetContent(null);
		}

		private void OnClickedChallengeButton(){
			// Both toasts block the challenge: the first when no resets remain, the second when
			// resets remain but one is required. Only with mustResetThenPlay false does the
			// difficulty window open.
			if(defendBaseInfo.leftResetCount == 0 && defendBaseInfo.mustResetThenPlay == true){
				Toast.ShowTip(Localization.GetTextByKey("ni_de_tiao_zhan_ci_shu_yi_jing_yong_wan"));
			}else if(defendBaseInfo.mustResetThenPlay == true){
				Toast.ShowTip(Localization.GetTextByKey("ni_xu_yao_zhong_zhi_cai_neng_ji_xu_tiao_zhan"));
			}else{
				CaltariaWinManager.Show<DefendSelectDifficultyWindow>(new DefendSelectDifficultyWindow.Data(){defendBaseEntity = defendBaseInfo,baseFloorEntity = fightFloorEntity});
			}
		}
		//快速扫荡按钮
		private void OnClickedSweepButton(){
			// Only asks the manager for a sweep preview; nothing on this window changes here.
			GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBaseMopUpPreView();
		}

		private void OnClickedRankButton(){
			// Requests the player's own rank from the server, then opens the rule window and fills
			// it with the locally built top-10 reward list.
			GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GuardBaseGetOwnRank();	


			var win=CaltariaWinManager.GetWindow<CommonRuleWindow>();
			var rankRuleEntities=new RuleRankEntity(){
				titleCn=Localization.GetTextByKey("pai_ming_jiang_li"),
				titleEn="RANK AWARD",
				rules=Localization.GetTextByKey("pa_ta_wan_fa_jie_shao"),
				gifts=DefendBaseUtil.GetTop10RankRuleEntities(),
			};
			win.Open();
			win.SetLocalRanksContent(rankRuleEntities);
		}

		/// <summary>
		/// Loads the cached entities. When both the current floor id and the floor entity id are 0,
		/// the UI is left for the OnBaseLadderInfoUpdated handler to fill.
		/// </summary>
		private void TrySetContent(){
			defendBaseInfo = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity();
			fightFloorEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetBaseFloorEntity(defendBaseInfo.currentFloorId);
			if( !(defendBaseInfo.currentFloorId == 0 && fightFloorEntity.floorId == 0) ){
				SetContent(null);
			}
		}

	}

}
