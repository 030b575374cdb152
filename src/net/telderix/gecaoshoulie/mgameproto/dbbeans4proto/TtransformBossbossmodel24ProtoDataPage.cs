/*
 * Carries one page of second-boss model records: the nested array plus total count, page size and
 * page number. The three counts are required and always written, even as 0; the nested array is
 * optional and omitted when null. The counts are not checked against each other or against the
 * number of items in the array.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBossbossmodel24ProtoDataPage")]
    public class TtransformBossbossmodel24ProtoDataPage : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Null by default and sent under tag 1 as a length-prefixed sub-message (key 0x0A); a page
        /// read without it leaves this null, so test it before use.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel24ProtoArray _ttransformBossbossmodel2Array = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformBossbossmodel2Array", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformBossbossmodel24ProtoArray ttransformBossbossmodel2Array
        {
            get { return _ttransformBossbossmodel2Array; }
            set { _ttransformBossbossmodel2Array = value; }
        }

        /// <summary>
        /// Required, so a page with no records still sends 0x10 0x00.
        /// </summary>
        private int _totalCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        /// <summary>
        /// Required under tag 3 (key 0x18); 0 and negative sizes are accepted as they are.
        /// </summary>
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        /// <summary>
        /// Required under tag 4 (key 0x20); the numbering base is left to the code that fills the
        /// page.
        /// </summary>
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Extension store for unknown tags, created lazily when first asked for with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
