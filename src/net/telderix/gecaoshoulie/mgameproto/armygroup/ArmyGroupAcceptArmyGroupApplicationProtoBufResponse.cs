/*
 * The reply to accepting one application holds an int memberCount in field 1 and echoes the
 * request in field 199. Through that echo the receiver recovers groupId and acceptPlayerId without
 * keeping its own copy.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupAcceptArmyGroupApplicationProtoBufResponse")]
    public class ArmyGroupAcceptArmyGroupApplicationProtoBufResponse: IExtensible
    {
        private int _memberCount;
        /// <summary>
        /// A count of 0 is skipped on the wire and reads back as 0, so a zero count and a missing
        /// count look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"memberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int memberCount
        {
            get { return _memberCount; }
            set { _memberCount = value; }
        }
        private ArmyGroupAcceptArmyGroupApplicationProtoBufRequest _orgReqObj = default(ArmyGroupAcceptArmyGroupApplicationProtoBufRequest);
        /// <summary>
        /// This is null when the sender did not attach the request. Code that reaches groupId
        /// through it must check for null first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ArmyGroupAcceptArmyGroupApplicationProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
