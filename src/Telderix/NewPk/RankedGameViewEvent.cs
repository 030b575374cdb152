/*
 * Drives ranked-game scene objects held by PkTrapViewManager's rankedGameBuffTag, plus a panel in
 * the PK window. Transport types restart a transport animation, open a pair of doors, and close
 * them after a delayed callback. Hide types deactivate the scene's Effects object and the
 * collider-free children of a transport animation. Blue uses the objects numbered 1 and Red those
 * numbered 2. NewEvent returns the manager-held event without resetting any field.
 */
using Telderix.Common;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Telderix.NewPk
{
	public enum RankedGameViewEventType{
		TransportActionBlue,
		TransportActionRed,
		HideEffectBlue,
		HideEffectRed,
		ShowKuangBao,
		HideKuangBao,
	}
	public class RankedGameViewEvent: ViewEvent {
		public RankedGameViewEventType type;
		/// <summary>
		/// The handler reads these three animation names from the instance it runs on, not from the
		/// evt argument.
		/// </summary>
		public string actionName;
		public string openDoorAction;
		public string closeDoorAction;
		public Core.Role role;

		public RankedGameViewEvent ()
		{
		}

		public static RankedGameViewEvent NewEvent ()
		{
			return PKViewEventManager.Instance.rankedGameViewEvent;
		}

		public void OnRankedGameViewEvent (RankedGameViewEvent evt)
		{
			RankedGameBuffTag rankedGameBuffTag = PkTrapViewManager.GetInstance ().rankedGameBuffTag;
			switch (evt.type) {
			case RankedGameViewEventType.TransportActionBlue:
				// Each object is rebound before Play, so the named animation starts over even if
				// it was already playing.
				rankedGameBuffTag.chuanSongDongHua1.Rebind ();
				rankedGameBuffTag.chuanSongDongHua1.Play (actionName);
				rankedGameBuffTag.men1Zuobian.Rebind ();
				rankedGameBuffTag.men1Zuobian.Play (openDoorAction);
				rankedGameBuffTag.men1Youbian.Rebind ();
				rankedGameBuffTag.men1Youbian.Play (openDoorAction);
				// The doors close after DelayRunByTime(1.5f) on LogicTime's current instance. The
				// close is skipped if the left door is no longer active in the hierarchy by then.
				// closeDoorAction is read when the callback runs, so a later change to it affects
				// the close.
				LogicTime.GetCurrent ().DelayRunByTime (1.5f, () => {
					if (rankedGameBuffTag.men1Zuobian.gameObject.activeInHierarchy) {
						rankedGameBuffTag.men1Zuobian.Rebind ();
						rankedGameBuffTag.men1Zuobian.Play (closeDoorAction);
						rankedGameBuffTag.men1Youbian.Rebind ();
						rankedGameBuffTag.men1Youbian.Play (closeDoorAction);
					}
				});
				break;
			case RankedGameViewEventType.TransportActionRed:
				rankedGameBuffTag.chuanSongDongHua2.Rebind ();
				rankedGameBuffTag.chuanSongDongHua2.Play (actionName);
				rankedGameBuffTag.men2Zuobian.Rebind ();
				rankedGameBuffTag.men2Zuobian.Play (openDoorAction);
				rankedGameBuffTag.men2Youbian.Rebind ();
				rankedGameBuffTag.men2Youbian.Play (openDoorAction);
				LogicTime.GetCurrent ().DelayRunByTime (1.5f, () => {
					if (rankedGameBuffTag.men2Zuobian.gameObject.activeInHierarchy) {
						rankedGameBuffTag.men2Zuobian.Rebind ();
						rankedGameBuffTag.men2Zuobian.Play (closeDoorAction);
						rankedGameBuffTag.men2Youbian.Rebind ();
						rankedGameBuffTag.men2Youbian.Play (closeDoorAction);
					}
				});
				break;
			case RankedGameViewEventType.HideEffectBlue:
				// The path finds an Effects child under an object named after the active scene.
				// When it is missing, only the child loop below runs.
				GameObject roleObj = GameObject.Find (SceneManager.GetActiveScene ().name + "/Effects");
				if (roleObj != null) {
					roleObj.SetActiveEfficiently(false);
				}
				Transform chuanSongDongHua1Tran = rankedGameBuffTag.chuanSongDongHua1.transform;
				int  chuanSongDongHua1ChildCount = chuanSongDongHua1Tran.childCount;
				for (int i = 0; i < chuanSongDongHua1ChildCount; i++) {
					Transform childTran = chuanSongDongHua1Tran.GetChild (i);
					// A child is hidden only when GetComponentsInChildren finds no Collider on it
					// or its active descendants, so children holding colliders stay active.
					if (childTran.GetComponentsInChildren<Collider> ().Length == 0) {
						childTran.gameObject.SetActiveEfficiently(false);
					}
				}
				break;
			case RankedGameViewEventType.HideEffectRed:
				GameObject beingTransportObj = GameObject.Find (SceneManager.GetActiveScene ().name + "/Effects");
				if (beingTransportObj != null) {
					beingTransportObj.SetActiveEfficiently(false);
				}
				Transform chuanSongDongHua2Tran = rankedGameBuffTag.chuanSongDongHua2.transform;
				int  chuanSongDongHua2ChildCount = chuanSongDongHua2Tran.childCount;
				for (int i = 0; i < chuanSongDongHua2ChildCount; i++) {
					Transform childTran = chuanSongDongHua2Tran.GetChild (i);
					if (childTran.GetComponentsInChildren<Collider> ().Length == 0) {
						childTran.gameObject.SetActiveEfficiently(false);
					}
				}
				break;
			case RankedGameViewEventType.ShowKuangBao:
				RoleCollection currentRoleCollection = PkViewManager.GetInstance ().GetCrtRoleCollection ();
				// The first argument is true when the event role's collectionType matches the
				// current player's collection. The second is true for ShowKuangBao and false for
				// HideKuangBao. For example, a role of another collectionType in ShowKuangBao
				// gives (false, true).
				if (currentRoleCollection.collectionType == evt.role.roleCollection.collectionType) {
					PkUIManager.GetInstance ().pkWindow.SetActiveRankedGameKuangbaoPanel (true, true);//暴走
				} else {
					PkUIManager.GetInstance ().pkWindow.SetActiveRankedGameKuangbaoPanel (false, true);
				}
				break;
			case RankedGameViewEventType.HideKuangBao:
				RoleCollection currentcurrentRoleCollection = PkViewManager.GetInstance ().GetCrtRoleCollection ();
				if (currentcurrentRoleCollection.collectionType == evt.role.roleCollection.collectionType) {
					PkUIManager.GetInstance ().pkWindow.SetActiveRankedGameKuangbaoPanel (true, false);//恢复
				} else {
					PkUIManager.GetInstance ().pkWindow.SetActiveRankedGameKuangbaoPanel (false, false);
				}
				break;
			default:
				break;
			}

		}
	}
}
