/*
 * Fills the end-of-fight screen of an expedition battle with one cell per mecha, and the cells
 * come from the MechasPanel child. SetInnerContent takes its data from one of two sources. Given
 * an ExpeditionFightReportProtoBufResponse, it fills cells in order from the report's mecha4Fights
 * list and leaves the win and lose images as they are. Given null, it reads the first three role
 * viewers of the current fight view and picks the win or lose image from PkLogicManager's
 * fightClass. In both cases it then turns off the fight camera object if a PK scene exists, and
 * the confirm button quits the fight through that same scene manager.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using net.telderix.common;
using net.telderix.common.util;

using Telderix.NewPk;
using Telderix.NewPk.Modes;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.expedition;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI
{
	[DisallowMultipleComponent]
	public class ExpeditionLoseWindow : AbstractFightResultWindow {
		/// <summary>
		/// The cells are ordered as GetComponentsInChildren returns them, and index i is matched to
		/// fight slot i in both branches of SetInnerContent.
		/// </summary>
		private Mecha4ExpeditionCell[] mechaCells;

		private Transform loseImage;
		private Transform winImage;

		protected override void InitUI()
		{
			loseImage = tran.FindChild("LoseImage");
			winImage = tran.Find("WonImage");

			Button btn  = transform.GetChildComponent<Button>("ConfirmButton");
			btn.AppendClick(this.OnBtnConfirm);

			Transform trans = tran.Find("MechasPanel");
			if (trans != null)
			{
				// mechaCells stays null when MechasPanel is absent, and SetInnerContent then
				// fills no cells.
				mechaCells = trans.GetComponentsInChildren<Mecha4ExpeditionCell>();
			}
		}
		
		private void OnBtnConfirm(Button btn)
		{
			// The fight is quit only when a PK scene manager instance already exists. Otherwise
			// the click does nothing.
			if (PkSceneManager.InstanceWithNotCreate != null){
				PkSceneManager.InstanceWithNotCreate.QuitFight();
			}
		}

		protected override void OnOpened()
		{
		}

		protected override void OnClosed()
		{
		}

		protected override UIWindow SetInnerContent(object data){
			if (data != null)
			{
				// This is a direct cast, so any non-null data of another type throws
				// InvalidCastException.
				ExpeditionFightReportProtoBufResponse fightData = (ExpeditionFightReportProtoBufResponse)data;

				// The null test sits in the loop condition, so the loop runs zero times when
				// InitUI found no MechasPanel.
				for (int i = 0; this.mechaCells != null && i < this.mechaCells.Length; i++){
					// Cells beyond the report's entries are hidden. With three cells and two
					// mecha4Fights entries, cell 2 is turned off.
					if (i < fightData.mecha4Fights.Count) {
						MechaInfo4Fight mechaInfo = fightData.mecha4Fights[i];
						Mecha4ExpeditionCell mechaCell = this.mechaCells[i];
						// The star quality is found by integer division: starLevel 1 to 5 gives 1,
						// 6 to 10 gives 2 and 11 gives 3, and the result is cast to Quality.
						mechaCell.SetContent(new Mecha4ExpeditionCell.Data {
							mechaId = mechaInfo.mechaId,
							isPhysic = HeroGrowUtil.IsPhysicDamageType(mechaInfo.mechaId),
							starQuality = (Quality)(((mechaInfo.starLevel - 1) / 5) + 1),
							level = mechaInfo.level,
							hp = mechaInfo.crtHp,
							maxhp = mechaInfo.maxHp
						});
						mechaCell.gameObject.SetActive(true);
					} else {
						Mecha4ExpeditionCell mechaCell = this.mechaCells[i];
						mechaCell.gameObject.SetActive(false);
					}
				}
			}
			else{
				// Only indices 0, 1 and 2 are mapped to a role viewer. A cell at index 3 or higher
				// keeps a null viewer and is hidden, and so is any slot whose getter returns null.
				RoleCollectionViewer roleCollectionViewer = PkViewManager.GetInstance().GetCrtRoleCollectionViewer();
				for (int i = 0; this.mechaCells != null && i < this.mechaCells.Length; i++)
				{
					RoleViewer roleViewer = null;
					if (i == 0)
					{
						roleViewer = roleCollectionViewer.GetFirstRoleViewer();
					}
					if (i == 1)
					{
						roleViewer = roleCollectionViewer.GetSecondRoleViewer();
					}
					if (i == 2)
					{
						roleViewer = roleCollectionViewer.GetThirdRoleViewer();
					}
					if (roleViewer != null)
					{
						Mecha4ExpeditionCell mechaCell = this.mechaCells[i];
						mechaCell.SetContent(new Mecha4ExpeditionCell.Data {
							mechaId = roleViewer.role.GetModelId(),
							isPhysic = HeroGrowUtil.IsPhysicDamageType(roleViewer.role.GetModelId()),
							starQuality = (Quality)(((roleViewer.starLevel - 1) / 5) + 1),
							level = roleViewer.GetLevel(),
							hp = roleViewer.GetCrtHp(),
							maxhp = roleViewer.GetMaxHp()
						});
						mechaCell.gameObject.SetActive(true);
					}
					else 
					{
						Mecha4ExpeditionCell mechaCell = this.mechaCells[i];
						mechaCell.gameObject.SetActive(false);
					}				
				}

				FightClass fightData = PkLogicManager.GetInstance().fightClass;
				// The win and lose images are switched only in this null-data branch. The report
				// branch never touches them.
				if (fightData.isWinResult)
				{
					winImage.gameObject.SetActive(true);
					loseImage.gameObject.SetActive(false);
				}
				else
				{
					winImage.gameObject.SetActive(false);
					loseImage.gameObject.SetActive(true);
				}
			}

			if (PkSceneManager.InstanceWithNotCreate != null){
				// This runs after either branch, so the fight camera's GameObject is turned off
				// whichever source filled the cells.
				PkSceneManager.InstanceWithNotCreate.pkViewManager.pkCameraManager.pkCameraComponent.gameObject.SetActive(false);
			}

			return this;
		}

		public override void RefreshContent()
		{
		}

		public override void ClearContent()
		{
		}

	}
    
}
