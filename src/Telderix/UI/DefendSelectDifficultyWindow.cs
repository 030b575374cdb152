/*
 * Dialog for choosing NORMAL, ELITE or NIGHTMARE difficulty for the current defend-base floor. It
 * shows each level's star multiplier and tip along with the current bonuses. The calls run in a
 * fixed order: a level button sets the hard type on DefendBaseManager and opens MechaShowWindow
 * for team selection. OnMechaSelected then stores the chosen ids and starts the fight, either at
 * once or when the attribute bonus window closes. baseFloorEntity must be set through SetContent
 * before any level button is pressed.
 */
using UnityEngine;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.message;
using UnityEngine.UI;
using System;
using net.telderix.gecaoshoulie.mgameproto.@struct.battle;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.message.ext;
using net.telderix.common;
using net.telderix.utils;

namespace Telderix.UI
{
	//守卫基地难度选择窗口
	public class DefendSelectDifficultyWindow : Dialog
	{
		public class Data{
			public DefendBaseEntity defendBaseEntity;
			public BaseFloorEntity baseFloorEntity;
		};

		private Button closeButton;
		private Text floorText;
		private Text starEarnedText;
		private Text starRestText;
		private Text tipText;
		private ButtonSimple level1Button;
		private ButtonSimple level2Button;
		private ButtonSimple level3Button;
		private Text attributeLevel1Text;
		private Text attributeLevel2Text;
		private Text attributeLevel3Text;
		private Text earnedFactorLeve1Text;
		private Text earnedFactorLeve2Text;
		private Text earnedFactorLevel3Text;
		private Text attackBonusValueText;
		private Text lifeBonusValueText;
		private Text defenseBonusValueText;

		/// <summary>
		/// Floor shown by the last SetInnerContent call; the level buttons and fight flow read it.
		/// </summary>
		private BaseFloorEntity baseFloorEntity;

		public DefendSelectDifficultyWindow(){}
		
		protected override void InitUI () {
			closeButton=transform.GetChildComponent<Button>("Header/CloseBtn");
			floorText=transform.GetChildComponent<Text>("Content/TopBar/Floor");
			tipText=transform.GetChildComponent<Text>("Content/TopBar/Tip");
			starEarnedText=transform.GetChildComponent<Text>("Content/TopBar/StarEarned");
			starRestText=transform.GetChildComponent<Text>("Content/TopBar/StarRest");
			attributeLevel1Text=transform.GetChildComponent<Text>("Content/Level1/Attribute");
			attributeLevel2Text=transform.GetChildComponent<Text>("Content/Level2/Attribute");
			attributeLevel3Text=transform.GetChildComponent<Text>("Content/Level3/Attribute");
			level1Button = transform.GetChildComponent<ButtonSimple>("Content/Level1");
			level2Button = transform.GetChildComponent<ButtonSimple>("Content/Level2");
			level3Button = transform.GetChildComponent<ButtonSimple>("Content/Level3");
			earnedFactorLeve1Text=transform.GetChildComponent<Text>("Content/Level1/EarnedFactorBar/earnedFactor");
			earnedFactorLeve2Text=transform.GetChildComponent<Text>("Content/Level2/EarnedFactorBar/earnedFactor");
			earnedFactorLevel3Text=transform.GetChildComponent<Text>("Content/Level3/EarnedFactorBar/earnedFactor");
			attackBonusValueText=transform.GetChildComponent<Text>("Content/Attack/AttackBonusValue");
			lifeBonusValueText=transform.GetChildComponent<Text>("Content/Life/LifeBonusValue");
			defenseBonusValueText=transform.GetChildComponent<Text>("Content/Defense/DefenseBonusValue");

			// Each level button stores its difficulty on the manager before the lineup opens, so
			// the fight request that follows uses that choice.
			MonoExt.AppendClick(closeButton,Close);
			MonoExt.AppendClick(level1Button,()=>{
				GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SetDefendBaseHardType(PKLevelType.NORMAL);
				OpenExpeditionLineupWindow();
			});
			MonoExt.AppendClick(level2Button,()=>{
				GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SetDefendBaseHardType(PKLevelType.ELITE);
				OpenExpeditionLineupWindow();
			});
			MonoExt.AppendClick(level3Button,()=>{
				GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SetDefendBaseHardType(PKLevelType.NIGHTMARE);
				OpenExpeditionLineupWindow();
			});
			SetLocalization();
		}
		
		protected override void OnOpened () {

		}
		
		protected override void OnClosed () {
        
		}
		
