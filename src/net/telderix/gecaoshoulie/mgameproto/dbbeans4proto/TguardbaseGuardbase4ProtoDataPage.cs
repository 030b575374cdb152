/*
 * Wraps one page of results for the wire: a nested TguardbaseGuardbase4ProtoArray plus three
 * paging integers, all serialized by protobuf-net under tags 1 to 4.
 */
using System;
using System.Security;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TguardbaseGuardbase4ProtoDataPage")]
    public class TguardbaseGuardbase4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguardbaseGuardbase4ProtoArray _tguardbaseGuardbaseArray;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds its default, and
        /// DataFormat.Default sends the nested object as a length-prefixed sub-message under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tguardbaseGuardbaseArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TguardbaseGuardbase4ProtoArray tguardbaseGuardbaseArray
        {
            get { return _tguardbaseGuardbaseArray; }
            set { _tguardbaseGuardbaseArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// TwosComplement writes a plain varint, so small non-negative counts such as 20 take one
        /// byte, while any negative value takes ten.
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
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Fields whose tags this class does not declare are kept here on read and written back on
        /// the next serialize, so unknown data survives a round trip; the helper creates the store
        /// only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
