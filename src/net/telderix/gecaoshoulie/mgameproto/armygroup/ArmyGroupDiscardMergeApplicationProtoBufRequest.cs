/*
 * Names one group by an int groupId in field 1, for discarding a merge application.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardMergeApplicationProtoBufRequest")]
    public class ArmyGroupDiscardMergeApplicationProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// The default 0 is left off the wire. A message for group 0 and a message with no group
        /// are therefore encoded identically, as zero bytes.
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
