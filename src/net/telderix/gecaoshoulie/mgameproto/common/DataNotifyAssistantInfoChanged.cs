/*
 * Wraps one AssistantInfo message from the assistant namespace under tag 1, the single-entry
 * counterpart of DataNotifyAssistantInfoArrayChanged.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyAssistantInfoChanged")]
    public class DataNotifyAssistantInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyAssistantInfoChanged() {}
        
        /// <summary>
        /// Null when the payload omits tag 1; protobuf-net only creates an AssistantInfo when the
        /// field is present.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfo _assistantInfo = default(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfo);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfo))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"assistantInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfo assistantInfo
        {
            get { return _assistantInfo; }
            set { _assistantInfo = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
