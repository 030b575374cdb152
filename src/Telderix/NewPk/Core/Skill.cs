/*
 * Runs one combat skill of a role from cast to finish: configuration setters fill in timings,
 * costs and triggers, then OnEnter, per-frame OnUpdate and OnExit drive the cast while sending
 * camera, warning, preview and frame events to the view and to the owning role. Time is tracked as
 * skillTimer divided by length, and every timed event fires when its normalized time falls inside
 * the half-open window between the previous and current update. The skill also tracks its own
 * cooldown stamp and energy cost and earnings, and asks the role's state machine whether it may be
 * cast. SetEventFrames and the trigger adds must come before SetWarnningFrames, SetPreviewFrames
 * and the first OnUpdate, because those read the event-frame dictionary and the trigger list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.DAO;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;

namespace Telderix.NewPk.Core {

	/// <summary>
	/// 技能,技能由技能触发器组成,一个技能可以有多个触发器
	/// </summary>
	public class Skill  {
		
		/// <summary>
		/// Owning role; the constructor, trigger routing, state checks, energy and every view event
		/// go through it, and SetRole can swap it later.
		/// </summary>
		Role thisRole ;
		private int _Id;
		private Telderix.Common.Security.SecurityInt _level = 0;
		private string _name = string.Empty;
		private int _groupOrder;
		private SkillType _type;
		private Skill _nextSkill;
		private bool _isCachable;
		/// <summary>
		/// Skill duration in the same time units as LogicTime; normalizeTime divides by it, so the
		/// default of 2 applies until SetSkillLength is called.
		/// </summary>
		private float _length = 2f;
		private Telderix.Common.Security.SecurityFloat _cdTotal = 0;
		/// <summary>
		/// Counts how many times OnEnter has run; nothing in this class resets it.
		/// </summary>
		private int _callTimes;

		private float _huiguiNormalizedTime;
		private float _qianyaoNormalizedTime;
		private float _houyaoNormalizedTime;

		/// <summary>
		/// Set true in OnEnter and false in OnExit; IsPlayDisable reads it.
		/// </summary>
		private bool _isPlaying;
		public float _exitTime;
		private int _skillSeq;

		/// <summary>
		/// Triggers in the order they were added; GetRange, GetDamageArea and Detect all use the
		/// first one whose effectType is 1.
		/// </summary>
		private List<SkillTrigger> _skillTriggers = new List<SkillTrigger>();
		/// <summary>
		/// Maps a guanlian id to its triggers; AddGuanlianSkillTrigger also passes each one to
		/// AddSkillTrigger, so it can appear in both collections.
		/// </summary>
		private Dictionary<int, List<SkillTrigger>> _guanlianSkillTriggerMap = new Dictionary<int, List<SkillTrigger>>();

		private bool _disallowJoystick;
		private SkillShouji _shouji;
		private Telderix.Common.Security.SecurityInt _mpCost = 0;
		private SkillCostType _costType;

		private float _pobatizhi = 0f;
		private float _tuiquiStartTime;
		private float _tuiquiEndTime;

		/// <summary>
		/// Key of the event frame crossed most recently, and its group (five keys per group); both
		/// start at 1 and go back to 1 in OnExit and ResetSeq.
		/// </summary>
		private int _frameKey=1 ;
		private int _groupKey=1;
		/// <summary>
		/// Frame key to normalized time; it stays null until SetEventFrames, and GetFirstEventFrame
		/// and OnEventFrame enumerate it without a null check.
		/// </summary>
		private Dictionary<int,float> eventFrameNormalizedTimes;

		private List<float> dingpingFrames = new List<float>();

		/// <summary>
		/// Logic time at which the last cooldown started; the starting value of -1000 makes a new
		/// skill count as ready whenever cdTotal is less than the current time plus 1000.
		/// </summary>
		private Telderix.Common.Security.SecurityFloat cdTimePos = -1000;

		/// <summary>
		/// warnningFrames and warnningFramesDamageArea are parallel lists; entry i of one belongs
		/// to entry i of the other, so they must always be appended together.
		/// </summary>
		private List<float> warnningFrames=new List<float> ();
		private List<DamageArea> warnningFramesDamageArea =new List<DamageArea>();

		/// <summary>
		/// Parallel lists like the warning pair, filled by SetPreviewFrames and read by
		/// OnEventFrame.
		/// </summary>
		private List<float> previewFrames = new List<float>();
		private List<DamageArea> previewFramesDamageArea = new List<DamageArea>();

		/// <summary>
		/// Time elapsed since OnEnter, advanced only by OnUpdate.
		/// </summary>
		private float skillTimer = 0f;
		private BulletLogic bulletLogic;

		/// <summary>
		/// energyEarnings is added on exit when a living role was damaged; energuEarnings4Zww is
		/// the scaled amount SetEarn derives for exits that damaged roles but no living one.
		/// </summary>
		private float energyEarnings = 0f;
		private float energuEarnings4Zww = 0f;

		/// <summary>
		/// Reset to zero in OnEnter and read in OnUpdate and OnExit; this class never increments
		/// them itself.
		/// </summary>
		public int damageRoleCount = 0;
		public int damageAliveRoleCount = 0;

		public string effectName;

		public BLSkillBulleter skillBulleter;

		private List<AdvancedSkillEffect> advancedSkillEffects = new List<AdvancedSkillEffect>();
		/// <summary>
		/// Cast record built by CostMp for Mecha and BOSS roles and appended to the role's
		/// playedSkills.
		/// </summary>
		private PKRolePlaySkill4DpsInfo playSkill4DpsInfo;

		/// <summary>
		/// Stores identity and level, then adds one extra advanced effect for two specific role and
		/// skill name pairs. The check for the second pair sits in the else branch, so it only runs
		/// for roles that are not BOSS.
		/// </summary>
		public Skill(Role role,int skillId,int skillLevel,string skillName) {
			thisRole = role;
			_Id = skillId;
			_level = skillLevel;
			_name = skillName;

			if (thisRole.GetRoleType () == RoleType.BOSS) {
				if (thisRole.name == "mengdu" && _name == "skill02") {
					// The trigger built here is not added to _skillTriggers; it only seeds the
					// advanced effect, which is kept only when TryGetAdvancedSkillEffcect returns
					// non-null.
					SkillTriggerBase skillTriggerBase = new SkillTrigger4AdvancedEffect (thisRole, 186, new long[0]);
					AdvancedSkillEffect ase = AdvancedSkillEffect.TryGetAdvancedSkillEffcect (thisRole, this, skillTriggerBase);
					if (ase != null) {
						advancedSkillEffects.Add (ase);
					}
				}
			} else if (thisRole.name == "gaitan" && _name == "skill03") {
				SkillTriggerBase skillTriggerBase2 = new SkillTrigger4AdvancedEffect (thisRole, 188, new long[0]);
				AdvancedSkillEffect ase2 = AdvancedSkillEffect.TryGetAdvancedSkillEffcect (thisRole, this, skillTriggerBase2);
				if (ase2 != null) {
					advancedSkillEffects.Add (ase2);
				}
			}
		}

		public void SetRole(Role r){
			thisRole = r;
		}

		public void AddDingpingFrame(float dingping) {
			dingpingFrames.Add (dingping);
		}

		/// <summary>
		/// Scales the earnings by the global value read from config, times 0.0001; for example, 100
		/// earned with a value of 5000 gives 100 * 0.5 = 50.
		/// </summary>
		public void SetEarn(float mpEarn) {
			this.energyEarnings = mpEarn;
			float zhanwuwangHuinengXishu = ConfigUtils.GetGlobalValue ("bianshihuifunengliang");
			energuEarnings4Zww = energyEarnings * (zhanwuwangHuinengXishu * 0.0001f);
		}

		public void SetCost(SkillCostType cType,int value) {
			_costType = cType;
			_mpCost = value;
		}

		//设置预警时机
		public void SetWarnningFrames(){

			// For each trigger with a first damage area, records when its warning should appear:
			// first event frame of the group minus the warning lead, floored at 0. For example, a
			// first frame of 0.4 with yujingshiji 0.15 gives 0.25. Nearest areas get one entry per
			// frame group; other areas get one only on BOSS roles, using the first group and the
			// global BOSS pre-show time. Each call appends, so calling it twice duplicates
			// entries.
			for(int sfIndex=0;sfIndex<this.skillTriggers.Count;sfIndex++){
				SkillTrigger st = this.skillTriggers [sfIndex];
				DamageArea da = st.GetFirstDamageArea ();

				if (da != null) {
					if (da.scanningType == DamageAreaType.Nearest) {
						for(int gIndex=0;gIndex<da.frameGroups.Count;gIndex++){
							int frameGoupOrder = da.frameGroups [gIndex];
							float firstEventFrame = this.GetFirstEventFrame (frameGoupOrder);
							this.warnningFrames.Add (Mathf.Max (0,firstEventFrame - Mathf.Max (0,da.yujingshiji)) );
							this.warnningFramesDamageArea.Add (da);
						}
					}else if(thisRole.GetRoleType () == RoleType.BOSS){
						// An area with no frame groups adds no warning and only logs an error.
						if (0 < da.frameGroups.Count) {
							int frameGoupOrder = da.frameGroups [0];
							float firstEventFrame = this.GetFirstEventFrame (frameGoupOrder);
							this.warnningFrames.Add (Mathf.Max (0, firstEventFrame - Mathf.Max (0, ConfigData.GetInstance ().bossBB.warnning_area_pre_show_time)));
							this.warnningFramesDamageArea.Add (da);
						} else {
							if (BLDebug.isLogErrorEnabled) {
								BLDebug.LogError ("伤害效果不应该没有帧组的");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same calculation as SetWarnningFrames, but it uses jiancetexiaoshiji as the lead and
		/// only covers Nearest areas, on any role type.
		/// </summary>
		public void SetPreviewFrames(){
			for(int sfIndex=0;sfIndex<this.skillTriggers.Count;sfIndex++){
				SkillTrigger st = this.skillTriggers [sfIndex];
				DamageArea da = st.GetFirstDamageArea ();
				if (da != null) {
					if (da.scanningType == DamageAreaType.Nearest) {
						for (int gIndex = 0; gIndex < da.frameGroups.Count; gIndex++) {
							int frameGoupOrder = da.frameGroups [gIndex];
							float firstEventFrame = this.GetFirstEventFrame (frameGoupOrder);
							this.previewFrames.Add (Mathf.Max (0, firstEventFrame - Mathf.Max (0, da.jiancetexiaoshiji)));
							this.previewFramesDamageArea.Add (da);
						}
					}
				}
			}
		}

		public void SetType(SkillType skillType) {
			_type = skillType;
		}
			
		public void SetCachable(bool value) {
			_isCachable = value;
		}

		//设置下一个技能
		public void SetNextSkill(Skill s) {
			_nextSkill = s;
		}

		public void SetGroupOrder(int gOrder) {
			_groupOrder = gOrder;
		}

		/// <summary>
		/// 设置后摇时刻的预加载时刻
		/// </summary>
		/// <param name="value">Value.</param>
		public void SetHuiguiNormalizedTime(float value) {
			_huiguiNormalizedTime = value;
		}

		/// <summary>
		/// 设置前摇时刻的预加载时刻
		/// </summary>
		/// <param name="value">Value.</param>
		public void SetQianyaoNormalizeTime(float value) {
			_qianyaoNormalizedTime = value;
		}

		//设置后摇衔接的时刻
		public void SetHouyaoNormalizeTime(float value) {
			_houyaoNormalizedTime = value;
		}

		//设置技能持续时间
		public void SetSkillLength(bool bullet,float value) {
			// A bullet skill gets a new BulletLogic built with the role held at this moment; a
			// non-bullet call drops any previous one, and isBullet reports which case applied.
			_length = value;
			if (bullet) {
				bulletLogic = new BulletLogic (thisRole, this);
			} else {
				bulletLogic = null;
			}
		}

		//设置技能cd
		public void SetTotalCd(float value) {
			_cdTotal = value;
		}

		// 计算什么时间戳要做什么事情
		public void SetEventFrames(Dictionary<int,float> eventFrames) {
			eventFrameNormalizedTimes = eventFrames;
		}

		public void AddSkillTrigger(SkillTrigger skillTrigger) { 
			// Triggers with effect type 336 are handed to the role as a passive skill and never
			// join the trigger list, so range, detection and frame handling ignore them.
			if (skillTrigger.effectType == 336) {
				//special的真正添加Buff也是在被动skill推动
				thisRole.AddPassiveSkillBySkillTrigger (skillTrigger, this);
			} else {
				_skillTriggers.Add (skillTrigger);
				// Every kept trigger is offered to the advanced-effect factory; only non-null
				// results are stored and later get OnEnter, OnUpdate and OnExit calls.
				AdvancedSkillEffect ase = AdvancedSkillEffect.TryGetAdvancedSkillEffcect (thisRole, this, skillTrigger);
				if (ase != null) {
					advancedSkillEffects.Add (ase);
				}
			}
		}

		/// <summary>
		/// 添加关联技能，这是关联技能触发器
		/// </summary>
		/// <param name="guanlianId">Guanlian identifier.</param>
		/// <param name="skillTrigger">Skill trigger.</param>
		public void AddGuanlianSkillTrigger(int guanlianId,SkillTrigger skillTrigger) {
			// Groups triggers by guanlian id, creating the list the first time an id is seen;
			// adding the same trigger twice stores it twice.
			if(_guanlianSkillTriggerMap.ContainsKey(guanlianId)) {
				_guanlianSkillTriggerMap[guanlianId].Add(skillTrigger);
			} else {
				List<SkillTrigger> l = new List<SkillTrigger>();
				l.Add (skillTrigger);
				_guanlianSkillTriggerMap.Add (guanlianId, l);
			}

			AddSkillTrigger (skillTrigger);
		}

		public void SetDisallowJoystick(bool value) {
			_disallowJoystick = value;
		}

		public void SetSkillShouji(SkillShouji ssj) {
			_shouji = ssj;
		}

		//设置破霸体值
		public void SetPoBatizhi(float value) {
			_pobatizhi = value;
		}

		/// <summary>
		/// 设置退却参数
		/// </summary>
		/// <param name="sTime">S time.</param>
		/// <param name="eTime">E time.</param>
		public void SetTuiqiucanshu(float sTime,float eTime) {
			_tuiquiStartTime = sTime;
			_tuiquiEndTime = eTime;
		}

		public int Id {
			get {
				return _Id;
			}
		}

		public int level {
			get {
				return _level;
			}
		}

		public string name {
			get {
				return _name;
			}
		}

		public int groupOrder {
			get {
				return _groupOrder;
			}
		}

		public SkillType type {
			get {
				return _type;
			}
		}

		//下一个技能
		public Skill nextSkill {
			get {
				return _nextSkill;
			}
		}

		public bool isCachable {
			get {
				return _isCachable;
			}
		}

		//持续时间
		public float length {
			get {
				return _length;
			}
		}

		/// <summary>
		/// Fraction of the skill played; 1 second into a 2 second skill gives 0.5, and OnUpdate
		/// ends the skill once this reaches 1.
		/// </summary>
		public float normalizeTime{ 
			get { 
				return skillTimer / length;
			} 
		}

		//总技能时间
		public float time {
			get {
				return skillTimer;
			}
		}

		//技能cd
		public float cdTotal {
			get {
				return _cdTotal;
			}
		}
			
		//当前技能cd
		public float cd {
			get {
				// Remaining cooldown, floored at 0; with cdTotal 8 and a cooldown started at time
				// 20, reading at time 25 gives 8 - 5 = 3, and reading at 30 gives 0.
				return Math.Max(0,cdTotal - (LogicTime.GetCurrent().time - (float)cdTimePos));
			}
		}
		public int callTimes {
			get {
				return _callTimes;
			}
		}

			
		/// <summary>
		/// The three getters clamp the stored values to 0..1, so out-of-range setter input still
		/// compares correctly against normalizeTime.
		/// </summary>
		public float huiguiNormalizedTime {
			get {
				return Mathf.Clamp01 (_huiguiNormalizedTime);
			}
		}

		public float qianyaoNormalizedTime {
			get {
				return Mathf.Clamp01 (_qianyaoNormalizedTime);
			}
		}

		public float houyaoNormalizedTime {
			get {
				return Mathf.Clamp01 (_houyaoNormalizedTime);
			}
		}

		//是否子弹技能
		public bool isBullet {
			get {
				return bulletLogic != null;
			}
		}
			
		public bool isPlaying {
			get {
				return _isPlaying;
			}
		}
			
		public float exitTime {
			get {
				return _exitTime;
			}
		}

		public int skillSeq {
			get {
				return _skillSeq;
			}
		}
			
		public List<SkillTrigger> skillTriggers {
			get {
				return _skillTriggers;
			}
		}

		public Dictionary<int,List<SkillTrigger>> guanlianSkillTriggerMap {
			get {
				return _guanlianSkillTriggerMap;
			}
		}

		public bool disallowJoystick {
			get {
				return _disallowJoystick;
			}
		}

		public SkillShouji shouji {
			get {
				return _shouji;
			}
		}

		/// <summary>
		/// Exposes the cooldown stamp that IsCding and the cd getter measure from.
		/// </summary>
		public float lastCdStartTime {
			get {
				return cdTimePos;
			}
		}

		public SkillCostType costType {
			get {
				return _costType;
			}
		}

		public int mpCost {
			get {
				return _mpCost ;
			}
		}

		public float pobatizhi {
			get {
				return _pobatizhi;
			}
		}
			
		public float tuiquiStartTime {
			get {
				return _tuiquiStartTime;
			}
		}

		public float tuiquiEndTime {
			get {
				return _tuiquiEndTime;
			}
		}

		public int frameKey {
			get {
				return _frameKey;
			}
		}

		public int groupKey {
			get {
				return _groupKey;
			}
		}

		//表示技能还在cd中
		public bool IsCding() {
			// Uses <=, so a skill reads as cooling down up to and including the instant when
			// exactly cdTotal has elapsed.
			return LogicTime.GetCurrent().time - (float)lastCdStartTime <= cdTotal;
		}
			
		/// <summary>
		/// 当前技能是否可以释放
		/// </summary>
		public bool IsPlayable() {
			//1. 如果技能是普攻且处于可以攻击状态机状态
			if (type == SkillType.Pugong) {
				if (this.thisRole.IsCanNotPugong ()) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "受Buff影响不可以释放普攻" + this.thisRole.getBuffIdListStr ());
					}
					return false;
				}
					
				if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO (BLSkillActionStatusIOType.IOTYPE_USE_PUGONG) == true) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放普攻");
					}
					return true;
				}
			}

			//2.技能，大招，闪避都要CanPlayJineng
			if (type == SkillType.Jineng || type == SkillType.Dazhao || type == SkillType.Shanbi) {
				if (this.thisRole.IsCanNotPlaySkill () == true) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "受Buff影响不可以释放所有技能" + this.thisRole.getBuffIdListStr ());
					}
					return false;
				}
			}

			//3.如果技能是可以释放技能
			if (this.type == SkillType.Jineng) {
				if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO (BLSkillActionStatusIOType.IOTYPE_USE_SKILL) == true) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放技能");
					}
					return true;
				}
			}

			//4. 如果技能是大招，并且可以释放
			if (this.type == SkillType.Dazhao) {
				if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_DAZHAO) == true) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放大招");
					}
					return true;
				}else if(thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_CHANGXIADAZHAO)){
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放场下大招");
					}
					return true;
				}

			}
				
			//5. 如果技能是闪避，并且可以释放
			if (this.type == SkillType.Shanbi) {
				if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_FANGUN) == true) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放翻滚");
					}
					return true;
				}
			}

			//6.辅助技能需要可以释放技能
			if (this.type == SkillType.Assistant) {
				if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO (BLSkillActionStatusIOType.IOTYPE_USE_SKILL) == true) {
					if (BLDebug.isLogWarningEnabled) {
						BLDebug.LogWarning (this.thisRole.getRoleIdStr () + "IsPlayable|" + name + "当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放技能");
					}
					return true;
				}
			}

			return false;
		}
			
		/// <summary>
		/// Both start methods stamp the cooldown at the current logic time; only this one also
		/// deducts the cost through CostMp.
		/// </summary>
		public void OnCDStartWithcost() {
			cdTimePos = LogicTime.GetCurrent().time;
			CostMp ();
		}

		public void OnCDStartWithoutcost() {
			cdTimePos = LogicTime.GetCurrent().time;
		}

		/// <summary>
		/// Takes a new sequence number and returns both frame keys to 1 without starting playback.
		/// </summary>
		public void ResetSeq() {
			_groupKey = 1;
			_frameKey = 1;
			_skillSeq = PkSceneManager.Instance.GetNextSkillSeqCounter;
		}

		/// <summary>
		/// Starts a cast. It sends view events, resets the damage counters, timer and sequence,
		/// adds special buffs, and prepares warning areas, advanced effects and bullets, then
		/// notifies the role and the bulleter. Dazhao also sends a dingping event before the camera
		/// event.
		/// </summary>
		public void OnEnter() {

			if (this.type == SkillType.Dazhao) {
				DingpingViewEvent dingpingViewEvent = DingpingViewEvent.NewViewEvent ();
				dingpingViewEvent.sender = this.thisRole;
				dingpingViewEvent.skillName = this.name;
				dingpingViewEvent.type = DingpingViewEventType.Dazhao;
				PKViewEventManager.Send<DingpingViewEvent> (dingpingViewEvent);
			}
				
			SkillCameraViewEvent skillCameraViewEvent = SkillCameraViewEvent.NewEvent ();
			skillCameraViewEvent.sender = this.thisRole;
			skillCameraViewEvent.skillName = this.name;
			skillCameraViewEvent.type = SkillCameraViewEventType.Play;
			PKViewEventManager.Send<SkillCameraViewEvent> (skillCameraViewEvent);

			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(thisRole.getRoleIdStr() + "|技能开始|" + isBullet + "|" + name);
			}
			//伤害数
			damageRoleCount = 0;
			damageAliveRoleCount = 0;

			// The skill takes a sequence number here, and the loop below reads the counter again
			// for each trigger.
			_skillSeq =  PkSceneManager.Instance.GetNextSkillSeqCounter;
			_isPlaying = true;
			skillTimer = 0f;
			_callTimes++;

			//能量恢复
			if (this.type == SkillType.Jineng || this.type == SkillType.Dazhao) {
				// Passive energy recovery for Jineng and Dazhao is skipped while the state machine
				// is in the CHANGXIADAZHAO state.
				if (this.thisRole.stateMachine.skillActionStatusMachine.currentState != BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO) {
					this.thisRole.TryHuilanByPassiveSkill ();
				}
			}

			TryAddTeshuBuff ();

			for(int stIndex =0 ; stIndex<this.skillTriggers.Count;stIndex++){
				SkillTrigger st = this.skillTriggers [stIndex];
				st.skillSeq = PkSceneManager.Instance.GetNextSkillSeqCounter;
			}

			//预警界面中心点设置
			for (int wnfdaIndex = 0; wnfdaIndex < this.warnningFramesDamageArea.Count; wnfdaIndex++) {
				// All warning areas start centred on the caster's current position and facing;
				// OnEventFrame later moves Nearest areas onto the closest enemy when their warning
				// fires.
				warnningFramesDamageArea [wnfdaIndex].SetCenter (thisRole.GetPosition (), thisRole.GetForward ());
			}
				
			for (int asheIndex = 0; asheIndex < this.advancedSkillEffects.Count; asheIndex++) {
				AdvancedSkillEffect advSkillEffect = advancedSkillEffects [asheIndex];
				advSkillEffect.OnEnter ();
			}

			// Bullet positions are pushed into the first damage area of each trigger at entry, and
			// again for the current group's area whenever an event frame fires.
			if (bulletLogic != null) {
				bulletLogic.OnEnter ();
				Vector3[] bulletCenters = bulletLogic.GetBulletCenters ();
				for(int stindex = 0;stindex<this.skillTriggers.Count;stindex++){
					SkillTrigger st = this.skillTriggers [stindex];
					DamageArea da = st.GetFirstDamageArea ();
					if(da!=null){
						da.SetBullet (true,bulletCenters,bulletLogic.GetBulletForwards(),bulletLogic.GetBullectActives());
					}
				}
			}

			thisRole.OnSkillEnter (this);


			if (skillBulleter != null) {
				skillBulleter.OnStart ();
			}

			//闪避技能进入
			if (type == SkillType.Shanbi) {
				ShanbiQianghuaBLPassiveSkill shanbiQianghuaPassiveSkill = thisRole.GetShanbiQianghuaBLPassiveSkill ();
				if (null != shanbiQianghuaPassiveSkill) {
					shanbiQianghuaPassiveSkill.OnShanbiEnter ();
				}
			}

		}

		/// <summary>
		/// Advances the timer, then runs advanced effects, event frames, bullets and the role's
		/// update hook in that order, and exits when the skill is complete. The normalized time is
		/// read before and after the advance, so each event frame can fire only once per cast.
		/// </summary>
		public void OnUpdate(float deltaTime) {

			int pre_damageRoleCount = damageRoleCount;
			float preNormalizeTime = normalizeTime;
			skillTimer += deltaTime;
			// This time is added on every update and is taken back in OnExit when no living role
			// was damaged.
			thisRole.statisticsFightData.damagedMeters.totalVsTime += deltaTime;
			float curNormalizeTime = normalizeTime ;

			for (int asheIndex = 0; asheIndex < this.advancedSkillEffects.Count; asheIndex++) {
				AdvancedSkillEffect advSkillEffect = advancedSkillEffects [asheIndex];
				advSkillEffect.OnUpdate (deltaTime);
			}

			this.OnEventFrame (preNormalizeTime, curNormalizeTime);

			if (bulletLogic != null) {
				bulletLogic.OnUpdate (deltaTime);
			}

			thisRole.OnSkillUpdate (this,deltaTime);

			// Dingping frame events are sent only when damageRoleCount grew during this update and
			// the dingping time lies inside this update's window.
			if (pre_damageRoleCount < damageRoleCount) {
				for (int dpIndex = 0; dpIndex < this.dingpingFrames.Count; dpIndex++) {
					float dpf = this.dingpingFrames [dpIndex];
					if (preNormalizeTime <= dpf && dpf < curNormalizeTime) {
						DingpingViewEvent skillManagerPlayerEvent = DingpingViewEvent.NewViewEvent ();
						skillManagerPlayerEvent.sender = this.thisRole;
						skillManagerPlayerEvent.skillName = this.name;
						skillManagerPlayerEvent.type = DingpingViewEventType.DamageFrame;
						PKViewEventManager.Send<DingpingViewEvent> (skillManagerPlayerEvent);
					}
				}
			}

			// Uses the advanced time, so an update that passes 1 runs its event frames first and
			// exits in the same call.
			if (normalizeTime >= 1f) {
				OnExit ();
			}
		}

		/// <summary>
		/// Finishes the cast: resets frame keys, stops the camera, grants energy, ends advanced
		/// effects, adjusts the time statistic, removes special buffs, stamps the exit time, and
		/// finally notifies bullets and the role.
		/// </summary>
		public void OnExit() {
			_frameKey = 1;
			_groupKey = 1;

			SkillCameraViewEvent skillCameraViewEvent = SkillCameraViewEvent.NewEvent ();
			skillCameraViewEvent.sender = this.thisRole;
			skillCameraViewEvent.skillName = this.name;
			skillCameraViewEvent.type = SkillCameraViewEventType.Stop;
			PKViewEventManager.Send<SkillCameraViewEvent> (skillCameraViewEvent);

			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning(thisRole.getRoleIdStr() + "|技能结束|" + isBullet + "|" + name);
			}
		
			//执行回能
			float nengliangBoostRate = 1f;
			// Only Pugong gets a boost rate from the role's passive attack; every other type uses
			// 1.
			if (this.type == SkillType.Pugong) {
				nengliangBoostRate = thisRole.TryHuilanByPassiveAttack ();
			}

			// A living damaged role earns energyEarnings times the role's coefficient times the
			// boost, for example 100 * 1 * 1.2 = 120; if only non-living roles were hit, the
			// smaller derived amount is used. No hits grant nothing.
			if (0 < damageAliveRoleCount) {
				MPValue mpValue = thisRole.GetMPValue ();
				if (mpValue != null) {
					mpValue.crtValue += (energyEarnings * thisRole.gongjihuinengxishu * nengliangBoostRate);
				}
			} else if (0 < damageRoleCount) {
				MPValue mpValue = thisRole.GetMPValue ();
				if (mpValue != null) {
					mpValue.crtValue += (energuEarnings4Zww * nengliangBoostRate);
				}
			}

			for (int asheIndex = 0; asheIndex < this.advancedSkillEffects.Count; asheIndex++) {
				AdvancedSkillEffect advSkillEffect = advancedSkillEffects [asheIndex];
				advSkillEffect.OnExit();
			}

			// Removes all the time this cast added, so a cast that hit no living role contributes
			// nothing to totalVsTime.
			if (damageAliveRoleCount <= 0) {
				//如果没有伤害存活的角色，则减去这个时间长
				thisRole.statisticsFightData.damagedMeters.totalVsTime -= skillTimer;
			}

			TryDelTeshuBuff ();
			_exitTime = LogicTime.GetCurrent().time;
			_isPlaying = false;

			if (bulletLogic != null) {
				bulletLogic.OnExit ();
			}
			thisRole.OnSkillExit (this);
		}



		//尝试任务添加特殊Buff
		private void TryAddTeshuBuff(){
			// Only roles in a Switchable collection get special buffs. In a RANKING_SEASON fight,
			// a Jineng adds type 3 on its own, and the main call then uses 3 or 1 for Dazhao (PvP
			// or not), 2 for Shanbi and -1 for any other type.
			if (thisRole.roleCollection.GetRCType () == RCType.Switchable) {
				if (PkLogicManager.GetInstance ().fightClass.GetFightType () == FightType.RANKING_SEASON
				    && this.type == SkillType.Jineng) {
					BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger (this.thisRole, 3, this);
				}

				int buffEffectType = -1;
				//当前技能是大招
				if (this.type == SkillType.Dazhao) {
					if (PkSceneManager.Instance.pkLogicManager.fightClass.IsPvpGame ()) {
						buffEffectType = 3;
						if (BLDebug.isLogErrorEnabled) {
							BLDebug.LogError ("释放技能，添加Buff: " + this.name + "|" + buffEffectType);
						}
					} else {
						buffEffectType = 1;
						if (BLDebug.isLogErrorEnabled) {
							BLDebug.LogError ("释放技能，添加Buff: " + this.name + "|" + buffEffectType);
						}
					}
				} 

				//当前技能是闪避
				if (this.type == SkillType.Shanbi) {
					buffEffectType = 2;
					if (BLDebug.isLogErrorEnabled) {
						BLDebug.LogError ("释放技能，添加Buff: " + this.name + "|" + buffEffectType);
					}
				}

				BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger (this.thisRole, buffEffectType, this);
			}
		}

		/// <summary>
		/// Mirrors TryAddTeshuBuff with the same conditions and type choice, so each buff type
		/// added on entry is removed on exit; a change to one method must be made in the other as
		/// well.
		/// </summary>
		private void TryDelTeshuBuff(){
			if (thisRole.roleCollection.GetRCType () == RCType.Switchable) {
				if (PkLogicManager.GetInstance ().fightClass.GetFightType () == FightType.RANKING_SEASON
				    && this.type == SkillType.Jineng) {
					BLSkillBuffRunnerUtil.YichuTeshuBuffByTrigger (this.thisRole, 3);
				}

				int buffEffectType = -1;
				//当前技能是大招
				if (this.type == SkillType.Dazhao) {
					if (PkSceneManager.Instance.pkLogicManager.fightClass.IsPvpGame ()) {
						buffEffectType = 3;
					} else {
						buffEffectType = 1;
					}
				} 

				//当前技能是闪避
				if (this.type == SkillType.Shanbi) {
					buffEffectType = 2;
				}
				BLSkillBuffRunnerUtil.YichuTeshuBuffByTrigger (this.thisRole, buffEffectType);
			}
		}

		/// <summary>
		/// All checks use the half-open window [normalizeTime01, normalizeTime02). Warnings and
		/// previews fire when their time is crossed. Warnings are never shown for Pugong skills,
		/// and a Nearest warning with no enemy is skipped.
		/// </summary>
		private void OnEventFrame(float normalizeTime01,float normalizeTime02){

			// A Nearest warning is moved onto the closest enemy when it fires; Advanced and Dash
			// warnings keep the centre they got in OnEnter, and warnings of other scanning types
			// send nothing.
			for(int wfIndex =0; wfIndex<this.warnningFrames.Count ; wfIndex++){
				float warnningFrame = this.warnningFrames [wfIndex];
				if (normalizeTime01 <= warnningFrame && warnningFrame < normalizeTime02) {
					DamageArea da = warnningFramesDamageArea [wfIndex];
					if (da.scanningType == DamageAreaType.Nearest) {
						Role closetEemeyRole = PkLogicManager.GetInstance ().FindClosetEemeyRole (thisRole);
						if (closetEemeyRole == null) {
							//预警界面的修正可能会导致显示不全
							continue;
						}
						da.SetCenter (closetEemeyRole.GetPosition (), closetEemeyRole.GetForward ());
						if (this.type != SkillType.Pugong) {
							WarnningViewEvent warnningViewEvent = WarnningViewEvent.NewEvent ();
							warnningViewEvent.sender = thisRole;
							warnningViewEvent.damageArea = da;
							PKViewEventManager.Send<WarnningViewEvent> (warnningViewEvent);
						}

					} else if (da.scanningType == DamageAreaType.Advanced
					          || da.scanningType == DamageAreaType.Dash
					          ) {
						if (this.type != SkillType.Pugong) {
							WarnningViewEvent warnningViewEvent = WarnningViewEvent.NewEvent ();
							warnningViewEvent.sender = thisRole;
							warnningViewEvent.damageArea = da;
							PKViewEventManager.Send<WarnningViewEvent> (warnningViewEvent);
						}
					}
				}
			}

			for (int pfIndex = 0; pfIndex < this.previewFrames.Count; pfIndex++) {
				float preview = this.previewFrames [pfIndex];
				if (normalizeTime01 <= preview && preview < normalizeTime02) {
					DamageArea da = previewFramesDamageArea [pfIndex];
					PreeffectViewEvent preeffectViewEvent = PreeffectViewEvent.NewEvent ();
					preeffectViewEvent.sender = this.thisRole;
					preeffectViewEvent.damageArea = da;
					PKViewEventManager.Send<PreeffectViewEvent> (preeffectViewEvent);
				}
			}


			// Each event frame crossed in this window updates frameKey and groupKey before calling
			// the role's frame hook, which can read them through the public getters; several
			// frames crossed in one large step each fire in turn.
			foreach (KeyValuePair<int,float> kvp in this.eventFrameNormalizedTimes) {
				float kvpValue = kvp.Value;
				if (normalizeTime01 <= kvpValue && kvpValue < normalizeTime02) {

					_frameKey = kvp.Key;
					_groupKey = GetGroupFrameOrder(_frameKey);

					if (bulletLogic != null) {
						Vector3[] bulletCenters = bulletLogic.GetBulletCenters ();
						for(int stindex = 0; stindex < this.skillTriggers.Count; stindex++){
							SkillTrigger st = this.skillTriggers [stindex];
							// Uses the damage area of the current frame group, not the first one,
							// so bullets follow the group being played.
							DamageArea da = st.GetDamageArea (this.groupKey);
							if(da!=null){
								da.SetBullet (true,bulletCenters,bulletLogic.GetBulletForwards(),bulletLogic.GetBullectActives());
							}
						}
					}
						
					thisRole.OnSkillFrameEvent (this);
				}
			}

			// The switch to the next skill fires once, when the clamped houyao time is crossed,
			// and runs before any OnExit for this update.
			if (this.nextSkill != null && normalizeTime01 <= houyaoNormalizedTime && houyaoNormalizedTime < normalizeTime02) {
				thisRole.GetSkillManager ().SwitchTo (this.nextSkill);
			}
		}

		/// <summary>
		/// Range comes from the first trigger with effectType 1. Failing that, an Assistant role
		/// with an effectType 5 trigger returns full range while the main role is below 90% HP and
		/// zero otherwise: with a max of 1000, 850 gives (0, MaxValue) and 950 gives zero. Other
		/// Assistant cases return full range, and every other role returns zero.
		/// </summary>
		public Vector2 GetRange() {
			for(int stIndex =0;stIndex<this.skillTriggers.Count;stIndex++){
				SkillTrigger st = this.skillTriggers [stIndex];
				if (st.effectType == 1) {
					return st.GetFirstDamageArea ().Range ();
				}
			}

			if (thisRole.GetRoleType () == RoleType.Assistant) {

				for (int stIndex = 0; stIndex < this.skillTriggers.Count; stIndex++) {
					SkillTrigger st = this.skillTriggers [stIndex];
					if (st.effectType == 5) {
						//辅助技能
						Role mainRole = thisRole.roleCollection.GetMainRole ();

						// With no main role, the loop goes on to later triggers and may end at the
						// full-range fallback.
						if (null != mainRole) {
							if (mainRole.hpValue.crtValue < mainRole.hpValue.maxValue * 0.9f) {
								return new Vector2 (0f, float.MaxValue);
							} else {
								return Vector2.zero;
							}
						}
					}
				}
				return new Vector2 (0f, float.MaxValue);
			} else {
				return Vector3.zero;
			}
		}

		public DamageArea GetDamageArea() {
			for(int stIndex =0;stIndex<this.skillTriggers.Count;stIndex++){
				SkillTrigger st = this.skillTriggers [stIndex];
				if (st.effectType == 1) {
					return st.GetFirstDamageArea();
				}
			}

			return null;
		}

		private int GetGroupFrameOrder(int key){
			// Five frame keys share a group: keys 1 to 5 give group 1, and key 7 gives 6 / 5 + 1 =
			// 2.
			return (key - 1) / 5 + 1;
		}

		//获取当前帧组的第一个帧的时间
		private float GetFirstEventFrame(int groupKey) {

			// Gathers the times of every key in the group and returns the smallest; keys 6:0.3,
			// 7:0.35 and 8:0.5 give 0.3 for group 2. An empty group logs an error and returns 0.
			List<float> ffs = new List<float> ();
			foreach (KeyValuePair<int ,float> kvp in eventFrameNormalizedTimes) {
				int frameGroupKey = (kvp.Key - 1) / 5 + 1;
				if (frameGroupKey == groupKey) {
					ffs.Add (kvp.Value);
				}
			}
			ffs.Sort ();

			if (0 < ffs.Count) {
				return ffs [0];
			} else {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("不应该走到这里，要梳理下逻辑了");
				}
				return 0f;
			}
		}

		/// <summary>
		/// The energy before and after the deduction is recorded for Mecha and BOSS roles on
		/// non-Pugong skills. The record is created before the deduction and completed after it.
		/// </summary>
		public void CostMp() {
			MPValue mpValue = thisRole.GetMPValue ();
			if (null != mpValue) {
				
				if (this.thisRole.GetRoleType() == RoleType.Mecha || this.thisRole.GetRoleType () == RoleType.BOSS) {
					if (type == SkillType.Shanbi || type == SkillType.Jineng || type == SkillType.Dazhao || type == SkillType.Assistant) {
						// Besides the energy before and after, the record holds the skill id,
						// total cooldown, cost, frame count, logic time and server time of the
						// cast.
						this.playSkill4DpsInfo = new PKRolePlaySkill4DpsInfo ();
						this.playSkill4DpsInfo.skillId = this.Id;
						this.playSkill4DpsInfo.cdTotal = this.cdTotal;
						this.playSkill4DpsInfo.crtMpValue = this.thisRole.GetMPValue ().crtValue;
						this.playSkill4DpsInfo.crtMpValueCost = this.mpCost;
						this.playSkill4DpsInfo.playFrameIndex = LogicTime.GetCurrent ().frameCount;
						this.playSkill4DpsInfo.playLogicTime = LogicTime.GetCurrent ().time;
						this.playSkill4DpsInfo.playTimeMillis = TimeUtil.serverTime;
					}
				}

				// The cost is subtracted whenever the role has an MPValue, whatever its role and
				// skill type; roles without one pay nothing.
				mpValue.crtValue -= mpCost;

				if(this.thisRole.GetRoleType() == RoleType.Mecha || this.thisRole.GetRoleType()==RoleType.BOSS){
					if (type == SkillType.Shanbi || type == SkillType.Jineng || type == SkillType.Dazhao || type == SkillType.Assistant) {
						if (this.playSkill4DpsInfo != null) {
							this.playSkill4DpsInfo.crtMpValueafterPlay = this.thisRole.GetMPValue ().crtValue;
							this.thisRole.playedSkills.Add (this.playSkill4DpsInfo);
						}
					}
				}
			}
		}

		/// <summary>
		/// A role with no MPValue is never short of energy.
		/// </summary>
		public bool IsMpless() {
			MPValue mpValue = thisRole.GetMPValue ();
			if (mpValue != null && mpValue.crtValue < mpCost) {
				return true;
			}
			return false;
		}

		public bool IsPlayDisable() {
			// True when energy is short, or when the skill is still playing and its cooldown has
			// already run out.
			if (IsMpless() || (!IsCding() && isPlaying)) {
				return true;
			}
			return false;
		}

		//检测是否在技能有效范围内
		public AreaDetectType Detect(Role targetRole, Vector3 offset) {

			// Only the first trigger with effectType 1 is tested; a skill without one always
			// reports TooFar.
			for(int stIndex =0;stIndex<this.skillTriggers.Count;stIndex++){
				SkillTrigger st = skillTriggers [stIndex];
				if (st.effectType == 1) {
					DamageArea da = st.GetFirstDamageArea ();
					return da.Detect (targetRole, offset);
				}
			}

			return AreaDetectType.TooFar;
		}

		public AreaDetectType Detect(Role targetRole) {
			return Detect(targetRole, Vector3.zero);
		}

		/// <summary>
		/// 技能减cd
		/// </summary>
		/// <param name="percent">Percent.</param>
		public void CDReduce(float percent) {
			// Reductions compound: a 10 second cooldown cut by 0.2 twice becomes 10 * 0.8 * 0.8 =
			// 6.4, and the cd getter sees the new total at once.
			_cdTotal *= (1f-percent);
		}

		public override string ToString()
		{
			return string.Format("[Skill: Id={0}, level={1}, name={2}, groupOrder={3}, type={4}, skillSeq={5}, costType={6}, mpCost={7}]", Id, level, name, groupOrder, type, skillSeq, costType, mpCost);
		}

	}
}
