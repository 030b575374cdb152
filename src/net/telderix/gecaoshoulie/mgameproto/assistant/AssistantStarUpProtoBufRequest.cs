/*
 * Defines the request message for raising a helper's star level. It carries an optional error
 * block as protobuf field 1 and the helper's id as field 2. Warnings for lowercase member names
 * and missing XML docs are silenced for this file.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.assistant
{

    [global::ProtoBuf.ProtoContract(Name = @"AssistantStarUpProtoBufRequest")]
    [global::System.Serializable]
    public partial class AssistantStarUpProtoBufRequest : global::ProtoBuf.IExtensible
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
        /// Sent as a plain varint under tag 2. Zero equals the default and is left off the wire, so
        /// with a null errInfo the whole message encodes to zero bytes.
        /// </summary>
        private int _assistantId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"assistantId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int assistantId
        {
            get => _assistantId;
            set => _assistantId = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
