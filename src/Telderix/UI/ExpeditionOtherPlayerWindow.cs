/*
 * Shows another player's entry on an expedition level: VIP level, name, player level, expedition
 * progress out of 15, defending mechas, their summed fight value and a leader avatar. InitUI looks
 * up every child widget once, so it must run before SetInnerContent, which reads those cached
 * fields. The challenge button hands off to a MechaShowWindow in team-selection mode, which is
 * built from the local expedition manager's mechas. The confirmed team goes back to
 * ExpeditionMainWindow.OnConfirmLienup.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;

namespace Telderix.UI
{
	[DisallowMultipleComponent]
	public class ExpeditionOtherPlayerWindow : Dialog
	{
		/// <summary>
		/// Payload for SetInnerContent, which casts to this type without a check, so any other
		/// object throws InvalidCastException.
		/// </summary>
		public class Data
		{
			public ExpeditionLevelItem levelItem;
			public int currentLevel;
		}

		Transform playerPanel;

		Text vipLevelText;
		Text playerNameText;
		Text playerLevelText;
		Image foeAvatar;
		Mecha4ExpeditionCell[] mechaCells;
		Text playerFightValueText;
		UISlicedBar2 slicedBar;
		Text progressText;


		public ExpeditionOtherPlayerWindow ()
		{
		}

		public override void ClearContent ()
		{
		}

		public override void RefreshContent ()
		{
		}

		protected override void InitUI ()
		{
			playerPanel = this.tran.GetChildComponent<Transform> ("Content");

			var btnChallenge = this.playerPanel.GetChildComponent<Button> ("ChallengeBtn");
			btnChallenge.AppendClick (OnChallenge);


			var tmpCloseBtn = this.tran.GetChildComponent<Button> ("Header/CloseBtn");
			tmpCloseBtn.AppendClick (this.Close);

			this.tran.GetChildComponent<Text> ("Content/ChallengeBtn/Text").SetLocalizationEx ("xing_ji_yuan_zheng_tiao_zhan");


			// MechaList is optional: when it is absent, mechaCells stays null and the loop in
			// SetInnerContent skips all cells.
			var mechaList = this.tran.Find ("Content/MechaList");
			if (mechaList) {
				this.mechaCells = mechaList.GetComponentsInChildren<Mecha4ExpeditionCell> ();
			}

			this.vipLevelText = this.playerPanel.GetChildComponent<Text> ("Info/VipLevel");
			this.playerNameText = this.playerPanel.GetChildComponent<Text> ("Info/PlayerName");
			this.playerLevelText = this.playerPanel.GetChildComponent<Text> ("Info/PlayerIcon/Border/PlayerLevel");
			this.slicedBar = this.playerPanel.GetChildComponent<UISlicedBar2> ("Info/ProgressImage");
			this.progressText = this.playerPanel.GetChildComponent<Text> ("Info/ProgressText");
			this.playerFightValueText = this.playerPanel.GetChildComponent<Text> ("Info/PlayerFightValue");
			this.foeAvatar = this.playerPanel.GetChildComponent<Image> ("Info/PlayerIcon/Border/Icon");
		}

		protected override void OnClosed ()
		{
		}

		protected override void OnOpened ()
		{
		}

		protected override UIWindow SetInnerContent (object data)
		{
			var expData = (Data)data;
			var otherPlayer = expData.levelItem;
			var curLevel = expData.currentLevel;
			this.vipLevelText.text = "v" + otherPlayer.vipLevel;
			this.playerNameText.text = otherPlayer.nickname;
			this.playerLevelText.text = "" + otherPlayer.playLevel;

			// The progress cap is the fixed 15 used by both bar and text, e.g. currentLevel 7
			// gives a bar at 7 of 15 and the text "7/15".
			this.slicedBar.ValueMax = 15;
			this.slicedBar.Value = curLevel;
			this.progressText.text = curLevel + "/" + 15;


			long playerFightValue = 0;

			// Cells past the end of the defense list are hidden, e.g. 5 cells and 3 mechas show
			// cells 0–2 and hide 3–4. Fight value is summed only for mechas that get a cell.
			for (int i = 0; this.mechaCells != null && i < this.mechaCells.Length; i++) {

				var cell = this.mechaCells [i];


				if (i < otherPlayer.defenseMecha4Fights.Count) {
					var mecha = otherPlayer.defenseMecha4Fights [i];
					// starQuality uses integer division, so star levels 1–5 map to quality 1 and
					// 6–10 to quality 2, e.g. star 7 gives (7-1)/5+1 = 2.
					cell.SetContent (new Mecha4ExpeditionCell.Data () {
						mechaId = mecha.mechaId,
						isPhysic = HeroGrowUtil.IsPhysicDamageType (mecha.mechaId),
						starQuality = (Quality)((mecha.starLevel - 1) / 5 + 1),
						level = mecha.level,
						hp = mecha.crtHp,
						maxhp = mecha.maxHp
					});
					playerFightValue += otherPlayer.defenseMecha4Fights [i].fightValue;


					cell.gameObject.SetActive (true);
				} else {
					cell.gameObject.SetActive (false);

				}
			}

			this.playerFightValueText.text = MonoExt.ToTenThousandString (playerFightValue);
			var avatarSprite = UIMappings.GetMechaIconByName (otherPlayer.leaderAvatarUrl);

			// A missing icon leaves the old sprite in place but turns the image fully transparent.
			// A found icon restores opaque white so it is not left hidden from an earlier call.
			if (avatarSprite) {
				foeAvatar.sprite = avatarSprite;
				foeAvatar.color = new Vector4 (1, 1, 1, 1);
			} else {
				foeAvatar.color = new Vector4 (0, 0, 0, 0);
			}

			return this;
		}



		void OnChallenge (Button btn)
		{
			// Mechas come from the local expedition state, not from the shown opponent. The same
			// map feeds the formation ids, the excluded ids and the window's hpMap.
			var mechaList = ExpeditionManager.Instance.GetMecha4Fights ();
			var mechaMap = MechaUtil.MechaListToMap (mechaList); 


			var inFormationMechaIds = ExpeditionManager.Instance.GetAttackMechaIds (mechaMap);

			var excludeMechaIds = ExpeditionManager.Instance.GetExcludeMechaIds (mechaMap);


			var expeditionWin = CaltariaWinManager.GetWindow<ExpeditionMainWindow> ();

			var msWindow = CaltariaWinManager.GetWindow<MechaShowWindow> ();

			// The window is opened before hpMap and the display list are set, and the team run
			// starts last, with the in-formation ids as the initial selection.
			msWindow.Open ();
	
			msWindow.hpMap = mechaMap;

			msWindow.InitDisaplayMechaList(inFormationMechaIds, excludeMechaIds, MechaShowWindow.DisplayMode.SelectTeam);

			msWindow.RunForSelectMechaTeam(new FightTypeInfo(){
				fightType = FightType.EXPEDITION
			}, inFormationMechaIds.ToArray(), expeditionWin.OnConfirmLienup, new MechaShowWindow.ExcludedMechasEntity(excludeMechaIds));
		}

	}
}
