/*
 * Asks to discard all applications for one group, identified by an int groupId in field 1.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardAllApplicationProtoBufRequest")]
    public class ArmyGroupDiscardAllApplicationProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// Ids are sent as plain varints. An id of 127 fits in one byte, 128 needs two bytes (0x80
        /// 0x01), and 0 is not sent.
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
