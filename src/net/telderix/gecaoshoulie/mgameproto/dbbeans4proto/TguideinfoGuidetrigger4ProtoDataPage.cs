/*
 * Holds one page of guide triggers together with paging counters, as a protobuf-net contract whose
 * four members all carry IsRequired and so are written on every serialization. The counters are
 * plain stored values: none is derived from the embedded array, so whoever builds the page must
 * set all of them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguideinfoGuidetrigger4ProtoDataPage")]
    public class TguideinfoGuidetrigger4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TguideinfoGuidetrigger4ProtoDataPage() {}
        
        private TguideinfoGuidetrigger4ProtoArray _tguideinfoGuidetriggerArray;
        /// <summary>
        /// Nested message at tag 1, null until assigned; the page stores the array by reference, so
        /// changes made through either reference show in both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tguideinfoGuidetriggerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TguideinfoGuidetrigger4ProtoArray tguideinfoGuidetriggerArray
        {
            get { return _tguideinfoGuidetriggerArray; }
            set { _tguideinfoGuidetriggerArray = value; }
        }

        private int _totalCount;
        /// <summary>
        /// Written every time, so a page with totalCount 0 still sends tag 2 with a zero value; no
        /// code here checks it against the list length or pageSize.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _pageNo;
        /// <summary>
        /// Stored as given; nothing here fixes whether page numbering starts at 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }

        /// <summary>
        /// Unknown fields read from the wire are held here and written back out on the next
        /// serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
    }
    
}
