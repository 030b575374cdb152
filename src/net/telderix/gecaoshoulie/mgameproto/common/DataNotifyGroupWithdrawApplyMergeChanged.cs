/*
 * Carries no fields the client reads, so only the arrival of this type tells the client something
 * changed; any fields it does receive end up in the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyGroupWithdrawApplyMergeChanged")]
    public class DataNotifyGroupWithdrawApplyMergeChanged : ProtoBuf.IExtensible
    {
        public DataNotifyGroupWithdrawApplyMergeChanged() {}

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
