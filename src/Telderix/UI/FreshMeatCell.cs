/*
 * Shows one rival resource point as a clickable cell: the owner's name and grading, the medal and
 * rutile a win would yield, a colored difficulty hint and the owner's defending mechas. Clicking
 * the cell asks StarCraftManager to check the owner for a raid. When the matching accept event
 * arrives while the cell is enabled, it opens MechaShowWindow to pick an attack team and starts
 * the raid fight with that team. SetContent must run before any click, because the click handler
 * reads the stored entity.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.common;

namespace Telderix.UI
{
	/// <summary>
	/// 新 人 资 源点 单元逻辑
	/// </summary>
	public class FreshMeatCell : UICell
	{
		protected override void Awake()
		{
			base.Awake();
			tran = transform;
			playerNameText = tran.GetChildComponent<Text>("Banner/PlayerName");

			// The click target is the ButtonSimple on the cell's own root object, so a tap
			// anywhere on the cell starts the raid check.
			MonoExt.AppendClick(tran.GetComponent<ButtonSimple>(), OnClickedPlunderButton);
			
			danGradingText = tran.GetChildComponent<Text>("Info/DanGradingLabel/DanGrading");
			medalText = tran.GetChildComponent<Text>("Info/WonReward/Medal");
			rutileText = tran.GetChildComponent<Text>("Info/WonReward/Rutile");
			tran.GetChildComponent<Text>("Info/DanGradingLabel").SetLocalizationEx("duan_wei");
			tran.GetChildComponent<Text>("Info/WonReward/WonRewardLabel").SetLocalizationEx("yu_ji_shou_yi");
			challengeDifficultyText = tran.GetChildComponent<CaltariaTextExt>("Info/ChallengeDiffcultyText");

			// Every UICell under Mechas becomes a slot, and UpdateMechaArray maps defence list
			// index i to slot i.
			mechaCells = tran.GetChildComponents<UICell>("Mechas");
		}
		
		private void OnEnable()
		{
			// Subscribing here and unsubscribing in OnDisable means only enabled cells hear the
			// accept event, so a disabled cell cannot open a second team picker.
			CaltariaUnityEventManager.AddListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);
		}
		
		private void OnDisable()
		{
			CaltariaUnityEventManager.RemoveListener<StarCraftEvents.OnAcceptedRequestFightData>(StarCraftEvents.OnAcceptedRequestFight, OnAcceptedRequestFight);
		}

		private void OnAcceptedRequestFight(StarCraftEvents.OnAcceptedRequestFightData data)
		{
			// Ignores the event until SetContent has supplied an entity that has an owner.
			if (meatEntity == null || meatEntity.ownner == null)
			{
				return;
			}
			if (data.zoneId != meatEntity.ownner.zoneId || data.playerId != meatEntity.ownner.playerId)
			{
				return;
			}
			List<int> attackMechaIds = GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetAttackMechaIds();
			MechaShowWindow window = CaltariaWinManager.GetWindow<MechaShowWindow>();
			window.Open();
			window.InitDisaplayMechaList(attackMechaIds, MechaShowWindow.DisplayMode.SelectTeam);
			// The owner's ids are copied into locals so the team-pick callback, which runs later,
			// still targets this owner even if SetContent replaces meatEntity in the meantime.
			var targetZoneId = meatEntity.ownner.zoneId;
			var targetPlayerId = meatEntity.ownner.playerId;
			window.RunForSelectMechaTeam(new FightTypeInfo { fightType = FightType.STAR_CRAFT_PLUNDER }, attackMechaIds.ToArray(), team => {
				GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftPlunderStartFight(targetZoneId, targetPlayerId, team.ToList());
			});
		}
		
		private void OnClickedPlunderButton()
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftCheckPlunderPlayer(meatEntity.ownner.zoneId, meatEntity.ownner.playerId);
		}
		
		public override void SetContent (params object[] args)
		{
			meatEntity = (ClientResPointEntity)args[0];			
			playerNameText.text = meatEntity.ownner.playerName;
			danGradingText.text = "[" + StarCraftUtil.GetDanGrading(meatEntity.ownner) + "]";
			medalText.text = meatEntity.wonBonusOfMedal.ToString();
			rutileText.text = meatEntity.wonBonusOfRutile.ToString();
			// The hint needs both StarCraftManager's own player info and the optional text. It
			// compares the total fight value of the attack mechas against the owner's fightValue.
			// GetRecommondForceColorString returns a color and sets the difficulty word, which
			// gives rich text of the form <color=C>(D)</color>.
			if (GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.HasStarCraftMyInfo() && challengeDifficultyText != null)
			{
				long myTotalFightValue = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetTotalFightValue(GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.GetAttackMechaIds());
				string difficultyString = string.Empty;
				string colorString = myTotalFightValue.GetRecommondForceColorString(meatEntity.ownner.fightValue, out difficultyString);
				challengeDifficultyText.SetText(string.Format("<color={0}>({1})</color>", colorString, difficultyString));
			}
			else if (challengeDifficultyText != null)
			{
				// When challengeDifficultyText is null, there is nothing to clear.
				challengeDifficultyText.SetText(string.Empty);
			}
			UpdateMechaArray();			
		}
		
		private void UpdateMechaArray()
		{			
			// All slots are hidden first so that slots filled for an earlier, longer defence list
			// do not linger.
			for (int i = 0; i < mechaCells.Count; i++)
			{
				mechaCells[i].gameObject.SetActive(false);
			}			
			if (meatEntity.ownner.defenceMechaInfo != null)
			{
				// Stops at the shorter of the slots and the list. A null entry, or a mechaId of 0
				// or less, leaves its slot hidden without shifting later mechas. Example: 5 slots
				// and 3 entries whose middle mechaId is 0 show slots 0 and 2 only.
				for (int i = 0; i < mechaCells.Count && i < meatEntity.ownner.defenceMechaInfo.Count; i++)
				{
					MechaInfo mechaInfo = meatEntity.ownner.defenceMechaInfo[i];
					if (mechaInfo != null && mechaInfo.mechaId > 0)
					{
						mechaCells[i].gameObject.SetActive(true);
						mechaCells[i].SetContent(mechaInfo);
					}
				}
			}			
		}

		private Transform tran;
		private Text playerNameText;
		private ClientResPointEntity meatEntity;
		private Text danGradingText;
		private Text medalText;
		private Text rutileText;
		private List<UICell> mechaCells;
		private CaltariaTextExt challengeDifficultyText;
	}
}
