/*
 * Defines the protobuf-net wire contracts for a list of TpetPetinfo4Proto records and for one page
 * of such a list. TpetPetinfo4ProtoDataPage nests a TpetPetinfo4ProtoArray as its field 1 and adds
 * three paging counters. The array holds the records as repeated field 2 beside two separate time
 * fields. Both classes keep undeclared fields through IExtensible, so a decode followed by an
 * encode passes them on unchanged.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetPetinfo4ProtoArray")]
    public class TpetPetinfo4ProtoArray : global::ProtoBuf.IExtensible {
        private long _lastUpdateTime;
        /// <summary>
        /// Readonly and exposed without a setter, so it is never null; protobuf-net adds decoded
        /// items to this existing list, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TpetPetinfo4Proto> _tpetPetinfoItems = new global::System.Collections.Generic.List<TpetPetinfo4Proto>();
        /// <summary>
        /// Optional field: a value of 0 matches DefaultValue and is left off the wire, and an
        /// absent field decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"tpetPetinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TpetPetinfo4Proto> tpetPetinfoItems {
            get { return _tpetPetinfoItems; }
        }
  
        private long _lastUpdatedTime;
        /// <summary>
        /// Field 8 is separate from lastUpdateTime at field 1, and each value is read and written
        /// on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        /// <summary>
        /// Store for fields this contract does not declare; the Extensible helper creates it on
        /// demand only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TpetPetinfo4ProtoDataPage")]
    public class TpetPetinfo4ProtoDataPage : global::ProtoBuf.IExtensible {
        /// <summary>
        /// When this is null, field 1 is left out on encode, and a page decoded without it keeps
        /// null here, so readers check before reaching the items.
        /// </summary>
        private TpetPetinfo4ProtoArray _tpetPetinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tpetPetinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TpetPetinfo4ProtoArray tpetPetinfoArray {
            get { return _tpetPetinfoArray; }
            set { _tpetPetinfoArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// Required, so it is written even when 0, unlike the optional fields of the array class.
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
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
