/*
 * Heartbeat response whose only declared field is the nested request under tag 199. The three time
 * values are read through orgReqObj.
 */
namespace net.telderix.gecaoshoulie.mgameproto.common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CommonHeartBeatCheckProtoBufResponse")]
    public class CommonHeartBeatCheckProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public CommonHeartBeatCheckProtoBufResponse() {}

        private CommonHeartBeatCheckProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// A null orgReqObj is not written, and a missing tag 199 decodes to null, so readers must
        /// check it before reading any time value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CommonHeartBeatCheckProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
