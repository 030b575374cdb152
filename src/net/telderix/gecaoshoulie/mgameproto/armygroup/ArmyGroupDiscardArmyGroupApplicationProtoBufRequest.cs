/*
 * Asks to reject one player's application to a group. It carries two optional int ids in fields 1
 * and 2.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardArmyGroupApplicationProtoBufRequest")]
    public class ArmyGroupDiscardArmyGroupApplicationProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// The two fields are independent, and each is omitted when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }
        private int _discardPlayerId;
        /// <summary>
        /// A player id of 300 is sent as key 0x10 followed by 0xAC 0x02. An id of 0 is not sent at
        /// all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"discardPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int discardPlayerId
        {
            get { return _discardPlayerId; }
            set { _discardPlayerId = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// This method returns null when createIfMissing is false and no undeclared field was read.
        /// When createIfMissing is true, it creates the store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
