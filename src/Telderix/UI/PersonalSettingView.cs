/*
 * Fills the personal page of the settings window with the player's avatar, level, VIP level, name,
 * id, experience bar, total fight value, rank name and strongest mecha team. All of it is read
 * from global managers and the commander level table. InitUI finds the nodes, wires the rename and
 * change-avatar buttons and applies localized labels. SetContent reads fresh values each time it
 * runs, and besides explicit calls, enabling the object refills it one frame later.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.main;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class PersonalSettingView : UIPanel
	{
		List<UICell> mechaCells;
		Image avatarImage;
		UISlicedBar2 exProgressSlider;
		Text experienceValueText;
		Text fightValueText;
		Button changeNameBtnButton;
		Text playerIdText;
		Text playerNameText;
		Text vipValueText;
		Text totalFightValueText;
		Text levelValueText;
		Button changeAvatarBtnButton;
		Text militaryRankText;

		public PersonalSettingView()
		{
		}

		void SetLocalization()
		{
			MonoExt.GetChildComponent<Text>(tran, "ChangeAvatarBtn/Text").SetLocalizationEx("xiu_gai_xing_xiang");
			MonoExt.GetChildComponent<Text>(tran, "Right/Experience/Title").SetLocalizationEx("zhi_hui_guan_jing_yan");
			MonoExt.GetChildComponent<Text>(tran, "Right/FightPower/Title").SetLocalizationEx("zong_zhan_li");
			MonoExt.GetChildComponent<Text>(tran, "Right/MilitaryRank/Title").SetLocalizationEx("jun_xian_34004");
			MonoExt.GetChildComponent<Text>(tran, "Right/PlayerPreview/ChangeNameBtn/Text").SetLocalizationEx("xiu_gai_ming_zi");
			MonoExt.GetChildComponent<Text>(tran, "Right/Remarks/Tip").SetLocalizationEx("bei_zhu_zhan_li_zui_gao_de_ge_ji_jia_zi_dong_zu_cheng_zui_qiang_dui_wu");
			MonoExt.GetChildComponent<Text>(tran, "Right/TopTeam/Title").SetLocalizationEx("zui_qiang_dui_wu");
		}

		void OnEnable()
		{
			StartCoroutine(DelaySetContent());
		}

		/// <summary>
		/// Waits one frame, then calls SetContent with null, which this view does not read.
		/// </summary>
		IEnumerator DelaySetContent()
		{
			yield return null;
			SetContent(null);
		}

		public override void InitUI()
		{
			mechaCells = tran.GetChildComponents<UICell>("Right/Mechas");
			levelValueText = tran.GetChildComponent<Text>("Right/PlayerPreview/Avatar/LevelValue");
			avatarImage = tran.GetChildComponent<Image>("Right/PlayerPreview/Avatar/Icon");
			exProgressSlider = tran.GetChildComponent<UISlicedBar2>("Right/Experience/ExProgress");
			experienceValueText = tran.GetChildComponent<Text>("Right/Experience/ExperienceValue");
			fightValueText = tran.GetChildComponent<Text>("Right/FightPower/FightValue");
			changeNameBtnButton = tran.GetChildComponent<Button>("Right/PlayerPreview/ChangeNameBtn");
			playerIdText = tran.GetChildComponent<Text>("Right/PlayerPreview/PlayerId");
			playerNameText = tran.GetChildComponent<Text>("Right/PlayerPreview/PlayerNameUI/PlayerName");
			vipValueText = tran.GetChildComponent<Text>("Right/PlayerPreview/PlayerNameUI/VIPUI/VIPValue");
			totalFightValueText = tran.GetChildComponent<Text>("Right/TopTeam/TotalFightValue");
			changeAvatarBtnButton = tran.GetChildComponent<Button>("ChangeAvatarBtn");
			militaryRankText = tran.GetChildComponent<Text>("Right/MilitaryRank/MilitaryRank");
			changeNameBtnButton.AppendClick(delegate () {
				CaltariaWinManager.Show<ChangePlayerNameWindow>();
			});
			
			// Opens MechaShowWindow in SelectBody mode with only the main mecha id in its list;
			// the id the player picks is passed to UserInfochangeApperance.
			changeAvatarBtnButton.AppendClick(delegate () {
				var mechaShowWindow = CaltariaWinManager.GetWindow<MechaShowWindow>();
				mechaShowWindow.Open();
				mechaShowWindow.InitDisaplayMechaList(new List<int>() {
					GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetMainMechaId()
				}, MechaShowWindow.DisplayMode.SelectBody);
				mechaShowWindow.RunForSelectCommanderBody((int selectedId) => {
					GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.UserInfochangeApperance(selectedId);
				});
				
			});
			
			SetLocalization();
		}

		public override void SetContent(object data)
		{
			// The player level is clamped to between 1 and the number of table rows before the
			// lookup; for example level 0 looks up id 1, and level 60 with 50 rows looks up id 50.
			TcommanderCommanderlevel4Proto levelEntity = TcommanderCommanderlevel4ProtoArrayCsvHelper.GetById(Mathf.Clamp(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel(), 1, TcommanderCommanderlevel4ProtoArrayCsvHelper.GetList().Count));
			
			avatarImage.sprite = UIMappings.GetMechaIconByName(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLeaderAvatarUrl());
			levelValueText.text = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel().ToString();
			vipValueText.text = "v" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel;
			playerNameText.text = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName();
			
			playerIdText.SetLocalizationFormatEx("you_xi", GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());

			// The bar maximum is the level row's commanderMaxExp and its value is the current
			// Experiences currency; the text shows the same pair as value/max.
			exProgressSlider.ValueMax = levelEntity.commanderMaxExp;
			exProgressSlider.Value = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.Experiences);
			experienceValueText.text = string.Format("{0}/{1}", GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.Experiences), levelEntity.commanderMaxExp);

			fightValueText.text = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerTotalFigthValue().ToTenThousandString();
			
			// The rank comes from the scene-level RankManager, keyed by GetLevel rather than the
			// GetPlayLevel used above.
			militaryRankText.text = GecaoMonoBehaviourSingleton4UnityScene<RankManager>.Instance.GetRankInfo(GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetLevel()).rankName;

			// Every mecha cell is disabled first, so any cell not activated again for the team
			// stays hidden.
			UIExtensions.DisableAllCells(mechaCells);
			List<MechaInfo> list = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetStrongestForceMechaTeam();
			UIExtensions.ActivateUICellForMechaEntity(mechaCells, list);

			// The total is computed from the same team list the cells display.
			totalFightValueText.text = list.GetTotalForce().ToTenThousandString();
		}

		/// <summary>
		/// Refresh and clear do nothing here; content changes only through SetContent.
		/// </summary>
		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}
	}
}
