using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.starcraft;

namespace Telderix.UI
{
	/// <summary>
	/// Row for one rival player. Revenge and drop requests go through StarCraftManager; the cell
	/// acts again only when the matching fight-accepted event comes back.
	/// </summary>
	public class FoeCell : UICell
	{
		protected override void Awake()
		{
			base.Awake();
			tran = transform;
			avatarImage = tran.GetChildComponent<Image>("Avatar/Icon");
			playerLevelText = tran.GetChildComponent<Text>("Avatar/Value");
			danGradingText = tran.GetChildComponent<Text>("DanGrading");
			groupNameText = tran.GetChildComponent<Text>("GroupName");
			playerNameText = tran.GetChildComponent<Text>("PlayerName");
			
			MonoExt.AppendClick(tran.GetChildComponent<Button>("RelieveBtn"), OnClickedRelieveButton);
			MonoExt.AppendClick(tran.GetChildComponent<Button>("RevengeBtn"), OnClickedRevengeButton);
			// The listener is added in Awake and removed in OnDestroy, so it stays live while the
			// cell is hidden. The isActiveAndEnabled check in the handler is what keeps hidden
			// cells from responding.
			CaltariaUnityEventManager.AddListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);

			SetLocalization();
		}

		private void SetLocalization()
		{
			tran.GetChildComponent<Text>("RelieveBtn/Text").SetLocalizationEx("jie_chu");
			tran.GetChildComponent<Text>("RevengeBtn/Text").SetLocalizationEx("bao_chou");
		}

		private void OnDestroy()
		{
			CaltariaUnityEventManager.RemoveListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);			
		}
			
		private void OnAcceptedRequestFight(StarCraftEvents.OnAcceptedRequestFightData data)
		{
			// Every live FoeCell gets this event. Only the cell whose rival matches both zoneId
			// and playerId, and which is visible, opens the team picker, so a single accept opens
			// a single window. A cell that has not yet received SetContent ignores the event.
			if (foeEntity == null || data.zoneId != foeEntity.zoneId || data.playerId != foeEntity.playerId || !isActiveAndEnabled)
			{
				return;
			}
			List<int> attackMechaIds = GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetAttackMechaIds();
			MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
			window.Open();
			window.InitDisaplayMechaList(attackMechaIds, MechaShowWindow.DisplayMode.SelectTeam);
			// The callback runs later, after a team is picked, and uses the rival ids carried by
			// the accepted event, so the raid targets that rival even if the cell has been reused.
			window.RunForSelectMechaTeam(new FightTypeInfo { fightType = FightType.STAR_CRAFT_PLUNDER }, attackMechaIds.ToArray(), team => {
				GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftPlunderStartFight(data.zoneId, data.playerId, team.ToList());
			});
		}
			
		private void OnClickedRevengeButton()
		{
			// This only asks whether the raid is allowed. The fight starts from
			// OnAcceptedRequestFight once the accept event arrives.
			GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftCheckPlunderPlayer(foeEntity.zoneId, foeEntity.playerId);
		}
			
		private void OnClickedRelieveButton()
		{
			var message = Localization.GetTextFormatEx("nin_que_ding_yao_jie_chu_yu_de_chou_di", foeEntity.playerName);
			// The rival is removed only when the dialog is confirmed. Declining does nothing.
			CaltariaWinManager.Show<YesOrNoDialog>(new YesOrNoDialog.Data {
				Content = message,
				OnConfirmed = agree => {
					if (agree)
					{
						GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftRemoveMyEnemy(foeEntity.zoneId, foeEntity.playerId);
					}
				}
			});
		}
				
		public override void SetContent (params object[] args)
		{
			// args[0] must be a StarCraftPlayerEntity. Any other type throws InvalidCastException.
			foeEntity = (StarCraftPlayerEntity)args[0];
			avatarImage.sprite = HeroGrowUtil.GetMechaHeadIcon(foeEntity.mechaId);
			playerLevelText.text = foeEntity.level.ToString();
			danGradingText.text = StarCraftUtil.GetDanGrading(foeEntity);
			groupNameText.text = foeEntity.groupName;
			playerNameText.text = foeEntity.playerName;
		}

		private Transform tran;
		private Image avatarImage;
		private Text playerLevelText;
		private Text danGradingText;
		private Text groupNameText;
		private Text playerNameText;
		private StarCraftPlayerEntity foeEntity;
	}


}
