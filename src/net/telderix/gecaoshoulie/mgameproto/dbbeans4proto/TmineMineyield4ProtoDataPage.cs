/*
 * Carries one page of mine-yield results from a paged query: an items array plus the total count,
 * the page size and the page number. protobuf-net fills the tagged properties through their
 * setters when reading and reads them back when writing. Fields this contract does not declare are
 * kept in the extension object, so they survive a read-then-write round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    // Message TmineMineyield4ProtoDataPage
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TmineMineyield4ProtoDataPage")]
    public class TmineMineyield4ProtoDataPage : global::ProtoBuf.IExtensible {
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMineyield4ProtoArray _tmineMineyieldArray;
        public TmineMineyield4ProtoDataPage() {}
  
        /// <summary>
        /// Holds the items array for this page; unlike the count properties below, it has no field
        /// number attached.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmineMineyieldArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMineyield4ProtoArray tmineMineyieldArray {
            get { return _tmineMineyieldArray; }
            set { _tmineMineyieldArray = value; }
        }
  
        private int _totalCount;
        /// <summary>
        /// Required, so it is written even when it is zero, unlike the optional fields of the item
        /// messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
  
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
  
        private int _pageNo;
        /// <summary>
        /// Field 4 in varint form: pageNo 1 goes out as the tag byte 0x20 ((4&lt;&lt;3)|0) followed
        /// by 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// When createIfMissing is false and nothing unknown was read, this returns null rather
        /// than an empty store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
