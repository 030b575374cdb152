/*
 * On entering the beijifei state inside a PK scene, tells the parent BLCharacter's hideWeapon to
 * run the beijifei task for the state's length.
 */
using UnityEngine;
using Telderix.NewPk;
using Telderix.NewPk.View;
namespace net.telderix.gecaoshoulie.motionstatemachinebehaviours
{
    public class BeijifeiMotionStateMachineBehaviour : StateMachineBehaviour
    {
        private BLCharacter character;
        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            if (PkSceneManager.InstanceWithNotCreate != null)
            {
                //logic大厅是没有这个的
                if (character == null) character = animator.gameObject.GetComponentInParent<BLCharacter>();
                // With no BLCharacter the entry is silently skipped, and the lookup is retried on
                // the next entry.
                if (character != null)
                {
                    character.thisRole.hideWeapon.SetTask("beijifei", stateInfo.length);
                }
            }
        }
    }
}
