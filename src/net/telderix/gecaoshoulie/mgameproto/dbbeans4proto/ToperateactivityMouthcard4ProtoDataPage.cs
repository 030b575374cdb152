/*
 * Carries one page of a monthly-card listing for protobuf-net: an optional nested array message
 * under field 1 and three int counters that are always written. protobuf-net uses the attributes
 * to serialize and parse it, so each member is identified on the wire by its field number, not its
 * name.
 */
using System;
using ProtoBuf;
#pragma warning disable CS1591, CS0612
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityMouthcard4ProtoDataPage")]
    public partial class ToperateactivityMouthcard4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public ToperateactivityMouthcard4ProtoDataPage() {}
        
        /// <summary>
        /// Stays null until set. A null value writes no field 1, and a parsed page that lacked
        /// field 1 keeps null, so readers must check it before use.
        /// </summary>
        private ToperateactivityMouthcard4ProtoArray _toperateactivityMouthcardArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityMouthcardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ToperateactivityMouthcard4ProtoArray toperateactivityMouthcardArray
        {
            get { return _toperateactivityMouthcardArray; }
            set { _toperateactivityMouthcardArray = value; }
        }
        
        private int _totalCount;
        /// <summary>
        /// IsRequired makes protobuf-net write this even when it is zero; for example, totalCount 0
        /// still emits key byte 0x10 and then 0x00.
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
        /// Holds fields this class does not declare, so they survive parsing and reserialization.
        /// protobuf-net creates this store lazily, only when asked with createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
