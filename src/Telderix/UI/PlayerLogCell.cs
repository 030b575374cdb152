/*
 * Renders one fight log row about another player: fight type and result marks, elapsed time,
 * resources gained or lost, the opponent's avatar, level, group and grading, and buttons to add
 * them as a foe or take revenge. The same class serves two layouts, and a prefab without a
 * RevegeBtn child counts as attack-log mode, which changes the result label. Listeners for the
 * accept-fight and foe-list events live from Awake to OnDestroy, so they also reach hidden rows.
 * The accept handler filters those out, while the foe-list handler refreshes the foe button of
 * every row that has content.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.utils;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
	public class PlayerLogCell : UICell
	{
		protected override void Awake()
		{
			base.Awake();
			tran = transform;

			labelText = tran.GetChildComponent<Text>("Content/Damage/Label");
			rutileIconImage = tran.GetChildComponent<Image>("Content/Damage/RutileIcon");
			medalIconImage = tran.GetChildComponent<Image>("Content/Damage/MedalIcon");
			avatarImage = tran.GetChildComponent<Image>("Content/Avatar/Icon");
			playerLevelText = tran.GetChildComponent<Text>("Content/Avatar/Value");
			medalText = tran.GetChildComponent<Text>("Content/Damage/Medal");
			rutileText = tran.GetChildComponent<Text>("Content/Damage/Rutile");
			dateText = tran.GetChildComponent<Text>("Content/Date");
			groupNameText = tran.GetChildComponent<Text>("Content/GroupLabel/GroupName");
			playerNameText = tran.GetChildComponent<Text>("Content/PlayerName");
			occupationMarkImage = tran.GetChildComponent<Image>("Content/OccupationMark");
			plunderMarkImage = tran.GetChildComponent<Image>("Content/PlunderMark");
			addAsFoeBtn = tran.GetChildComponent<Button>("Content/AddAsFoeBtn");
			MonoExt.AppendClick(addAsFoeBtn, OnClickedAddAsFoeButton);
			// RevegeBtn is optional, and its absence selects attack-log mode, so each later use
			// checks it for null.
			revegeBtn = tran.GetChildComponent<Button>("Content/RevegeBtn");
			if (revegeBtn != null)
			{
				MonoExt.AppendClick(revegeBtn, OnClickedRevegeButton);
			}
			failImage = tran.GetChildComponent<Image>("Content/FailBg/Fail");
			wonImage = tran.GetChildComponent<Image>("Content/WonBg/Won");
			fightTypeText = tran.GetChildComponent<Text>("Content/FightType");
			
			// Registered in Awake rather than OnEnable, so these stay subscribed while the row is
			// disabled and are removed only in OnDestroy.
			CaltariaUnityEventManager.AddListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);
			CaltariaUnityEventManager.AddListener(StarCraftEvents.OnUpdatedFoeList, OnUpdatedFoeList);
			SetLocalization();
		}
		
		private void SetLocalization()
		{
			tran.GetChildComponent<Text>("Content/AddAsFoeBtn/Text").SetLocalizationEx("jia_wei_chou_di");
			tran.GetChildComponent<Text>("Content/GroupLabel").SetLocalizationEx("suo_shu_jun_tuan");
			if (revegeBtn != null)
			{
				tran.GetChildComponent<Text>("Content/RevegeBtn/Text").SetLocalizationEx("fu_chou");
			}
		}
		
		private void OnDestroy()
		{
			CaltariaUnityEventManager.RemoveListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);
			CaltariaUnityEventManager.RemoveListener(StarCraftEvents.OnUpdatedFoeList, OnUpdatedFoeList);
		}
		
		private void OnUpdatedFoeList()
		{
			// Rows without content are skipped. Otherwise the add-as-foe button is disabled when
			// the opponent is already a foe and enabled when not, the same rule SetContent
			// applies.
			if (logEntity != null)
			{
				if (GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.IsMyFoe(logEntity.otherPlayer.zoneId, logEntity.otherPlayer.playerId))
				{
					addAsFoeBtn.DisableUISelectable();
				}
				else
				{
					addAsFoeBtn.EnableUISelectable();
				}
			}
		}

		private void OnAcceptedRequestFight(StarCraftEvents.OnAcceptedRequestFightData data)
		{
			// A row that has not yet received SetContent ignores the event. Only a visible row
			// for the matching opponent opens the team picker.
			if (logEntity == null || data.zoneId != logEntity.otherPlayer.zoneId || data.playerId != logEntity.otherPlayer.playerId || !isActiveAndEnabled)
			{
				return;
			}
			List<int> attackMechaIds = GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetAttackMechaIds();
			MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
			window.Open();
			window.InitDisaplayMechaList(attackMechaIds, MechaShowWindow.DisplayMode.SelectTeam);
			// The ids come from the event, not from logEntity, so the raid still hits that
			// opponent if the row is given new content before a team is picked.
			window.RunForSelectMechaTeam(new FightTypeInfo { fightType = FightType.STAR_CRAFT_PLUNDER }, attackMechaIds.ToArray(), team => {
				GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftPlunderStartFight(data.zoneId, data.playerId, team.ToList());
			});
		}

		private bool isInAttackLogMode
		{
			get
			{
				return revegeBtn == null;
			}
		}

		private void OnClickedRevegeButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftCheckPlunderPlayer(logEntity.otherPlayer.zoneId, logEntity.otherPlayer.playerId);
		}

		private void OnClickedAddAsFoeButton()
		{
			// This only sends the request; the button's enabled state changes later, in
			// OnUpdatedFoeList or SetContent.
			GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftAddMyEnemy(logEntity.otherPlayer.zoneId, logEntity.otherPlayer.playerId);
		}
		
		public override void SetContent (params object[] args)
		{
			logEntity = (StarCraftFightLogEntity)args[0];
			// Elapsed time is server time minus fightAt2, formatted by
			// UIMappings.ToBeforeDateFormat.
			dateText.text = UIMappings.ToBeforeDateFormat(TimeUtil.serverTime - logEntity.fightAt2);
			// fightType 1 shows the occupation mark and 2 shows the plunder mark, while
			// fightResult 1 shows the won image and 2 the fail image. Any other value shows
			// neither mark nor image, yet fightTypeText falls back to the lue_duo_9058 text for
			// every type except 1.
			occupationMarkImage.gameObject.SetActive(logEntity.fightType == 1);
			plunderMarkImage.gameObject.SetActive(logEntity.fightType == 2);
			wonImage.gameObject.SetActive(logEntity.fightResult == 1);
			failImage.gameObject.SetActive(logEntity.fightResult == 2);
			fightTypeText.text = logEntity.fightType == 1 ? Localization.GetTextByKey("zhan_ling_9057") : Localization.GetTextByKey("lue_duo_9058");
			if (revegeBtn != null)
			{
				// Revenge is offered only on a plunder, type 2, that ended with result 2.
				revegeBtn.gameObject.SetActive(logEntity.fightType == 2 && logEntity.fightResult == 2);
			}
			// In attack-log mode result 1 uses wo_fang_huo_de, and in the other mode it uses
			// di_fang_sun_shi. Any other result uses wo_fang_sun_shi in both modes.
			if (isInAttackLogMode)
			{
				labelText.text = logEntity.fightResult == 1 ? Localization.GetTextByKey("wo_fang_huo_de") : Localization.GetTextByKey("wo_fang_sun_shi");
			}
			else
			{
				labelText.text = logEntity.fightResult == 1 ? Localization.GetTextByKey("di_fang_sun_shi") : Localization.GetTextByKey("wo_fang_sun_shi");
			}
			
			// Both resource slots are reset before the loop because a reused row may still show
			// values from its previous log. A slot with no matching entry stays hidden and empty.
			rutileIconImage.gameObject.SetActive(false);
			medalIconImage.gameObject.SetActive(false);
			rutileText.text = string.Empty;
			medalText.text = string.Empty;
			// Key 213 or 0 fills the medal slot and key 211 the rutile slot. Other keys are
			// skipped, and a later entry for the same slot overwrites an earlier one. Example:
			// entries (211, 50) and (213, 20) show rutile 50 and medal 20.
			for (int i = 0; i < logEntity.deductRes.Count; ++i)
			{
				IntIntMapEntry entry = logEntity.deductRes[i];
				if (entry.key == 213 || entry.key == 0)
				{
					medalIconImage.gameObject.SetActive(true);
					medalText.text = entry.value.ToString();
				}
				else if (entry.key == 211)
				{
					rutileIconImage.gameObject.SetActive(true);
					rutileText.text = entry.value.ToString();
				}
			}

			if (GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.IsMyFoe(logEntity.otherPlayer.zoneId, logEntity.otherPlayer.playerId))
			{
				addAsFoeBtn.DisableUISelectable();
			}
			else
			{
				addAsFoeBtn.EnableUISelectable();
			}
			avatarImage.sprite = HeroGrowUtil.GetMechaHeadIcon(logEntity.otherPlayer.mechaId);
			playerLevelText.text = logEntity.otherPlayer.level.ToString();
			groupNameText.text = logEntity.otherPlayer.groupName;
			// Produces text like Name [ Grade ], with the grading from
			// StarCraftUtil.GetDanGrading.
			playerNameText.text = string.Format("{0} [ {1} ]", logEntity.otherPlayer.playerName, StarCraftUtil.GetDanGrading(logEntity.otherPlayer));
		}

		private Transform tran;
		private Image avatarImage;
		private Text playerLevelText;
		private Text medalText;
		private Text rutileText;
		private Text dateText;
		private Text groupNameText;
		private Image occupationMarkImage;
		private Image plunderMarkImage;
		private StarCraftFightLogEntity logEntity;
		private Image rutileIconImage;
		private Text playerNameText;
		private Text labelText;
		private Button revegeBtn;
		private Button addAsFoeBtn;
		private Image failImage;
		private Image wonImage;
		private Text fightTypeText;
		private Image medalIconImage;
	}
}
