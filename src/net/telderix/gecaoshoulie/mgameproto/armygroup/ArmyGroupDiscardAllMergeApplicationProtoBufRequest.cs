/*
 * Declares no fields, so it serializes to an empty message unless extension data has been
 * attached.
 */
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArmyGroupDiscardAllMergeApplicationProtoBufRequest")]
    public class ArmyGroupDiscardAllMergeApplicationProtoBufRequest: IExtensible
    {
        /// <summary>
        /// This is the only state. protobuf-net fills it with any field it reads.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
