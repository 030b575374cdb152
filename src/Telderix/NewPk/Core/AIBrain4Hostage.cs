using UnityEngine;
using Telderix.NewPk.Core;
using Telderix.NewPk.Core.fp;
using Telderix.NewPk.Message.Core.PKLogin;
using Telderix.NewPk.UI;
using Telderix.Common;

namespace Telderix.NewPk.Core
{
    public class AIBrain4Hostage : Core.AIBrain
    {
        private Hostage hostage;

        public AIBrain4Hostage(Core.Role role) : base(role)
        {
            this.hostage = role as Hostage;
        }

        protected override bool CheckAICondition()
        {
            return false;
        }

        protected override Role SelectTarget()
        {
            return null;
        }

        protected override Skill SelectSkill()
        {
            return null;
        }

        public override void OnUpdate(float deltaTime)
        {
            if (this.hostage.hostageState == HostageState.Freedom)
            {
                // 移动到离开点
                this.MoveTo(this.hostage.escapePosition, deltaTime);

                // 判断逃脱成功
                if (this.HasArrived(this.hostage.escapePosition))
                {
                    this.hostage.OnEscaped();
                }
            }
        }

        protected override void Follow(Role role, float deltaTime)
        {
#if UNITY_EDITOR
            if (BLDebug.isLogErrorEnabled)
            {
                Debug.LogError(role.name + "不应该有 追击的行为");
            }
#endif
        }

        protected override bool IsMovable()
        {
            return true;
        }

        protected override bool HasArrived(Vector3 point)
        {
            Vector3 position = thisRole.GetPosition();
            return (position - point).ZeroY().magnitude < thisRole.GetRadius() * ConfigData.GetInstance().aiSet.pathing_target_judge;
        }

        protected override void PlaySkill(Skill skill)
        {
#if UNITY_EDITOR
            if (BLDebug.isLogErrorEnabled)
            {
                Debug.LogError(thisRole.name + "不应该有 技能的行为");
            }
#endif
        }

        protected override void Move(Vector3 forward)
        {
            SyncEventSender.SendMoveCmd(thisRole, forward.ToXZ());
        }

        protected override void StopMove()
        {
            this.pathCornorsIndex = -1;
            if (thisRole.stateMachine.IsRunning())
            {
                SyncEventSender.SendStopMoveCmd(thisRole);
            }
        }
    }
}
