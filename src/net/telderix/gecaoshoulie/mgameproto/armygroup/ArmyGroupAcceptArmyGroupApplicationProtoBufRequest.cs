/*
 * Names a group and the player whose application is accepted. Both are optional int fields,
 * written as plain varints and left out when they are zero.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupAcceptArmyGroupApplicationProtoBufRequest")]
    public class ArmyGroupAcceptArmyGroupApplicationProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// TwosComplement makes the value a plain varint. A groupId of 5 becomes key 0x08 followed
        /// by 0x05, and any negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private int _acceptPlayerId;
        /// <summary>
        /// Zero equals the DefaultValue, so an acceptPlayerId of 0 is not sent, and the receiver
        /// cannot tell it apart from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acceptPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int acceptPlayerId
        {
            get { return _acceptPlayerId; }
            set { _acceptPlayerId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
