/*
 * The reply to group creation returns a name in field 1, the new group's int id in field 2 and the
 * original request in field 199. The name therefore travels twice, here and inside the echo, and
 * the two copies are serialized independently.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupCreateArmyGroupProtoBufResponse")]
    public class ArmyGroupCreateArmyGroupProtoBufResponse: IExtensible
    {
        private string _armyGroupName = string.Empty;
        /// <summary>
        /// The field starts as string.Empty, so a reply without field 1 reads as an empty name
        /// rather than null. Assigning null or an empty string writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"armyGroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string armyGroupName
        {
            get { return _armyGroupName; }
            set { _armyGroupName = value; }
        }
        private int _armyGroupId;
        /// <summary>
        /// Zero is skipped. A nonzero id such as 42 goes out as key 0x10 followed by 0x2A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"armyGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int armyGroupId
        {
            get { return _armyGroupId; }
            set { _armyGroupId = value; }
        }
        private ArmyGroupCreateArmyGroupProtoBufRequest _orgReqObj = default(ArmyGroupCreateArmyGroupProtoBufRequest);
        /// <summary>
        /// This is null by default and omitted when null, so readers must check it before reaching
        /// armyGroupName through it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupCreateArmyGroupProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
