/*
 * Runs a pet that follows the main role of a host RoleCollection. It keeps separate follow
 * offsets, inner and outer ranges and refresh intervals for fighting and non-fighting phases. The
 * constructor enables the pet AI and overwrites the defaults from follow-set rows 1 and 2, sending
 * each row by its type field. The getters pick the fighting or common values from a flag. The pet
 * borrows its host collection's shared MP, and each update zeroes its HP once every role in the
 * host collection is dead.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core
{
    public class PetRole : PlayerRole
    {
        private RoleCollection _host;

        private Role autoFwder;

        /// <summary>
        /// The defaults below stay in use when a follow-set row is missing or its type is neither 1
        /// nor 2.
        /// </summary>
        private float innerRanage4Common = 3f;

        private float outerRanage4Common = 20f;

        private Vector3 followPos4Common = new Vector3(-3f, 0f, -3f);

        private float refreshInterval4Common = 1f;

        private float innerRanage4Fighting = 3f;

        private float outerRanage4Fighting = 20f;

        private Vector3 followPos4Fighting = new Vector3(-3f, 0f, -3f);

        private float refreshInterval4Fighting = 1f;

        private float attackRanage = 5f;

        public PetRole(RoleCollection roleCollection,RoleCollection host, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType, float attackDis) : base(roleCollection, roleId, modelId, name, elementType, energyType)
        {
            _aiBrain = new AIBrain4Pet(this);
            _aiBrain.Enable();

            _host = host;
            attackRanage = attackDis;

            // Rows 1 and 2 are read in that order, so if both carry the same type, row 2
            // overwrites row 1.
            TpetFollowset4Proto cs = TpetFollowset4ProtoArrayCsvHelper.GetById(1);
            if (cs != null)
            {
                ReadDataFromFollowset(cs);
            }

            cs = TpetFollowset4ProtoArrayCsvHelper.GetById(2);
            if (cs != null)
            {
                ReadDataFromFollowset(cs);
            }
        }

        private void ReadDataFromFollowset(TpetFollowset4Proto fs)
        {
            // Type 1 fills the fighting values and type 2 the common ones. Only x and z of the
            // offset are copied, so y keeps its default of 0. checktime is scaled by 0.0001, so
            // 10000 becomes 1.0.
            if (fs.type == 1)
            {
                followPos4Fighting.x = fs.posX;
                followPos4Fighting.z = fs.posZ;

                innerRanage4Fighting = fs.distanceMin;
                outerRanage4Fighting = fs.distanceMax;

                refreshInterval4Fighting = fs.checktime * 0.0001f;
            }
            else if (fs.type == 2)
            {
                followPos4Common.x = fs.posX;
                followPos4Common.z = fs.posZ;

                innerRanage4Common = fs.distanceMin;
                outerRanage4Common = fs.distanceMax;

                refreshInterval4Common = fs.checktime * 0.0001f;
            }
        }

        public float GetAttactRange()
        {
            return attackRanage;
        }

        public float GetInnerRange(bool isFightingCurrently)
        {
            return isFightingCurrently ? innerRanage4Fighting : innerRanage4Common;
        }

        public float GetOuterRange(bool isFightingCurrently)
        {
            return isFightingCurrently ? outerRanage4Fighting : outerRanage4Common;
        }

        public float GetRefreshTime(bool isFightingCurrently)
        {
            return isFightingCurrently ? refreshInterval4Fighting : refreshInterval4Common;
        }

        public override RoleCollection GetHostCollection()
		{
			return _host;
		}

		public override float GetDamagePercentage()
		{
			return 1;
		}

        public override MPValue GetMPValue()
        {
			// Reads the host collection's shared MP; InitMPValue below leaves it untouched.
			return _host.GetShareMPValue();
        }

        public override RoleType GetRoleType()
        {
            return RoleType.Pet;
        }

		protected override void SetAutoFwder(Role role)
		{
			autoFwder = role;
		}

		public override Role GetAutoFwder()
		{
			return autoFwder;
		}

        public override void InitMPValue()
        {
            //DO NOTHING.
        }

        public override void OnActive()
        {
            stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
            stateMachine.OnActived();
        }

        public override void OnDead()
        {
            if(stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO))
            {
                logicAnimator.SetTrigger("dead");
                stateMachine.OnDead(RoleDeadState.Dead);
            }
        }

        public override void OnUpdate(float deltaTime)
        {
            aiBrain.OnUpdate(deltaTime);
            speed.OnUpdate(deltaTime);
            skillManager.OnUpdate(deltaTime);
            logicAnimator.OnUpdate(deltaTime);
            fwder.OnUpdate(deltaTime);

            // Only HP is zeroed here; OnDead is not called from this method.
            if (_host.IsAllRolesDead()) //check host is dead.
            {
                hpValue.crtValue = 0;
            }

        }

        public Role GetFollowRole()
        {
            return _host.GetMainRole();
        }
        public Vector3 GetFollowPosition(Role petFollow, bool isFightingCurrently)
        {
            Vector3 offsetPos = isFightingCurrently ? followPos4Fighting : followPos4Common;
            // The chosen offset goes to LogicUtils.TransformPoint together with the followed
            // role's position and forward, so the point is worked out from where that role stands
            // and faces.
            return LogicUtils.TransformPoint(petFollow.GetPosition(), petFollow.GetForward(), offsetPos);
        }



        /// <summary>
        /// Always uses the common offset, whatever the fight state, and reaches it through
        /// Mover.Move rather than setting the target directly.
        /// </summary>
        public void BackToHost()
        {
            Role followrole = GetFollowRole();
            Vector3 pos = GetFollowPosition(followrole, false);
            Vector3 comingPos = Mover.Move(this, pos, true);
            SetPosition(comingPos);
        }
    }
}
