/*
 * A straight-line dash. While the skill's normalized time lies strictly inside a window from
 * trigger parameters 0 and 1, the caster moves forward through Mover, in proportion to progress,
 * so that the whole window covers the skill's range y. The normalized-time baseline is updated
 * every frame, so each step uses only that frame's progress.
 */
using UnityEngine;
using Telderix.GameBean;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 直线位移
    /// </summary>
    public class ZhixianWeiyixiaoguo : AdvancedSkillEffect
    {
        public const int xiaoguoId = 184;
        float normalizeTimeStart = 0.35f;
        float normalizeTimeEnd = 0.7f;
        
        private float _distance;
        private float _normalizedTime;
        private float _range;
        Vector3 center;
        public ZhixianWeiyixiaoguo(Role role, Skill skill, SkillTriggerBase skillTrigger):
            base(role,skill,skillTrigger)
        {
            // Parameters are in units of 1/10000, for example 3500 becomes 0.35.
            normalizeTimeStart = ((long)skillTrigger.GetParameters(0)[0]) * 0.0001f;
            normalizeTimeEnd = ((long)skillTrigger.GetParameters(1)[0]) * 0.0001f;
        }

        public override void OnEnter()
        {
            _distance = 0;
            _range = thisSkill.GetRange().y;
            // The baseline for the first frame's delta.
            _normalizedTime = thisSkill.normalizeTime;//当前技能时间轴播放到的比例，0到1
            center = thisRole.GetPosition();
        }
        
        public override void OnExit()
        {
		}
        
        public override void OnUpdate(float deltaTime)
        {
            //当前技能播放到的相对时间轴，0到1
            float normalizedTime = thisSkill.normalizeTime;
            if (normalizeTimeStart < normalizedTime && normalizedTime < normalizeTimeEnd)
            {
                //当前帧与上一帧的差值
                float normalizeTimeDelta = thisSkill.normalizeTime - _normalizedTime;
                // Example: range 6, window 0.35 to 0.7 and a delta of 0.035 give 6 × 0.035 / 0.35
                // = 0.6 units.
                float endSpeed = _range * normalizeTimeDelta * (1 / (normalizeTimeEnd - normalizeTimeStart));
                _distance += endSpeed;
                var motion = thisRole.GetForward() * endSpeed;
                Vector3 newPosition = Mover.Move(thisRole, thisRole.GetPosition() + motion, true);
                thisRole.SetPosition(newPosition);
            }

            // Updated even outside the window, so progress made there never adds to a later step.
            _normalizedTime = thisSkill.normalizeTime;//当前
        }
    }
}
