/*
 * Wraps a whole AssistantInfoArray message from the assistant namespace under tag 1. By contrast,
 * DataNotifyAssistantInfoChanged carries a single AssistantInfo.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyAssistantInfoArrayChanged")]
    public class DataNotifyAssistantInfoArrayChanged : ProtoBuf.IExtensible
    {
        public DataNotifyAssistantInfoArrayChanged() {}
        
        /// <summary>
        /// Null until tag 1 arrives in the payload; a handler receiving this notification without
        /// the field gets an instance whose only property is null.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfoArray _assistantInfoArray = default(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfoArray);
        [global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfoArray))]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"assistantInfoArray", DataFormat = ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.assistant.AssistantInfoArray assistantInfoArray
        {
            get { return _assistantInfoArray; }
            set { _assistantInfoArray = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
