/*
 * A fire wall whose disc-shaped area slides along a path given by two keyframe curves, one for X
 * and one for Z, sampled over the trap's duration and laid out relative to the configured start
 * position and forward. It deals damage on start and then on a timer, and the view is told on
 * warning, start and stop.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core
{
    // 移动的火墙
    public class HuoqiangSingleTrap : SingleTrap
    {
        float timer = 0;
        float posTimer = 0;
        /// <summary>
        /// If areaPosition or areaForward has fewer than two entries, these keep the zero vector.
        /// </summary>
        Vector3 originalPosition;
        Vector3 originalForward;

        AnimationCurve positionX = new AnimationCurve();
        AnimationCurve positionZ = new AnimationCurve();

        float damageInterval = 1f;
        float damagePercentage = 0.1f;

        public string effectName = string.Empty;
        public float effectScale = 1f;

        public TraperArea trapArea = new TraperArea();

        public HuoqiangSingleTrap(TrankedgameTrapconfig4Proto trapConfig, CombinedTrap combinedTrap, float delay, float time)
            : base(combinedTrap, delay, time)
        {
            _Id = trapConfig.id;
            effectName = trapConfig.trapeffect;
            effectScale = trapConfig.trapeffectscale;
            yujingTime = trapConfig.yujingshijian;

            if (2 <= trapConfig.areaPosition.Count)
            {
                originalPosition = new Vector3(trapConfig.areaPosition[0] * 0.0001f, 0f,
                                                        trapConfig.areaPosition[1] * 0.0001f);
            }
            if (2 <= trapConfig.areaForward.Count)
            {
                originalForward = new Vector3(trapConfig.areaForward[0] * 0.0001f, 0f,
                                                        trapConfig.areaForward[1] * 0.0001f);
            }

            AnnularArea area = new AnnularArea();
            area.innerRadius = 0f;
            // areaRadius is used as stored; the 180-degree half angle makes a full disc.
            area.outerRadius = trapConfig.areaRadius;
            area.offset = 0f;
            area.forward = new Vector2(0f, 1f);
            area.halfAngle = 180f;
            this.trapArea.allAreas.Add(area);

            damageInterval = trapConfig.damageinterval;
            damagePercentage = trapConfig.damagepercentage * 0.0001f;

            // Each curve key takes four numbers, so a count not divisible by four is rejected with
            // an error log and that axis keeps an empty curve.
            if (0 == trapConfig.param01.Count % 4)
            {
                positionX = new AnimationCurve();
                LoadCurve(positionX, trapConfig.param01);
            }
            else
            {
                Debug.LogError(_Id + "曲线参数格式错误param01");
            }

            if (0 == trapConfig.param02.Count % 4)
            {
                positionZ = new AnimationCurve();
                LoadCurve(positionZ, trapConfig.param02);
            }
            else
            {
                Debug.LogError(_Id + "曲线参数格式错误param02");
            }
        }
        /// <summary>
        /// Reads groups of four numbers, all in 0.0001 units, into a Unity Keyframe as time, value,
        /// in-tangent and out-tangent. For example 0,0,0,0,10000,50000,0,0 gives keys at (0,0) and
        /// (1,5).
        /// </summary>
        private void LoadCurve(AnimationCurve curve, List<long> curveKeys)
        {
            //time（单位0.0001s）,value（0.0001）,curveFrom,curveTo
            for (int i = 0; i < curveKeys.Count; i += 4)
            {
                curve.AddKey(new Keyframe(curveKeys[i] * 0.0001f, curveKeys[i + 1] * 0.0001f, curveKeys[i + 2] * 0.0001f, curveKeys[i + 3] * 0.0001f));
            }
        }
        public override string GetEffectName()
        {
            return effectName;
        }
        protected override void OnYujingEvent()
        {
            // The warning is shown at the start spot, since the area may still hold the last
            // position of an earlier run.
            this.trapArea.centerPosition = originalPosition;
            this.trapArea.centerForward = originalForward;
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.Warnning;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;

            PKViewEventManager.Send(singleTrapViewEvent);
        }
        public override SingleTrapType GetTrapType()
        {
            return SingleTrapType.Huoqiang;
        }
        protected override void OnSubStart()
        {
            this.trapArea.centerPosition = originalPosition;
            this.trapArea.centerForward = originalForward;

            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.Effect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            singleTrapViewEvent.effectScale = effectScale;
            singleTrapViewEvent.effectName = GetEffectName();

            PKViewEventManager.Send(singleTrapViewEvent);

            // Damage lands once at start; both timers then restart for the damage interval and the
            // path.
            DoDamage(trapArea, damagePercentage);

            timer = 0;
            posTimer = 0;
        }
        protected override void OnSubUpdate(float deltaTime)
        {
            // timer is checked before it is advanced and must strictly exceed damageInterval, as
            // in the expanding traps.
            if (damageInterval < timer)
            {
                DoDamage(trapArea, damagePercentage);
                timer = 0;
            }
            timer += deltaTime;

            // With no positive duration there is nothing to divide by, so the wall stays where
            // OnSubStart placed it.
            if (duration <= 0f)
            {
                //陷阱无移动效果
                return;
            }

            //移动效果
            float normalizeTime = Mathf.Min(1f, posTimer / duration);
            // Curve time runs from 0 to 1 over the trap duration and then holds at 1, so key times
            // are fractions of the run: with duration 4, a posTimer of 2 samples the curves at
            // 0.5.
            this.trapArea.centerPosition = GetPosition(normalizeTime);
            // Forward is reset to Vector3.forward on each moving update.
            this.trapArea.centerForward = Vector3.forward;

            posTimer += deltaTime;
        }

        /// <summary>
        /// The curve values form a local offset (x, 0, z) that LogicUtils.TransformPoint places
        /// using originalPosition and originalForward.
        /// </summary>
        private Vector3 GetPosition(float normalizeTime)
        {
            Vector3 pos;
            pos.x = positionX.Evaluate(normalizeTime);
            pos.y = 0f;
            pos.z = positionZ.Evaluate(normalizeTime);
            return LogicUtils.TransformPoint(originalPosition, originalForward, pos);
        }

        protected override void OnSubStop()
        {
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.StopEffect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            singleTrapViewEvent.effectScale = effectScale;

            PKViewEventManager.Send(singleTrapViewEvent);
        }
    }
}
