/*
 * Wraps one page of mysterious mine results: the array message with its items, plus a required
 * total count, page size and page number. protobuf-net writes the three counts on every message,
 * even when they are zero. Fields it does not recognise are stored in the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    // Message TmineMysteriousmine4ProtoDataPage
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TmineMysteriousmine4ProtoDataPage")]
    public class TmineMysteriousmine4ProtoDataPage : global::ProtoBuf.IExtensible {
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMysteriousmine4ProtoArray _tmineMysteriousmineArray;
        public TmineMysteriousmine4ProtoDataPage() {}
  
        /// <summary>
        /// The array is reached by reference here; unlike the counts below, it carries no field
        /// number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmineMysteriousmineArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineMysteriousmine4ProtoArray tmineMysteriousmineArray {
            get { return _tmineMysteriousmineArray; }
            set { _tmineMysteriousmineArray = value; }
        }
  
        private int _totalCount;
        /// <summary>
        /// Required, so a zero total is still written explicitly instead of being dropped.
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
        /// pageNo is field 4 in varint form, so page 3 goes out as the bytes 0x20 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns null when createIfMissing is false and no unknown fields were read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
