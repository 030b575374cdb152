namespace net.telderix.gecaoshoulie.skills{

/// <summary>
/// Base for per-character hook sets: every onEnter4/onExit4 hook only logs, and every needForward
/// gate returns true, so a subclass changes only the transitions it overrides and all others stay
/// permitted.
/// </summary>
public class AbstractSkillStateMachineAction : SkillStateMachineAction {
    public AbstractSkillStateMachineAction() : base()
    {
    }//end construct

    /// <summary>
	///  !@brief 走路状态进入寿疾能力状态执行此函数
	/// </summary>
	public virtual void onEnter4ShoujiFromWalkState(){
		// The log line names the concrete object through its ToString, so an override that skips
		// base still changes what is logged for that transition.
		BLDebug.Log("run:" + this +".onEnter4ShoujiFromWalkState");
	}

	/// <summary>
	///  !@brief 当从寿疾能力状态过度到走路状态时，执行此函数
	/// </summary>
	public virtual void onExit4Walk2ShoujiState(){
		// The exit hook names the two states in the order of the method name; keep that naming
		// when adding hooks, since the enter and exit of one move are found by their shared state
		// pair.
		BLDebug.Log("run:" + this +".onExit4Walk2ShoujiState");
	}

	/// <summary>
	///  !@brief 是否允许从走路状态进入寿疾能力状态，当idle按钮从寿疾状态进入时，如果返回false，则放弃对寿疾状态的进入。
	/// </summary>
	public virtual bool needForwardWalk2ShoujiState(){
		// Returning false here makes the move into Shouji from walk be abandoned; the default
		// never blocks.
		return true;
	}

	/// <summary>
	///  !@brief 走路状态进入待机状态执行此函数
	/// </summary>
	public virtual void onEnter4IdleFromWalkState(){
		BLDebug.Log("run:" + this +".onEnter4IdleFromWalkState");
	}

	/// <summary>
	///  !@brief 当从待机状态过度到走路状态时，执行此函数
	/// </summary>
	public virtual void onExit4Walk2IdleState(){
		BLDebug.Log("run:" + this +".onExit4Walk2IdleState");
	}

	/// <summary>
	///  !@brief 是否允许从走路状态进入待机状态，当idle按钮从待机状态进入时，如果返回false，则放弃对待机状态的进入。
	/// </summary>
	public virtual bool needForwardWalk2IdleState(){
		// Gate for walk to idle; the hero subclass overrides it and also returns true, so changing
		// this default does not affect the hero.
		return true;
	}

	/// <summary>
	///  !@brief 走路状态进入攻击状态执行此函数
	/// </summary>
	public virtual void onEnter4AttackFromWalkState(){
		BLDebug.Log("run:" + this +".onEnter4AttackFromWalkState");
	}

	/// <summary>
	///  !@brief 当从攻击状态过度到走路状态时，执行此函数
	/// </summary>
	public virtual void onExit4Walk2AttackState(){
		BLDebug.Log("run:" + this +".onExit4Walk2AttackState");
	}

	/// <summary>
	///  !@brief 是否允许从走路状态进入攻击状态，当idle按钮从攻击状态进入时，如果返回false，则放弃对攻击状态的进入。
	/// </summary>
	public virtual bool needForwardWalk2AttackState(){
		return true;
	}

	/// <summary>
	///  !@brief 走路状态进入技能状态执行此函数
	/// </summary>
	public virtual void onEnter4SkillFromWalkState(){
		BLDebug.Log("run:" + this +".onEnter4SkillFromWalkState");
	}

	/// <summary>
	///  !@brief 当从技能状态过度到走路状态时，执行此函数
	/// </summary>
	public virtual void onExit4Walk2SkillState(){
		BLDebug.Log("run:" + this +".onExit4Walk2SkillState");
	}

	/// <summary>
	///  !@brief 是否允许从走路状态进入技能状态，当idle按钮从技能状态进入时，如果返回false，则放弃对技能状态的进入。
	/// </summary>
	public virtual bool needForwardWalk2SkillState(){
		return true;
	}

	/// <summary>
	///  !@brief 待机状态进入走路状态执行此函数
	/// </summary>
	public virtual void onEnter4WalkFromIdleState(){
		BLDebug.Log("run:" + this +".onEnter4WalkFromIdleState");
	}

	/// <summary>
	///  !@brief 当从走路状态过度到待机状态时，执行此函数
	/// </summary>
	public virtual void onExit4Idle2WalkState(){
		BLDebug.Log("run:" + this +".onExit4Idle2WalkState");
	}

	/// <summary>
	///  !@brief 是否允许从待机状态进入走路状态，当idle按钮从走路状态进入时，如果返回false，则放弃对走路状态的进入。
	/// </summary>
	public virtual bool needForwardIdle2WalkState(){
		// Gate for idle to walk; the hero subclass overrides this one as well with true.
		return true;
	}

	/// <summary>
	///  !@brief 待机状态进入攻击状态执行此函数
	/// </summary>
	public virtual void onEnter4AttackFromIdleState(){
		BLDebug.Log("run:" + this +".onEnter4AttackFromIdleState");
	}

	/// <summary>
	///  !@brief 当从攻击状态过度到待机状态时，执行此函数
	/// </summary>
	public virtual void onExit4Idle2AttackState(){
		BLDebug.Log("run:" + this +".onExit4Idle2AttackState");
	}

	/// <summary>
	///  !@brief 是否允许从待机状态进入攻击状态，当idle按钮从攻击状态进入时，如果返回false，则放弃对攻击状态的进入。
	/// </summary>
	public virtual bool needForwardIdle2AttackState(){
		return true;
	}

	/// <summary>
	///  !@brief 待机状态进入技能状态执行此函数
	/// </summary>
	public virtual void onEnter4SkillFromIdleState(){
		BLDebug.Log("run:" + this +".onEnter4SkillFromIdleState");
	}

	/// <summary>
	///  !@brief 当从技能状态过度到待机状态时，执行此函数
	/// </summary>
	public virtual void onExit4Idle2SkillState(){
		BLDebug.Log("run:" + this +".onExit4Idle2SkillState");
	}

	/// <summary>
	///  !@brief 是否允许从待机状态进入技能状态，当idle按钮从技能状态进入时，如果返回false，则放弃对技能状态的进入。
	/// </summary>
	public virtual bool needForwardIdle2SkillState(){
		return true;
	}

	/// <summary>
	///  !@brief 待机状态进入寿疾能力状态执行此函数
	/// </summary>
	public virtual void onEnter4ShoujiFromIdleState(){
		BLDebug.Log("run:" + this +".onEnter4ShoujiFromIdleState");
	}

	/// <summary>
	///  !@brief 当从寿疾能力状态过度到待机状态时，执行此函数
	/// </summary>
	public virtual void onExit4Idle2ShoujiState(){
		BLDebug.Log("run:" + this +".onExit4Idle2ShoujiState");
	}

	/// <summary>
	///  !@brief 是否允许从待机状态进入寿疾能力状态，当idle按钮从寿疾状态进入时，如果返回false，则放弃对寿疾状态的进入。
	/// </summary>
	public virtual bool needForwardIdle2ShoujiState(){
		return true;
	}

	/// <summary>
	///  !@brief 攻击状态进入待机状态执行此函数
	/// </summary>
	public virtual void onEnter4IdleFromAttackState(){
		BLDebug.Log("run:" + this +".onEnter4IdleFromAttackState");
	}

	/// <summary>
	///  !@brief 当从待机状态过度到攻击状态时，执行此函数
	/// </summary>
	public virtual void onExit4Attack2IdleState(){
		BLDebug.Log("run:" + this +".onExit4Attack2IdleState");
	}

	/// <summary>
	///  !@brief 是否允许从攻击状态进入待机状态，当idle按钮从待机状态进入时，如果返回false，则放弃对待机状态的进入。
	/// </summary>
	public virtual bool needForwardAttack2IdleState(){
		return true;
	}

	/// <summary>
	///  !@brief 攻击状态进入走路状态执行此函数
	/// </summary>
	public virtual void onEnter4WalkFromAttackState(){
		BLDebug.Log("run:" + this +".onEnter4WalkFromAttackState");
	}

	/// <summary>
	///  !@brief 当从走路状态过度到攻击状态时，执行此函数
	/// </summary>
	public virtual void onExit4Attack2WalkState(){
		BLDebug.Log("run:" + this +".onExit4Attack2WalkState");
	}

	/// <summary>
	///  !@brief 是否允许从攻击状态进入走路状态，当idle按钮从走路状态进入是，如果返回false，则放弃对走路状态的进入。
	/// </summary>
	public virtual bool needForwardAttack2WalkState(){
		return true;
	}

	/// <summary>
	///  !@brief 攻击状态进入技能状态执行此函数
	/// </summary>
	public virtual void onEnter4SkillFromAttackState(){
		BLDebug.Log("run:" + this +".onEnter4SkillFromAttackState");
	}

	/// <summary>
	///  !@brief 当从技能状态过度到攻击状态时，执行此函数
	/// </summary>
	public virtual void onExit4Attack2SkillState(){
		BLDebug.Log("run:" + this +".onExit4Attack2SkillState");
	}

	/// <summary>
	///  !@brief 是否允许从攻击状态进入技能状态，当idle按钮从技能状态进入时，如果返回false，则放弃对技能状态的进入。
	/// </summary>
	public virtual bool needForwardAttack2SkillState(){
		return true;
	}

	/// <summary>
	///  !@brief 攻击状态进入寿疾能力状态执行此函数
	/// </summary>
	public virtual void onEnter4ShoujiFromAttackState(){
		BLDebug.Log("run:" + this +".onEnter4ShoujiFromAttackState");
	}

	/// <summary>
	///  !@brief 当从寿疾能力状态过度到攻击状态时，执行此函数
	/// </summary>
	public virtual void onExit4Attack2ShoujiState(){
		BLDebug.Log("run:" + this +".onExit4Attack2ShoujiState");
	}

	/// <summary>
	///  !@brief 是否允许从攻击状态进入寿疾能力状态，当idle按钮从寿疾状态进入时，如果返回false，则放弃对寿疾状态的进入。
	/// </summary>
	public virtual bool needForwardAttack2ShoujiState(){
		return true;
	}

	/// <summary>
	///  !@brief 寿疾状态进入待机状态执行此函数
	/// </summary>
	public virtual void onEnter4IdleFromShoujiState(){
		BLDebug.Log("run:" + this +".onEnter4IdleFromShoujiState");
	}

	/// <summary>
	///  !@brief 当从待机状态过度到寿疾能力状态时，执行此函数
	/// </summary>
	public virtual void onExit4Shouji2IdleState(){
		BLDebug.Log("run:" + this +".onExit4Shouji2IdleState");
	}

	/// <summary>
	///  !@brief 是否允许从寿疾能力状态进入待机状态，当idle按钮从待机状态进入时，如果返回false，则放弃对待机状态的进入。
	/// </summary>
	public virtual bool needForwardShouji2IdleState(){
		return true;
	}

	/// <summary>
	///  !@brief 寿疾状态进入走路状态执行此函数
	/// </summary>
	public virtual void onEnter4WalkFromShoujiState(){
		BLDebug.Log("run:" + this +".onEnter4WalkFromShoujiState");
	}

	/// <summary>
	///  !@brief 当从走路状态过度到寿疾能力状态时，执行此函数
	/// </summary>
	public virtual void onExit4Shouji2WalkState(){
		BLDebug.Log("run:" + this +".onExit4Shouji2WalkState");
	}

	/// <summary>
	///  !@brief 是否允许从寿疾能力状态进入走路状态，当idle按钮从走路状态进入是，如果返回false，则放弃对走路状态的进入。
	/// </summary>
	public virtual bool needForwardShouji2WalkState(){
		return true;
	}

	/// <summary>
	///  !@brief 寿疾状态进入攻击状态执行此函数
	/// </summary>
	public virtual void onEnter4AttackFromShoujiState(){
		BLDebug.Log("run:" + this +".onEnter4AttackFromShoujiState");
	}

	/// <summary>
	///  !@brief 当从攻击状态过度到寿疾能力状态时，执行此函数
	/// </summary>
	public virtual void onExit4Shouji2AttackState(){
		BLDebug.Log("run:" + this +".onExit4Shouji2AttackState");
	}

	/// <summary>
	///  !@brief 是否允许从寿疾能力状态进入攻击状态，当idle按钮从攻击状态进入时，如果返回false，则放弃对攻击状态的进入。
	/// </summary>
	public virtual bool needForwardShouji2AttackState(){
		return true;
	}

	/// <summary>
	///  !@brief 寿疾状态进入技能状态执行此函数
	/// </summary>
	public virtual void onEnter4SkillFromShoujiState(){
		BLDebug.Log("run:" + this +".onEnter4SkillFromShoujiState");
	}

	/// <summary>
	///  !@brief 当从技能状态过度到寿疾能力状态时，执行此函数
	/// </summary>
	public virtual void onExit4Shouji2SkillState(){
		BLDebug.Log("run:" + this +".onExit4Shouji2SkillState");
	}

	/// <summary>
	///  !@brief 是否允许从寿疾能力状态进入技能状态，当idle按钮从技能状态进入是，如果返回false，则放弃对技能状态的进入。
	/// </summary>
	public virtual bool needForwardShouji2SkillState(){
		return true;
	}

	/// <summary>
	///  !@brief 技能状态进入待机状态执行此函数
	/// </summary>
	public virtual void onEnter4IdleFromSkillState(){
		BLDebug.Log("run:" + this +".onEnter4IdleFromSkillState");
	}

	/// <summary>
	///  !@brief 当从待机状态过度到技能状态时，执行此函数
	/// </summary>
	public virtual void onExit4Skill2IdleState(){
		BLDebug.Log("run:" + this +".onExit4Skill2IdleState");
	}

	/// <summary>
	///  !@brief 是否允许从技能状态进入待机状态，当idle按钮从待机状态进入时，如果返回false，则放弃对待机状态的进入。
	/// </summary>
	public virtual bool needForwardSkill2IdleState(){
		return true;
	}

	/// <summary>
	///  !@brief 技能状态进入走路状态执行此函数
	/// </summary>
	public virtual void onEnter4WalkFromSkillState(){
		BLDebug.Log("run:" + this +".onEnter4WalkFromSkillState");
	}

	/// <summary>
	///  !@brief 当从走路状态过度到技能状态时，执行此函数
	/// </summary>
	public virtual void onExit4Skill2WalkState(){
		BLDebug.Log("run:" + this +".onExit4Skill2WalkState");
	}

	/// <summary>
	///  !@brief 是否允许从技能状态进入走路状态，当idle按钮从走路状态进入是，如果返回false，则放弃对走路状态的进入。
	/// </summary>
	public virtual bool needForwardSkill2WalkState(){
		return true;
	}

	/// <summary>
	///  !@brief 技能状态进入攻击状态执行此函数
	/// </summary>
	public virtual void onEnter4AttackFromSkillState(){
		BLDebug.Log("run:" + this +".onEnter4AttackFromSkillState");
	}

	/// <summary>
	///  !@brief 当从攻击状态过度到技能状态时，执行此函数
	/// </summary>
	public virtual void onExit4Skill2AttackState(){
		BLDebug.Log("run:" + this +".onExit4Skill2AttackState");
	}

	/// <summary>
	///  !@brief 是否允许从技能状态进入攻击状态，当idle按钮从攻击状态进入时，如果返回false，则放弃对攻击状态的进入。
	/// </summary>
	public virtual bool needForwardSkill2AttackState(){
		return true;
	}

	/// <summary>
	///  !@brief 技能状态进入寿疾能力状态执行此函数
	/// </summary>
	public virtual void onEnter4ShoujiFromSkillState(){
		BLDebug.Log("run:" + this +".onEnter4ShoujiFromSkillState");
	}

	/// <summary>
	///  !@brief 当从寿疾能力状态过度到技能状态时，执行此函数
	/// </summary>
	public virtual void onExit4Skill2ShoujiState(){
		BLDebug.Log("run:" + this +".onExit4Skill2ShoujiState");
	}

	/// <summary>
	///  !@brief 是否允许从技能状态进入寿疾能力状态，当idle按钮从寿疾状态进入时，如果返回false，则放弃对寿疾状态的进入。
	/// </summary>
	public virtual bool needForwardSkill2ShoujiState(){
		return true;
	}

	/// <summary>
	///  !@brief 待机状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromIdleState(){
		// Dead hooks exist entering from idle, walk, skill, attack, Shouji, Jinggu, Chenmo and
		// Xuanyun; no hook here leaves the dead state.
		BLDebug.Log("run:" + this +".onEnter4DeadFromIdleState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到待机状态时，执行此函数
	/// </summary>
	public virtual void onExit4Idle2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Idle2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从待机状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardIdle2DeadState(){
		// Returning false from any Dead gate would make that state refuse to enter death; every
		// default keeps death reachable from each listed state.
		return true;
	}

	/// <summary>
	///  !@brief 走路状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromWalkState(){
		BLDebug.Log("run:" + this +".onEnter4DeadFromWalkState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到走路状态时，执行此函数
	/// </summary>
	public virtual void onExit4Walk2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Walk2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从走路状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardWalk2DeadState(){
		return true;
	}

	/// <summary>
	///  !@brief 技能状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromSkillState(){
		BLDebug.Log("run:" + this +".onEnter4DeadFromSkillState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到技能状态时，执行此函数
	/// </summary>
	public virtual void onExit4Skill2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Skill2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从技能状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardSkill2DeadState(){
		return true;
	}

	/// <summary>
	///  !@brief 攻击状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromAttackState(){
		BLDebug.Log("run:" + this +".onEnter4DeadFromAttackState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到攻击状态时，执行此函数
	/// </summary>
	public virtual void onExit4Attack2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Attack2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从攻击状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardAttack2DeadState(){
		return true;
	}

	/// <summary>
	///  !@brief 寿疾状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromShoujiState(){
		BLDebug.Log("run:" + this +".onEnter4DeadFromShoujiState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到寿疾能力状态时，执行此函数
	/// </summary>
	public virtual void onExit4Shouji2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Shouji2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从寿疾能力状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardShouji2DeadState(){
		return true;
	}

	/// <summary>
	///  !@brief 警告状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromJingguState(){
		// Jinggu, Chenmo and Xuanyun appear only as sources for the dead state in this class; no
		// enter or exit hooks between them and the other states are declared here.
		BLDebug.Log("run:" + this +".onEnter4DeadFromJingguState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到警告状态时，执行此函数
	/// </summary>
	public virtual void onExit4Jinggu2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Jinggu2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从警告状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardJinggu2DeadState(){
		return true;
	}

	/// <summary>
	///  !@brief 沉默状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromChenmoState(){
		BLDebug.Log("run:" + this +".onEnter4DeadFromChenmoState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到沉默状态时，执行此函数
	/// </summary>
	public virtual void onExit4Chenmo2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Chenmo2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从沉默状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardChenmo2DeadState(){
		return true;
	}

	/// <summary>
	///  !@brief 眩晕状态进入死亡状态执行此函数
	/// </summary>
	public virtual void onEnter4DeadFromXuanyunState(){
		BLDebug.Log("run:" + this +".onEnter4DeadFromXuanyunState");
	}

	/// <summary>
	///  !@brief 当从死亡状态过度到眩晕状态时，执行此函数
	/// </summary>
	public virtual void onExit4Xuanyun2DeadState(){
		BLDebug.Log("run:" + this +".onExit4Xuanyun2DeadState");
	}

	/// <summary>
	///  !@brief 是否允许从眩晕状态进入死亡状态，当idle按钮从死亡状态进入是，如果返回false，则放弃对死亡状态的进入。
	/// </summary>
	public virtual bool needForwardXuanyun2DeadState(){
		return true;
	}

}//end class
}
