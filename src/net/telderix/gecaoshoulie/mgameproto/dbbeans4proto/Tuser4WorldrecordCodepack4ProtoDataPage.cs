/*
 * Carries one page of gift-code pack query results: the container of rows, plus the total hit
 * count, page size and page number the receiver needs to place the page within the full result.
 * The three counters are required and are always written, even as 0. The container is optional and
 * may arrive as null.
 */
using System;
using ProtoBuf;
using MGame;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    /// <summary>
    /// workrecord冲顶玩家兑换码包表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tuser4WorldrecordCodepack4ProtoDataPage")]
    public partial class Tuser4WorldrecordCodepack4ProtoDataPage : global::ProtoBuf.IExtensible
    {
        // 查询结果集记录
        private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepack4ProtoArray _tuser4WorldrecordCodepackArray;
        /// <summary>
        /// Null by default and optional, so a null container writes nothing, and a reader that
        /// finds no tag 1 keeps null; check it before reading the rows.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4WorldrecordCodepackArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordCodepack4ProtoArray tuser4WorldrecordCodepackArray
        {
            get { return _tuser4WorldrecordCodepackArray; }
            set { _tuser4WorldrecordCodepackArray = value; }
        }

        // 查询结果总数
        private int _totalCount;
        /// <summary>
        /// Nothing here ties totalCount, pageSize and pageNo together. Whatever the sender sets,
        /// including 0 or a negative number, is sent unchecked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        // 查询结果页大小
        private int _pageSize;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        // 查询结果页码
        private int _pageNo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        /// <summary>
        /// Keeps unknown fields across a read and write, as the other messages do.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
