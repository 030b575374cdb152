/*
 * Three logic-side clip types each advance their own timer every update and pass the elapsed
 * window to their events and default switcher. On enter they also send view events so presentation
 * can follow. AttackAnimationClip adds optional root motion plus effect and audio start and stop
 * events. FangunAnimationClip moves the role along its facing with a speed curve scaled to a
 * configured total distance. QieruAnimationClip adds and removes a special buff, schedules landing
 * damage for mechas, and can replace its default switch with a skill call.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 攻击动画。
    /// </summary>
    public class AttackAnimationClip : BLLogicAnimationClip
    {
        /// <summary>
        /// -1 marks a value not yet looked up; OnSubEnter fills it once and keeps it for later
        /// entries.
        /// </summary>
        private float _qiaoyao = -1f;
        private bool ignoreRole;

        public AttackAnimationClip(Role role, net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto proto) : base(role, proto)
        {
            var infoProto = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationinfo4ProtoArrayCsvHelper.GetBy
            (
                item => item.modelName == this.thisRole.name && item.actionName == this.name
            );
            if (infoProto != null)
            {
                // Both flags come from the per-model, per-action info row; with no row, ignoreRole
                // stays false and disallowRotation keeps whatever the base set.
                this.ignoreRole = 0 >= infoProto.isblocked;
                this.disallowRotation = 0 < infoProto.jinyongYaogan;
            }
        }

        public override void OnSubEnter()
        {
            if (this._qiaoyao < 0.0f)
            {
                SkillManager skillManager = this.thisRole.GetSkillManager();
                Skill skill = skillManager.Find(this.name);
                if (skill != null)
                {
                    this._qiaoyao = skill.qianyaoNormalizedTime;
                }
                else
                {
                    // No matching skill gives 0, which also stops the lookup from repeating on
                    // later entries.
                    this._qiaoyao = 0.0f;
                }
            }


            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "进入动画：" + this.name);

            var animationEvent = AnimationViewEvent.NewEvent();
            animationEvent.sender = this.thisRole;
            animationEvent.type = AnimationViewEventType.AnimationEvent;
            animationEvent.stringValue = this.name;
            // The other clips send their current normalizedTime here; this clip sends the cached
            // skill value instead.
            animationEvent.floatValue = this._qiaoyao;
            PKViewEventManager.Send(animationEvent);

            var pe = PlayEffectViewEvent.NewEvent(this.thisRole, this.name, true);
            PKViewEventManager.Send(pe);

            var ape = PlayAudioViewEvent.NewEvent(this.thisRole, this.name, true);
            PKViewEventManager.Send(ape);
        }

        public override void OnSubExit()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "退出动画：" + this.name);

            // These stop events mirror the start events sent from OnSubEnter with the same role
            // and clip name.
            var pe = PlayEffectViewEvent.NewEvent(this.thisRole, this.name, false);
            PKViewEventManager.Send(pe);

            var ape = PlayAudioViewEvent.NewEvent(this.thisRole, this.name, false);
            PKViewEventManager.Send(ape);
        }

        public override void OnUpdate(float deltaTime)
        {
            // Events and the switcher test against the window from the timer before this step to
            // after it, so each mark is seen once as it is crossed.
            var oldTimer = this.timer;
            this._timer += deltaTime;
            var newTimer = this.timer;

            // Root motion runs only when enabled for this clip, and it receives ignoreRole from
            // the constructor.
            if (this.applyRootMotion) this.ApplyRootMotion(oldTimer, newTimer, this.ignoreRole);
            var count = this.events.Count;
            for (int i = 0; i < count; i++)
            {
                this.events[i].OnUpdate(oldTimer, newTimer);
            }
            if (this.defaultSwitcher != null) this.defaultSwitcher.OnUpdate(oldTimer, newTimer);
        }
    }

    /// <summary>
    /// 防御动画。
    /// </summary>
    public class FangunAnimationClip : BLLogicAnimationClip
    {
        /// <summary>
        /// A speed curve sampled at normalizedTime, also handed out by
        /// BLLogicAnimator.GetShanbiAnimationCurve.
        /// </summary>
        public UnityEngine.AnimationCurve shanbiCurves = new UnityEngine.AnimationCurve();
        /// <summary>
        /// Scales the curve so that movement over the full clip adds up to the configured distance.
        /// It stays 0 when there is no info row or the curve's area is not positive, which leaves
        /// the role in place.
        /// </summary>
        private float factor;

        public FangunAnimationClip(Role role, net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto proto) : base(role, proto)
        {
            var infoProto = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblfightRoleinfo4ProtoArrayCsvHelper.GetById(this.thisRole.GetModelId());

            if (infoProto != null)
            {
                LogicUtils.LoadCurve(this.shanbiCurves, infoProto.shanbicurves);

                float total = 0;
                this._timer = 0;
                // Sums the curve in 0.01 s steps over the clip's length to approximate its area,
                // using _timer as the counter. A curve of constant 1 over 0.5 s gives about 0.5,
                // and a configured distance of 3 then gives a factor of about 6.
                while (this._timer <= this.length)
                {
                    float val = this.shanbiCurves.Evaluate(this.normalizedTime);
                    total += val * 0.01f;
                    this._timer += 0.01f;
                }

                if (0 < total)
                {
                    float distance = ConfigUtils.GetGlobalValue("fangunjuli");
                    this.factor = distance / total;
                }
            }
        }

        public override void OnSubEnter()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "进入动画：" + this.name);

            var animationEvent = AnimationViewEvent.NewEvent();
            animationEvent.sender = this.thisRole;
            animationEvent.type = AnimationViewEventType.AnimationEvent;
            animationEvent.stringValue = this.name;
            animationEvent.floatValue = this.normalizedTime;
            PKViewEventManager.Send(animationEvent);
        }

        public override void OnSubExit()
        {
            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "退出动画：" + this.name);
        }

        public override void OnUpdate(float deltaTime)
        {
            float oldTimer = this.timer;
            this._timer += deltaTime;
            float newTimer = this.timer;
            float val = this.shanbiCurves.Evaluate(this.normalizedTime);
            // Each frame moves deltaTime × curve × factor along the facing, so with the example
            // above a 0.1 s frame asks for 0.6. The position returned by Mover.Move is the one
            // stored.
            UnityEngine.Vector3 to = this.thisRole.GetPosition() + this.thisRole.GetForward() * deltaTime * val * this.factor;
            UnityEngine.Vector3 ret = Mover.Move(this.thisRole, to, true);
            this.thisRole.SetPosition(ret);

            var count = this.events.Count;
            for (int i = 0; i < count; i++)
            {
                this.events[i].OnUpdate(oldTimer, newTimer);
            }
            if (this.defaultSwitcher != null) this.defaultSwitcher.OnUpdate(oldTimer, newTimer);
        }
    }

    /// <summary>
    /// 切入动画。
    /// </summary>
    public class QieruAnimationClip : BLLogicAnimationClip
    {
        /// <summary>
        /// 落地到伤害之间的延迟。
        /// </summary>
        private float luodishanghaiyanchi;

        public QieruAnimationClip(Role role, net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto proto) : base(role, proto)
        {
            // Read once per clip from global config and used as the delay before landing damage.
            this.luodishanghaiyanchi = ConfigUtils.GetGlobalValue("qierudongzuoshanghaijiesuanyanchi");
        }

        public override void OnSubEnter()
        {
            // Trigger id 2 matches the removal in OnSubExit, so the buff is added on enter and
            // removed on exit.
            BLSkillBuffRunnerUtil.TianjiaTeshuBuffByTrigger(this.thisRole, 2, null);

            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "进入动画：" + this.name);

            var animationEvent = AnimationViewEvent.NewEvent();
            animationEvent.sender = this.thisRole;
            animationEvent.type = AnimationViewEventType.AnimationEvent;
            animationEvent.stringValue = this.name;
            animationEvent.floatValue = this.normalizedTime;
            PKViewEventManager.Send(animationEvent);

            if (RoleType.Mecha == this.thisRole.GetRoleType())
            {
                var qieruEvent = QieruViewEvent.NewEvent();
                qieruEvent.role = this.thisRole;
                PKViewEventManager.Send(qieruEvent);
             
                // Damage is scheduled only for a mecha entering while its state machine reports
                // switching in; it runs after the configured delay through the logic clock.
                if (this.thisRole.stateMachine.IsSwitchin())
                {
                    LogicTime.GetCurrent().DelayRunByTime(this.luodishanghaiyanchi, () =>
                    {
                        LogicDamage.TakeDamage4Jumpdown(this.thisRole);
                    });
                }
            }
        }

        public override void OnSubExit()
        {
            BLSkillBuffRunnerUtil.YichuTeshuBuffByTrigger(this.thisRole, 2);

            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "退出动画：" + this.name);

            if (this.thisRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
            {
            }
        }

        public override void OnUpdate(float deltaTime)
        {
            var oldTimer = this.timer;
            this._timer += deltaTime;
            var newTimer = this.timer;

            if (this.applyRootMotion) this.ApplyRootMotion(oldTimer, newTimer, false);

            var count = this.events.Count;
            for (int i = 0; i < count; i++)
            {
                this.events[i].OnUpdate(oldTimer, newTimer);
            }

            // While the skill-action state is ACTIONSTATUS_CHANGXIADAZHAO, crossing the switcher's
            // time calls RunChangxiadazhao instead of letting the switcher move on. The half-open
            // test fires once, for example at switcher time 0.8 during a step from 0.78 to 0.81.
            if (this.thisRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
            {
                if (this.defaultSwitcher != null &&
                    oldTimer <= this.defaultSwitcher.time && this.defaultSwitcher.time < newTimer)
                {
                    this.thisRole.GetSkillManager().RunChangxiadazhao();
                }
            }
            else
            {
                if (this.defaultSwitcher != null) this.defaultSwitcher.OnUpdate(oldTimer, newTimer);
            }
        }
    }
}
