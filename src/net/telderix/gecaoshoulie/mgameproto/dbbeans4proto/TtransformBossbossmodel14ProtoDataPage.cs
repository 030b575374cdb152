/*
 * Carries one page of boss model records: the nested array message plus total count, page size and
 * page number. The three counts are required, so protobuf-net writes each of them even when 0,
 * while the nested array is optional and simply absent when null. Nothing here checks that the
 * counts agree with each other or with how many items the array holds.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBossbossmodel14ProtoDataPage")]
    public class TtransformBossbossmodel14ProtoDataPage : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Starts null and is sent under tag 1 as a length-prefixed sub-message (key 0x0A); when
        /// null nothing is written, and after reading a page without it the property stays null, so
        /// check it before reaching into its items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel14ProtoArray _ttransformBossbossmodel1Array = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformBossbossmodel1Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel14ProtoArray ttransformBossbossmodel1Array
        {
            get { return _ttransformBossbossmodel1Array; }
            set { _ttransformBossbossmodel1Array = value; }
        }

        /// <summary>
        /// Required, so an empty result still carries totalCount 0 as the bytes 0x10 0x00.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// Required under tag 3 (key 0x18); any int is accepted, and a negative one costs ten bytes
        /// as a varint.
        /// </summary>
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// Required under tag 4 (key 0x20); no base is fixed here, so whether the first page is 0
        /// or 1 is up to the code that fills it.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Extension store for unknown tags, created on the first request made with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
