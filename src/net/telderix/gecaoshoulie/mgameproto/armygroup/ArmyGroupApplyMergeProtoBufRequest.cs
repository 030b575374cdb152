/*
 * Holds one int groupId in field 1 for applying to merge, plus storage for fields it does not
 * declare.
 */
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupApplyMergeProtoBufRequest")]
    public class ArmyGroupApplyMergeProtoBufRequest: IExtensible
    {
        private int _groupId;
        /// <summary>
        /// The field is optional with a default of 0, so a zero id leaves the serialized message
        /// empty, and the message deserializes back to 0.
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
