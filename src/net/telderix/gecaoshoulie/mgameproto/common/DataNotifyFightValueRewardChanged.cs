/*
 * Wraps one FightValueRewardInfoArray, the combat-power reward data, in field 1. protobuf-net sets
 * it through the property, and undeclared fields go to the lazily created extension object.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.player;
using net.telderix.gecaoshoulie.mgameproto.group;
using net.telderix.gecaoshoulie.mgameproto.monster;
using net.telderix.gecaoshoulie.mgameproto.game;
using net.telderix.gecaoshoulie.mgameproto.constant;
using net.telderix.gecaoshoulie.mgameproto.building;
using net.telderix.gecaoshoulie.mgameproto.skill;
using net.telderix.gecaoshoulie.mgameproto.rewardsystem;
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyFightValueRewardChanged")]
    public class DataNotifyFightValueRewardChanged : global::ProtoBuf.IExtensible
    {
        public DataNotifyFightValueRewardChanged() {}
        
        /// <summary>
        /// This is null when the server sends no field 1. Because null matches the DefaultValue, a
        /// null value is also skipped when the message is written.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.rewardsystem.FightValueRewardInfoArray _fightValueRewardInfoArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightValueRewardInfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.rewardsystem.FightValueRewardInfoArray fightValueRewardInfoArray
        {
            get { return _fightValueRewardInfoArray; }
            set { _fightValueRewardInfoArray = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
}
