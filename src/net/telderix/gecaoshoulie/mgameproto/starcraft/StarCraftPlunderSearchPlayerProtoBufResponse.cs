/*
 * Reply to the plunder search. It carries one optional varint integer, matchNewPlunderPlayers, at
 * field 1, and the search request under field 199. A zero count and a null request are both left
 * off the wire.
 */
namespace net.telderix.gecaoshoulie.mgameproto.starcraft
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarCraftPlunderSearchPlayerProtoBufResponse")]
    public class StarCraftPlunderSearchPlayerProtoBufResponse : global::ProtoBuf.IExtensible
    {
        public StarCraftPlunderSearchPlayerProtoBufResponse() {}

        /// <summary>
        /// Plain int, not a list, so this reply holds a single number and not the matched players
        /// themselves.
        /// </summary>
        private int _matchNewPlunderPlayers = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"matchNewPlunderPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int matchNewPlunderPlayers
        {
            get { return _matchNewPlunderPlayers; }
            set { _matchNewPlunderPlayers = value; }
        }

        /// <summary>
        /// Returned search request. A reader that receives no field 199 keeps null.
        /// </summary>
        private StarCraftPlunderSearchPlayerProtoBufRequest _orgReqObj = null;
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StarCraftPlunderSearchPlayerProtoBufRequest orgReqObj
        {
            get { return _orgReqObj; }
            set { _orgReqObj = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
