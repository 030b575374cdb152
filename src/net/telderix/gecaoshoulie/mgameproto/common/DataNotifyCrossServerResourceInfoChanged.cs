/*
 * Delivers zero or more ResourceInfo messages from the crossserverwar namespace in a repeated
 * field under tag 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"DataNotifyCrossServerResourceInfoChanged")]
    public class DataNotifyCrossServerResourceInfoChanged : ProtoBuf.IExtensible
    {
        public DataNotifyCrossServerResourceInfoChanged() {}
        
        /// <summary>
        /// Readonly and created with the object, so it is never null. Each element is appended in
        /// the order received, and a reused instance accumulates entries across reads.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo> _resourceInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo>();
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"resourceInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.crossserverwar.ResourceInfo> resourceInfo
        {
            get { return _resourceInfo; }
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
