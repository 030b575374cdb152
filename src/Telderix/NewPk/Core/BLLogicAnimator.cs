/*
 * Drives one role's logic-side animation. InitClips builds a clip for each table row of the role's
 * model, choosing the clip type by action name, then links clips to their follow-up clips from the
 * status map. SetTrigger makes a clip current by exiting the old one and resetting and entering
 * the new one, and OnUpdate advances only the current clip by the scaled frame time. Other methods
 * look clips up by name to read lengths, set root motion, register events or fetch the roll curve.
 * InitClips must run before OnUpdate, which reads the role it stores.
 */
using System.Collections.Generic;
using System;

namespace Telderix.NewPk.Core
{
    public class BLLogicAnimator
    {
        /// <summary>
        /// Lookups scan in order, and most stop at the first clip with a matching name.
        /// </summary>
        private List<BLLogicAnimationClip> animationClips = new List<BLLogicAnimationClip>(capacity: 32);
        private float _speed = 1.0f;

        private Role thisRole;
        private BLLogicAnimationClip crtAnimationClip;

        public BLLogicAnimator() { }

        public float speed
        {
            get { return this._speed; }
            set
            {
                // Negative speeds clamp to 0, which freezes the current clip while still calling
                // its update with a zero step.
                this._speed = Math.Max(0.0f, value);
            }
        }

        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("BLLogicAnimator.OnUpdate");

            // Inactive or disabled roles do not advance; EndSample must also run on this early
            // return to keep profiler samples paired.
            if (this.thisRole.stateMachine.IsInactive() || this.thisRole.stateMachine.IsDisable())
            {
                ProfileSample.EndSample();
                return;
            }

            if (this.crtAnimationClip != null)
            {
                // Speed scales the step: with speed 0.5, a 0.1 s frame advances the clip by 0.05
                // s.
                this.crtAnimationClip.OnUpdate(deltaTime * speed);
            }

            ProfileSample.EndSample();
        }

        public void InitClips(Role role)
        {
            // The list is not cleared here, so a second call would add another set of clips, and
            // lookups would stop at the earlier copies.
            this.thisRole = role;

            var roleName = role.name;
            var actionList = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto>();
            var ayals = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < ayals.Count; i++)
            {
                var item = ayals[i];
                // Only rows whose modelName equals the role's name are used, so each role gets
                // just its own model's actions.
                if (item.modelName == roleName) actionList.Add(item);
            }

            var count = actionList.Count;
            for (var i = 0; i < count; i++)
            {
                var item = actionList[i];
                // Names starting with "skill" become SkillAnimationClip here, before the switch;
                // the skill01–skill05 cases below add nothing, so those clips are not created
                // twice.
                if (item.actionName.StartsWith("skill"))
                {
                    this.animationClips.Add(new SkillAnimationClip(role, actionList[i]));
                }

                switch (item.actionName)
                {
                    case "attack01":
                    case "attack02":
                    case "attack03":
                    case "attack04":
                    case "attack05":
                    case "attack06":
                        this.animationClips.Add(new AttackAnimationClip(role, actionList[i]));
                        break;
                    case "skill01":
                    case "skill02":
                    case "skill03":
                    case "skill04":
                    case "skill05":
                        break;
                    case "beijifei":
                    case "beijifei_02":
                    case "beijifei_03":
                    case "beijifei_04":
                    case "beijifei_05":
                    case "beijidao":
                    case "beijitui":
                    case "qingshouji":
                    case "zhongshouji":
                        this.animationClips.Add(new ShoujiAnimationClip(role, actionList[i]));
                        break;
                    case "dead":
                        this.animationClips.Add(new DeadAnimationClip(role, actionList[i]));
                        break;
                    case "idle":
                        this.animationClips.Add(new IdleAnimationClip(role, actionList[i]));
                        break;
                    case "jipao":
                        this.animationClips.Add(new JipaoAnimationClip(role, actionList[i]));
                        break;
                    case "run":
                        this.animationClips.Add(new RunAnimationClip(role, actionList[i]));
                        break;
                    case "qieru":
                        this.animationClips.Add(new QieruAnimationClip(role, actionList[i]));
                        break;
                    case "qiechu":
                        this.animationClips.Add(new QiechuAnimationClip(role, actionList[i]));
                        break;
                    case "qishen":
                        this.animationClips.Add(new QishenAnimationClip(role, actionList[i]));
                        break;
                    case "xuanyun":
                        this.animationClips.Add(new XuanyunAnimationClip(role, actionList[i]));
                        break;
                    case "fangun":
                        this.animationClips.Add(new FangunAnimationClip(role, actionList[i]));
                        break;
                    // These two names reuse QieruAnimationClip and so share its buff, mecha event
                    // and landing-damage handling.
                    case "dengchangzhanshi":
                    case "dengchangzhanshi_01":
                        this.animationClips.Add(new QieruAnimationClip(role, actionList[i]));
                        break; 
                    default:
                        // Unlisted names that do not start with "skill" are logged and get no
                        // clip, so a later SetTrigger with them finds nothing.
                        if (BLDebug.isLogErrorEnabled) BLDebug.LogError("不应该走到这里，肯定有参数填错了| item.actionName=" + item.actionName);
                        break;
                }
            }

