/*
 * Applies to the group given by groupId, an optional int in field 1 that is encoded as a varint.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupApplyForArmyGroupProtoBufRequest")]
    public class ArmyGroupApplyForArmyGroupProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// The default 0 is not written, so an application sent with groupId 0 arrives as an empty
        /// message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        /// <summary>
        /// Holds the fields this contract does not declare, so they survive a read followed by a
        /// write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
