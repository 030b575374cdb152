/*
 * Wraps one TlotteryRecruit4ProtoArray with three paging numbers, for messages that carry a slice
 * of rows. The array is optional and starts as null, while totalCount, pageSize and pageNo are
 * marked required. Nothing here computes or checks the paging values against the number of rows in
 * the array.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlotteryRecruit4ProtoDataPage")]
    public class TlotteryRecruit4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public TlotteryRecruit4ProtoDataPage() {}
        
        /// <summary>
        /// The array starts as null, and protobuf-net writes nothing for a null member. A page
        /// decoded without tag 1 therefore leaves this property null, and callers must check it
        /// before reading rows.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruit4ProtoArray _tlotteryRecruitArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tlotteryRecruitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlotteryRecruit4ProtoArray tlotteryRecruitArray
        {
            get { return _tlotteryRecruitArray; }
            set { _tlotteryRecruitArray = value; }
        }
        /// <summary>
        /// IsRequired true makes protobuf-net write this value on every serialization, even when it
        /// is zero. That differs from the optional ints elsewhere, which are skipped at zero.
        /// </summary>
        private int _totalCount;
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
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
