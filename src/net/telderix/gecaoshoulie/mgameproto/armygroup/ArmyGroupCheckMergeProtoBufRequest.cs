/*
 * Holds a single int groupId in field 1 for checking a merge. It is encoded as a varint and kept
 * alongside any undeclared fields.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupCheckMergeProtoBufRequest")]
    public class ArmyGroupCheckMergeProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// The value 0 is the default and is left off the wire, so an unset group id and a zero
        /// group id read the same.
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
