/*
 * Abstract base for NPC roles that passes construction to PkRole and adds one override.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    public abstract class NpcRole : PkRole
    {
        public NpcRole(RoleCollection roleCollection, int roleId, int modelId, string name,
            ElementType elementType, EnergyType energyType)
            : base(roleCollection, roleId, modelId, name, elementType, energyType)
        {
        }

        /// <summary>
        /// Reads the level from the read-only damage property.
        /// </summary>
        public override int GetJiesuanLevel()
        {
            return this.damageProperty.damagePerprotyReadonly.level;
        }
    }
}
