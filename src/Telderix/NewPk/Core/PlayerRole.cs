/*
 * Abstract PkRole layer that keeps a MechaInfo4Fight in a public field, returns it from
 * GetDataFromServer, and uses the owning collection's level for GetJiesuanLevel.
 */
using UnityEngine;
using Telderix.Common.Security;
using net.telderix.gecaoshoulie.libprotobuf.dbbeans;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common.util;
using net.telderix.utils;
using net.telderix.common;

namespace Telderix.NewPk.Core
{
    public abstract class PlayerRole : PkRole
    {
        /// <summary>
        /// Assigned from outside; GetDataFromServer returns null until it is set.
        /// </summary>
        public MechaInfo4Fight dataFromServer;
        public PlayerRole(RoleCollection roleCollection, int roleId, int modelId, string name, ElementType elementType, EnergyType energyType)
            : base(roleCollection, roleId, modelId, name, elementType, energyType)
        {
        }
        public override MechaInfo4Fight GetDataFromServer() { return dataFromServer; }
        public override int GetJiesuanLevel()
        {
            //向下兼容
            return roleCollection.level;
        }
    }
}
