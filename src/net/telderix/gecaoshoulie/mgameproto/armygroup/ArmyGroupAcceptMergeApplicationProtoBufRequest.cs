/*
 * Holds a single int groupId in field 1 for accepting a merge application. Any other field that
 * arrives is kept in the extension store.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupAcceptMergeApplicationProtoBufRequest")]
    public class ArmyGroupAcceptMergeApplicationProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// A groupId of 0 is left out. A value of 300 is encoded as key 0x08 followed by the varint
        /// bytes 0xAC 0x02.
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
