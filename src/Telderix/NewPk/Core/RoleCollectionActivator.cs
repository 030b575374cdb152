/*
 * Decides when a role collection becomes active, according to its activation type and parameters.
 * OnPKStart collections activate at once, in OnStart or on the first OnUpdate. Most other types
 * work in two phases: a condition check sets activating, then later updates count deltaTime up to
 * floatParam before asking PkLogicManager to activate the collection. Once actived is set,
 * OnUpdate does nothing. AfterHostageRescued, BossCall and types without a case never activate
 * here; for them, actived only changes through ActiveCompleted.
 */
using Telderix.NewPk.Core;

namespace Telderix.NewPk.Core
{
				public class RoleCollectionActivator
				{
								private string stringParam = string.Empty;
								private RoleCollectionActiveType roleCollectionActiveType = RoleCollectionActiveType.OnPKStart;
								/// <summary>
								/// intParam names the watched collection id; floatParam is the
								/// delay in deltaTime units, and for the role-count type it is also
								/// the alive count to match.
								/// </summary>
								private int intParam;
								private float floatParam;

								private float timer;
								private RoleCollection thisRoleCollection;
								private bool _actived;
								private bool _activating;
								
								public RoleCollectionActivator (RoleCollection roleCollection, RoleCollectionActiveType activeType, int intParam = 0, float floatParam = 0f, string stringParam = "")
								{
												roleCollectionActiveType = activeType;
												this.intParam = intParam;
												this.floatParam = floatParam;
												this.stringParam = stringParam;
												
												thisRoleCollection = roleCollection;
								}

								public bool actived {
												get {
																return _actived;
												}
								}
								
								public bool activating {
												get {
																return _activating;
												}
								}

								public void Modify ()
								{
												// Every type except the four listed becomes the
												// scene-trigger type; an OnPKStart collection, for
												// example, will then wait for its edge tag.
												if (roleCollectionActiveType != RoleCollectionActiveType.WhenHostagePassby
														&& roleCollectionActiveType != RoleCollectionActiveType.BossCall
														&& roleCollectionActiveType != RoleCollectionActiveType.ControlByCode
														&& roleCollectionActiveType != RoleCollectionActiveType.AfterHostageRescued) {
																roleCollectionActiveType = RoleCollectionActiveType.AfterSpecifiedSceneTriggerWasTried;
												}
								}

								/// <summary>
								/// Marks activation as done from outside and clears activating,
								/// which stops OnUpdate at its first check.
								/// </summary>
								public void ActiveCompleted ()
								{
												_actived = true;
												_activating = false;
								}

								public void OnStart ()
								{
												// Only OnPKStart activates here; every other type
												// waits for OnUpdate.
												if (roleCollectionActiveType == RoleCollectionActiveType.OnPKStart) {
																thisRoleCollection.OnActive ();
																_actived = true;
												}
								}

