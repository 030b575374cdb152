/*
 * Defines the reply to the star-up request: an error block under tag 1 and an object of the
 * request type under tag 199. errInfo stays null when field 1 is absent from the payload, while a
 * present but empty block still decodes to an object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.assistant
{

    [global::ProtoBuf.ProtoContract(Name = @"AssistantStarUpProtoBufResponse")]
    [global::System.Serializable]
    public partial class AssistantStarUpProtoBufResponse : global::ProtoBuf.IExtensible
    {

        private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
        {
            get => _errInfo;
            set => _errInfo = value;
        }

        /// <summary>
        /// Tag 199 needs a two-byte key: 199 shifted left three bits plus wire type 2 gives 1594,
        /// which is written as the varint bytes 0xBA 0x0C.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.assistant.AssistantStarUpProtoBufRequest _orgReqObj;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.telderix.gecaoshoulie.mgameproto.assistant.AssistantStarUpProtoBufRequest orgReqObj
        {
            get => _orgReqObj;
            set => _orgReqObj = value;
        }

        /// <summary>
        /// Keeps fields whose tags this class does not map, so they survive a read and rewrite;
        /// protobuf-net creates the holder only when asked to.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
