/*
 * Server data notice: armyRoastInfo (tag 1, ArmyRoastInfo). Fields missing from the payload keep
 * their initial values (0, "", null or an empty list).
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyArmyRoastGetPeopleChangeMsgChanged")]
    public class DataNotifyArmyRoastGetPeopleChangeMsgChanged : ProtoBuf.IExtensible
    {
        public DataNotifyArmyRoastGetPeopleChangeMsgChanged() {}

        /// <summary>
        /// Stays null until a payload with tag 1 arrives. An ArmyRoastInfo whose fields are all 0
        /// still encodes as two bytes, key 10 (1 shifted left three, or-ed with wire type 2) and
        /// length 0, and decodes as an object rather than null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.armyroast.ArmyRoastInfo _armyRoastInfo = default(net.telderix.gecaoshoulie.mgameproto.armyroast.ArmyRoastInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.armyroast.ArmyRoastInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"armyRoastInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.armyroast.ArmyRoastInfo armyRoastInfo
        {
            get { return _armyRoastInfo; }
            set { _armyRoastInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
