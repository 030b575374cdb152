/*
 * Victory screen after an expedition fight. SetInnerContent casts its data to the fight report,
 * shows the player's mechas in the MechasPanel cells and fills the reward cell from the report's
 * first reward id. It also hides the PK camera object. The confirm button asks the PK scene
 * manager, if one exists, to quit the fight; the window does not close itself.
 */
using UnityEngine;
using Telderix.NewPk;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using Telderix.Gecaoshoulie;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
	[DisallowMultipleComponent]
	public class ExpeditionWinWindow : AbstractFightResultWindow
	{

		RewardCell rewardCell;

		Mecha4ExpeditionCell[] mechaCells;


		public ExpeditionWinWindow ()
		{
		}

		protected override void InitUI ()
		{
			// tran is assigned here from this.transform before any child lookup uses it.
			tran = this.transform;

			var okButton = tran.GetChildComponent<Button> ("ConfirmButton");
			okButton.AppendClick (OnBtnConfirm);

			this.rewardCell = tran.GetChildComponent<RewardCell> ("RewardPanel/RewardList/RewardCell1");
			// RewardCell1 starts inactive; SetInnerContent fills it through ClearAndFill with the
			// resolved rewards.
			this.rewardCell.gameObject.SetActive (false);

			var mechaPanel = tran.Find ("MechasPanel");
			if (mechaPanel) {
				this.mechaCells = mechaPanel.GetComponentsInChildren<Mecha4ExpeditionCell> ();
			}

		}

		/// <summary>
		/// With no PK scene manager instance, confirm does nothing.
		/// </summary>
		void OnBtnConfirm(Button btn)
		{
			if (PkSceneManager.InstanceWithNotCreate != null) {
				PkSceneManager.InstanceWithNotCreate.QuitFight ();
			}
		}

		protected override void OnOpened ()
		{
		}

		protected override void OnClosed ()
		{
		}

		protected override UIWindow SetInnerContent (object data)
		{
			var rep = (ExpeditionFightReportProtoBufResponse)data;

			var myMechas = rep.mecha4Fights;
			var mechaDisplayCount = myMechas.Count;

			// Same fill rule as the opponent window: cells beyond the report's mecha count are
			// hidden, and starQuality = (starLevel-1)/5+1, e.g. star 11 gives 3.
			for (int i = 0; this.mechaCells != null && i < this.mechaCells.Length; i++) {

				var cell = this.mechaCells [i];

				if (i < rep.mecha4Fights.Count) {
					var mecha = rep.mecha4Fights [i];
					cell.SetContent (new Mecha4ExpeditionCell.Data () {
						mechaId = mecha.mechaId,
						isPhysic = HeroGrowUtil.IsPhysicDamageType (mecha.mechaId),
						starQuality = (Quality)((mecha.starLevel - 1) / 5 + 1),
						level = mecha.level,
						hp = mecha.crtHp,
						maxhp = mecha.maxHp
					});

					cell.gameObject.SetActive (true);
				} else {
					cell.gameObject.SetActive (false);

				}
			}

			// Only the first reward id is used. An empty rewardList passes 0 to GetRewardInfos.
			var rewardId = 0;
			var listCount = rep.rewardList.Count;

			if (listCount > 0) {
				rewardId = rep.rewardList [0];
			}

			var rewards = PackageManager.Instance.GetRewardInfos (rewardId);
			rewardCell.ClearAndFill<RewardEntity> (rewards, null);


			// Checked through InstanceWithNotCreate and skipped when null, so without a PK scene
			// the camera is left alone.
			if (PkSceneManager.InstanceWithNotCreate != null) {
				PkSceneManager.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.gameObject.SetActive (false);
			}


			return this;
		}

		public override void RefreshContent ()
		{

		}

		public override void ClearContent ()
		{
		}
	}
}
