/*
 * Carries one page of attribute records: the nested array message plus totalCount, pageSize and
 * pageNo. Every member is marked required, so all four are written even when zero. No paging
 * arithmetic happens here; the numbers are only carried as set.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommMechaattribute4ProtoDataPage")]
    public partial class TcommMechaattribute4ProtoDataPage : global::ProtoBuf.IExtensible {

        /// <summary>
        /// Starts null, unlike the list inside the array class, so a page built in code has no
        /// items container until one is assigned. It is written as field 1 with length-delimited
        /// key 10 ((1&lt;&lt;3)|2).
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMechaattribute4ProtoArray _tcommMechaattributeArray;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommMechaattributeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommMechaattribute4ProtoArray tcommMechaattributeArray {
          get { return _tcommMechaattributeArray; }
          set { _tcommMechaattributeArray = value; }
        }
        /// <summary>
        /// Because it is required, a totalCount of 0 still takes two bytes: key 16 ((2&lt;&lt;3)|0)
        /// and the value 0.
        /// </summary>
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
