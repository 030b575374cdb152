/*
 * Spawns a ground-placed effect for a move-guide target, registers its animator and particles with
 * the shared Pk managers, and removes the effect only when OnDestroy is called.
 */
using System;
using UnityEngine;
using Telderix.NewPk.Core;
using net.telderix.common;
using net.telderix.cardsEngine;
using net.telderix.Player;
using net.telderix.task;
using net.telderix.utils;
using net.telderix.common.data;
using net.telderix.common.frame;
using Telderix.Common;


namespace Telderix.NewPk.View
{
    public class BLMoveGuideTargetView
    {
        public GameObject targetGameObject;

        public BLMoveGuideTarget target;


        public BLMoveGuideTargetView(BLMoveGuideTarget target)
        {
            this.target = target;
            Vector3 position = ViewUtils.DetectGroundPoint(target.position);
            targetGameObject = ResEffectManager.Instance.Instiantiate("effect_feedback_chuansongdian_013", position, Quaternion.identity, null);
            // Instantiation can yield null; then nothing is registered, only an error is logged,
            // and targetGameObject stays null so OnDestroy skips it.
            if (targetGameObject != null)
            {
                // Only the first Animator found in the effect's hierarchy is registered.
                PkAnimatorManager.GetInstance().AddAnimator(targetGameObject.GetComponentInChildren<Animator>());
                PkParticleManager.GetInstance().AddParticleSystem(targetGameObject, false);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("effect_feedback_chuansongdian_013 特效加载不到的");
                }
            }
        }

        /// <summary>
        /// Left empty, so no per-frame work is done for the target effect.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {

        }

        public void OnDestroy()
        {
            if (targetGameObject != null)
            {
                UnityEngine.Object.Destroy(targetGameObject);
            }
        }
    }
}
