/*
 * Lists chosen assistant ids as a repeated int field under tag 1, each decoded from a varint.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyAssistantChooseChanged")]
    public class DataNotifyAssistantChooseChanged : ProtoBuf.IExtensible
    {
        public DataNotifyAssistantChooseChanged() {}
        
        /// <summary>
        /// Created up front and readonly, so never null. Ids are appended in wire order, and
        /// duplicate ids are kept as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _chooseAssistantId = new global::System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"chooseAssistantId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> chooseAssistantId
        {
            get { return _chooseAssistantId; }
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
