/*
 * Response to the grow fund info query, declaring only field 199, which nests a request of the
 * matching type and is left out while null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.activity
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityGetGrowFundInfoProtoBufResponse")]
    public class ActivityGetGrowFundInfoProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public ActivityGetGrowFundInfoProtoBufResponse() {}

        private ActivityGetGrowFundInfoProtoBufRequest _orgReqObj = null;
        /// <summary>
        /// On the wire the field starts with BA 0C and then the nested length; since that request
        /// is empty, the whole field is BA 0C 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivityGetGrowFundInfoProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
