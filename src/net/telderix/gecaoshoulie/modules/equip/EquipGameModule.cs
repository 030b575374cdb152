namespace net.telderix.gecaoshoulie.modules.equip
{
    using global::net.telderix.common;
    using global::net.telderix.gecaoshoulie.modules.equip.abstracts;

    /// <summary>
    /// 装备模块
    /// </summary>
    public class EquipGameModule : AbstractEquipGameModule
    {

    }
}
