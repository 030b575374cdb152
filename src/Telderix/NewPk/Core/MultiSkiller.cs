/*
 * Chains a main skill with a follow-up skill through a marked target. The first skill joined is
 * the main one and the last is the follow-up; the marking trigger is taken out of the main skill
 * and applied by OnSign. While the main skill plays, OnUpdate marks the first enemy found in range
 * and drops the mark when it expires, the target becomes unfightable or the last skill plays.
 * SetRightSkill then picks the current skill, and OnEnter moves the role behind the target for the
 * follow-up.
 */
using System;
using Telderix.NewPk.Core;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
				public class MultiSkiller
    {
								private Skill crtskill;
								private Role thisRole;
								private SkillManager thisSkillManager;
								private SkillTrigger signBuffSkillTrigger;
								private Role signedTarget; //被标记的攻击目标
								private bool played; //可释放过一次
								private bool signed; //被标记过

								public MultiSkiller (Role r, SkillManager sk)
								{
												thisRole = r;
												thisSkillManager = sk;
								}

								private List<Skill> skills = new List<Skill> ();

								public void JoinSkill (Skill skill)
								{
												// Only the first joined skill is scanned: its first
												// trigger with effectType 3 whose buff model has
												// buffTypeId 14 is moved out of the skill into
												// signBuffSkillTrigger, so OnSign applies it in
												// place of the skill.
												if (crtskill == null) {
																crtskill = skill;

																Skill sk = crtskill;
																for (int j = 0; j < sk.skillTriggers.Count; j++) { //搜索可标记的trigger
																				SkillTrigger trigger = sk.skillTriggers [j];
																				if (trigger.effectType == 3) { //释放一个buff
																								int buffId = (int)((long)trigger.GetParameters (0) [0]);
																								TblskillbuffBuff4Proto buffmodel = TblskillbuffBuff4ProtoArrayCsvHelper.GetById (buffId);
																								if (buffmodel != null && buffmodel.buffTypeId == 14) { //是标记buff
																												signBuffSkillTrigger = trigger;
																												sk.skillTriggers.Remove (trigger);
																												break;
																								}
																				}
																}
												}
												// Runs on every join and needs signBuffSkillTrigger
												// set by the first join; parameter 3 is scaled by
												// 0.0001, so 25000 gives a search radius of 2.5.
												radius = (long)signBuffSkillTrigger.GetParameters (3) [0] * 0.0001f;
												skills.Add (skill);
								}

								public bool Equals (Skill skill)
								{
												for (int i = 0; i < skills.Count; i++) {
																if (skills [i] == skill) {
																				return true;
																}
												}
												return false;
								}

								public bool IsTargetable ()
								{
												return signedTarget != null;
								}

								public void OnEnter ()
								{
												// Entering the main skill starts a new round: the
												// old target and the signed flag are cleared so that
												// OnUpdate may mark again.
												if (crtskill == GetMain ()) {
																signedTarget = null;
																signed = false;
												} else {
																if (signedTarget != null) {
																				// Places the role behind the target, one unit beyond
																				// both radii along the target's back. Mover.Move
																				// settles the final spot, and the role then faces
																				// the target, falling back to world forward when the
																				// two positions match.
																				UnityEngine.Vector3 prepos = signedTarget.GetPosition () - signedTarget.GetForward () * (signedTarget.GetRadius () + thisRole.GetRadius () + 1f);
																				UnityEngine.Vector3 finalpos = Mover.Move (thisRole, prepos, true);
																				thisRole.SetPosition (finalpos);
																				UnityEngine.Vector3 forward = (signedTarget.GetPosition () - thisRole.GetPosition ()).normalized;
																				if (forward == UnityEngine.Vector3.zero) {
																								forward = UnityEngine.Vector3.forward;
																				}
																				thisRole.SetForward (forward, false);
																}
												}
								}

								public void OnUpdate (float deltaTime)
								{
												if (signedTarget == null) {
																Skill sk = GetMain ();
																if (sk.isPlaying) {
																				played = true;
																				// signed stays true after a successful mark until
																				// OnEnter of the main skill, so each round marks at
																				// most once; a failed search retries on the next
																				// frame.
																				if (!signed) {
																								Role rt = SearchTarget ();
																								if (rt != null) {
																												OnSign (rt);
																								}
																								signedTarget = rt;
																				}
																} else {
																				// The main skill has just stopped: its cooldown
																				// starts once, without cost, and clearing played
																				// keeps this from repeating.
																				if (played) {
																								played = false;

																								sk.OnCDStartWithoutcost ();
																				}
																}
												}
												if (signedTarget != null) {
																// A missing or expired mark, or an unfightable
																// target, ends the link; so does the last skill
																// starting to play.
																if (!IsSigned () || !signedTarget.stateMachine.IsFightable ()) {
																				RemoveSign ();
																}
																Skill sl = GetLast ();
																if (sl.isPlaying && signedTarget != null) {
																				RemoveSign ();
																}
												}
												SetRightSkill ();
								}

								private void RemoveSign ()
								{
												// Ends and removes only the first YINJI buff this
												// role sent; the break also keeps the loop from
												// running on after the list shrinks.
												List<BLSkillBuffRunner> buffs = signedTarget.GetBufList ();
												for (int i = 0; i < buffs.Count; i++) {
																BLSkillBuffRunner buff = buffs [i];
																if (buff.sender == thisRole && buff.GetBLSkillBuffType () == BLSkillBuffType.BUFFTYPE_YINJI) {
																				buff.OnEnd ();
																				buffs.Remove (buff);
																				break;
																}
												}
												signedTarget = null;
								}

								private bool IsSigned ()
								{
												List<BLSkillBuffRunner> buffs = signedTarget.GetBufList ();
												for (int i = 0; i < buffs.Count; i++) {
																BLSkillBuffRunner buff = buffs [i];
																if (buff != null && buff.sender == thisRole && buff.GetBLSkillBuffType () == BLSkillBuffType.BUFFTYPE_YINJI
														&& 0 < buff.GetLeftTime ()) {
																				return true;
																}
												}
												return false;
								}

								private void OnSign (Role roleTarget)
								{
												Skill main = GetMain ();

												SkillTrigger tri = signBuffSkillTrigger;
												// receivedSkillSeqList gets the trigger's skillSeq
												// at most once, and only when the buff was actually
												// added.
												if (roleTarget.DrivingSkillTianjiaBuff (tri.skillSeq, tri, thisRole, main)) {
																signed = true;
																if (!roleTarget.receivedSkillSeqList.Contains (tri.skillSeq)) {
																				roleTarget.receivedSkillSeqList.Add (tri.skillSeq);
																}
												}
								}

								private float radius = 2f;

								private Role SearchTarget ()
								{
												if (signedTarget != null) {
																return signedTarget;
												}

												int count = PkLogicManager.GetInstance ().GetRoleCollectionCount ();
												for (int i = 0; i < count; i++) {
																RoleCollection col = PkLogicManager.GetInstance ().GetRoleCollectionByIndex (i);
																if (col.IsMyThreateningEnemy (thisRole.roleCollection)) {
																				int roleCount = col.GetRoleCount ();
																				for (int j = 0; j < roleCount; j++) {
																								Role role = col.GetRoleByIndex (j);
																								if (role.stateMachine.IsFightable () && role.IsCommonRole ()) {
																												UnityEngine.Vector3 span = role.GetPosition () - thisRole.GetPosition ();
																												float combRange = role.GetRadius () + thisRole.GetRadius () + radius;
																												// Checks an axis-aligned box on x and z, inclusive
																												// on x and exclusive on z. Radii 0.5 and 0.5 with
																												// radius 2 give 3, so dx 3 with dz 2.9 passes but dz
																												// 3 fails; the first match in collection order wins,
																												// not the nearest.
																												if (UnityEngine.Mathf.Abs (span.x) <= combRange && UnityEngine.Mathf.Abs (span.z) < combRange) {
																																return role;
																												}
																								}
																				}
																}
												}
												return null;
								}

								public Skill GetCurrent ()
								{
												// Lazily picks the first skill when none is current;
												// returns null while no skill has joined.
												if (crtskill == null && 0 < skills.Count) {
																crtskill = skills [0];
												}
												return crtskill;
								}

								public Skill GetMain ()
								{
												if (0 < skills.Count) {
																return skills [0];
												}
												return null;
								}
								
								private void SetRightSkill ()
								{
												Skill be = crtskill;
												if (signedTarget == null) {
																crtskill = GetMain ();
												} else {
																crtskill = GetLast ();
												}
												if (be != crtskill) {
																MultiSkillerViewEvent evt = MultiSkillerViewEvent.NewEvent ();
																evt.index = 0;
																evt.role = thisRole;
																PKViewEventManager.Send<MultiSkillerViewEvent> (evt);
												}
								}

								public Skill GetLast ()
								{
												if (0 < skills.Count) {
																return skills [skills.Count - 1];
												}
												return null;
								}
				}
}
