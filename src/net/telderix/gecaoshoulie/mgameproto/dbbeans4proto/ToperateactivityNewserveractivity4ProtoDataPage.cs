/*
 * Wraps one page of new-server event entries: an optional
 * ToperateactivityNewserveractivity4ProtoArray under field 1 and the required ints totalCount,
 * pageSize and pageNo under fields 2 to 4. protobuf-net reads and writes the page by field number
 * and carries the nested array as a length-prefixed message.
 */
using System;
using ProtoBuf;
#pragma warning disable CS1591, CS0612
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityNewserveractivity4ProtoDataPage")]
    public partial class ToperateactivityNewserveractivity4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        public ToperateactivityNewserveractivity4ProtoDataPage() {}
        
        /// <summary>
        /// Null by default. A page built without it serializes with no field 1 and parses back as
        /// null, so callers must test it before reading items.
        /// </summary>
        private ToperateactivityNewserveractivity4ProtoArray _toperateactivityNewserveractivityArray = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityNewserveractivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ToperateactivityNewserveractivity4ProtoArray toperateactivityNewserveractivityArray
        {
            get { return _toperateactivityNewserveractivityArray; }
            set { _toperateactivityNewserveractivityArray = value; }
        }
        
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
        
        /// <summary>
        /// Required, so pageNo 0 is still sent as key 0x20 with value 0x00; a negative number would
        /// take ten bytes as plain varint.
        /// </summary>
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
