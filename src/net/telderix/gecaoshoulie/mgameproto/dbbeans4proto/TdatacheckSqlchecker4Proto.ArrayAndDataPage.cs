/*
 * Defines two protobuf-net message contracts that carry TdatacheckSqlchecker4Proto items. The
 * array message holds the item list plus two optional long timestamps. The page message nests one
 * array together with a total count, a page size and a page number. Each field is identified on
 * the wire only by its ProtoMember tag, so a peer must use the same tag numbers to read the data
 * back. Fields with tags these classes don't declare are kept in each object's extension object
 * and written out again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, ProtoContract(Name=@"TdatacheckSqlchecker4ProtoDataPage")]
    public class TdatacheckSqlchecker4ProtoDataPage : global::ProtoBuf.IExtensible {
        public TdatacheckSqlchecker4ProtoDataPage() {}
        
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdatacheckSqlchecker4ProtoArray _tdatacheckSqlcheckerArray;
        /// <summary>
        /// Tag 1 is required, so protobuf-net writes the nested array message on every serialize
        /// instead of leaving it out when it holds default values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tdatacheckSqlcheckerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdatacheckSqlchecker4ProtoArray tdatacheckSqlcheckerArray
        {
            get { return _tdatacheckSqlcheckerArray; }
            set { _tdatacheckSqlcheckerArray = value; }
        }
        private int _totalCount;
        /// <summary>
        /// The three paging ints are required, so a value of 0 is still written. TwosComplement
        /// encodes them as plain varints, where a negative value takes ten bytes.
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
        /// Keeps fields whose tags this contract doesn't declare, so they survive a read-then-write
        /// round trip. GetExtensionObject creates the store only when createIfMissing is true;
        /// otherwise it may return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"TdatacheckSqlchecker4ProtoArray")]
    public class TdatacheckSqlchecker4ProtoArray : global::ProtoBuf.IExtensible {
        public TdatacheckSqlchecker4ProtoArray() {}
        
        private long _lastUpdateTime;
        /// <summary>
        /// Optional with a default of 0: a 0 is not written, and a reader that finds no tag 1
        /// leaves the field at 0, so an explicit 0 and an absent value look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// This repeated field has only a getter, so protobuf-net fills it by adding each decoded
        /// item to this existing list. Reading into an object that already holds items therefore
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdatacheckSqlchecker4Proto> _tdatacheckSqlcheckerItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdatacheckSqlchecker4Proto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"tdatacheckSqlcheckerItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdatacheckSqlchecker4Proto> tdatacheckSqlcheckerItems
        {
            get { return _tdatacheckSqlcheckerItems; }
        }
  
        private long _lastUpdatedTime;
        /// <summary>
        /// Tags 3 to 7 are unused between the items and this field. The reader treats
        /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) as two unrelated fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastUpdatedTime
        {
            get { return _lastUpdatedTime; }
            set { _lastUpdatedTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    
}
