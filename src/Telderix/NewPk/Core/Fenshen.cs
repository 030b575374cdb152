/*
 * Base for roles bound to a host role: it keeps the host reference and a damage coefficient that
 * GetDamagePercentage returns. Its MP, update, death and activation overrides do nothing, so
 * subclasses supply behaviour through ShowFenShen and SetIndex.
 */
namespace Telderix.NewPk.Core
{
    public class Fenshen : PlayerRole
	{
		protected Role hostRole;

		/// <summary>
		/// Defaults to 0.4; the subclass constructors in this document replace it with a global
		/// config value.
		/// </summary>
		protected float fenshenshanghaixishu = 0.4f;
		public Fenshen(RoleCollection roleCollection, Role host, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType) : base(roleCollection, roleId, modelId, name, elementType, energyType)
		{
			hostRole = host;
		}

		public void SetFenshenShanghaixishu(float xishu)
		{
			fenshenshanghaixishu = xishu;
		}

		public override float GetDamagePercentage()
		{
			return fenshenshanghaixishu;
		}

		public override RoleType GetRoleType()
		{
			return RoleType.Fenshen;
		}

		public override void OnUpdate(float deltaTime)
		{
			
		}

		public override MPValue GetMPValue()
		{
			return null;
		}

		public override void InitMPValue()
		{
			_mpValue = null;
		}

		public override void OnDead()
		{
		}

        public virtual void ShowFenShen()
        {

        }

		public override void OnActive()
		{
			
		}
        public virtual void SetIndex(int index)
        {

        }

    }
}