		/// <summary>
		/// Copies the floor fields and the base entity's stars and bonus percentages into the
		/// widgets. Only baseFloorEntity is kept; a null data argument changes nothing.
		/// </summary>
		protected override UIWindow SetInnerContent (object data) {
			if(data != null){
				var dt = (Data)data;
				baseFloorEntity=dt.baseFloorEntity;
				floorText.text=baseFloorEntity.floorName;
				starEarnedText.text=Localization.GetTextFormatEx("de_xing",dt.defendBaseEntity.earningStarCount);
				starRestText.text=Localization.GetTextFormatEx("sheng_xing",dt.defendBaseEntity.restStarCount);
				tipText.text=baseFloorEntity.buyBuffBonusDistance;
				defenseBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>",dt.defendBaseEntity.defensePercent.ToString("+#;-#;0"));
				attackBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>",dt.defendBaseEntity.atteckPercent.ToString("+#;-#;0"));
				lifeBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>",dt.defendBaseEntity.lifePercent.ToString("+#;-#;0"));
				earnedFactorLeve1Text.text=Localization.GetTextFormatEx("de_xing_bei_shu",baseFloorEntity.commonMultiple);
				earnedFactorLeve2Text.text=Localization.GetTextFormatEx("de_xing_bei_shu",baseFloorEntity.hardMultiple);
				earnedFactorLevel3Text.text=Localization.GetTextFormatEx("de_xing_bei_shu",baseFloorEntity.purgatoryMultiple);
				attributeLevel1Text.text=baseFloorEntity.commonTip;
				attributeLevel2Text.text=baseFloorEntity.hardTip;
				attributeLevel3Text.text=baseFloorEntity.purgatoryTip;
			}
			return this;
		}
		
		/// <summary>
		/// Runs only once a floor has been shown. It reloads both entities from the manager for the
		/// current floor. The local baseFloorEntity shadows the field, which changes only when
		/// SetInnerContent receives the new Data.
		/// </summary>
		public override void RefreshContent () {
			if(baseFloorEntity != null){
				DefendBaseEntity defendBaseEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity();
				BaseFloorEntity baseFloorEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetBaseFloorEntity(defendBaseEntity.currentFloorId);
				DefendSelectDifficultyWindow.Data cdata = new Data();
				cdata.defendBaseEntity = defendBaseEntity;
				cdata.baseFloorEntity = baseFloorEntity;

				SetContent(cdata);
			}
		}
    
		public override void ClearContent () {}
		
		private void SetLocalization(){
			tran.GetChildComponent<Text>("Content/AttBonusLabel").text=Localization.GetTextByKey("dang_qian_jia_cheng");
			tran.GetChildComponent<Text>("Content/Level1/TitleBar/Title").text=Localization.GetTextByKey("shou_wei_ji_di_pu_tong");
			tran.GetChildComponent<Text>("Content/Level2/TitleBar/Title").text=Localization.GetTextByKey("shou_wei_ji_di_kun_nan");
			tran.GetChildComponent<Text>("Content/Level3/TitleBar/Title").text=Localization.GetTextByKey("shou_wei_ji_di_lian_yu");
		}
		
		private void OpenExpeditionLineupWindow(){
			MechaShowWindow win=CaltariaWinManager.GetWindow<MechaShowWindow>();
			win.Open();
			win.InitDisaplayMechaList(baseFloorEntity.fightMechas,MechaShowWindow.DisplayMode.SelectTeam);
			// Starts from the server's recommended ids for this floor.
			int[] term= baseFloorEntity.fightMechas.ToArray();
			//假如后台都是0的情况 那么强制读取存储 上次保存的阵型
			bool overZero = true;
			for(int i = 0; i < baseFloorEntity.fightMechas.Count;i++){
				if(baseFloorEntity.fightMechas[i] != 0){
					overZero = false;
				}
			}

			//means值都是0 没有从服务器获取到任何推荐数据
			if(overZero){
				// With no recommendation, the saved team is read at index floorId - 1; for
				// example, floor 5 reads index 4.
				term = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetFloorMechaTeamInfo(baseFloorEntity.floorId-1);
			}

			// Passes the floor's immunity type and text along with the team ids; OnMechaSelected
			// receives the result.
			win.RunForSelectNonimmuneMechaTeam(new FightTypeInfo(){
				fightType=FightType.GUARDBASE
			},term,OnMechaSelected,new MechaShowWindow.ImmuneEntity(){
				type=baseFloorEntity.immuneType,
				immuneText=baseFloorEntity.immunePropText,
			});
		}
    
		/// <summary>
		/// Stores the chosen ids on the manager first, then starts the fight: immediately when the
		/// floor has no attribute bonus, otherwise when the bonus window is about to close.
		/// </summary>
		private void OnMechaSelected(int[] ids){
			GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager> .Instance.SetSelectedMecha(ids);
			if(!baseFloorEntity.hasAttributeBonus){
				InvokeRequestBeginFight();
				return;
			}
			DefendAttributeBonusWindow win=CaltariaWinManager.Show<DefendAttributeBonusWindow>(null);
			win.beforeClosingWindow=InvokeRequestBeginFight;
		}
		
		private void InvokeRequestBeginFight(){
			GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.RequestBeginFight();
		}
	}
}
