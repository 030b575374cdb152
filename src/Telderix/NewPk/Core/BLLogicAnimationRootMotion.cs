/*
 * Builds planar position curves for a clip from table keyframe lists and evaluates the root offset
 * at a given time, with height always 0. Clips without root motion can share the NoRootMotion
 * instance, whose curves have no keys.
 */
namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 逻辑动画的RootMotion。
    /// </summary>
    public class BLLogicAnimationRootMotion
    {
        private UnityEngine.AnimationCurve positionX = new UnityEngine.AnimationCurve();
        private UnityEngine.AnimationCurve positionZ = new UnityEngine.AnimationCurve();

        private UnityEngine.AnimationCurve quaternionX = new UnityEngine.AnimationCurve();
        private UnityEngine.AnimationCurve quaternionY = new UnityEngine.AnimationCurve();
        private UnityEngine.AnimationCurve quaternionZ = new UnityEngine.AnimationCurve();
        private UnityEngine.AnimationCurve quaternionW = new UnityEngine.AnimationCurve();

        /// <summary>
        /// 禁止乱用。
        /// </summary>
        private BLLogicAnimationRootMotion() { }

        public BLLogicAnimationRootMotion(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillAnimationlength4Proto proto)
        {
            try
            {
                // The key count comes from the in-tangent list, and the time, value and
                // out-tangent lists are read at the same indices. Every field is scaled by 0.001,
                // so a time of 500 and a value of 1200 become a key at 0.5 with value 1.2.
                int length = proto.animationPostionXIntangent.Count;
                for (int i = 0; i < length; i++)
                {
                    var key = new UnityEngine.Keyframe(
                          proto.animationPostionXTime[i] * 0.001f,
                          proto.animationPostionXValue[i] * 0.001f,
                          proto.animationPostionXIntangent[i] * 0.001f,
                          proto.animationPostionXOuttangent[i] * 0.001f);
                    this.positionX.AddKey(key);
                }

                length = proto.animationPostionZIntangent.Count;
                for (int i = 0; i < length; i++)
                {
                    var key = new UnityEngine.Keyframe(
                          proto.animationPostionZTime[i] * 0.001f,
                          proto.animationPostionZValue[i] * 0.001f,
                          proto.animationPostionZIntangent[i] * 0.001f,
                          proto.animationPostionZOuttangent[i] * 0.001f);
                    this.positionZ.AddKey(key);
                }
            }
            catch (System.Exception e)
            {
                // Any failure, such as a shorter list, is logged with the model and action names,
                // and the curves keep whatever keys were added before it.
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError(proto.modelName + "|" + proto.actionName + "|" + e.ToString());
            }
        }

        /// <summary>
        /// 没有动画的动画解析。
        /// </summary>
        public static BLLogicAnimationRootMotion NoRootMotion = new BLLogicAnimationRootMotion();

        public UnityEngine.Vector3 EvaluatePosition(float time)
        {
            UnityEngine.Vector3 result = UnityEngine.Vector3.zero;
            result.x = this.positionX.Evaluate(time);
            // Vertical root motion is dropped; only X and Z come from the curves.
            result.y = 0;
            result.z = this.positionZ.Evaluate(time);
            return result;
        }
    }
}
