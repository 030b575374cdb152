/*
 * Holds a fixed table of which skill statuses may move to which, and wires one state machine's
 * per-transition callbacks to it. A static constructor fills a string set of "from|2|to" keys and
 * a from-to dictionary with the same 28 pairs: each of WALK, IDLE, ATTACK, SHOUJI and SKILL may go
 * to each of the other four, and those five plus JINGGU, CHENMO and XUANYUN may go to DEAD.
 * bindStateAction registers exit, enter and check callbacks on a SkillStateMachine for every pair.
 * canForward answers from the shared static dictionary, and tryForwardState uses it to offer each
 * target to the machine and switch to the first one accepted.
 */
using System;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.skills{

	/// <summary>
	/// Static-only helper; the language runs the static constructor before any member is first
	/// used, so both tables are filled without an explicit init call from callers.
	/// </summary>
	public class SkillStatusUtil
	{
		/// <summary>
		/// Separator between the from and to statuses in each string key of skillStatusForwardSet:
		/// the key for WALK to SHOUJI is the ToString text of SS_WALK, then |2|, then the ToString
		/// text of SS_SHOUJI.
		/// </summary>
		private const string STATUS_SPLIT_STR = "|2|";

		// 正向状态的映射集
		private static HashSet<string> skillStatusForwardSet; 

		// 状态的正向映射关系 (from->to)
		private static Dictionary<SkillStatus, HashSet<SkillStatus>> skillStatusForwardMap;

		/// <summary>
		/// Both collections are created before the init methods run, because those methods call
		/// Clear and Add on these fields and would throw on a null field.
		/// </summary>
		static SkillStatusUtil()
		{
			skillStatusForwardSet = new HashSet<string>();
			// Keys are compared with SkillStatusEnumComparer instead of the default comparer, so
			// ContainsKey, TryGetValue and the indexer used below all go through it.
			skillStatusForwardMap = new Dictionary<SkillStatus, HashSet<SkillStatus>> (new SkillStatusEnumComparer());

			// 初始化
			initSkillStatusForwardSet();
			// canForward and tryForwardState both answer from this map.
			initSkillStatusForwardMap();
		}

		/// <summary>
		/// Fills the string set with one key per allowed pair, built by string concatenation of the
		/// from status, the separator and the to status.
		/// </summary>
		private static void initSkillStatusForwardSet()
		{
			// Clearing first means a second call rebuilds the set rather than appending to it.
			skillStatusForwardSet.Clear();
			// Five blocks of four: each of WALK, IDLE, ATTACK, SHOUJI and SKILL may go to each of
			// the other four, 20 keys in all, and no status is paired with itself.
			skillStatusForwardSet.Add (SkillStatus.SS_WALK + STATUS_SPLIT_STR + SkillStatus.SS_SHOUJI);
			skillStatusForwardSet.Add (SkillStatus.SS_WALK + STATUS_SPLIT_STR + SkillStatus.SS_IDLE);
			skillStatusForwardSet.Add (SkillStatus.SS_WALK + STATUS_SPLIT_STR + SkillStatus.SS_ATTACK);
			skillStatusForwardSet.Add (SkillStatus.SS_WALK + STATUS_SPLIT_STR + SkillStatus.SS_SKILL);

			skillStatusForwardSet.Add (SkillStatus.SS_IDLE + STATUS_SPLIT_STR + SkillStatus.SS_WALK);
			skillStatusForwardSet.Add (SkillStatus.SS_IDLE + STATUS_SPLIT_STR + SkillStatus.SS_ATTACK);
			skillStatusForwardSet.Add (SkillStatus.SS_IDLE + STATUS_SPLIT_STR + SkillStatus.SS_SKILL);
			skillStatusForwardSet.Add (SkillStatus.SS_IDLE + STATUS_SPLIT_STR + SkillStatus.SS_SHOUJI);

			skillStatusForwardSet.Add (SkillStatus.SS_ATTACK + STATUS_SPLIT_STR + SkillStatus.SS_IDLE);
			skillStatusForwardSet.Add (SkillStatus.SS_ATTACK + STATUS_SPLIT_STR + SkillStatus.SS_WALK);
			skillStatusForwardSet.Add (SkillStatus.SS_ATTACK + STATUS_SPLIT_STR + SkillStatus.SS_SKILL);
			skillStatusForwardSet.Add (SkillStatus.SS_ATTACK + STATUS_SPLIT_STR + SkillStatus.SS_SHOUJI);

			skillStatusForwardSet.Add (SkillStatus.SS_SHOUJI + STATUS_SPLIT_STR + SkillStatus.SS_IDLE);
			skillStatusForwardSet.Add (SkillStatus.SS_SHOUJI + STATUS_SPLIT_STR + SkillStatus.SS_WALK);
			skillStatusForwardSet.Add (SkillStatus.SS_SHOUJI + STATUS_SPLIT_STR + SkillStatus.SS_ATTACK);
			skillStatusForwardSet.Add (SkillStatus.SS_SHOUJI + STATUS_SPLIT_STR + SkillStatus.SS_SKILL);

			skillStatusForwardSet.Add (SkillStatus.SS_SKILL + STATUS_SPLIT_STR + SkillStatus.SS_IDLE);
			skillStatusForwardSet.Add (SkillStatus.SS_SKILL + STATUS_SPLIT_STR + SkillStatus.SS_WALK);
			skillStatusForwardSet.Add (SkillStatus.SS_SKILL + STATUS_SPLIT_STR + SkillStatus.SS_ATTACK);
			skillStatusForwardSet.Add (SkillStatus.SS_SKILL + STATUS_SPLIT_STR + SkillStatus.SS_SHOUJI);

			// Eight keys lead into DEAD, which brings the total to 28; DEAD never appears as a
			// source, so nothing leads out of it.
			skillStatusForwardSet.Add (SkillStatus.SS_IDLE + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
			skillStatusForwardSet.Add (SkillStatus.SS_WALK + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
			skillStatusForwardSet.Add (SkillStatus.SS_SKILL + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
			skillStatusForwardSet.Add (SkillStatus.SS_ATTACK + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
			skillStatusForwardSet.Add (SkillStatus.SS_SHOUJI + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
			// JINGGU, CHENMO and XUANYUN appear only in these DEAD pairs, so DEAD is the only
			// target they have.
			skillStatusForwardSet.Add (SkillStatus.SS_JINGGU + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
			skillStatusForwardSet.Add (SkillStatus.SS_CHENMO + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
			skillStatusForwardSet.Add (SkillStatus.SS_XUANYUN + STATUS_SPLIT_STR + SkillStatus.SS_DEAD);
		}

		/// <summary>
		/// Builds the from-to dictionary with the same 28 pairs as the string set, in the same
		/// order; addStatus4ForwardMap creates the target set the first time each from status is
		/// seen.
		/// </summary>
		private static void initSkillStatusForwardMap()
		{
			// Clearing drops every earlier source entry, so only the pairs added below remain
			// afterwards.
			skillStatusForwardMap.Clear();


			// After this block the WALK entry holds four targets; the DEAD pair added further down
			// raises it to five.
			addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_SHOUJI);
			addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_IDLE);
			addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_ATTACK);
			addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_SKILL);

			addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_WALK);
			addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_ATTACK);
			addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_SKILL);
			addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_SHOUJI);

			addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_IDLE);
			addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_WALK);
			addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_SKILL);
			addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_SHOUJI);

			addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_IDLE);
			addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_WALK);
			addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_ATTACK);
			addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_SKILL);

			addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_IDLE);
			addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_WALK);
			addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_ATTACK);
			addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_SHOUJI);

			// Adding DEAD gives IDLE, WALK, SKILL, ATTACK and SHOUJI five targets each, while
			// JINGGU, CHENMO and XUANYUN get entries holding DEAD alone; DEAD gets no entry, so
			// canForward with DEAD as the from status returns false.
			addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_DEAD);
			addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_DEAD);
			addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_DEAD);
			addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_DEAD);
			addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_DEAD);
			addStatus4ForwardMap(SkillStatus.SS_JINGGU, SkillStatus.SS_DEAD);
			addStatus4ForwardMap(SkillStatus.SS_CHENMO, SkillStatus.SS_DEAD);
			addStatus4ForwardMap(SkillStatus.SS_XUANYUN, SkillStatus.SS_DEAD);
		}

		/// <summary>
		/// Registers three callbacks per allowed pair on one state machine: an exit action, an
		/// enter action and a check action, each keyed by the same from and to status and taken
		/// from the proxy method named after that pair. The 28 pairs and their order match
		/// initSkillStatusForwardMap.
		/// </summary>
		public static void bindStateAction(SkillStateMachine ssm, SkillStateMachineAction actionProxy)
		{
			// With a null machine or proxy nothing is registered and the call returns silently.
			// Inside, the addStatus4ForwardMap call before each block re-adds a pair the static
			// constructor already stored, so the shared map keeps the same contents for every
			// machine.
			if (ssm != null && actionProxy != null) {
				// WALK -> SHOUJI
				addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_SHOUJI);
				// Each block sets the exit, enter and check actions for the one pair named in its
				// heading comment, always from proxy methods that match that pair.
				ssm.setOnExitAction(SkillStatus.SS_WALK, SkillStatus.SS_SHOUJI, actionProxy.onExit4Walk2ShoujiState);
				ssm.setOnEnterAction(SkillStatus.SS_WALK, SkillStatus.SS_SHOUJI, actionProxy.onEnter4ShoujiFromWalkState);
				ssm.setCheckStateAction (SkillStatus.SS_WALK, SkillStatus.SS_SHOUJI, actionProxy.needForwardWalk2ShoujiState);

				// WALK -> IDLE
				addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_IDLE);
				ssm.setOnExitAction(SkillStatus.SS_WALK, SkillStatus.SS_IDLE, actionProxy.onExit4Walk2IdleState);
				ssm.setOnEnterAction(SkillStatus.SS_WALK, SkillStatus.SS_IDLE, actionProxy.onEnter4IdleFromWalkState);
				ssm.setCheckStateAction (SkillStatus.SS_WALK, SkillStatus.SS_IDLE, actionProxy.needForwardWalk2IdleState);

				// WALK -> ATTACK
				addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_ATTACK);
				ssm.setOnExitAction(SkillStatus.SS_WALK, SkillStatus.SS_ATTACK, actionProxy.onExit4Walk2AttackState);
				ssm.setOnEnterAction(SkillStatus.SS_WALK, SkillStatus.SS_ATTACK, actionProxy.onEnter4AttackFromWalkState);
				ssm.setCheckStateAction (SkillStatus.SS_WALK, SkillStatus.SS_ATTACK, actionProxy.needForwardWalk2AttackState);

				// WALK -> SKILL
				addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_SKILL);
				ssm.setOnExitAction(SkillStatus.SS_WALK, SkillStatus.SS_SKILL, actionProxy.onExit4Walk2SkillState);
				ssm.setOnEnterAction(SkillStatus.SS_WALK, SkillStatus.SS_SKILL, actionProxy.onEnter4SkillFromWalkState);
				ssm.setCheckStateAction (SkillStatus.SS_WALK, SkillStatus.SS_SKILL, actionProxy.needForwardWalk2SkillState);

				// IDLE -> WALK
				addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_WALK);
				ssm.setOnExitAction(SkillStatus.SS_IDLE, SkillStatus.SS_WALK, actionProxy.onExit4Idle2WalkState);
				ssm.setOnEnterAction(SkillStatus.SS_IDLE, SkillStatus.SS_WALK, actionProxy.onEnter4WalkFromIdleState);
				ssm.setCheckStateAction (SkillStatus.SS_IDLE, SkillStatus.SS_WALK, actionProxy.needForwardIdle2WalkState);
			
				// IDLE -> ATTACK
				addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_ATTACK);
				ssm.setOnExitAction(SkillStatus.SS_IDLE, SkillStatus.SS_ATTACK, actionProxy.onExit4Idle2AttackState);
				ssm.setOnEnterAction(SkillStatus.SS_IDLE, SkillStatus.SS_ATTACK, actionProxy.onEnter4AttackFromIdleState);
				ssm.setCheckStateAction (SkillStatus.SS_IDLE, SkillStatus.SS_ATTACK, actionProxy.needForwardIdle2AttackState);

				// IDLE -> SKILL
				addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_SKILL);
				ssm.setOnExitAction(SkillStatus.SS_IDLE, SkillStatus.SS_SKILL, actionProxy.onExit4Idle2SkillState);
				ssm.setOnEnterAction(SkillStatus.SS_IDLE, SkillStatus.SS_SKILL, actionProxy.onEnter4SkillFromIdleState);
				ssm.setCheckStateAction (SkillStatus.SS_IDLE, SkillStatus.SS_SKILL, actionProxy.needForwardIdle2SkillState);

				// IDLE -> SHOUJI
				addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_SHOUJI);
				ssm.setOnExitAction(SkillStatus.SS_IDLE, SkillStatus.SS_SHOUJI, actionProxy.onExit4Idle2ShoujiState);
				ssm.setOnEnterAction(SkillStatus.SS_IDLE, SkillStatus.SS_SHOUJI, actionProxy.onEnter4ShoujiFromIdleState);
				ssm.setCheckStateAction (SkillStatus.SS_IDLE, SkillStatus.SS_SHOUJI, actionProxy.needForwardIdle2ShoujiState);


				// ATTACK -> IDLE
				addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_IDLE);
				ssm.setOnExitAction(SkillStatus.SS_ATTACK, SkillStatus.SS_IDLE, actionProxy.onExit4Attack2IdleState);
				ssm.setOnEnterAction(SkillStatus.SS_ATTACK, SkillStatus.SS_IDLE, actionProxy.onEnter4IdleFromAttackState);
				ssm.setCheckStateAction (SkillStatus.SS_ATTACK, SkillStatus.SS_IDLE, actionProxy.needForwardAttack2IdleState);

				// ATTACK -> WALK
				addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_WALK);
				ssm.setOnExitAction(SkillStatus.SS_ATTACK, SkillStatus.SS_WALK, actionProxy.onExit4Attack2WalkState);
				ssm.setOnEnterAction(SkillStatus.SS_ATTACK, SkillStatus.SS_WALK, actionProxy.onEnter4WalkFromAttackState);
				ssm.setCheckStateAction (SkillStatus.SS_ATTACK, SkillStatus.SS_WALK, actionProxy.needForwardAttack2WalkState);


				// ATTACK -> SKILL
				addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_SKILL);
				ssm.setOnExitAction(SkillStatus.SS_ATTACK, SkillStatus.SS_SKILL, actionProxy.onExit4Attack2SkillState);
				ssm.setOnEnterAction(SkillStatus.SS_ATTACK, SkillStatus.SS_SKILL, actionProxy.onEnter4SkillFromAttackState);
				ssm.setCheckStateAction (SkillStatus.SS_ATTACK, SkillStatus.SS_SKILL, actionProxy.needForwardAttack2SkillState);

				// ATTACK -> SHOUJI
				addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_SHOUJI);
				ssm.setOnExitAction(SkillStatus.SS_ATTACK, SkillStatus.SS_SHOUJI, actionProxy.onExit4Attack2ShoujiState);
				ssm.setOnEnterAction(SkillStatus.SS_ATTACK, SkillStatus.SS_SHOUJI, actionProxy.onEnter4ShoujiFromAttackState);
				ssm.setCheckStateAction (SkillStatus.SS_ATTACK, SkillStatus.SS_SHOUJI, actionProxy.needForwardAttack2ShoujiState);


				// SHOUJI -> IDLE
				addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_IDLE);
				ssm.setOnExitAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_IDLE, actionProxy.onExit4Shouji2IdleState);
				ssm.setOnEnterAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_IDLE, actionProxy.onEnter4IdleFromShoujiState);
				ssm.setCheckStateAction (SkillStatus.SS_SHOUJI, SkillStatus.SS_IDLE, actionProxy.needForwardShouji2IdleState);

				// SHOUJI -> WALK
				addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_WALK);
				ssm.setOnExitAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_WALK, actionProxy.onExit4Shouji2WalkState);
				ssm.setOnEnterAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_WALK, actionProxy.onEnter4WalkFromShoujiState);
				ssm.setCheckStateAction (SkillStatus.SS_SHOUJI, SkillStatus.SS_WALK, actionProxy.needForwardShouji2WalkState);

				// SHOUJI -> ATTACK 
				addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_ATTACK);
				ssm.setOnExitAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_ATTACK, actionProxy.onExit4Shouji2AttackState);
				ssm.setOnEnterAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_ATTACK, actionProxy.onEnter4AttackFromShoujiState);
				ssm.setCheckStateAction (SkillStatus.SS_SHOUJI, SkillStatus.SS_ATTACK, actionProxy.needForwardShouji2AttackState);

				// SHOUJI -> SKILL
				addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_SKILL);
				ssm.setOnExitAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_SKILL, actionProxy.onExit4Shouji2SkillState);
				ssm.setOnEnterAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_SKILL, actionProxy.onEnter4SkillFromShoujiState);
				ssm.setCheckStateAction (SkillStatus.SS_SHOUJI, SkillStatus.SS_SKILL, actionProxy.needForwardShouji2SkillState);


				// SKILL -> IDLE 
				addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_IDLE);
				ssm.setOnExitAction(SkillStatus.SS_SKILL, SkillStatus.SS_IDLE, actionProxy.onExit4Skill2IdleState);
				ssm.setOnEnterAction(SkillStatus.SS_SKILL, SkillStatus.SS_IDLE, actionProxy.onEnter4IdleFromSkillState);
				ssm.setCheckStateAction (SkillStatus.SS_SKILL, SkillStatus.SS_IDLE, actionProxy.needForwardSkill2IdleState);

				// SKILL -> WALK
				addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_WALK);
				ssm.setOnExitAction(SkillStatus.SS_SKILL, SkillStatus.SS_WALK, actionProxy.onExit4Skill2WalkState);
				ssm.setOnEnterAction(SkillStatus.SS_SKILL, SkillStatus.SS_WALK, actionProxy.onEnter4WalkFromSkillState);
				ssm.setCheckStateAction (SkillStatus.SS_SKILL, SkillStatus.SS_WALK, actionProxy.needForwardSkill2WalkState);

				// SKILL -> ATTACK
				addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_ATTACK);
				ssm.setOnExitAction(SkillStatus.SS_SKILL, SkillStatus.SS_ATTACK, actionProxy.onExit4Skill2AttackState);
				ssm.setOnEnterAction(SkillStatus.SS_SKILL, SkillStatus.SS_ATTACK, actionProxy.onEnter4AttackFromSkillState);
				ssm.setCheckStateAction (SkillStatus.SS_SKILL, SkillStatus.SS_ATTACK, actionProxy.needForwardSkill2AttackState);

				// SKILL -> SHOUJI
				addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_SHOUJI);
				ssm.setOnExitAction(SkillStatus.SS_SKILL, SkillStatus.SS_SHOUJI, actionProxy.onExit4Skill2ShoujiState);
				ssm.setOnEnterAction(SkillStatus.SS_SKILL, SkillStatus.SS_SHOUJI, actionProxy.onEnter4ShoujiFromSkillState);
				ssm.setCheckStateAction (SkillStatus.SS_SKILL, SkillStatus.SS_SHOUJI, actionProxy.needForwardSkill2ShoujiState);



				// IDLE -> DEAD
				addStatus4ForwardMap(SkillStatus.SS_IDLE, SkillStatus.SS_DEAD);
				// The eight DEAD blocks cover every source that has DEAD in the table, including
				// the three statuses whose only target is DEAD.
				ssm.setOnExitAction(SkillStatus.SS_IDLE, SkillStatus.SS_DEAD, actionProxy.onExit4Idle2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_IDLE, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromIdleState);
				ssm.setCheckStateAction (SkillStatus.SS_IDLE, SkillStatus.SS_DEAD, actionProxy.needForwardIdle2DeadState);

				// WALK -> DEAD    
				addStatus4ForwardMap(SkillStatus.SS_WALK, SkillStatus.SS_DEAD);
				ssm.setOnExitAction(SkillStatus.SS_WALK, SkillStatus.SS_DEAD, actionProxy.onExit4Walk2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_WALK, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromWalkState);
				ssm.setCheckStateAction (SkillStatus.SS_WALK, SkillStatus.SS_DEAD, actionProxy.needForwardWalk2DeadState);

				// SKILL -> DEAD 
				addStatus4ForwardMap(SkillStatus.SS_SKILL, SkillStatus.SS_DEAD);
				ssm.setOnExitAction(SkillStatus.SS_SKILL, SkillStatus.SS_DEAD, actionProxy.onExit4Skill2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_SKILL, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromSkillState);
				ssm.setCheckStateAction (SkillStatus.SS_SKILL, SkillStatus.SS_DEAD, actionProxy.needForwardSkill2DeadState);

				// ATTACK -> DEAD  
				addStatus4ForwardMap(SkillStatus.SS_ATTACK, SkillStatus.SS_DEAD);
				ssm.setOnExitAction(SkillStatus.SS_ATTACK, SkillStatus.SS_DEAD, actionProxy.onExit4Attack2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_ATTACK, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromAttackState);
				ssm.setCheckStateAction (SkillStatus.SS_ATTACK, SkillStatus.SS_DEAD, actionProxy.needForwardAttack2DeadState);

				// SHOUJI -> DEAD   
				addStatus4ForwardMap(SkillStatus.SS_SHOUJI, SkillStatus.SS_DEAD);
				ssm.setOnExitAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_DEAD, actionProxy.onExit4Shouji2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_SHOUJI, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromShoujiState);
				ssm.setCheckStateAction (SkillStatus.SS_SHOUJI, SkillStatus.SS_DEAD, actionProxy.needForwardShouji2DeadState);

				// JINGGU -> DEAD   
				addStatus4ForwardMap(SkillStatus.SS_JINGGU, SkillStatus.SS_DEAD);
				ssm.setOnExitAction(SkillStatus.SS_JINGGU, SkillStatus.SS_DEAD, actionProxy.onExit4Jinggu2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_JINGGU, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromJingguState);
				ssm.setCheckStateAction (SkillStatus.SS_JINGGU, SkillStatus.SS_DEAD, actionProxy.needForwardJinggu2DeadState);

				// CHENMO -> DEAD   
				addStatus4ForwardMap(SkillStatus.SS_CHENMO, SkillStatus.SS_DEAD);
				ssm.setOnExitAction(SkillStatus.SS_CHENMO, SkillStatus.SS_DEAD, actionProxy.onExit4Chenmo2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_CHENMO, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromChenmoState);
				ssm.setCheckStateAction (SkillStatus.SS_CHENMO, SkillStatus.SS_DEAD, actionProxy.needForwardChenmo2DeadState);

				// XUANYUN -> DEAD   
				addStatus4ForwardMap(SkillStatus.SS_XUANYUN, SkillStatus.SS_DEAD);
				ssm.setOnExitAction(SkillStatus.SS_XUANYUN, SkillStatus.SS_DEAD, actionProxy.onExit4Xuanyun2DeadState);
				ssm.setOnEnterAction(SkillStatus.SS_XUANYUN, SkillStatus.SS_DEAD, actionProxy.onEnter4DeadFromXuanyunState);
				ssm.setCheckStateAction (SkillStatus.SS_XUANYUN, SkillStatus.SS_DEAD, actionProxy.needForwardXuanyun2DeadState);
			}
		}

		/// <summary>
		/// Creates the target set for a from status on first use, then adds the target; a repeated
		/// pair is a no-op because HashSet.Add ignores duplicates, so a second WALK to IDLE call
		/// leaves WALK's set at its current size.
		/// </summary>
		private static void addStatus4ForwardMap(SkillStatus from, SkillStatus to)
		{
			if(!skillStatusForwardMap.ContainsKey(from))
			{
				// A fresh empty set per source, so each from status owns its own set of targets.
				skillStatusForwardMap.Add(from, new HashSet<SkillStatus>());
			}
			skillStatusForwardMap[from].Add(to);
		}

		/// <summary>
		/// Returns true only when the from status has an entry whose set holds the target; a from
		/// status with no entry, such as DEAD, gives false rather than an exception, since the
		/// indexer is reached only after ContainsKey succeeds.
		/// </summary>
		public static bool canForward (SkillStatus from, SkillStatus to)
		{
			if (skillStatusForwardMap.ContainsKey (from)) {
				return skillStatusForwardMap[from].Contains(to);
			} else {
				return false;
			}
		}

		/// <summary>
		/// Tries to move the machine out of its current status: each allowed target is offered to
		/// ssm.needFroward in the set's enumeration order, and the first accepted one is passed to
		/// changeState. Returns true after that single change, or false when the current status has
		/// no entry or every target is refused. ssm must not be null, because CurrentState is read
		/// without a check.
		/// </summary>
		public static bool tryForwardState(SkillStateMachine ssm)
		{
			HashSet<SkillStatus> toStatus = null;
			// On a miss TryGetValue leaves toStatus null and the loop is skipped, so a current
			// status with no entry goes straight to return false.
			if (skillStatusForwardMap.TryGetValue (ssm.CurrentState, out toStatus)) {
				// The targets are copied into an array so the loop does not enumerate the live
				// shared set while needFroward and changeState run.
				SkillStatus[] toStatusArray = new SkillStatus[toStatus.Count];
				toStatus.CopyTo (toStatusArray);
				for(int i = 0; i < toStatusArray.Length; i++)
				{
					// Example: from WALK there are five targets; if the first two checked are
					// refused and the third is accepted, two errors are logged, the machine
					// changes to that third target, and the last two are never checked.
					if (ssm.needFroward (toStatusArray [i]) ) {
						ssm.changeState (toStatusArray [i]);
						return true;
					} else {
						// Logged as an error for each refused target, even when a later target in
						// the same call is accepted.
						BLDebug.LogError ("tryForwardState|" + ssm.CurrentState + "|to|" + toStatusArray [i] + "|notneed!!!!!!");
					}
				}
			} 

			// Reached when the current status has no targets, such as DEAD, or when every target
			// was refused; no changeState call was made in this case.
			return false;
		}


	}
}