								public void OnUpdate (float deltaTime)
								{
												if (actived) {
																return;
												}
												
												switch (roleCollectionActiveType) {
												case RoleCollectionActiveType.OnPKStart:
																thisRoleCollection.OnActive ();
																_actived = true;
																break;
												case RoleCollectionActiveType.OnPKReady:
																// The timer starts on the update after activating is
																// set. With floatParam 1 and deltaTime 0.4, the
																// timer reads 0.4, 0.8 and 1.2 on updates two to
																// four, and activation happens on update five;
																// floatParam 0 activates on update two.
																if (activating) {
																				if (timer < floatParam) {
																								timer += deltaTime;
																				} else {
																								PkLogicManager.GetInstance ().ActiveRoleCollection (thisRoleCollection);
																								_actived = true;
																				}
																} else {
																				_activating = true;
																}
																break;
												case RoleCollectionActiveType.AfterSpecifiedPlayerDead:
																if (activating) {
																				if (timer < floatParam) {
																								timer += deltaTime;
																				} else {
																								PkLogicManager.GetInstance ().ActiveRoleCollection (thisRoleCollection);
																								_actived = true;
																				}
																} else {
																				PkLogicManager instance = PkLogicManager.GetInstance ();
																				// Scans every collection; any collection with the
																				// matching id whose roles are all dead starts the
																				// delay.
																				for (int i = instance.GetRoleCollectionCount (), j = 0; j < i; j++) {
																								RoleCollection collection = instance.GetRoleCollectionByIndex (j);
																								if (collection.collectionId == intParam && collection.IsAllRolesDead ()) {
																												_activating = true;
																								}
																				}
																}
																break;
												case RoleCollectionActiveType.AfterSpecifiedPlayerAppear:
																if (activating) {
																				if (timer < floatParam) {
																								timer += deltaTime;
																				} else {
																								PkLogicManager.GetInstance ().ActiveRoleCollection (thisRoleCollection);
																								_actived = true;
																				}
																} else {
																				PkLogicManager logicManager = PkLogicManager.GetInstance ();
																				for (int i = logicManager.GetRoleCollectionCount (), j = 0; j < i; j++) {
																								RoleCollection collection = logicManager.GetRoleCollectionByIndex (j);
																								// The watched collection's state machine being
																								// active starts the delay.
																								if (collection.collectionId == intParam && collection.stateMachine.IsActived ()) {
																												_activating = true;
																								}
																				}
																}
																break;
												case RoleCollectionActiveType.AfterSpecifiedPlayerLeftSpecifiedRoleCount:
																if (activating) {
																				if (timer < floatParam) {
																								timer += deltaTime;
																				} else {
																								PkLogicManager.GetInstance ().ActiveRoleCollection (thisRoleCollection);
																								_actived = true;
																				}
																} else {
																				PkLogicManager logicManager = PkLogicManager.GetInstance ();
																				for (int i = logicManager.GetRoleCollectionCount (), j = 0; j < i; j++) {
																								RoleCollection collection = logicManager.GetRoleCollectionByIndex (j);
																								// floatParam is both the alive count compared here
																								// and the delay below: with 2, the delay starts when
																								// exactly two roles of the watched collection are
																								// alive, and the timer then counts to 2.
																								if (collection.collectionId == intParam && collection.GetAliveRoleCount () == floatParam) {
																												_activating = true;
																								}
																				}
																}
																break;
												case RoleCollectionActiveType.AfterSpecifiedSceneTriggerWasTried:
																if (activating) {
																				if (timer < floatParam) {
																								timer += deltaTime;
																				} else {
																								// Dead roles under other edge tags are disabled
																								// before this collection is activated.
																								DisableAllDeadRedSide (thisRoleCollection);
																								PkLogicManager.GetInstance ().ActiveRoleCollection (thisRoleCollection);
																								_actived = true;
																				}
																} else {
																				// Starts the delay once the current edge tag from
																				// PkEdgeManager equals this collection's edge tag.
																				EdgeTag edgeTag = PkEdgeManager.GetInstance ().GetCrtEdgeTag ();
																				if (edgeTag == thisRoleCollection.GetEdgeTag ()) {
																								_activating = true;
																				}
																}
																break;
												case RoleCollectionActiveType.AfterHostageRescued:
																break;
												case RoleCollectionActiveType.WhenHostagePassby:
																if (activating) {
																				if (timer < floatParam) {
																								timer += deltaTime;
																				} else {
																								PkLogicManager.GetInstance ().ActiveRoleCollection (thisRoleCollection);
																								_actived = true;
																				}
																} else {
																				Hostage host = PkLogicManager.GetInstance ().FindHostage ();
																				if (host != null) {
																								// Distances ignore height through ZeroY. A hostage 8
																								// from its escape point, a collection centre at 10
																								// and an offset of -3 give 8 <= 7, which is false;
																								// with offset 0 it is true. The delay starts once
																								// the hostage is at least as close as the centre
																								// plus the offset.
																								float hostageToDest = UnityEngine.Vector3.Magnitude ((host.escapePosition - host.GetPosition ()).ZeroY ());
																								float enemyToDest = UnityEngine.Vector3.Magnitude ((host.escapePosition - thisRoleCollection.center).ZeroY ()) + ConfigData.GetInstance ().hostageSet.enemy_active_offset;
																								if (hostageToDest <= enemyToDest) {
																												_activating = true;
																								}
																				}
																}
																break;
												case RoleCollectionActiveType.BossCall:
																break;
												default:
																break;
												}
								}

								/// <summary>
								/// Only Camp02 collections under another edge tag whose own state
								/// machine is dead are touched; in them, each dead role not yet
								/// disabled is disabled.
								/// </summary>
								private void DisableAllDeadRedSide (RoleCollection sender)
								{
												int collectionCount = PkLogicManager.GetInstance ().GetRoleCollectionCount ();
												for (int i = 0; i < collectionCount; i++) {
																RoleCollection collection = PkLogicManager.GetInstance ().GetRoleCollectionByIndex (i);
																if (collection.collectionType == RoleCollectionType.Camp02 && sender.GetEdgeTag () != collection.GetEdgeTag () && collection.stateMachine.IsDead ()) {
																				int roleCount = collection.GetRoleCount ();
																				for (int j = 0; j < roleCount; j++) {
																								Role role = collection.GetRoleByIndex (j);
																								if (role.stateMachine.IsDead () && !role.stateMachine.IsDisable ()) {
																												role.stateMachine.OnDisabled ();
																								}
																				}
																}
												}
								}
				}
}
