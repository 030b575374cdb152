/*
 * On entering the fangun state, sets the parent BLCharacter's hideWeapon task for the state's
 * length and turns on and plays the ghost effect if the role has one. On exit it only disables
 * that effect again.
 */
using UnityEngine;
using Telderix.NewPk.View;
namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
    public class FangunMotionStateMachineBehaviour : StateMachineBehaviour
    {
        private BLCharacter character;
        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            // The lookup runs only while character is null. Unlike the PK-only behaviours, this
            // one runs in any scene.
            if (character == null) character = animator.gameObject.GetComponentInParent<BLCharacter>();
            if (character != null)
            {
                character.thisRole.hideWeapon.SetTask("fangun", stateInfo.length);
                if (character.thisRole.ghostEffect != null)//渲染残影
                {
                    character.thisRole.ghostEffect.enabled = true;
                    // Play is called on every entry, so each pass through the state restarts the
                    // effect.
                    character.thisRole.ghostEffect.Play();
                }
            }
            else
            {
                BLDebug.LogError("animator 缺失对应的BLCharacter脚本");
            }
        }

        override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }

        override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            // character can still be null here if entry found no BLCharacter. Exit leaves the
            // hideWeapon task untouched.
            if (character != null && character.thisRole.ghostEffect != null)//渲染残影
            {
                character.thisRole.ghostEffect.enabled = false;
            }
        }

    }
}
