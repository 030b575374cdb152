/*
 * Wraps invitation-code records for protobuf-net: the array class holds the item list and two
 * timestamps, and the page class nests one array beside three paging counters. A page decodes its
 * nested array under tag 1 and its counters under tags 2 to 4. Each class keeps unrecognised
 * fields in its own extension store, so those fields survive a decode followed by a re-encode.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TinvitationcodeInvitationcode4ProtoArray")]
    public class TinvitationcodeInvitationcode4ProtoArray : global::ProtoBuf.IExtensible
    {
        public TinvitationcodeInvitationcode4ProtoArray() {}
        
        private long _lastUpdateTime = default(long);
        /// <summary>
        /// Optional with a DefaultValue of 0, so a zero is not written, and a zero that was sent
        /// decodes the same as an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// Getter-only over a readonly list, so the collection is never null, and protobuf-net adds
        /// decoded items to this existing list; merging into a reused instance appends rather than
        /// replaces. Each item goes out as its own length-delimited entry under tag 2, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvitationcodeInvitationcode4Proto> _tinvitationcodeInvitationcodeItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvitationcodeInvitationcode4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tinvitationcodeInvitationcodeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvitationcodeInvitationcode4Proto> tinvitationcodeInvitationcodeItems
        {
            get { return _tinvitationcodeInvitationcodeItems; }
        }

        private long _lastUpdatedTime = default(long);
        /// <summary>
        /// A separate wire field from lastUpdateTime at tag 1; the names differ by one letter, so
        /// check the tag before relying on either.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Created lazily when createIfMissing is true; it holds fields with undeclared tags so
        /// they are written back on re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TinvitationcodeInvitationcode4ProtoDataPage")]
    public class TinvitationcodeInvitationcode4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TinvitationcodeInvitationcode4ProtoDataPage() {}
        
        /// <summary>
        /// Starts null; set it before encoding, and check it after decoding.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvitationcodeInvitationcode4ProtoArray _tinvitationcodeInvitationcodeArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tinvitationcodeInvitationcodeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TinvitationcodeInvitationcode4ProtoArray tinvitationcodeInvitationcodeArray
        {
            get { return _tinvitationcodeInvitationcodeArray; }
            set { _tinvitationcodeInvitationcodeArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// Required, so it is written even when zero; as a varint, a count of 300 takes two bytes
        /// (0xAC 0x02) after a one-byte key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