            var statusActionmaps = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblstatusActionstatusmap4ProtoArrayCsvHelper.GetList();

            for (int i = 0; i < statusActionmaps.Count; i++)
            {
                var map = statusActionmaps[i];
                if (string.IsNullOrEmpty(map.nextActionName)) continue;  // 没有下一个动画。
                // Rows with no follow-up, or with a follow-up that points to themselves, set no
                // switcher.
                if (map.actionName == map.nextActionName) continue;  

                var count2 = this.animationClips.Count;
                for (int j = 0; j < count2; j++)
                {
                    var ac = this.animationClips[j];
                    if (ac.name != map.actionName) continue;
                    var destination = map.nextActionName;
                    // Only the first clip with the row's action name gets the switcher; rows for
                    // actions this role lacks match nothing.
                    ac.SetDefaultSwitcher(destination, map.nextActionSwitchNtime);
                    break;
                }
            }
        }

        public bool Contains(string clipName)
        {
            var count = this.animationClips.Count;
            for (int i = 0; i < count; i++)
            {
                // Exact, case-sensitive name match.
                if (this.animationClips[i].name == clipName) return true;
            }
            return false;
        }

        public List<string> GetAnimationNamesContains(string key)
        {
            var result = new List<string>();
            var count = this.animationClips.Count;
            for (int i = 0; i < count; i++)
            {
                // This is a substring match, so a key such as "attack" returns every attackNN clip
                // present.
                if (this.animationClips[i].name.Contains(key))
                {
                    result.Add(this.animationClips[i].name);
                }
            }
            // Names are sorted before returning, so the order does not depend on table order.
            result.Sort();
            return result;
        }

        /// <summary>
        /// 当前动画是否禁止旋转？
        /// </summary>
        public bool IsCrtDisallowRotation()
        {
            if (this.crtAnimationClip != null)
                return this.crtAnimationClip.disallowRotation;

            return false;
        }

        /// <summary>
        /// 设置Trigger。
        /// <param name="normalizedTimeOffset">归一化播放起点（比如要从 0.5 开始播放,这个参数就设置为0.5f)。</param>
        /// </summary>
        public void SetTrigger(string name, float normalizedTimeOffset)
        {
            // A null or hidden role returns before anything changes: the current clip keeps
            // playing and nothing is logged.
            if (this.thisRole == null || this.thisRole.stateMachine.IsHide()) return;

            var clipCount = this.animationClips.Count;
            for (int i = 0; i < clipCount; i++)
            {
                var clip = this.animationClips[i];
                if (clip.name != name)
                {
                    continue;
                }

                // The old clip is exited even when it is the one being triggered, so triggering
                // the current name restarts it through exit, reset and enter.
                if (this.crtAnimationClip != null)
                {
                    this.crtAnimationClip.OnExit();
                }
                this.crtAnimationClip = clip;
                if (this.crtAnimationClip != null)
                {
                    // The normalized offset becomes seconds: 0.5 on a 2 s clip starts playback at
                    // 1 s.
                    this.crtAnimationClip.Reset(normalizedTimeOffset * this.crtAnimationClip.length);
                    this.crtAnimationClip.OnEnter();
                }
                return;
            }

            // An unknown name keeps the current clip playing and only logs an error.
            if (this.thisRole != null && BLDebug.isLogErrorEnabled) BLDebug.LogError(this.thisRole.getRoleIdStr() + "|没有动作 = " + name);
        }
        /// <summary>
        /// 设置Trigger。
        /// </summary>
        public void SetTrigger(string name)
        {
            this.SetTrigger(name, 0.0f);
        }

        /// <summary>
        /// 当前动画的归一化时间。
        /// </summary>
        public float GetCrtClipNormalizeTime()
        {
            // With no current clip, normalized time, name and length fall back to 0 or an empty
            // string.
            if (this.crtAnimationClip != null) return this.crtAnimationClip.normalizedTime;
            return 0.0f;
        }

        /// <summary>
        /// 当前动画名。
        /// </summary>
        public string GetCrtClipName()
        {
            if (this.crtAnimationClip != null) return this.crtAnimationClip.name;
            return string.Empty;
        }


        /// <summary>
        /// 当前动画的时间总长。
        /// </summary>
        public float GetCrtClipLength()
        {
            if (this.crtAnimationClip != null) return this.crtAnimationClip.length;
            return 0.0f;
        }

        /// <summary>
        /// 动画的时间总长
        /// </summary>
        /// <param name="animationName">动画名字</param>
        /// <returns>动画长度</returns>
        public float GetClipLengthBy(string animationName)
        {
            for (int i = 0; i < this.animationClips.Count; i++)
            {
                var clip = this.animationClips[i];
                if (clip.name != animationName) continue;
                return clip.length;
            }
            // 0 is also the result for an unknown name.
            return 0.0f;
        }

        /// <summary>
        /// 设置动画的属性。
        /// </summary>
        /// <param name="animationName">动画名字</param>
        /// <param name="value">true: 允许 ApplyRootMotion</param>
        public void SetApplyRootMotion(string animationName, bool value)
        {
            // Unlike the getter below, this sets every clip with the name, not just the first.
            for (int i = 0; i < this.animationClips.Count; i++)
            {
                var clip = this.animationClips[i];
                if (clip.name != animationName) continue;
                clip.applyRootMotion = value;
            }
        }

        public bool ApplyRootMotion(string animationName)
        {
            for (int i = 0; i < this.animationClips.Count; i++)
            {
                var clip = this.animationClips[i];
                if (clip.name != animationName) continue;
                return clip.applyRootMotion;
            }
            return false;
        }

        /// <summary>
        /// 注册动画中设定的事件
        /// </summary>
        /// <param name="name">动作名称</param>
        /// <param name="nTime">归一化的时间</param>
        /// <param name="callback">回调</param>
        public void RegisterEvent(string name, float nTime, Action<string> callback)
        {
            // The callback is attached to every clip with this name; with no match it is dropped
            // without notice.
            for (int i = 0; i < this.animationClips.Count; i++)
            {
                var clip = this.animationClips[i];
                if (clip.name != name) continue;
                clip.RegisterEvent(nTime, callback);
            }
        }

        public UnityEngine.AnimationCurve GetShanbiAnimationCurve()
        {
            for (int i = 0; i < this.animationClips.Count; i++)
            {
                var clip = this.animationClips[i];
                if (clip.name != "fangun") continue;
                // InitClips builds a FangunAnimationClip for "fangun", so the cast holds for clips
                // made there. Only the first such clip is used, and null comes back when the role
                // has none.
                var fanguangc = clip as FangunAnimationClip;
                return fanguangc.shanbiCurves;
            }

            return null;
        }
    }
}
