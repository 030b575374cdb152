/*
 * Asks to disband the group named by groupId, an optional int in field 1.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDisbandArmyGroupProtoBufRequest")]
    public class ArmyGroupDisbandArmyGroupProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// The id is sent as a varint after key 0x08. When groupId is 0 the field is left out, and
        /// the message body is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
