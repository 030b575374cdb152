/*
 * Carries one page of online-status snapshots as a protobuf-net message: a nested array object in
 * field 1 plus three paging integers in fields 2 to 4. The paging integers are marked required, so
 * they are written on every serialization even when zero. The array reference is written only when
 * it has been set. Fields this contract does not declare are kept in the extension object, so they
 * survive a read followed by a re-write.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [Serializable, ProtoContract(Name = @"TwebadminServeronlinestatussnapshot4ProtoDataPage")]
    public partial class TwebadminServeronlinestatussnapshot4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null. A page built without assigning it, or read from bytes that lack field 1,
        /// keeps it null, so readers must check it before touching its items.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussnapshot4ProtoArray _twebadminServeronlinestatussnapshotArray = null;
        private int _totalCount;
        private int _pageSize;
        private int _pageNo;
        private global::ProtoBuf.IExtension extensionObject;
        public TwebadminServeronlinestatussnapshot4ProtoDataPage() { }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [ProtoMember(1, IsRequired = false, Name = @"twebadminServeronlinestatussnapshotArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TwebadminServeronlinestatussnapshot4ProtoArray twebadminServeronlinestatussnapshotArray
        {
            get { return _twebadminServeronlinestatussnapshotArray; }
            set { _twebadminServeronlinestatussnapshotArray = value; }
        }

        /// <summary>
        /// Being required, a zero total is still emitted: totalCount 0 becomes key byte 0x10 (field
        /// 2, varint) followed by 0x00.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }
        [ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
    }

}
