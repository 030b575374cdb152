/*
 * Reply to the plunder change player request. It carries one StarCraftResourceNode4Client message
 * at field 1 and the request at field 199, and both are nested messages that are skipped on write
 * when null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftPlunderChangePlayerProtoBufResponse")]
    public class StarCraftPlunderChangePlayerProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public StarCraftPlunderChangePlayerProtoBufResponse() {}

        /// <summary>
        /// Nested message at field 1. A reader leaves it null when the sender omitted it, so code
        /// reading this reply has to handle null.
        /// </summary>
        private StarCraftResourceNode4Client _changePlayer = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"changePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StarCraftResourceNode4Client changePlayer
        {
            get { return _changePlayer; }
            set { _changePlayer = value; }
        }

        /// <summary>
        /// Returned request under field 199, decoded with the
        /// StarCraftPlunderChangePlayerProtoBufRequest contract.
        /// </summary>
        private StarCraftPlunderChangePlayerProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StarCraftPlunderChangePlayerProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
