/*
 * Holds one page of a paged result: a reference to a TtransformerPropertyinfo4ProtoArray plus the
 * total count, page size and page number. protobuf-net sets the array and the three int members by
 * their tags. Any fields it does not recognise go into the extension object, so decoding and then
 * encoding again keeps them.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerPropertyinfo4ProtoDataPage")]
    public class TtransformerPropertyinfo4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TtransformerPropertyinfo4ProtoDataPage() {}
        
        /// <summary>
        /// Starts null, so code that reads a page must handle a page with no array attached.
        /// </summary>
        private TtransformerPropertyinfo4ProtoArray _ttransformerPropertyinfoArray = null;
        
        private int _totalCount = default(int);
        
        private int _pageSize = default(int);
        
        private int _pageNo = default(int);
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformerPropertyinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TtransformerPropertyinfo4ProtoArray ttransformerPropertyinfoArray
        {
            get { return _ttransformerPropertyinfoArray; }
            set {  _ttransformerPropertyinfoArray = value; }
        }
        /// <summary>
        /// This field is required and uses plain twos-complement varint encoding. It is always
        /// written, even as 0, and a negative count would take ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set {  _totalCount = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set {  _pageSize = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set {  _pageNo = value; }
        }
    }

}
