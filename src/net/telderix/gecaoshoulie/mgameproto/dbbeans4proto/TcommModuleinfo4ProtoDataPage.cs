/*
 * Carries one page of module records together with totalCount, pageSize and pageNo. All four
 * members are required, so zeros are still written. The values are only carried; nothing here
 * checks that pageNo or pageSize agree with the number of items.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommModuleinfo4ProtoDataPage")]
    public partial class TcommModuleinfo4ProtoDataPage : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Null until assigned, unlike the list inside the array class. It is encoded as a nested
        /// message under key 10 ((1&lt;&lt;3)|2), with its own items inside.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommModuleinfo4ProtoArray _tcommModuleinfoArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommModuleinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommModuleinfo4ProtoArray tcommModuleinfoArray {
          get { return _tcommModuleinfoArray; }
          set { _tcommModuleinfoArray = value; }
        }
        private int _totalCount;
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
        /// <summary>
        /// pageNo is a plain int, and this class does not fix whether counting starts at 0 or 1.
        /// </summary>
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
